namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// A size with integer width, height and depth.
    /// </summary>
    public struct Size3
    {
        public int Width;
        public int Height;
        public int Depth;
    }
}
