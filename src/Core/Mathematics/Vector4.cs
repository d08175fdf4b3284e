namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a four dimensional mathematical vector.
    /// </summary>
    public struct Vector4
    {
        public float X;
        public float Y;
        public float Z;
        public float W;
    }
}
