namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Algorithm that computes transmission tracking from other error terms; it needs no kit classes.
    /// </summary>
    public sealed class ComputeTransmissionTrackingCal : CalMethod
    {
        #region public methods
        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        /// <returns>String id of calibration.</returns>
        public override string getCalAlgorithmID()
        {
            return "ComputeTransmissionTrackingCal";
        }
        #endregion
    }
}
