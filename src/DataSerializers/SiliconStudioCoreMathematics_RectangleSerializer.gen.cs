/*
 * Reads or writes a Rectangle as four ints through one Serialize method, with ArchiveMode choosing
 * the direction. Initialize stores the int member serializer from the selector in XSerializer, and
 * Serialize runs all four fields through it by ref, so a read fills the struct in place.
 */
namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    internal sealed class SiliconStudioCoreMathematics_RectangleSerializer : DataSerializer<Rectangle>
    {
        private DataSerializer<int> XSerializer;

        private DataSerializer<int> YSerializer;

        private DataSerializer<int> WidthSerializer;

        private DataSerializer<int> HeightSerializer;

        /// <summary>
        /// Needs to run before Serialize, as XSerializer is null until it is set here.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.XSerializer = MemberSerializer<int>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Rectangle obj, ArchiveMode mode, SerializationStream stream)
        {
            // The order X, Y, Width, Height is the stream layout.
            this.XSerializer.Serialize(ref obj.X, mode, stream);
            this.XSerializer.Serialize(ref obj.Y, mode, stream);
            this.XSerializer.Serialize(ref obj.Width, mode, stream);
            this.XSerializer.Serialize(ref obj.Height, mode, stream);
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
