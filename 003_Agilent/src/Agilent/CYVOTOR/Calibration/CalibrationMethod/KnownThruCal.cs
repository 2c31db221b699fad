namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Known (defined) thru calibration algorithm.
    /// </summary>
    public class KnownThruCal : CalMethod
    {
        /// <summary>
        /// Kit class for the forward match.
        /// </summary>
        public string fwdMatch = "THRU";
        /// <summary>
        /// Kit class for the forward thru.
        /// </summary>
        public string fwdThru = "THRU";
        /// <summary>
        /// Kit class for the reverse match.
        /// </summary>
        public string revMatch = "THRU";
        /// <summary>
        /// Kit class for the reverse thru.
        /// </summary>
        public string revThru = "THRU";

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "KnownThruCal";
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public override void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            calKitClasses = new string[][][] { new[] { new[] { fwdMatch } }, new[] { new[] { fwdThru } },
                new[] { new[] { revMatch } }, new[] { new[] { revThru } } };
        }
        #endregion
    }
}
