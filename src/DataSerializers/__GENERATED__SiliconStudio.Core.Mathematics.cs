/*
 * Declares, through attributes on a static class, which serializer handles each math type of
 * SiliconStudio.Core.Mathematics under the "Default" profile, and builds the matching runtime
 * registry in Initialize. Initialize creates one AssemblySerializers object for this assembly and
 * attaches three things to it: data-contract aliases, the module of a second factory type, and a
 * "Default" profile filled with entries. Each entry pairs a four-part ObjectId, a data type and
 * its serializer type. Only after all of that is in place does it hand the object to
 * DataSerializerFactory and register the assembly with AssemblyRegistry under "engine". The
 * attribute list and the entry list cover the same types, except that the open
 * SphericalHarmonics<> appears only as an attribute.
 */
using System;
using System.Reflection;

using SiliconStudio.Core;
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;
using SiliconStudio.Core.Reflection;

using SiliconStudio.Core.Mathematics;

namespace SiliconStudio.DataSerializers
{
    // Each attribute gives a serializer type, the type it handles, a generic mode, two flags and a
    // profile name. The three enum types and Color3[] use the library serializers
    // EnumSerializer<T> and ArraySerializer<T> and pass false for the second flag. Every type with
    // its own serializer class passes true there. All attributes use
    // DataSerializerGenericMode.None except the open SphericalHarmonics<>, which uses
    // GenericArguments and so names the open
    // SiliconStudioCoreMathematics_SphericalHarmonicsSerializer<> as its serializer. The closed
    // SphericalHarmonics<Color3> also has its own attribute with mode None.
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Vector2Serializer), typeof(Vector2), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(EnumSerializer<AngleType>), typeof(AngleType), DataSerializerGenericMode.None, false, false, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_AngleSingleSerializer), typeof(AngleSingle), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Int3Serializer), typeof(Int3), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Int4Serializer), typeof(Int4), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_MatrixSerializer), typeof(Matrix), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_PlaneSerializer), typeof(Plane), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(EnumSerializer<PlaneIntersectionType>), typeof(PlaneIntersectionType), DataSerializerGenericMode.None, false, false, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_QuaternionSerializer), typeof(Quaternion), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_RaySerializer), typeof(Ray), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_RectangleSerializer), typeof(Rectangle), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_SphericalHarmonicsSerializer<>), typeof(SphericalHarmonics<>), DataSerializerGenericMode.GenericArguments, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_BoundingBoxSerializer), typeof(BoundingBox), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_BoundingBoxExtSerializer), typeof(BoundingBoxExt), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_BoundingSphereSerializer), typeof(BoundingSphere), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Size2Serializer), typeof(Size2), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Size3Serializer), typeof(Size3), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_RectangleFSerializer), typeof(RectangleF), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Size2FSerializer), typeof(Size2F), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_SphericalHarmonicsSerializer), typeof(SphericalHarmonics), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_SphericalHarmonicsSerializer<Color3>), typeof(SphericalHarmonics<Color3>), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_PointSerializer), typeof(Point), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(EnumSerializer<ContainmentType>), typeof(ContainmentType), DataSerializerGenericMode.None, false, false, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_ColorHSVSerializer), typeof(ColorHSV), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Vector3Serializer), typeof(Vector3), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(ArraySerializer<Color3>), typeof(Color3[]), DataSerializerGenericMode.None, false, false, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_HalfSerializer), typeof(Half), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_ColorBGRASerializer), typeof(ColorBGRA), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Color3Serializer), typeof(Color3), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Color4Serializer), typeof(Color4), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_ColorSerializer), typeof(Color), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Half2Serializer), typeof(Half2), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Half3Serializer), typeof(Half3), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Half4Serializer), typeof(Half4), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Int2Serializer), typeof(Int2), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_UInt4Serializer), typeof(UInt4), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    [DataSerializerGlobalAttribute(typeof(SiliconStudioCoreMathematics_Vector4Serializer), typeof(Vector4), DataSerializerGenericMode.None, false, true, Profile = @"Default")]
    public static class SiliconStudio_Core_MathematicsSerializerFactory
    {
        // The ModuleInitializer attribute, with the order value -1000, is what ties this internal
        // method to startup; nothing in this class calls it. The method takes no input and returns
        // nothing, so its only effects are the two registrations at its end.
        [SiliconStudio.Core.ModuleInitializer(-1000)]
        internal static void Initialize()
        {
            // The registry object is bound to the assembly that holds this class, found through
            // GetTypeInfo().Assembly. The aliases, module and profile below are all attached to
            // this one object before it is registered.
            var assemblySerializers = new AssemblySerializers(typeof(SiliconStudio_Core_MathematicsSerializerFactory).GetTypeInfo().Assembly);
            // Each alias maps a data-contract name to a math type, and every alias here passes
            // false as its third argument. The five color types keep their own type names as alias
            // strings.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Color", typeof(SiliconStudio.Core.Mathematics.Color), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Color4", typeof(SiliconStudio.Core.Mathematics.Color4), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Color3", typeof(SiliconStudio.Core.Mathematics.Color3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("ColorBGRA", typeof(SiliconStudio.Core.Mathematics.ColorBGRA), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("ColorHSV", typeof(SiliconStudio.Core.Mathematics.ColorHSV), false));
            // RectangleF and, further down, Size2F and Rectangle also use their plain type names
            // as aliases.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("RectangleF", typeof(SiliconStudio.Core.Mathematics.RectangleF), false));
            // These two alias strings begin with "!" and are registered exactly as written. The
            // Size2F alias just below has no such prefix, so the three size types are not aliased
            // in one uniform way.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("!Size3", typeof(SiliconStudio.Core.Mathematics.Size3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("!Size2", typeof(SiliconStudio.Core.Mathematics.Size2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Size2F", typeof(SiliconStudio.Core.Mathematics.Size2F), false));
            // The generic alias maps to the open SphericalHarmonics<> and the next one maps the
            // plain name to the non-generic SphericalHarmonics. The two names stay distinct even
            // though both refer to SphericalHarmonics types. No alias is given for the closed
            // SphericalHarmonics<Color3>.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SphericalHarmonicsGeneric", typeof(SiliconStudio.Core.Mathematics.SphericalHarmonics<>), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SphericalHarmonics", typeof(SiliconStudio.Core.Mathematics.SphericalHarmonics), false));
            // The integer vectors Int2, Int3 and Int4 are aliased by their own names. UInt4 has an
            // entry below but no alias.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Int2", typeof(SiliconStudio.Core.Mathematics.Int2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Int3", typeof(SiliconStudio.Core.Mathematics.Int3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Int4", typeof(SiliconStudio.Core.Mathematics.Int4), false));
            // Matrix and Quaternion are aliased by lowercase names, float4x4 and quaternion,
            // rather than by their type names.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float4x4", typeof(SiliconStudio.Core.Mathematics.Matrix), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("quaternion", typeof(SiliconStudio.Core.Mathematics.Quaternion), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Rectangle", typeof(SiliconStudio.Core.Mathematics.Rectangle), false));
            // The three float vectors get the aliases float2, float3 and float4 for Vector2,
            // Vector3 and Vector4. These are the last aliases added before the module and profile
            // setup.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float2", typeof(SiliconStudio.Core.Mathematics.Vector2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float3", typeof(SiliconStudio.Core.Mathematics.Vector3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float4", typeof(SiliconStudio.Core.Mathematics.Vector4), false));
            // This adds the module that contains SiliconStudio_CoreSerializerFactory to this
            // object's Modules collection. Unlike the aliases and entries, this line names a
            // module, not a type-to-serializer pairing.
            assemblySerializers.Modules.Add(typeof(SiliconStudio_CoreSerializerFactory).GetTypeInfo().Module);
            // The profile container is created empty and stored under "Default", the same profile
            // name every attribute on the class carries. Every entry added below goes into this
            // container.
            var profilePerAssemblySerializers = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["Default"] = profilePerAssemblySerializers;
            // Each entry pairs a fixed four-part ObjectId with a data type and its serializer
            // type. The identifiers are literal constants, so changing one changes the key that
            // type is registered under. Every type named in the class attributes, except the open
            // SphericalHarmonics<>, gets exactly one entry here.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1321667574u, 766440593u, 252497207u, 1196351400u), typeof(AngleSingle), typeof(SiliconStudioCoreMathematics_AngleSingleSerializer)));
            // Enum types get the library EnumSerializer<T> closed over the enum itself, the same
            // pairing their attributes declare. The same holds for ContainmentType and
            // PlaneIntersectionType further down.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(239913441u, 561892397u, 4225867213u, 2227102773u), typeof(AngleType), typeof(EnumSerializer<AngleType>)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(703291038u, 2294181294u, 233536790u, 3311965983u), typeof(BoundingBox), typeof(SiliconStudioCoreMathematics_BoundingBoxSerializer)));
            // The entries are not in attribute order: Vector3 appears here among the bounding
            // types, and Vector2 and Vector4 come last. Match an entry to its attribute by type,
            // not by position.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1200120535u, 3803775093u, 749719123u, 365277873u), typeof(Vector3), typeof(SiliconStudioCoreMathematics_Vector3Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2075395129u, 4046313570u, 12340971u, 2284035594u), typeof(BoundingBoxExt), typeof(SiliconStudioCoreMathematics_BoundingBoxExtSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(483636568u, 3586251625u, 3808462021u, 3567950104u), typeof(BoundingSphere), typeof(SiliconStudioCoreMathematics_BoundingSphereSerializer)));
            // The five color types follow, each with its own serializer class; they match the five
            // color aliases added above.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2216070557u, 312858885u, 3606833798u, 440416934u), typeof(Color), typeof(SiliconStudioCoreMathematics_ColorSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1133502724u, 347129591u, 149593239u, 4144572916u), typeof(Color4), typeof(SiliconStudioCoreMathematics_Color4Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(278638336u, 1457173794u, 8871578u, 3333468030u), typeof(Color3), typeof(SiliconStudioCoreMathematics_Color3Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1945260089u, 2537656866u, 3153531306u, 131274650u), typeof(ColorBGRA), typeof(SiliconStudioCoreMathematics_ColorBGRASerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(512365038u, 3018238401u, 265744864u, 3349844397u), typeof(ColorHSV), typeof(SiliconStudioCoreMathematics_ColorHSVSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(4025444771u, 3529095213u, 3340649347u, 2019744116u), typeof(ContainmentType), typeof(EnumSerializer<ContainmentType>)));
            // Point, like the angle, bounding, plane, ray and half types, has an attribute and an
            // entry but no data-contract alias.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(133780160u, 887264651u, 1451413785u, 1573853858u), typeof(Point), typeof(SiliconStudioCoreMathematics_PointSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(356607133u, 1467775976u, 2845068507u, 2142165031u), typeof(RectangleF), typeof(SiliconStudioCoreMathematics_RectangleFSerializer)));
            // Size3 and Size2 are the two types whose aliases carry the "!" prefix. Their entries
            // here look like any other entry.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3000941960u, 757598137u, 3002569416u, 2979951230u), typeof(Size3), typeof(SiliconStudioCoreMathematics_Size3Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2842564501u, 1171668838u, 2607538132u, 3424424419u), typeof(Size2), typeof(SiliconStudioCoreMathematics_Size2Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1010725928u, 920368278u, 529832783u, 164211932u), typeof(Size2F), typeof(SiliconStudioCoreMathematics_Size2FSerializer)));
            // This is the non-generic SphericalHarmonics, matching the plain alias. The generic
            // form is handled by the next entry and by the open-generic attribute.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3900389100u, 966719211u, 3411658584u, 3490521754u), typeof(SphericalHarmonics), typeof(SiliconStudioCoreMathematics_SphericalHarmonicsSerializer)));
            // This closed generic gets its own entry and identifier even though the open
            // SphericalHarmonics<> is declared in the attributes with GenericArguments mode. The closed
            // form over Color3 is therefore registered directly rather than being left to the
            // open-generic path.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2604225301u, 2920150479u, 2238324170u, 3303158898u), typeof(SphericalHarmonics<Color3>), typeof(SiliconStudioCoreMathematics_SphericalHarmonicsSerializer<Color3>)));
            // Color3[] uses the library ArraySerializer<Color3> rather than a dedicated class. Its
            // element type Color3 has its own entry above.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1634523430u, 116352534u, 4228484123u, 2622961691u), typeof(Color3[]), typeof(ArraySerializer<Color3>)));
            // UInt4 is the only unsigned integer vector registered in this list.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(4293781588u, 2456020475u, 874141605u, 1069043007u), typeof(UInt4), typeof(SiliconStudioCoreMathematics_UInt4Serializer)));
            // Half and its vector forms Half2, Half3 and Half4 each have a dedicated serializer
            // class and a separate entry.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3999596290u, 1800131298u, 2549208151u, 561084763u), typeof(Half), typeof(SiliconStudioCoreMathematics_HalfSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(797757671u, 1903563222u, 3869495708u, 655078582u), typeof(Half2), typeof(SiliconStudioCoreMathematics_Half2Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3131900963u, 2465831674u, 1914648635u, 1103601878u), typeof(Half3), typeof(SiliconStudioCoreMathematics_Half3Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3488193876u, 1736257109u, 2217747229u, 3973976695u), typeof(Half4), typeof(SiliconStudioCoreMathematics_Half4Serializer)));
            // The integer vectors follow, with one entry each for Int2, Int3 and Int4, matching
            // their aliases.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1353858154u, 3529994154u, 2322824944u, 131738410u), typeof(Int2), typeof(SiliconStudioCoreMathematics_Int2Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3109546075u, 1098878462u, 585368579u, 595864704u), typeof(Int3), typeof(SiliconStudioCoreMathematics_Int3Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(932156588u, 2158656649u, 3378658014u, 1479237239u), typeof(Int4), typeof(SiliconStudioCoreMathematics_Int4Serializer)));
            // Matrix is registered under its own type here, although its alias added earlier is
            // float4x4.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(1044773481u, 3516518269u, 546508272u, 132031207u), typeof(Matrix), typeof(SiliconStudioCoreMathematics_MatrixSerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2275938434u, 241826819u, 2862303880u, 3458829739u), typeof(Plane), typeof(SiliconStudioCoreMathematics_PlaneSerializer)));
            // PlaneIntersectionType is the third enum, and like the other two it uses the library
            // EnumSerializer<T>.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3604081182u, 3243342314u, 2955513570u, 2802908560u), typeof(PlaneIntersectionType), typeof(EnumSerializer<PlaneIntersectionType>)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(4057248667u, 1581137307u, 622823111u, 1504772026u), typeof(Quaternion), typeof(SiliconStudioCoreMathematics_QuaternionSerializer)));
            // Ray and Rectangle each use a dedicated serializer class. Rectangle also has an
            // alias, while Ray has none.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(3882490984u, 996642117u, 1748364584u, 1724606403u), typeof(Ray), typeof(SiliconStudioCoreMathematics_RaySerializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(228281852u, 959077002u, 962055764u, 848758998u), typeof(Rectangle), typeof(SiliconStudioCoreMathematics_RectangleSerializer)));
            // Vector2 and Vector4 close the list. They are aliased above as float2 and float4.
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(2181619265u, 1304665373u, 259194708u, 3241672708u), typeof(Vector2), typeof(SiliconStudioCoreMathematics_Vector2Serializer)));
            profilePerAssemblySerializers.Add(new AssemblySerializerEntry(new SiliconStudio.Core.Storage.ObjectId(911619728u, 3279797645u, 846120753u, 2893350913u), typeof(Vector4), typeof(SiliconStudioCoreMathematics_Vector4Serializer)));
            // Registration comes last, after every alias, the module and all profile entries have
            // been added. The object DataSerializerFactory receives is therefore already filled.
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // This records the assembly with AssemblyRegistry under the single category string
            // "engine". It is a separate step from the serializer registration just above and runs
            // after it.
            AssemblyRegistry.Register(typeof(SiliconStudio_Core_MathematicsSerializerFactory).GetTypeInfo().Assembly, new string[]{"engine"});
        }
    }
}
