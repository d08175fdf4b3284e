namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents an axis-aligned bounding box by its center and its extent.
    /// </summary>
    public struct BoundingBoxExt
    {
        public Vector3 Center;
        public Vector3 Extent;
    }
}
