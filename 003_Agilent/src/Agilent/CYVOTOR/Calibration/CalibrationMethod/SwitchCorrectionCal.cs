namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Switch correction algorithm; it needs no kit classes.
    /// </summary>
    public sealed class SwitchCorrectionCal : CalMethod
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "SwitchCorrection";
        }
        #endregion
    }
}
