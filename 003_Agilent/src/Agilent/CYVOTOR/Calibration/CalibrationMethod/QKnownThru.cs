namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Quick known thru calibration algorithm; it measures the forward thru only.
    /// </summary>
    public class QKnownThru : CalMethod
    {
        /// <summary>
        /// Kit class for the forward thru.
        /// </summary>
        public string fwdThru = "THRU";

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "QKnownThruCal";
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public override void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            calKitClasses = new string[][][] { new[] { new[] { fwdThru } } };
        }
        #endregion
    }
}
