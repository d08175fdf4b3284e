/*
 * Collects, from each AssemblySerializers passed in, type aliases into one map and serializer
 * entries into one list per profile, which SerializerSelector searches through FindEntry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// Holds the aliases and the serializer entries of every registered assembly.
    /// </summary>
    public static class DataSerializerFactory
    {
        private static readonly Dictionary<string, Type> aliases = new Dictionary<string, Type>();
        private static readonly Dictionary<string, List<AssemblySerializerEntry>> profiles = new Dictionary<string, List<AssemblySerializerEntry>>();

        public static void RegisterSerializationAssembly(AssemblySerializers assemblySerializers)
        {
            // Module constructors run first, so whatever those modules' initializers set up is in
            // place before this assembly's entries are added.
            foreach (var module in assemblySerializers.Modules)
                RuntimeHelpers.RunModuleConstructor(module.ModuleHandle);

            // A later alias with the same name replaces the earlier one.
            foreach (var alias in assemblySerializers.DataContractAliases)
                aliases[alias.Name] = alias.Type;

            foreach (var profile in assemblySerializers.Profiles)
            {
                if (!profiles.TryGetValue(profile.Key, out var entries))
                    profiles.Add(profile.Key, entries = new List<AssemblySerializerEntry>());
                // The entries are copied, not the list, and duplicates are kept; since Find
                // returns the first match, the entry registered earliest for a type wins.
                entries.AddRange(profile.Value);
            }
        }

        public static Type GetTypeFromAlias(string alias)
        {
            return aliases.TryGetValue(alias, out var type) ? type : null;
        }

        internal static AssemblySerializerEntry FindEntry(string profile, Predicate<AssemblySerializerEntry> match)
        {
            return profiles.TryGetValue(profile, out var entries) ? entries.Find(match) : null;
        }
    }
}
