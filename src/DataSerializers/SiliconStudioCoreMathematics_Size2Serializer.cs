/*
 * Reads or writes a Size2 as two ints, Width then Height, through the int serializer that
 * Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Size2Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Size2>
    {
        DataSerializer<System.Int32> WidthSerializer;
        DataSerializer<System.Int32> HeightSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            WidthSerializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Size2 obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both dimensions go through WidthSerializer, and the Width-then-Height order fixes
            // the layout.
            WidthSerializer.Serialize(ref obj.Width, mode, stream);
            WidthSerializer.Serialize(ref obj.Height, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
