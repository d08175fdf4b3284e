/*
 * Checks the serialization and assembly registries as they stand once loaded: each expected type
 * resolves by type and by id to one shared serializer, unknown types, ids and profiles resolve to
 * null, aliases map to their types, and the engine category holds the math assembly. No test
 * registers anything itself.
 */
using System;
using System.Collections.Generic;
using SiliconStudio.Core.Mathematics;
using SiliconStudio.Core.Reflection;
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Storage;
using Xunit;
using Half = SiliconStudio.Core.Mathematics.Half;

namespace SiliconStudio.Core.Tests
{
    public class RegistrationTests
    {
        // The types and identifiers that the generated Initialize registers under "Default".
        private static readonly Dictionary<Type, ObjectId> GeneratedEntries = new Dictionary<Type, ObjectId>
        {
            { typeof(AngleSingle), new ObjectId(1321667574u, 766440593u, 252497207u, 1196351400u) },
            { typeof(AngleType), new ObjectId(239913441u, 561892397u, 4225867213u, 2227102773u) },
            { typeof(BoundingBox), new ObjectId(703291038u, 2294181294u, 233536790u, 3311965983u) },
            { typeof(Vector3), new ObjectId(1200120535u, 3803775093u, 749719123u, 365277873u) },
            { typeof(BoundingBoxExt), new ObjectId(2075395129u, 4046313570u, 12340971u, 2284035594u) },
            { typeof(BoundingSphere), new ObjectId(483636568u, 3586251625u, 3808462021u, 3567950104u) },
            { typeof(Color), new ObjectId(2216070557u, 312858885u, 3606833798u, 440416934u) },
            { typeof(Color4), new ObjectId(1133502724u, 347129591u, 149593239u, 4144572916u) },
            { typeof(Color3), new ObjectId(278638336u, 1457173794u, 8871578u, 3333468030u) },
            { typeof(ColorBGRA), new ObjectId(1945260089u, 2537656866u, 3153531306u, 131274650u) },
            { typeof(ColorHSV), new ObjectId(512365038u, 3018238401u, 265744864u, 3349844397u) },
            { typeof(ContainmentType), new ObjectId(4025444771u, 3529095213u, 3340649347u, 2019744116u) },
            { typeof(Point), new ObjectId(133780160u, 887264651u, 1451413785u, 1573853858u) },
            { typeof(RectangleF), new ObjectId(356607133u, 1467775976u, 2845068507u, 2142165031u) },
            { typeof(Size3), new ObjectId(3000941960u, 757598137u, 3002569416u, 2979951230u) },
            { typeof(Size2), new ObjectId(2842564501u, 1171668838u, 2607538132u, 3424424419u) },
            { typeof(Size2F), new ObjectId(1010725928u, 920368278u, 529832783u, 164211932u) },
            { typeof(SphericalHarmonics), new ObjectId(3900389100u, 966719211u, 3411658584u, 3490521754u) },
            { typeof(SphericalHarmonics<Color3>), new ObjectId(2604225301u, 2920150479u, 2238324170u, 3303158898u) },
            { typeof(Color3[]), new ObjectId(1634523430u, 116352534u, 4228484123u, 2622961691u) },
            { typeof(UInt4), new ObjectId(4293781588u, 2456020475u, 874141605u, 1069043007u) },
            { typeof(Half), new ObjectId(3999596290u, 1800131298u, 2549208151u, 561084763u) },
            { typeof(Half2), new ObjectId(797757671u, 1903563222u, 3869495708u, 655078582u) },
            { typeof(Half3), new ObjectId(3131900963u, 2465831674u, 1914648635u, 1103601878u) },
            { typeof(Half4), new ObjectId(3488193876u, 1736257109u, 2217747229u, 3973976695u) },
            { typeof(Int2), new ObjectId(1353858154u, 3529994154u, 2322824944u, 131738410u) },
            { typeof(Int3), new ObjectId(3109546075u, 1098878462u, 585368579u, 595864704u) },
            { typeof(Int4), new ObjectId(932156588u, 2158656649u, 3378658014u, 1479237239u) },
            { typeof(Matrix), new ObjectId(1044773481u, 3516518269u, 546508272u, 132031207u) },
            { typeof(Plane), new ObjectId(2275938434u, 241826819u, 2862303880u, 3458829739u) },
            { typeof(PlaneIntersectionType), new ObjectId(3604081182u, 3243342314u, 2955513570u, 2802908560u) },
            { typeof(Quaternion), new ObjectId(4057248667u, 1581137307u, 622823111u, 1504772026u) },
            { typeof(Ray), new ObjectId(3882490984u, 996642117u, 1748364584u, 1724606403u) },
            { typeof(Rectangle), new ObjectId(228281852u, 959077002u, 962055764u, 848758998u) },
            { typeof(Vector2), new ObjectId(2181619265u, 1304665373u, 259194708u, 3241672708u) },
            { typeof(Vector4), new ObjectId(911619728u, 3279797645u, 846120753u, 2893350913u) },
        };

