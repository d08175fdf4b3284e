using System.IO;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// The binary reader and writer that serializers use over one stream, as far as the stream can be read and written.
    /// </summary>
    public class SerializationStream
    {
        public SerializationStream(Stream stream)
        {
            // BinaryReader and BinaryWriter refuse a stream that cannot be read or written.
            if (stream.CanRead)
                Reader = new BinaryReader(stream);
            if (stream.CanWrite)
                Writer = new BinaryWriter(stream);
        }

        public BinaryReader Reader { get; }

        public BinaryWriter Writer { get; }
    }
}
