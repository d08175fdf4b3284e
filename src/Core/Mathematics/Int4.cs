namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a four dimensional vector of integers.
    /// </summary>
    public struct Int4
    {
        public int X;
        public int Y;
        public int Z;
        public int W;
    }
}
