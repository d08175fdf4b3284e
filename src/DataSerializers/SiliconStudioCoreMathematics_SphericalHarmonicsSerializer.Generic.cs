/*
 * Reads or writes a SphericalHarmonics of any element type as its int Order followed by its
 * Coefficients array. Both serializers come from the selector in Initialize, which must run before
 * Serialize.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    /// <summary>
    /// The class is public and generic, so one serializer exists for each element type. The
    /// non-generic SphericalHarmonics serializer looks up the Color3 instance of it.
    /// </summary>
    public sealed class SiliconStudioCoreMathematics_SphericalHarmonicsSerializer<TDataType> : DataSerializer<SiliconStudio.Core.Mathematics.SphericalHarmonics<TDataType>>
    {
        DataSerializer<System.Int32> OrderSerializer;
        DataSerializer<TDataType[]> CoefficientsSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            OrderSerializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
            CoefficientsSerializer = MemberSerializer<TDataType[]>.Create(serializerSelector, true);
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.SphericalHarmonics<TDataType> obj, ArchiveMode mode, SerializationStream stream)
        {
            // Order is handled first. Each member passes through a local: when writing, the local
            // holds the current value; when reading, it starts at its default and is copied into
            // obj only after its own call.
            int local_Order = mode == ArchiveMode.Serialize ? obj.Order : default(int);
            OrderSerializer.Serialize(ref local_Order, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.Order = local_Order;
            // The array goes through the TDataType[] serializer from the selector. On deserialize
            // the local starts as null and receives whatever array that serializer reads.
            TDataType[] local_Coefficients = mode == ArchiveMode.Serialize ? obj.Coefficients : default(TDataType[]);
            CoefficientsSerializer.Serialize(ref local_Coefficients, mode, stream);
            if (mode == ArchiveMode.Deserialize) obj.Coefficients = local_Coefficients;
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
