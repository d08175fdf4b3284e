namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a three dimensional vector of half-precision floats.
    /// </summary>
    public struct Half3
    {
        public Half X;
        public Half Y;
        public Half Z;
    }
}
