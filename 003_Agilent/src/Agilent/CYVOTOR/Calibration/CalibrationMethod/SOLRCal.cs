namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// SOLR (unknown thru) two port calibration algorithm: SOLT with a partially known thru.
    /// </summary>
    public class SOLRCal : SOLTCal
    {
        #region constructors and destructors
        /// <summary>
        /// Default constructor. The thru may be any partially known thru.
        /// </summary>
        public SOLRCal()
        {
            m_thruClass = "PARTIALLY_KNOWN_THRU";
        }
        #endregion

        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "SOLRCal";
        }
        #endregion
    }
}
