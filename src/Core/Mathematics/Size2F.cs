namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// A size with float width and height.
    /// </summary>
    public struct Size2F
    {
        public float Width;
        public float Height;
    }
}
