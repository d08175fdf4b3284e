namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// A rectangle with float position and size.
    /// </summary>
    public struct RectangleF
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }
}
