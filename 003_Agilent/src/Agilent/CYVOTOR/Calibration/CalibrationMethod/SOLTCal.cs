using System.Linq;

namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// SOLT two port calibration algorithm: the one port classes on each port and a thru.
    /// </summary>
    public class SOLTCal : OnePortCal
    {
        /// <summary>
        /// Kit class of the thru; algorithms derived from this one set another.
        /// </summary>
        protected string m_thruClass = "THRU";

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "SOLTCal";
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public override void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            string[][][] onePortClasses;
            base.getAllCalKitClasses(out onePortClasses);
            calKitClasses = onePortClasses.Concat(new[] { new[] { new[] { m_thruClass } } }).ToArray();
        }
        #endregion
    }
}
