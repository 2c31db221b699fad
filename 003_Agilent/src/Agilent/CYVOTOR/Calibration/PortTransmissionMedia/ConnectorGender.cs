using System.Xml.Serialization;
using XMLCal;

namespace Agilent.CYVOTOR.Calibration.PortTransmissionMedia
{
    #region public enumerations
    /// <summary>
    /// This is an enumeration of valid connector genders.
    /// </summary>
    public enum ConnectorGender
    {
        /// <summary>
        /// These values follow the same order as XMLCal.connector_gender_type, so a cast between
        /// the two by number keeps its meaning only while both orders match.
        /// </summary>
        Female,
        Male,
        Genderless,
        MaleOrFemale
    };
    #endregion

}
