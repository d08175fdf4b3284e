/*
 * Gives the serializer for a member of type T, and wraps it for reference types that may be null
 * so that each value is preceded by a flag byte.
 */
namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Creates the serializer of a member of type T; a nullable reference member is preceded by a present/null flag.
    /// </summary>
    public static class MemberSerializer<T>
    {
        public static DataSerializer<T> Create(SerializerSelector serializerSelector, bool nullable)
        {
            var serializer = serializerSelector.GetSerializer<T>();
            // Value types, Nullable<T> included, are never wrapped, because IsValueType is true
            // for them.
            return nullable && !typeof(T).IsValueType ? new NullableSerializer(serializer) : serializer;
        }

        private sealed class NullableSerializer : DataSerializer<T>
        {
            private readonly DataSerializer<T> serializer;

            public NullableSerializer(DataSerializer<T> serializer)
            {
                this.serializer = serializer;
            }

            public override void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream)
            {
                // Used only when writing; when reading, the stored flag replaces it.
                bool present = obj != null;
                // A null string writes a single 0 byte and nothing else; a non-null string writes
                // 1 and then its own bytes.
                if (mode == ArchiveMode.Serialize)
                    stream.Writer.Write(present);
                else
                    present = stream.Reader.ReadBoolean();

                if (present)
                    serializer.Serialize(ref obj, mode, stream);
                else
                    obj = default(T);
            }
        }
    }
}
