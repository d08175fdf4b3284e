/*
 * Reads or writes a BoundingBox as two Vector3 corners, Minimum then Maximum, through the Vector3
 * serializer that Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_BoundingBoxSerializer : DataSerializer<SiliconStudio.Core.Mathematics.BoundingBox>
    {
        DataSerializer<SiliconStudio.Core.Mathematics.Vector3> MinimumSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Vector3> MaximumSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            MinimumSerializer = MemberSerializer<SiliconStudio.Core.Mathematics.Vector3>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.BoundingBox obj, ArchiveMode mode, SerializationStream stream)
        {
            // Minimum is always handled before Maximum. Both corners use MinimumSerializer, and
            // reading expects the same order that writing produced.
            MinimumSerializer.Serialize(ref obj.Minimum, mode, stream);
            MinimumSerializer.Serialize(ref obj.Maximum, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
