using System.Linq;

namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Adapter removal calibration algorithm: one calibration with the adapter on port J and one
    /// with it on port I.
    /// </summary>
    public sealed class AdapterRemovalCal : CalMethod
    {
        /// <summary>
        /// Factory label of the algorithm used with the adapter on port J.
        /// </summary>
        public string adapterOnPortJAlgorithm = "SOLT";
        /// <summary>
        /// Factory label of the algorithm used with the adapter on port I.
        /// </summary>
        public string adapterOnPortIAlgorithm = "SOLT";

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "AdapterRemovalCal";
        }

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration: those of the
        /// algorithms on port J and on port I.
        /// </summary>
        /// <param name="calKitClasses">The required slots of alternative groups of kit classes.</param>
        public override void getAllCalKitClasses(out string[][][] calKitClasses)
        {
            string[][][] portJClasses;
            string[][][] portIClasses;
            CalMethodFactory.Instance.makeCalAlgorithm(adapterOnPortJAlgorithm).getAllCalKitClasses(out portJClasses);
            CalMethodFactory.Instance.makeCalAlgorithm(adapterOnPortIAlgorithm).getAllCalKitClasses(out portIClasses);
            calKitClasses = portJClasses.Concat(portIClasses).ToArray();
        }
        #endregion
    }
}
