/*
 * Reads or writes a Matrix as sixteen floats, with ArchiveMode choosing the direction inside one
 * Serialize method. Initialize obtains the float member serializer from the selector and stores it
 * in M11Serializer, which Serialize then uses for every element. Elements are passed by ref, so a
 * read fills the struct in place.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_MatrixSerializer : DataSerializer<Matrix>
    {
        private DataSerializer<float> M11Serializer;

        private DataSerializer<float> M21Serializer;

        private DataSerializer<float> M31Serializer;

        private DataSerializer<float> M41Serializer;

        private DataSerializer<float> M12Serializer;

        private DataSerializer<float> M22Serializer;

        private DataSerializer<float> M32Serializer;

        private DataSerializer<float> M42Serializer;

        private DataSerializer<float> M13Serializer;

        private DataSerializer<float> M23Serializer;

        private DataSerializer<float> M33Serializer;

        private DataSerializer<float> M43Serializer;

        private DataSerializer<float> M14Serializer;

        private DataSerializer<float> M24Serializer;

        private DataSerializer<float> M34Serializer;

        private DataSerializer<float> M44Serializer;

        /// <summary>
        /// Has to be called before Serialize, because M11Serializer stays null until this assigns
        /// it.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.M11Serializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Matrix obj, ArchiveMode mode, SerializationStream stream)
        {
            // Elements go through column by column, with the first index changing fastest: M11,
            // M21, M31 and M41 come first, so M12 is the fifth float and M44 the sixteenth.
            // Changing this order changes the stream layout, and data written with the old order
            // would then be read into the wrong elements.
            this.M11Serializer.Serialize(ref obj.M11, mode, stream);
            this.M11Serializer.Serialize(ref obj.M21, mode, stream);
            this.M11Serializer.Serialize(ref obj.M31, mode, stream);
            this.M11Serializer.Serialize(ref obj.M41, mode, stream);
            this.M11Serializer.Serialize(ref obj.M12, mode, stream);
            this.M11Serializer.Serialize(ref obj.M22, mode, stream);
            this.M11Serializer.Serialize(ref obj.M32, mode, stream);
            this.M11Serializer.Serialize(ref obj.M42, mode, stream);
            this.M11Serializer.Serialize(ref obj.M13, mode, stream);
            this.M11Serializer.Serialize(ref obj.M23, mode, stream);
            this.M11Serializer.Serialize(ref obj.M33, mode, stream);
            this.M11Serializer.Serialize(ref obj.M43, mode, stream);
            this.M11Serializer.Serialize(ref obj.M14, mode, stream);
            this.M11Serializer.Serialize(ref obj.M24, mode, stream);
            this.M11Serializer.Serialize(ref obj.M34, mode, stream);
            this.M11Serializer.Serialize(ref obj.M44, mode, stream);
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
