/*
 * Reads or writes a Half2 as two Half values, X then Y. Each goes through whatever serializer the
 * selector supplies for Half when Initialize runs, so Initialize must come first.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Half2Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Half2>
    {
        DataSerializer<SiliconStudio.Core.Mathematics.Half> XSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Half> YSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<SiliconStudio.Core.Mathematics.Half>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Half2 obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both components use XSerializer, and the X-then-Y order fixes the stream layout.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
