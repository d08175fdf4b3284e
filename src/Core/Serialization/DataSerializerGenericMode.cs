namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Tells how a serializer declared for a generic data type is made.
    /// </summary>
    public enum DataSerializerGenericMode
    {
        None = 0,

        /// <summary>
        /// The serializer takes the generic arguments of the data type.
        /// </summary>
        GenericArguments = 2,
    }
}
