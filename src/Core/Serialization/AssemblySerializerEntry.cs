using System;
using SiliconStudio.Core.Storage;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Ties a type to its serializer under a fixed identifier.
    /// </summary>
    public class AssemblySerializerEntry
    {
        public AssemblySerializerEntry(ObjectId id, Type objectType, Type serializerType)
        {
            Id = id;
            ObjectType = objectType;
            SerializerType = serializerType;
        }

        public ObjectId Id { get; }

        public Type ObjectType { get; }

        public Type SerializerType { get; }
    }
}
