namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents an axis-aligned bounding box by its minimum and maximum corners.
    /// </summary>
    public struct BoundingBox
    {
        public Vector3 Minimum;
        public Vector3 Maximum;
    }
}
