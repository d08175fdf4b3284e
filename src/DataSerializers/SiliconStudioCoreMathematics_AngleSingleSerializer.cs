/*
 * Reads or writes an AngleSingle as one float holding its radians, through the float serializer
 * that Initialize gets from the selector. Initialize must run before Serialize, because the
 * serializer field is null until then.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_AngleSingleSerializer : DataSerializer<SiliconStudio.Core.Mathematics.AngleSingle>
    {
        DataSerializer<System.Single> RadiansSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            RadiansSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.AngleSingle obj, ArchiveMode mode, SerializationStream stream)
        {
            // Passes a local by ref instead of the member. When deserializing, the local starts at
            // 0, and the value read is written to obj.Radians only after the call.
            float local_Radians = mode == ArchiveMode.Serialize ? obj.Radians : default(float);
            RadiansSerializer.Serialize(ref local_Radians, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.Radians = local_Radians;
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
