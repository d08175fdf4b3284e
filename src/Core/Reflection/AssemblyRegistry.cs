/*
 * Maps category names to sets of assemblies: Register adds an assembly under each given category,
 * and Find returns the set for one category.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SiliconStudio.Core.Reflection
{
    /// <summary>
    /// Keeps the registered assemblies by category.
    /// </summary>
    public static class AssemblyRegistry
    {
        private static readonly Dictionary<string, HashSet<Assembly>> assembliesByCategory = new Dictionary<string, HashSet<Assembly>>();

        public static void Register(Assembly assembly, IEnumerable<string> categories)
        {
            foreach (var category in categories)
            {
                if (!assembliesByCategory.TryGetValue(category, out var assemblies))
                    assembliesByCategory.Add(category, assemblies = new HashSet<Assembly>());
                // The set ignores an assembly registered twice under one category.
                assemblies.Add(assembly);
            }
        }

        public static IEnumerable<Assembly> Find(string category)
        {
            // Returns the stored set itself, so later registrations show through; an unknown
            // category gives an empty sequence, not null.
            return assembliesByCategory.TryGetValue(category, out var assemblies) ? assemblies : Enumerable.Empty<Assembly>();
        }
    }
}
