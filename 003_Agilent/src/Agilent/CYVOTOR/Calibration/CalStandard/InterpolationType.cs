namespace Agilent.CYVOTOR.Calibration.CalStandard
{
    #region public enumerations

    /// <summary>
    /// An enumeration defining interpolation types.
    /// </summary>
    public enum InterpolationType
    {
        /// <summary>
        /// The first value, zero, is the default for an unset field, so it reads as undefined.
        /// </summary>
        UndefinedInterpolation,
        LinearInterpolation,
        LogInterpolation
    }
    #endregion
}
