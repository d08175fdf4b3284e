namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores an int as its four bytes.
    /// </summary>
    public class Int32Serializer : DataSerializer<int>
    {
        public override void Serialize(ref int obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(obj);
            else
                obj = stream.Reader.ReadInt32();
        }
    }
}
