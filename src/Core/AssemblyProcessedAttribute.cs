using System;

namespace SiliconStudio.Core
{
    /// <summary>
    /// Marks an assembly as processed by Mixin Weaver post build hook.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = true)]
    public class AssemblyProcessedAttribute : Attribute
    {
    }
}
