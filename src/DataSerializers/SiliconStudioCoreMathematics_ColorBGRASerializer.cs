/*
 * Reads or writes a ColorBGRA as four bytes in B, G, R, A order, through the byte serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_ColorBGRASerializer : DataSerializer<SiliconStudio.Core.Mathematics.ColorBGRA>
    {
        DataSerializer<System.Byte> BSerializer;
        DataSerializer<System.Byte> GSerializer;
        DataSerializer<System.Byte> RSerializer;
        DataSerializer<System.Byte> ASerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            BSerializer = MemberSerializer<System.Byte>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.ColorBGRA obj, ArchiveMode mode, SerializationStream stream)
        {
            // Blue goes first here, while the Color serializer writes red first. The two layouts
            // therefore differ even though both hold the same four channels.
            BSerializer.Serialize(ref obj.B, mode, stream);
            BSerializer.Serialize(ref obj.G, mode, stream);
            BSerializer.Serialize(ref obj.R, mode, stream);
            BSerializer.Serialize(ref obj.A, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
