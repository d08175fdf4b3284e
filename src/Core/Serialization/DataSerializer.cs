namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Base of all serializers: Initialize gets the serializers that this one calls.
    /// </summary>
    public abstract class DataSerializer
    {
        public virtual void Initialize(SerializerSelector serializerSelector)
        {
        }
    }
}
