using System;
using System.Collections.Generic;
using SiliconStudio.Core.Storage;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Gives the serializers registered under one profile, each created and initialized once.
    /// </summary>
    public class SerializerSelector
    {
        private readonly string profile;
        private readonly Dictionary<Type, DataSerializer> serializers = new Dictionary<Type, DataSerializer>();

        public SerializerSelector(string profile)
        {
            this.profile = profile;
        }

        public DataSerializer<T> GetSerializer<T>()
        {
            return (DataSerializer<T>)GetSerializer(DataSerializerFactory.FindEntry(profile, entry => entry.ObjectType == typeof(T)));
        }

        public DataSerializer GetSerializer(ObjectId id)
        {
            return GetSerializer(DataSerializerFactory.FindEntry(profile, entry => entry.Id.Equals(id)));
        }

        private DataSerializer GetSerializer(AssemblySerializerEntry entry)
        {
            if (entry == null)
                return null;

            if (!serializers.TryGetValue(entry.ObjectType, out var serializer))
            {
                serializer = (DataSerializer)Activator.CreateInstance(entry.SerializerType);
                // Kept before Initialize runs, so that a serializer which asks for itself gets this instance.
                serializers.Add(entry.ObjectType, serializer);
                try
                {
                    serializer.Initialize(this);
                }
                catch
                {
                    // One that failed to initialize is not kept, so that asking again fails again.
                    serializers.Remove(entry.ObjectType);
                    throw;
                }
            }
            return serializer;
        }
    }
}
