/*
 * Reads or writes a Half4 as four Half values in X, Y, Z, W order. Each goes through the Half
 * serializer that Initialize gets from the selector, and Initialize must be called before
 * Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_Half4Serializer : DataSerializer<SiliconStudio.Core.Mathematics.Half4>
    {
        DataSerializer<SiliconStudio.Core.Mathematics.Half> XSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Half> YSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Half> ZSerializer;
        DataSerializer<SiliconStudio.Core.Mathematics.Half> WSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            XSerializer = MemberSerializer<SiliconStudio.Core.Mathematics.Half>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.Half4 obj, ArchiveMode mode, SerializationStream stream)
        {
            // All four components share XSerializer. W is handled last, so data written in this
            // order has to be read back in exactly the same sequence.
            XSerializer.Serialize(ref obj.X, mode, stream);
            XSerializer.Serialize(ref obj.Y, mode, stream);
            XSerializer.Serialize(ref obj.Z, mode, stream);
            XSerializer.Serialize(ref obj.W, mode, stream);
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
