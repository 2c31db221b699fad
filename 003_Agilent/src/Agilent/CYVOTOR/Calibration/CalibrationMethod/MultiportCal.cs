namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Multiport calibration algorithm; it needs no kit classes of its own.
    /// </summary>
    public sealed class MultiportCal : CalMethod
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "MultiportCal";
        }
        #endregion
    }
}
