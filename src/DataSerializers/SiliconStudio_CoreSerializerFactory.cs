/*
 * At module load, registers under the Default profile the serializers for float, int, uint, ushort
 * and byte, each with a fixed ObjectId, through DataSerializerFactory.
 */
using System.Reflection;

using SiliconStudio.Core;
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    /// <summary>
    /// Registers the serializers of the primitive types under the Default profile when the module loads.
    /// </summary>
    public static class SiliconStudio_CoreSerializerFactory
    {
        /// <summary>
        /// Order -1000 makes RunModuleInitializers call this before any found method with a higher
        /// Order.
        /// </summary>
        [ModuleInitializer(-1000)]
        internal static void Initialize()
        {
            // No modules or aliases are added, so registering runs no module constructors and adds
            // no aliases.
            var assemblySerializers = new AssemblySerializers(typeof(SiliconStudio_CoreSerializerFactory).GetTypeInfo().Assembly);
            var profilePerAssemblySerializers = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["Default"] = profilePerAssemblySerializers;
            // The ids must stay as they are: SerializerSelector.GetSerializer(ObjectId) finds a
            // serializer only by an exact match of all four parts.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3305262061u, 1487611562u, 2862946733u, 2211367815u), typeof(float), typeof(SingleSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2011589338u, 3815012459u, 1144318407u, 3902471152u), typeof(int), typeof(Int32Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(615318824u, 2734560877u, 3451092136u, 1093847465u), typeof(uint), typeof(UInt32Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(4150232716u, 870116307u, 2395770741u, 324982590u), typeof(ushort), typeof(UInt16Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1798307493u, 3040924155u, 576380902u, 3629100411u), typeof(byte), typeof(ByteSerializer)));
            // Registration comes last because the factory copies the entries during this call, so
            // an entry added afterwards would not be seen.
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
        }
    }
}
