namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a ray by its starting position and its direction.
    /// </summary>
    public struct Ray
    {
        public Vector3 Position;
        public Vector3 Direction;
    }
}
