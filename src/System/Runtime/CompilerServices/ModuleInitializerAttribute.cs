namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Lets the compiler emit a module initializer: netstandard2.0 does not declare this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
