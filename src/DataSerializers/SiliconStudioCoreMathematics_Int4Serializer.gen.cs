/*
 * Reads or writes an Int4 as four ints in X, Y, Z, W order, with ArchiveMode choosing the
 * direction inside one Serialize method. Initialize takes the int member serializer from the
 * selector into XSerializer, and Serialize passes every component through it by ref, so a read
 * stores straight into the struct.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_Int4Serializer : DataSerializer<Int4>
    {
        private DataSerializer<int> XSerializer;

        private DataSerializer<int> YSerializer;

        private DataSerializer<int> ZSerializer;

        private DataSerializer<int> WSerializer;

        /// <summary>
        /// Must run before Serialize, since XSerializer is null until it is assigned here.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.XSerializer = MemberSerializer<int>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Int4 obj, ArchiveMode mode, SerializationStream stream)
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
