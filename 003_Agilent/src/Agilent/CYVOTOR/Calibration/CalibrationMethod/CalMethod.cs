namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// Base of the calibration methods.
    /// </summary>
    public abstract class CalMethod : CalAlgorithm
    {
        #region constructors and destructors
        /// <summary>
        /// Disposes this object.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion
    }
}
