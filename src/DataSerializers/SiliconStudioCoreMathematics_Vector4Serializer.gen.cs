/*
 * Reads or writes a Vector4 as four floats in X, Y, Z, W order, with ArchiveMode choosing between
 * reading and writing in the same method. Initialize takes the float member serializer from the
 * selector into XSerializer, and Serialize sends each component through it by ref.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_Vector4Serializer : DataSerializer<Vector4>
    {
        private DataSerializer<float> XSerializer;

        private DataSerializer<float> YSerializer;

        private DataSerializer<float> ZSerializer;

        private DataSerializer<float> WSerializer;

        /// <summary>
        /// Must precede any Serialize call, since XSerializer is null until this method runs.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.XSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Vector4 obj, ArchiveMode mode, SerializationStream stream)
        {
            this.XSerializer.Serialize(ref obj.X, mode, stream);
            this.XSerializer.Serialize(ref obj.Y, mode, stream);
            this.XSerializer.Serialize(ref obj.Z, mode, stream);
            this.XSerializer.Serialize(ref obj.W, mode, stream);
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
