/*
 * Reads or writes a BoundingSphere as its Vector3 center followed by its float radius. Each goes
 * through a member serializer that Initialize fetches once, so Initialize must run before
 * Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_BoundingSphereSerializer : DataSerializer<SiliconStudio.Core.Mathematics.BoundingSphere>
    {
        DataSerializer<SiliconStudio.Core.Mathematics.Vector3> CenterSerializer;
        DataSerializer<System.Single> RadiusSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            CenterSerializer = MemberSerializer<SiliconStudio.Core.Mathematics.Vector3>.Create(serializerSelector, true);
            RadiusSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.BoundingSphere obj, ArchiveMode mode, SerializationStream stream)
        {
            // Center comes before Radius in the stream. Swapping these two calls would make data
            // written in the current order read back wrong.
            CenterSerializer.Serialize(ref obj.Center, mode, stream);
            RadiusSerializer.Serialize(ref obj.Radius, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
