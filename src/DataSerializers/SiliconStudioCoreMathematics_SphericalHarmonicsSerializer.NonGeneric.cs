/*
 * Handles a SphericalHarmonics by treating it as a SphericalHarmonics<Color3> and handing it to
 * the serializer the selector holds for that type, casting the result back afterwards.
 */
using SiliconStudio.Core.Serialization;
using SiliconStudio.Core.Serialization.Serializers;

namespace SiliconStudio.DataSerializers
{
    internal sealed class SiliconStudioCoreMathematics_SphericalHarmonicsSerializer : DataSerializer<SiliconStudio.Core.Mathematics.SphericalHarmonics>
    {
        private DataSerializer<SiliconStudio.Core.Mathematics.SphericalHarmonics<SiliconStudio.Core.Mathematics.Color3>> parentSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            // Initialize throws InvalidOperationException if the selector has no serializer for
            // SphericalHarmonics<Color3>, so a missing registration fails here and not later in
            // Serialize.
            parentSerializer = serializerSelector.GetSerializer<SiliconStudio.Core.Mathematics.SphericalHarmonics<SiliconStudio.Core.Mathematics.Color3>>();
            if (parentSerializer == null)
                throw new System.InvalidOperationException(string.Format("Could not find parent serializer for type {0}", "SiliconStudio.Core.Mathematics.SphericalHarmonics<SiliconStudio.Core.Mathematics.Color3>"));
        }

        public override void Serialize(ref SiliconStudio.Core.Mathematics.SphericalHarmonics obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both casts are explicit, so whatever the parent serializer leaves in temp after
            // reading must be convertible back to SphericalHarmonics for the assignment to obj to
            // succeed.
            var temp = (SiliconStudio.Core.Mathematics.SphericalHarmonics<SiliconStudio.Core.Mathematics.Color3>)obj;
            parentSerializer.Serialize(ref temp, mode, stream);
            obj = (SiliconStudio.Core.Mathematics.SphericalHarmonics)temp;
        }

        internal static void ForceGenericInstantiation()
        { }
    }
}
