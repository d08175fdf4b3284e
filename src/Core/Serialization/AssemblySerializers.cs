using System;
using System.Collections.Generic;
using System.Reflection;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// What one assembly hands to DataSerializerFactory: its aliases, the modules to initialize first, and its serializers per profile.
    /// </summary>
    public class AssemblySerializers
    {
        public AssemblySerializers(Assembly assembly)
        {
        }

        public List<DataContractAlias> DataContractAliases { get; } = new List<DataContractAlias>();

        public List<Module> Modules { get; } = new List<Module>();

        public Dictionary<string, AssemblySerializersPerProfile> Profiles { get; } = new Dictionary<string, AssemblySerializersPerProfile>();

        /// <summary>
        /// A short name by which a type is known.
        /// </summary>
        public class DataContractAlias
        {
            public DataContractAlias(string name, Type type, bool isAlias)
            {
                Name = name;
                Type = type;
            }

            public string Name { get; }

            public Type Type { get; }
        }
    }
}
