/*
 * Assembly-level attribute that carries a single Type value in a public field.
 */
using System;


namespace SiliconStudio.Core.Serialization.Serializers
{
    [AttributeUsage(AttributeTargets.Assembly)]
    class AssemblySerializerFactoryAttribute : Attribute
    {
        public Type Type;
    }
}
