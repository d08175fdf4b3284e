namespace SiliconStudio.DataSerializers
{
    using Cil = Mono.Cecil.Cil;
    using SiliconStudio.Core.Serialization.Serializers;
    using SiliconStudio.Core.Serialization;
    using SiliconStudio.Core.Mathematics;

    /// <summary>
    /// Reads and writes a Rectangle as four int values in the order X, Y, Width, Height.
    /// </summary>
    internal sealed class SiliconStudioCoreMathematics_RectangleSerializer : DataSerializer<Rectangle>
    {
        private DataSerializer<int> XSerializer;

        private DataSerializer<int> YSerializer;

        private DataSerializer<int> WidthSerializer;

        private DataSerializer<int> HeightSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.XSerializer = MemberSerializer<int>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Rectangle obj, ArchiveMode mode, SerializationStream stream)
        {
            int _val_0;
            int _val_1;
            int _val_2;
            int _val_3;
            // Each field goes through a local copy. When writing, the local holds the current
            // field value. When reading, it starts at zero and is copied into the field only after
            // the read, so the fields are assigned only in Deserialize mode.
            _val_0 = (mode == ArchiveMode.Serialize) ? (obj.X) : (default(int));
            this.XSerializer.Serialize(ref _val_0, mode, stream);
            if (mode == ArchiveMode.Deserialize)
            {
                obj.X = _val_0;
            }
            // Same copy-in and copy-out pattern; the order Y, Width, Height after X is the stream
            // layout.
            _val_1 = (mode == ArchiveMode.Serialize) ? (obj.Y) : (default(int));
            this.XSerializer.Serialize(ref _val_1, mode, stream);
            if (mode == ArchiveMode.Deserialize)
            {
                obj.Y = _val_1;
            }
            _val_2 = (mode == ArchiveMode.Serialize) ? (obj.Width) : (default(int));
            this.XSerializer.Serialize(ref _val_2, mode, stream);
            if (mode == ArchiveMode.Deserialize)
            {
                obj.Width = _val_2;
            }
            _val_3 = (mode == ArchiveMode.Serialize) ? (obj.Height) : (default(int));
            this.XSerializer.Serialize(ref _val_3, mode, stream);
            if (mode == ArchiveMode.Deserialize)
            {
                obj.Height = _val_3;
            }
        }
        internal static void ForceGenericInstantiation()
        {
        }
    }
}
