namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// SOLT calibration with an electronic module whose internal thru is the defined thru.
    /// </summary>
    public sealed class ECalWithInternalDefinedThruCal : SOLTCal
    {
        #region constructors and destructors
        /// <summary>
        /// Default constructor. The thru is the internal thru of the module.
        /// </summary>
        public ECalWithInternalDefinedThruCal()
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
            return "ECalWithInternalDefinedThruCal";
        }
        #endregion
    }
}
