/*
 * Records on a class which serializer handles which data type, how it is made for generic types,
 * and under which profile; a class may carry several.
 */
using System;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Declares the serializer of a data type and the profile it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DataSerializerGlobalAttribute : Attribute
    {
        public DataSerializerGlobalAttribute(Type serializerType, Type dataType, DataSerializerGenericMode mode, bool inherited, bool generated)
        {
            SerializerType = serializerType;
            DataType = dataType;
            Mode = mode;
            Inherited = inherited;
            Generated = generated;
        }

        public Type SerializerType { get; }

        public Type DataType { get; }

        public DataSerializerGenericMode Mode { get; }

        public bool Inherited { get; }

        public bool Generated { get; }

        /// <summary>
        /// The only settable property, so it is given as a named argument; if it is left out, it is
        /// null.
        /// </summary>
        public string Profile { get; set; }
    }
}
