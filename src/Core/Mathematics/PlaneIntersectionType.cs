namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Defines how the plane intersects other shape.
    /// </summary>
    public enum PlaneIntersectionType
    {
        /// <summary>
        /// There is no intersection, the shape is behind the plane.
        /// </summary>
        Back,

        /// <summary>
        /// There is no intersection, the shape is in front of the plane.
        /// </summary>
        Front,

        /// <summary>
        /// The plane is intersected.
        /// </summary>
        Intersecting,
    }
}
