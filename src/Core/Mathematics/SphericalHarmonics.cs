namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Spherical harmonics with Color3 coefficients.
    /// </summary>
    public class SphericalHarmonics : SphericalHarmonics<Color3>
    {
    }
}
