/*
 * Finds every static method in this module marked with the attribute and invokes them in ascending
 * Order when the module loads.
 */
using System;
using System.Linq;
using System.Reflection;

namespace SiliconStudio.Core
{
    /// <summary>
    /// Marks a static method to be called when the module loads, lowest order first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ModuleInitializerAttribute : Attribute
    {
        public ModuleInitializerAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }

        /// <summary>
        /// Fully qualified so that it binds to the compiler's attribute; the short name would
        /// resolve to this class.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RunModuleInitializers()
        {
            var initializers = from type in typeof(ModuleInitializerAttribute).Module.GetTypes()
                               from method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                               let attribute = method.GetCustomAttribute<ModuleInitializerAttribute>()
                               where attribute != null
                               orderby attribute.Order
                               select method;
            // Each method is invoked with no arguments, so it must take none; of two methods with
            // Order -1000 and 0, the -1000 one runs first.
            foreach (var initializer in initializers)
                initializer.Invoke(null, null);
        }
    }
}
