namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a 32-bit color with its components in the order red, green, blue, alpha.
    /// </summary>
    public struct Color
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;
    }
}
