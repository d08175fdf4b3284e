namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a three dimensional vector of integers.
    /// </summary>
    public struct Int3
    {
        public int X;
        public int Y;
        public int Z;
    }
}
