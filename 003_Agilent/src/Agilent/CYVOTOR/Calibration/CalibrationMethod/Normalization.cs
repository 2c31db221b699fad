using System;
using Agilent.CYVOTOR.Calibration.CalStandard;
namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Arbitrary device normalization algorithm.
    /// </summary>
    public sealed class Normalization : CalMethod
    {
        #region constructors and destructors
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="theNormalization">The normalization object to make copy of.</param>
        public Normalization(Normalization theNormalization)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Normalization()
        {
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~Normalization()
        {
        }

        /// <summary>
        /// Disposes this object.
        /// </summary>
        public override void Dispose()
        {
        }
        #endregion

        #region public methods
        /// <summary>
        /// Function to query the required list of kit classes to perform this cal.
        /// </summary>
        /// <param name="calKitClasses">The list of required kit classes.</param>
        public void getRequiredCalKitClasses(ref string calKitClasses)
        {
        }

        /// <summary>
        ///  Given an input standard (typically, an unconnected standard) and
        /// a kit class, provide the valid measurements in a
        ///  comma separated list (eg: "MEAS1,MEAS3").  This algorithm
        ///  provides none and returns null.
        /// </summary>
        public void getRequiredMeasurements(Standard calStandard, 
            string kitClass, out string kitClassMeasurements)
        {
            // Callers always receive null from this method, never an empty list.
            kitClassMeasurements = null;
        }

        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            // This ID matches the "Normalization" label in the factory switch, which has no short
            // alias, so only this exact string builds this class.
            return "Normalization";
        }

        /// <summary>
        /// This CalAlgorithm does not require switch correction.
        /// </summary>
        /// <returns>True if the algorithm requires switch correction. False otherwise.</returns>
        public override bool requiresSwitchCorrection()
        {
            // Returning false lets this algorithm run even where no switch correction data is
            // available for the port pair.
            return false;
        }
        #endregion
    }
}
