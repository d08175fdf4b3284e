namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a half-precision floating point number by its raw 16 bits.
    /// </summary>
    public struct Half
    {
        public ushort RawValue { get; set; }
    }
}
