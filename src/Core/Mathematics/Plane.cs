namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a plane by its normal and its distance from the origin.
    /// </summary>
    public struct Plane
    {
        public Vector3 Normal;
        public float D;
    }
}
