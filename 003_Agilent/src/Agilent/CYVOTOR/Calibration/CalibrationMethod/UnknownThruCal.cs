namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Unknown thru calibration algorithm.
    /// </summary>
    public sealed class UnknownThruCal : CalMethod
    {
        /// <summary>
        /// Kit class of the unknown thru.
        /// </summary>
        public string kitClass = "PARTIALLY_KNOWN_THRU";

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "UnknownThruCal";
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public override void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            calKitClasses = new string[][][] { new[] { new[] { kitClass } } };
        }
        #endregion
    }
}
