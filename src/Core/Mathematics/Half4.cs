namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a four dimensional vector of half-precision floats.
    /// </summary>
    public struct Half4
    {
        public Half X;
        public Half Y;
        public Half Z;
        public Half W;
    }
}
