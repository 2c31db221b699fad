namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// SOLR calibration with an electronic module whose internal thru is the unknown thru.
    /// </summary>
    public sealed class ECalWithInternalUnknownThruCal : SOLRCal
    {
        #region constructors and destructors
        /// <summary>
        /// Default constructor. The thru is the internal thru of the module.
        /// </summary>
        public ECalWithInternalUnknownThruCal()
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
            return "ECalWithInternalUnknownThruCal";
        }
        #endregion
    }
}
