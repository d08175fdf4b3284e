namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a four dimensional vector of unsigned integers.
    /// </summary>
    public struct UInt4
    {
        public uint X;
        public uint Y;
        public uint Z;
        public uint W;
    }
}
