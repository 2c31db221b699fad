namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Enhanced response two port calibration algorithm; it takes the SOLT kit classes.
    /// </summary>
    public class EnhancedResponseCal : SOLTCal
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "EnhancedResponseCal";
        }
        #endregion
    }
}
