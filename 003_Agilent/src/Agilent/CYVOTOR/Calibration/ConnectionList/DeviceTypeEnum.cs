namespace Agilent.CYVOTOR.Calibration.ConnectionList
{
    #region public enumerations

    /// <summary>
    /// Enumeration to specify valid connection types.
    /// </summary>
    public enum DeviceTypeEnum
    {
        /// <summary>
        /// The _DEEP values are separate members from their shallow forms, so a check written for
        /// one form does not match the other.
        /// </summary>
        ANY,
        COMPOSITE,
        CONNECTOR,
        CONNECTED_CONNECTOR,
        ANY_DEEP,
        COMPOSITE_DEEP,
        CONNECTOR_DEEP,
        STANDARD,
        STANDARD_DEEP,
    }
    #endregion
}
