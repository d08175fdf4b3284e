/*
 * Reads or writes a ColorHSV as four floats in H, S, V, A order, using the float serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_ColorHSVSerializer : DataSerializer<SiliconStudio.Core.Mathematics.ColorHSV>
    {
        DataSerializer<System.Single> HSerializer;
        DataSerializer<System.Single> SSerializer;
        DataSerializer<System.Single> VSerializer;
        DataSerializer<System.Single> ASerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            HSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.ColorHSV obj, ArchiveMode mode, SerializationStream stream)
        {
            // Every component goes through HSerializer in a fixed order. Reading must follow the
            // same sequence that writing produced, or hue, saturation and value are mixed up.
            HSerializer.Serialize(ref obj.H, mode, stream);
            HSerializer.Serialize(ref obj.S, mode, stream);
            HSerializer.Serialize(ref obj.V, mode, stream);
            HSerializer.Serialize(ref obj.A, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
