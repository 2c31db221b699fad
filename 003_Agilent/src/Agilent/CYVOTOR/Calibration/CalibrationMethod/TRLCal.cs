namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Thru-reflect-line two port calibration algorithm.
    /// </summary>
    public sealed class TRLCal : CalMethod
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "TRLCal";
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public override void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            calKitClasses = new string[][][] { new[] { new[] { "TRL_THRU" } }, new[] { new[] { "TRL_REFLECT" } }, new[] { new[] { "TRL_LINE" } } };
        }
        #endregion
    }
}
