namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// A rectangle with integer position and size.
    /// </summary>
    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
    }
}
