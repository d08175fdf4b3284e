namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a two dimensional vector of integers.
    /// </summary>
    public struct Int2
    {
        public int X;
        public int Y;
    }
}
