namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Base of every calibration algorithm that CalMethodFactory makes.
    /// </summary>
    public abstract class CalAlgorithm
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public abstract string getCalAlgorithmID();

        /// <summary>
        /// Returns whether this algorithm requires switch correction; algorithms do unless they say otherwise.
        /// </summary>
        /// <returns>True if the algorithm requires switch correction. False otherwise.</returns>
        public virtual bool requiresSwitchCorrection()
        {
            return true;
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration: the required slots, each
        /// holding alternative groups of kit class names. An algorithm with no slots needs no kit.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public virtual void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            calKitClasses = new string[0][][];
        }
        #endregion
    }
}
