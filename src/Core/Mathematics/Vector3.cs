namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a three dimensional mathematical vector.
    /// </summary>
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;
    }
}
