/*
 * Reads or writes an Int3 as three ints in X, Y, Z order, through the int serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Int3Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Int3>
    {
        DataSerializer<System.Int32> XSerializer;
        DataSerializer<System.Int32> YSerializer;
        DataSerializer<System.Int32> ZSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Int3 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All three components use XSerializer. Reading must follow the same X, Y, Z order
            // used when writing.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
            XSerializer.Serialize(ref obj.Z, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
