/*
 * Reads or writes a Ray as two Vector3 values, Position then Direction, with ArchiveMode choosing
 * the direction. Initialize gets the Vector3 member serializer from the selector into
 * PositionSerializer, which Serialize uses for both fields.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_RaySerializer : DataSerializer<Ray>
    {
        private DataSerializer<Vector3> PositionSerializer;

        private DataSerializer<Vector3> DirectionSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.PositionSerializer = MemberSerializer<Vector3>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Ray obj, ArchiveMode mode, SerializationStream stream)
        {
            // Position is first in the stream and Direction second; swapping these calls would
            // swap the two vectors when older data is read.
            this.PositionSerializer.Serialize(ref obj.Position, mode, stream);
            this.PositionSerializer.Serialize(ref obj.Direction, mode, stream);
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
