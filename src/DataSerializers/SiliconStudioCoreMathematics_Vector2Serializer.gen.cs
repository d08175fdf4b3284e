/*
 * Reads or writes a Vector2 as two floats, X then Y, using one Serialize method for both
 * directions chosen by ArchiveMode. Initialize puts the float member serializer from the selector
 * into XSerializer, which Serialize uses for both components.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_Vector2Serializer : DataSerializer<Vector2>
    {
        private DataSerializer<float> XSerializer;

        private DataSerializer<float> YSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.XSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Vector2 obj, ArchiveMode mode, SerializationStream stream)
        {
            // Y follows X, so it is the second float in the stream.
            this.XSerializer.Serialize(ref obj.X, mode, stream);
            this.XSerializer.Serialize(ref obj.Y, mode, stream);
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
