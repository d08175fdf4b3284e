/*
 * Parses three floats, writes them to the named file as a Vector3 and as a Matrix that scales by
 * them, using the Default profile's serializers, then clears both values, reads them back in the
 * same order and prints them with the file's length.
 */
using System;
using System.Globalization;
using System.IO;
using SiliconStudio.Core.Mathematics;
using SiliconStudio.Core.Serialization;

namespace SiliconStudio.Core.Example
{
    /// <summary>
    /// Writes three numbers as a Vector3 and as a Matrix that scales by them, then reads the file back.
    /// Usage: values.bin x y z
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // args[0] is the path and args[1] to args[3] are x, y and z; with fewer than four it
            // prints the usage and returns 1.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Usage: values.bin x y z");
                return 1;
            }

            float x = float.Parse(args[1], CultureInfo.InvariantCulture);
            float y = float.Parse(args[2], CultureInfo.InvariantCulture);
            float z = float.Parse(args[3], CultureInfo.InvariantCulture);
            var vector = new Vector3 { X = x, Y = y, Z = z };
            // Only the diagonal is set, so with 1.5, 2, -3 the rows print 1.5 0 0 0, 0 2 0 0, 0 0
            // -3 0, 0 0 0 1.
            var matrix = new Matrix { M11 = x, M22 = y, M33 = z, M44 = 1 };

            var selector = new SerializerSelector("Default");
            var vectorSerializer = selector.GetSerializer<Vector3>();
            var matrixSerializer = selector.GetSerializer<Matrix>();
            using (var file = File.Create(args[0]))
            {
                var stream = new SerializationStream(file);
                vectorSerializer.Serialize(ref vector, ArchiveMode.Serialize, stream);
                matrixSerializer.Serialize(ref matrix, ArchiveMode.Serialize, stream);
            }

            // Clearing both first means the printed values can only come from the file.
            vector = default(Vector3);
            matrix = default(Matrix);
            long length;
            using (var file = File.OpenRead(args[0]))
            {
                var stream = new SerializationStream(file);
                // Reads follow the write order, vector then matrix, since each continues where the
                // previous one stopped.
                vectorSerializer.Serialize(ref vector, ArchiveMode.Deserialize, stream);
                matrixSerializer.Serialize(ref matrix, ArchiveMode.Deserialize, stream);
                // Taken before the stream closes; the test expects 76, which matches 19 floats of
                // four bytes each.
                length = file.Length;
            }

            Console.WriteLine(FormattableString.Invariant($"Vector3: {vector.X} {vector.Y} {vector.Z}"));
            Console.WriteLine("Matrix:");
            Console.WriteLine(FormattableString.Invariant($"{matrix.M11} {matrix.M12} {matrix.M13} {matrix.M14}"));
            Console.WriteLine(FormattableString.Invariant($"{matrix.M21} {matrix.M22} {matrix.M23} {matrix.M24}"));
            Console.WriteLine(FormattableString.Invariant($"{matrix.M31} {matrix.M32} {matrix.M33} {matrix.M34}"));
            Console.WriteLine(FormattableString.Invariant($"{matrix.M41} {matrix.M42} {matrix.M43} {matrix.M44}"));
            Console.WriteLine($"{length} bytes");
            return 0;
        }
    }
}
