/*
 * Reads or writes a Point as two ints, X then Y, through the int serializer that Initialize gets
 * from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_PointSerializer : DataSerializer<SiliconStudio.Core.Mathematics.Point>
    {
        DataSerializer<System.Int32> XSerializer;
        DataSerializer<System.Int32> YSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Point obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both coordinates use XSerializer, and reading follows the same X-then-Y order.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
