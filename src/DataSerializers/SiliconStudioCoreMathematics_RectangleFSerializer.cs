/*
 * Reads or writes a RectangleF as four floats in X, Y, Width, Height order, through the float
 * serializer that Initialize gets from the selector. Initialize must be called before Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_RectangleFSerializer : DataSerializer<SiliconStudio.Core.Mathematics.RectangleF>
    {
        DataSerializer<System.Single> XSerializer;
        DataSerializer<System.Single> YSerializer;
        DataSerializer<System.Single> WidthSerializer;
        DataSerializer<System.Single> HeightSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.RectangleF obj, ArchiveMode mode, SerializationStream stream)
        {
            // Each member is copied into a local, which is passed by ref. In Serialize mode the
            // local holds the current value. In Deserialize mode it starts at 0 and is written
            // back to obj only after the read.
            float local_X = mode == ArchiveMode.Serialize ? obj.X : default(float);
            XSerializer.Serialize(ref local_X, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.X = local_X;
            // The same copy-in, copy-back pattern repeats for Y, Width and Height, all through
            // XSerializer. The four calls fix the layout, so a rectangle of X 1, Y 2, Width 3,
            // Height 4 is stored as 1, 2, 3, 4 in that order.
            float local_Y = mode == ArchiveMode.Serialize ? obj.Y : default(float);
            XSerializer.Serialize(ref local_Y, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.Y = local_Y;
            float local_Width = mode == ArchiveMode.Serialize ? obj.Width : default(float);
            XSerializer.Serialize(ref local_Width, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.Width = local_Width;
            float local_Height = mode == ArchiveMode.Serialize ? obj.Height : default(float);
            XSerializer.Serialize(ref local_Height, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.Height = local_Height;
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
