namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Represents a 4x4 mathematical matrix, its fields listed column by column.
    /// </summary>
    public struct Matrix
    {
        public float M11;
        public float M21;
        public float M31;
        public float M41;
        public float M12;
        public float M22;
        public float M32;
        public float M42;
        public float M13;
        public float M23;
        public float M33;
        public float M43;
        public float M14;
        public float M24;
        public float M34;
        public float M44;
    }
}
