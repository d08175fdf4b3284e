namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// A point with integer X and Y coordinates.
    /// </summary>
    public struct Point
    {
        public int X;
        public int Y;
    }
}
