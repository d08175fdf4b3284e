/*
 * Reads or writes a BoundingBoxExt as two Vector3 values, Center then Extent, through the Vector3
 * serializer that Initialize gets from the selector. Serialize depends on Initialize having run
 * first.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_BoundingBoxExtSerializer : DataSerializer<SiliconStudio.Core.Mathematics.BoundingBoxExt>
    {
        DataSerializer<SiliconStudio.Core.Mathematics.Vector3> CenterSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Vector3> ExtentSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            CenterSerializer = MemberSerializer<SiliconStudio.Core.Mathematics.Vector3>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.BoundingBoxExt obj, ArchiveMode mode, SerializationStream stream)
        {
            // The order of these calls sets the stream layout, so reading must follow the same
            // Center-then-Extent order used when writing. Both fields go through CenterSerializer.
            CenterSerializer.Serialize(ref obj.Center, mode, stream);
            CenterSerializer.Serialize(ref obj.Extent, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
