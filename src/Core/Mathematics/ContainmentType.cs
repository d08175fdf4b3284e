namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Determines how one bounding volume contains another.
    /// </summary>
    public enum ContainmentType
    {
        /// <summary>
        /// Indicates no overlap between shapes.
        /// </summary>
        Disjoint = 0,

        /// <summary>
        /// Indicates one volume contains another.
        /// </summary>
        Contains = 1,

        /// <summary>
        /// Indicates shapes overlap but neither contains the other.
        /// </summary>
        Intersects = 2,
    }
}
