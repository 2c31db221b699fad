namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Enhanced response calibration with the internal thru of an electronic module.
    /// </summary>
    public sealed class ECalEnhancedResponseWithInternalThruCal : EnhancedResponseCal
    {
        #region constructors and destructors
        /// <summary>
        /// Default constructor. The thru is the internal thru of the module.
        /// </summary>
        public ECalEnhancedResponseWithInternalThruCal()
        {
            m_thruClass = "INTERNAL_THRU";
        }
        #endregion

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "ECalEnhancedResponseWithInternalThruCal";
        }
        #endregion
    }
}
