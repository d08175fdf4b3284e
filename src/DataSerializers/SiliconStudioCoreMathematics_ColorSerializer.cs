/*
 * Reads or writes a Color as four bytes in R, G, B, A order, through the byte serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_ColorSerializer : DataSerializer<SiliconStudio.Core.Mathematics.Color>
    {
        DataSerializer<System.Byte> RSerializer;
        DataSerializer<System.Byte> GSerializer;
        DataSerializer<System.Byte> BSerializer;
        DataSerializer<System.Byte> ASerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            RSerializer = MemberSerializer<System.Byte>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Color obj, ArchiveMode mode, SerializationStream stream)
        {
            // Red is handled first and alpha last. This order differs from the ColorBGRA
            // serializer, so the two color types don't share a byte layout.
            RSerializer.Serialize(ref obj.R, mode, stream);
            RSerializer.Serialize(ref obj.G, mode, stream);
            RSerializer.Serialize(ref obj.B, mode, stream);
            RSerializer.Serialize(ref obj.A, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
