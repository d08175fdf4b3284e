/*
 * Reads or writes a Size2F as two floats, Width then Height, through the float serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Size2FSerializer : DataSerializer<SiliconStudio.Core.Mathematics.Size2F>
    {
        DataSerializer<System.Single> WidthSerializer;
        DataSerializer<System.Single> HeightSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            WidthSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Size2F obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both dimensions share WidthSerializer, and reading must follow the same
            // Width-then-Height order.
            WidthSerializer.Serialize(ref obj.Width, mode, stream);
            WidthSerializer.Serialize(ref obj.Height, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
