/*
 * Reads or writes a Plane as its Normal vector followed by its D value, with ArchiveMode picking
 * the direction. Initialize looks up a Vector3 member serializer and a float one from the
 * selector, and Serialize uses each for its own field.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_PlaneSerializer : DataSerializer<Plane>
    {
        private DataSerializer<Vector3> NormalSerializer;

        private DataSerializer<float> DSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.NormalSerializer = MemberSerializer<Vector3>.Create(serializerSelector, true);
            this.DSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Plane obj, ArchiveMode mode, SerializationStream stream)
        {
            // Normal comes before D in the stream, and reading relies on the same order.
            this.NormalSerializer.Serialize(ref obj.Normal, mode, stream);
            this.DSerializer.Serialize(ref obj.D, mode, stream);
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
