namespace SiliconStudio.Core.Mathematics
{
    /// <summary>
    /// Defines the type of angle that can be converted by <see cref="MathUtil"/>
    /// </summary>
    public enum AngleType
    {
        /// <summary>
        /// Angle in revolution.
        /// </summary>
        Revolution,

        /// <summary>
        /// Angle in degree.
        /// </summary>
        Degree,

        /// <summary>
        /// Angle in radian.
        /// </summary>
        Radian,

        /// <summary>
        /// Angle in gradian.
        /// </summary>
        Gradian
    }
}
