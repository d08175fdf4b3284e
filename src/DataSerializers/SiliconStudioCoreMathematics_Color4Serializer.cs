/*
 * Reads or writes a Color4 as four floats in R, G, B, A order, through the single float serializer
 * that Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Color4Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Color4>
    {
        DataSerializer<System.Single> RSerializer;
        DataSerializer<System.Single> GSerializer;
        DataSerializer<System.Single> BSerializer;
        DataSerializer<System.Single> ASerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            RSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Color4 obj, ArchiveMode mode, SerializationStream stream)
        {
            // The stream layout follows this call order, with alpha last. Reading must follow the
            // same sequence, or channels end up swapped.
            RSerializer.Serialize(ref obj.R, mode, stream);
            RSerializer.Serialize(ref obj.G, mode, stream);
            RSerializer.Serialize(ref obj.B, mode, stream);
            RSerializer.Serialize(ref obj.A, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
