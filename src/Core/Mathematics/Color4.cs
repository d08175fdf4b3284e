namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a color of four float components: red, green, blue and alpha.
    /// </summary>
    public struct Color4
    {
        public float R;
        public float G;
        public float B;
        public float A;
    }
}
