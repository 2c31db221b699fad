namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Quick SOLT two port calibration algorithm; it takes the SOLT kit classes.
    /// </summary>
    public class QSOLTCal : SOLTCal
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "QSOLTCal";
        }
        #endregion
    }
}
