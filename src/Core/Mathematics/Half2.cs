namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a two dimensional vector of half-precision floats.
    /// </summary>
    public struct Half2
    {
        public Half X;
        public Half Y;
    }
}
