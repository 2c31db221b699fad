namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Known thru algorithm of the E kind; it takes the kit classes of KnownThruCal.
    /// </summary>
    public sealed class EKnownThru : KnownThruCal
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "EKnownThruCal";
        }
        #endregion
    }
}
