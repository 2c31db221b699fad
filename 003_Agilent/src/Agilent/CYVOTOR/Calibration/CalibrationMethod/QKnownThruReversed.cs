namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Reversed QKnownThru algorithm; it takes the kit class of QKnownThru.
    /// </summary>
    public sealed class QKnownThruReversed : QKnownThru
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "QKnownThruReversedCal";
        }
        #endregion
    }
}
