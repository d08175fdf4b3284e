namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores an array as its length, then each item through the serializer of T.
    /// </summary>
    public class ArraySerializer<T> : DataSerializer<T[]>
    {
        private DataSerializer<T> itemSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            itemSerializer = MemberSerializer<T>.Create(serializerSelector, true);
        }

        public override void Serialize(ref T[] obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(obj.Length);
            else
                obj = new T[stream.Reader.ReadInt32()];

            for (int i = 0; i < obj.Length; i++)
                itemSerializer.Serialize(ref obj[i], mode, stream);
        }
    }
}
