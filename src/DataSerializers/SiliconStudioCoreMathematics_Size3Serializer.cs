/*
 * Reads or writes a Size3 as three ints in Width, Height, Depth order, through the int serializer
 * that Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Size3Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Size3>
    {
        DataSerializer<System.Int32> WidthSerializer;
        DataSerializer<System.Int32> HeightSerializer;
        DataSerializer<System.Int32> DepthSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            WidthSerializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Size3 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All three dimensions use WidthSerializer. Data must be read back in the same Width,
            // Height, Depth order used when writing.
            WidthSerializer.Serialize(ref obj.Width, mode, stream);
            WidthSerializer.Serialize(ref obj.Height, mode, stream);
            WidthSerializer.Serialize(ref obj.Depth, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
