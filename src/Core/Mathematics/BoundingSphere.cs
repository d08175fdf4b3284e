namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a bounding sphere by its center and its radius.
    /// </summary>
    public struct BoundingSphere
    {
        public Vector3 Center;
        public float Radius;
    }
}
