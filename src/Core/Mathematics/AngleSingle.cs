namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a single-precision angle, stored in radians.
    /// </summary>
    public struct AngleSingle
    {
        public float Radians { get; set; }
    }
}
