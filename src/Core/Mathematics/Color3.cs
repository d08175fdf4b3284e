namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a color of three float components: red, green and blue.
    /// </summary>
    public struct Color3
    {
        public float R;
        public float G;
        public float B;
    }
}
