/*
 * Reads or writes a UInt4 as four unsigned ints in X, Y, Z, W order, through the uint serializer
 * that Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_UInt4Serializer : DataSerializer<SiliconStudio.Core.Mathematics.UInt4>
    {
        DataSerializer<System.UInt32> XSerializer;
        DataSerializer<System.UInt32> YSerializer;
        DataSerializer<System.UInt32> ZSerializer;
        DataSerializer<System.UInt32> WSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<System.UInt32>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.UInt4 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All four components share XSerializer. Changing the order of these calls would
            // change the stored layout and misread data written in the current order.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
            XSerializer.Serialize(ref obj.Z, mode, stream);
            XSerializer.Serialize(ref obj.W, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
