/*
 * Writes or reads one byte as it is; reading past the end of the stream throws
 * EndOfStreamException.
 */
namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores a byte as it is.
    /// </summary>
    public class ByteSerializer : DataSerializer<byte>
    {
        public override void Serialize(ref byte obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(obj);
            else
                obj = stream.Reader.ReadByte();
        }
    }
}
