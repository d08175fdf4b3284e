using System.Collections.Generic;

namespace SiliconStudio.Core.Serialization
{
    /// <summary>
    /// The serializer entries of one assembly under one profile.
    /// </summary>
    public class AssemblySerializersPerProfile : List<AssemblySerializerEntry>
    {
    }
}
