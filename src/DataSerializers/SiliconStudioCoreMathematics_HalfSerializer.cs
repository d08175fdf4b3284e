/*
 * Reads or writes a Half through its 16-bit RawValue with a ushort serializer, so the stored form
 * is the raw bit pattern and not a converted float. Initialize must run before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_HalfSerializer : DataSerializer<SiliconStudio.Core.Mathematics.Half>
    {
        DataSerializer<System.UInt16> RawValueSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            RawValueSerializer = MemberSerializer<System.UInt16>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Half obj, ArchiveMode mode, SerializationStream stream)
        {
            // Goes through a local. On deserialize it starts at 0 and is copied into obj.RawValue
            // only after the read.
            ushort local_RawValue = mode == ArchiveMode.Serialize ? obj.RawValue : default(ushort);
            RawValueSerializer.Serialize(ref local_RawValue, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.RawValue = local_RawValue;
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
