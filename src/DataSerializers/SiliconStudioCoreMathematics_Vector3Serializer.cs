/*
 * Reads or writes a Vector3 as three floats in X, Y, Z order, through the float serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Vector3Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Vector3>
    {
        DataSerializer<System.Single> XSerializer;
        DataSerializer<System.Single> YSerializer;
        DataSerializer<System.Single> ZSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Vector3 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All components use XSerializer, and obj is passed by ref, so values read are stored
            // directly into the caller's vector.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
            XSerializer.Serialize(ref obj.Z, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
