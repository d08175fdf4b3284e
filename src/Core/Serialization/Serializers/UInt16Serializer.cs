namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores a ushort as its two bytes.
    /// </summary>
    public class UInt16Serializer : DataSerializer<ushort>
    {
        public override void Serialize(ref ushort obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(obj);
            else
                obj = stream.Reader.ReadUInt16();
        }
    }
}
