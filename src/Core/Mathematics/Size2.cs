namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// A size with integer width and height.
    /// </summary>
    public struct Size2
    {
        public int Width;
        public int Height;
    }
}
