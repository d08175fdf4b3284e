/*
 * Checks that math-library values written by their serializers from the "Default" profile match,
 * byte for byte, what a BinaryWriter writes for a given list of fields, and that they read back
 * equal. RoundTrip does each check: it serializes, compares the bytes, deserializes into a
 * supplied instance and requires the whole stream to be consumed. Check wraps it and compares
 * values, using default(T) as the target. The spherical-harmonics tests also cover deserializing
 * into an existing object, and a profile that lacks a parent serializer.
 */
using System;
using System.IO;
using SiliconStudio.Core.Mathematics;
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Storage;
using Xunit;
using Half = SiliconStudio.Core.Mathematics.Half;

// One test registers a profile of its own and another redirects the console: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SiliconStudio.Core.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Looks up serializers for the "Default" profile and is shared by every test except the
        /// last, which builds its own selector.
        /// </summary>
        private static readonly SerializerSelector Selector = new SerializerSelector("Default");

        // Writes value through its registered serializer, checks the bytes against the values of
        // layout as a BinaryWriter writes them, then reads them back into the instance given.
        private static T RoundTrip<T>(T value, T into, params object[] layout)
        {
            var serializer = Selector.GetSerializer<T>();
            var written = new MemoryStream();
            serializer.Serialize(ref value, ArchiveMode.Serialize, new SerializationStream(written));

            var expected = new MemoryStream();
            var writer = new BinaryWriter(expected);
            // The dynamic dispatch picks the Write overload from each boxed value's runtime type,
            // so 1f writes four bytes, (byte)1 writes one and 1u writes a uint. The layout
            // literals must therefore carry the exact type that is serialized.
            foreach (dynamic item in layout)
                writer.Write(item);
            Assert.Equal(expected.ToArray(), written.ToArray());

            // Rewinds so that deserialization starts at the first written byte.
            written.Position = 0;
            serializer.Serialize(ref into, ArchiveMode.Deserialize, new SerializationStream(written));
            // Fails if the reader stops early, so a serializer that reads fewer bytes than it
            // wrote cannot pass.
            Assert.Equal(written.Length, written.Position);
            return into;
        }

        private static void Check<T>(T value, params object[] layout)
        {
            // For structs the target starts zeroed. For arrays it starts null, so the serializer
            // must create the array itself.
            Assert.Equal(value, RoundTrip(value, default(T), layout));
        }

        private static Vector3 V(float x, float y, float z) => new Vector3 { X = x, Y = y, Z = z };

        /// <summary>
        /// Setting the raw bits directly makes the expected layout the 16-bit pattern itself, with
        /// no float conversion in between.
        /// </summary>
        private static Half H(ushort rawValue) => new Half { RawValue = rawValue };

        [Fact]
        public void MathValuesRoundTripInTheirLayout()
        {
            Check(new Vector2 { X = 1, Y = 2 }, 1f, 2f);
            Check(V(1, 2, 3), 1f, 2f, 3f);
            Check(new Vector4 { X = 1, Y = 2, Z = 3, W = 4 }, 1f, 2f, 3f, 4f);
            Check(new Quaternion { X = 1, Y = 2, Z = 3, W = 4 }, 1f, 2f, 3f, 4f);
            Check(new Int2 { X = 1, Y = -2 }, 1, -2);
            Check(new Int3 { X = 1, Y = 2, Z = 3 }, 1, 2, 3);
            Check(new Int4 { X = 1, Y = 2, Z = 3, W = 4 }, 1, 2, 3, 4);
            Check(new UInt4 { X = 1, Y = 2, Z = 3, W = uint.MaxValue }, 1u, 2u, 3u, uint.MaxValue);
            Check(new Point { X = 1, Y = 2 }, 1, 2);
            Check(new Size2 { Width = 1, Height = 2 }, 1, 2);
            Check(new Size3 { Width = 1, Height = 2, Depth = 3 }, 1, 2, 3);
            Check(new Size2F { Width = 1, Height = 2 }, 1f, 2f);
            Check(new Rectangle { X = 1, Y = 2, Width = 10, Height = 5 }, 1, 2, 10, 5);
            Check(new RectangleF { X = 1, Y = 2, Width = 10, Height = 5 }, 1f, 2f, 10f, 5f);
            // Column by column: M12 is the fifth value, M44 the sixteenth.
            Check(new Matrix { M11 = 1, M21 = 2, M31 = 3, M41 = 4, M12 = 5, M22 = 6, M32 = 7, M42 = 8, M13 = 9, M23 = 10, M33 = 11, M43 = 12, M14 = 13, M24 = 14, M34 = 15, M44 = 16 },
                1f, 2f, 3f, 4f, 5f, 6f, 7f, 8f, 9f, 10f, 11f, 12f, 13f, 14f, 15f, 16f);
            Check(new Color { R = 1, G = 2, B = 3, A = 4 }, (byte)1, (byte)2, (byte)3, (byte)4);
            // The channels are written in B, G, R, A order, so R=1, G=2, B=3, A=4 gives the bytes
            // 3, 2, 1, 4.
            Check(new ColorBGRA { R = 1, G = 2, B = 3, A = 4 }, (byte)3, (byte)2, (byte)1, (byte)4);
            Check(new Color3 { R = 1, G = 2, B = 3 }, 1f, 2f, 3f);
            Check(new Color4 { R = 1, G = 2, B = 3, A = 4 }, 1f, 2f, 3f, 4f);
            Check(new ColorHSV { H = 1, S = 2, V = 3, A = 4 }, 1f, 2f, 3f, 4f);
            // A single Half is written as its raw ushort, 0x3C00, and nothing more.
            Check(H(0x3C00), (ushort)0x3C00);
            Check(new Half2 { X = H(1), Y = H(2) }, (ushort)1, (ushort)2);
            Check(new Half3 { X = H(1), Y = H(2), Z = H(3) }, (ushort)1, (ushort)2, (ushort)3);
            Check(new Half4 { X = H(1), Y = H(2), Z = H(3), W = H(4) }, (ushort)1, (ushort)2, (ushort)3, (ushort)4);
            Check(new Plane { Normal = V(1, 2, 3), D = 4 }, 1f, 2f, 3f, 4f);
            Check(new Ray { Position = V(1, 2, 3), Direction = V(4, 5, 6) }, 1f, 2f, 3f, 4f, 5f, 6f);
            Check(new BoundingBox { Minimum = V(1, 2, 3), Maximum = V(4, 5, 6) }, 1f, 2f, 3f, 4f, 5f, 6f);
            Check(new BoundingBoxExt { Center = V(1, 2, 3), Extent = V(4, 5, 6) }, 1f, 2f, 3f, 4f, 5f, 6f);
            Check(new BoundingSphere { Center = V(1, 2, 3), Radius = 4 }, 1f, 2f, 3f, 4f);
            Check(new AngleSingle { Radians = 1.5f }, 1.5f);
        }

        [Fact]
        public void EnumValuesRoundTripAsInt()
        {
            // Each enum is expected as a four-byte int holding its underlying value, here 3, 2 and
            // 1.
            Check(AngleType.Gradian, 3);
            Check(ContainmentType.Intersects, 2);
            Check(PlaneIntersectionType.Front, 1);
        }

        [Fact]
        public void Color3ArrayRoundTripsLengthFirst()
        {
            // The array is written as an int count of 2, followed by the three floats of each
            // element in order.
            Check(new[] { new Color3 { R = 1, G = 2, B = 3 }, new Color3 { R = 4, G = 5, B = 6 } }, 2, 1f, 2f, 3f, 4f, 5f, 6f);
        }

        [Fact]
        public void SphericalHarmonicsRoundTripIntoTheGivenInstance()
        {
            var coefficients = new[] { new Color3 { R = 1, G = 2, B = 3 } };
            // The expected layout is Order 1, the bool true, an array length of 1, then the
            // coefficient's three floats. In the second case, where the coefficients are null, the
            // bool written is false and nothing follows it.
            var generic = RoundTrip(new SphericalHarmonics<Color3> { Order = 1, Coefficients = coefficients }, new SphericalHarmonics<Color3>(), 1, true, 1, 1f, 2f, 3f);
            Assert.Equal(1, generic.Order);
            Assert.Equal(coefficients, generic.Coefficients);

            // The non-generic one goes through its parent serializer; a null array is read back as null.
            var into = new SphericalHarmonics { Coefficients = coefficients };
            var read = RoundTrip(new SphericalHarmonics { Order = 2 }, into, 2, false);
            // The serializer fills the instance it was given rather than replacing it, which is
            // why the coefficients set on into are overwritten with null.
            Assert.Same(into, read);
            Assert.Equal(2, read.Order);
            Assert.Null(read.Coefficients);
        }

        [Fact]
        public void SphericalHarmonicsWithoutParentSerializerThrows()
        {
            // Registers this test assembly under a new "NoParent" profile that maps
            // SphericalHarmonics to the same serializer type Default uses, with no entry for any
            // other type.
            var assemblySerializers = new AssemblySerializers(GetType().Assembly);
            assemblySerializers.Profiles["NoParent"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new ObjectId(1, 2, 3, 4), typeof(SphericalHarmonics), Selector.GetSerializer<SphericalHarmonics>().GetType()),
            };
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);

            var selector = new SerializerSelector("NoParent");
            // Looking the serializer up through that profile throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => selector.GetSerializer<SphericalHarmonics>());
            // The serializer that failed is not kept half initialized: asking again throws again.
            Assert.Throws<InvalidOperationException>(() => selector.GetSerializer<SphericalHarmonics>());
        }
    }
}
