namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a color in hue, saturation, value and alpha.
    /// </summary>
    public struct ColorHSV
    {
        public float H;
        public float S;
        public float V;
        public float A;
    }
}
