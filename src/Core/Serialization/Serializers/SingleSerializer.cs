namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores a float as its four bytes.
    /// </summary>
    public class SingleSerializer : DataSerializer<float>
    {
        public override void Serialize(ref float obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(obj);
            else
                obj = stream.Reader.ReadSingle();
        }
    }
}
