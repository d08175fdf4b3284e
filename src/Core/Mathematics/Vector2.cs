namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a two dimensional mathematical vector.
    /// </summary>
    public struct Vector2
    {
        public float X;
        public float Y;
    }
}
