/*
 * Reads or writes a Color3 as three floats in R, G, B order, using the float serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Color3Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Color3>
    {
        DataSerializer<System.Single> RSerializer;
        DataSerializer<System.Single> GSerializer;
        DataSerializer<System.Single> BSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            RSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Color3 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All three channels go through RSerializer, and obj is passed by ref, so values read
            // are stored straight into the caller's color.
            RSerializer.Serialize(ref obj.R, mode, stream);
            RSerializer.Serialize(ref obj.G, mode, stream);
            RSerializer.Serialize(ref obj.B, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
