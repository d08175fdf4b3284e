namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Writes or reads a value of type T, as mode tells.
    /// </summary>
    public abstract class DataSerializer<T> : DataSerializer
    {
        public abstract void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream);
    }
}
