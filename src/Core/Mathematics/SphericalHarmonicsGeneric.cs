namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Spherical harmonics of a given order, with one coefficient of type TDataType per basis function.
    /// </summary>
    public class SphericalHarmonics<TDataType>
    {
        public int Order { get; set; }
        public TDataType[] Coefficients { get; set; }
    }
}
