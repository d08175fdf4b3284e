/*
 * Reads or writes a Half3 as three Half values in X, Y, Z order. Each goes through the Half
 * serializer that Initialize gets from the selector, so Initialize must be called before
 * Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Half3Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Half3>
    {
        DataSerializer<SiliconStudio.Core.Mathematics.Half> XSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Half> YSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Half> ZSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<SiliconStudio.Core.Mathematics.Half>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Half3 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All three components share XSerializer. Reading must follow the same X, Y, Z order
            // used when writing.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
            XSerializer.Serialize(ref obj.Z, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
