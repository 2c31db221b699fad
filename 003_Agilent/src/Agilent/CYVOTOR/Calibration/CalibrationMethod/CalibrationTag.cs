namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Tag that marks a calibration; it needs no kit classes.
    /// </summary>
    public sealed class CalibrationTag : CalMethod
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "CalibrationTag";
        }
        #endregion
    }
}
