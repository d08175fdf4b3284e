namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a four dimensional mathematical quaternion.
    /// </summary>
    public struct Quaternion
    {
        public float X;
        public float Y;
        public float Z;
        public float W;
    }
}
