namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a 32-bit color with its components in the order blue, green, red, alpha.
    /// </summary>
    public struct ColorBGRA
    {
        public byte B;
        public byte G;
        public byte R;
        public byte A;
    }
}
