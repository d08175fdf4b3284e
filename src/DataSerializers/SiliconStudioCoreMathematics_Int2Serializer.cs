/*
 * Reads or writes an Int2 as two ints, X then Y, through the int serializer that Initialize gets
 * from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Int2Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Int2>
    {
        DataSerializer<System.Int32> XSerializer;
        DataSerializer<System.Int32> YSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Int2 obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both components share XSerializer, and the X-then-Y order sets the stream layout.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