        [Fact]
        public void EveryGeneratedEntryIsFoundByTypeAndById()
        {
            // One selector serves the whole loop, so the serializer created by the type lookup is
            // already in its cache for the id lookup.
            var selector = new SerializerSelector("Default");
            // GetSerializer has two public overloads; asking for the one with no parameters picks
            // the generic GetSerializer<T>, which MakeGenericMethod then closes over each type
            // known only at run time.
            var getSerializer = typeof(SerializerSelector).GetMethod(nameof(SerializerSelector.GetSerializer), Type.EmptyTypes);
            foreach (var entry in GeneratedEntries)
            {
                // Invoke returns the serializer as object, which is enough for NotNull and Same.
                var serializer = getSerializer.MakeGenericMethod(entry.Key).Invoke(selector, null);
                Assert.NotNull(serializer);
                // The instance is the same because the selector caches by ObjectType:
                // GetSerializer<Vector3> creates and stores the serializer, then the Vector3 id
                // finds an entry whose ObjectType is Vector3 and returns the stored one. If two
                // ids in the table were swapped, this lookup would get another type's serializer
                // and fail.
                Assert.Same(serializer, selector.GetSerializer(entry.Value));
            }
        }

        [Fact]
        public void UnregisteredTypeIdOrProfileGivesNoSerializer()
        {
            // No entry for string exists under Default, so the lookup returns null rather than
            // throwing.
            Assert.Null(new SerializerSelector("Default").GetSerializer<string>());
            // ObjectId equality compares all four parts, and no registered id is 1, 2, 3, 4.
            Assert.Null(new SerializerSelector("Default").GetSerializer(new ObjectId(1, 2, 3, 4)));
            // An unknown profile gives null even for Vector3, which is registered under Default.
            Assert.Null(new SerializerSelector("Unknown").GetSerializer<Vector3>());
        }

        [Fact]
        public void AliasesGiveTheirTypes()
        {
            Assert.Equal(typeof(Matrix), DataSerializerFactory.GetTypeFromAlias("float4x4"));
            // Alias lookup is an exact, case-sensitive key match, so "!Size2" finds Size2 while
            // the plain "Size2" below finds nothing.
            Assert.Equal(typeof(Size2), DataSerializerFactory.GetTypeFromAlias("!Size2"));
            // An alias can map to an open generic type, here SphericalHarmonics<> with no type
            // argument.
            Assert.Equal(typeof(SphericalHarmonics<>), DataSerializerFactory.GetTypeFromAlias("SphericalHarmonicsGeneric"));
            Assert.Null(DataSerializerFactory.GetTypeFromAlias("Size2"));
        }

        [Fact]
        public void EngineCategoryHoldsTheMathAssembly()
        {
            // Find gives an empty sequence, not null, for a category that nothing registered, so
            // Assert.Empty can run on it.
            Assert.Contains(typeof(Vector3).Assembly, AssemblyRegistry.Find("engine"));
            Assert.Empty(AssemblyRegistry.Find("unknown"));
        }
    }
}
