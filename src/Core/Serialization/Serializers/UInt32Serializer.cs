namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores a uint as its four bytes.
    /// </summary>
    public class UInt32Serializer : DataSerializer<uint>
    {
        public override void Serialize(ref uint obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(obj);
            else
                obj = stream.Reader.ReadUInt32();
        }
    }
}
