using System;
using System.Collections.Generic;
using Agilent.CYVOTOR.Calibration.CalStandard;
using Agilent.CYVOTOR.Calibration.ConnectionList;
using Metas.UncLib.Core;
using System.Xml.Serialization;
using Agilent.CYVOTOR.Calibration.PortTransmissionMedia;

namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    #region public enumerations

    /// <summary>
    /// An enumeration to define the iteration modes for a connection list, CalMethod and AtomicCalibration.
    /// </summary>
    public enum ConnectionIteratorEnum
    {
        /// <summary>
        /// In DEFAULT mode iteration wraps around: stepping forward past the last standard gives
        /// the first, and stepping back past the first gives the last.
        /// </summary>
        DEFAULT,   /**< This defaults to SOL mode where positive iterations are based on the next standard in the CalMethod's order, the negative
        iterations are based on the previous standard in the CalMethod's order.  The last/first standard in the CalMethod is the same as the 
        first/last standard in the CalMethod for positive/negative iteratorMode, respectively. */
        LAST_MEASUREMENT /**< This initializes the connection list so that the last selected measurement and last selected standard 
        in the last connection are selected, allowing views that are looking at the most recently measured data to be displayed without changing  
        the position of the iterators. */
    };

    /// <summary>
    /// The LRL autocharacterization enumeration.
    /// </summary>
    public enum LRLAutoCharacterization { DontUseAutoCharacterization, UseAutoCharacterization };

    /// <summary>
    /// A enumeration to specify reference plane std type.
    /// </summary>
    public enum TRLRefPlane { ThruStandard, ReflectStandard };

    /// <summary>
    /// A enumeration to specify Zref type.
    /// </summary>
    public enum TRLZref { SystemZ0, LineZ0 };
    #endregion

    #region internal enumerations
    /// <summary>
    /// A enumeration to specify enumerations for pivotPort Conditions.
    /// </summary>
	public enum PivotPortCondition { DontUse, BootstrapableWithDefinedThru, BootstrapableWithUndefinedThru, 
        /// <summary>
        /// The values pair bootstrappable or not with a defined or undefined thru; DontUse is
        /// first, so a zero value means the pivot port is unused.
        /// </summary>
        NonBootstrapableWithDefinedThru, NonBootstrapableWithUndefinedThru };

    /// <summary>
    /// A enumeration to specify types of thru. Internal use only at the moment.
    /// </summary>
	public enum CalThruType { NullThruType, DefaultThruType, ConnectWithDefault, 
        /// <summary>
        /// NullThruType is first, so a default or zeroed key reads as having no thru type.
        /// </summary>
        ConnectWithUnknownThru, DontConnect, ConnectWithKnownThru };

    /// <summary>
    /// A struct to specify a key to thru maps. Internal use only at the moment.
    /// </summary>
    internal struct ThruKey
    {
        /// <summary>
        /// Used as a map key, so equality compares all three fields by value; a null systemState
        /// still takes part in that comparison.
        /// </summary>
        public CalThruType calThruType;
        public string systemState;
        public PivotPortCondition pivotPortCondition;
    }

    /// <summary>
    /// A struct to specify a key to load match maps. Internal use only at the moment.
    /// </summary>
    internal struct LoadMatch
    {
        /// <summary>
        /// All fields together form the key, so two entries that differ only in pivot condition or
        /// system state are kept apart.
        /// </summary>
        public int switchID;
        public int receivePort;
        public int sourcePort;
        public int stimulusPort;
        public string systemState;
        public PivotPortCondition pivotPortCondition;
    }
    #endregion

    #region interfaces

    /// <summary>
    /// This interface specifies the logic for how to connect standards.
    /// </summary>
    public interface ICalMethod
    {
        /// <summary>
        /// Get all the kit classes that are required for this cal method.
        /// </summary>
        /// <param name="calKitClasses">All metadata information to a standard including what kit classes are required.</param>
        void getRequiredCalKitClasses(out List<KeyValuePair<string, int[]>[][]> calKitClasses);

        /// <summary>
        /// Given an input standard and a kit class, provide the required measurements as a comma separated list (eg: "MEAS1,MEAS3").  
        /// </summary>
        /// <param name="kitClass">The kit class that is being queried.</param>
        /// <param name="kitClassMeasurements">The required measurement IDs in a comma separated list.</param>
        void getRequiredMeasurements(KeyValuePair<string, int[]> kitClass, out string[] kitClassMeasurements);

        /// <summary>
        /// Automatically adds all standards in a class to this cal method.  This is optional and does not have to be implemented.
        /// </summary>
        /// <param name="kitClass">The kit class of the standard(s) to be measured.</param>
        /// <param name="logicalPorts">The logical ports for this cal method.</param>
        /// <returns>True if all standards are added.  False otherwise.</returns>
        bool measureAllMatingStandardsInClass(string kitClass, int[] logicalPorts);
    }

    /// <summary>
    /// This interface specifies the logic for each calibration method.
    /// </summary>
    public interface ICalAlgorithm
    {
        /// <summary>
        /// Computes the ICAL error terms from raw data.
        /// </summary>
        /// <param name="connList">The baseConnection from the cal method service.</param>
        /// <returns>True if the error computation succeeded.  False otherwise (might be due to incomplete computation).</returns>
        bool computeErrorTerms(ConnList connList);

        /// <summary>
        /// Return the string id for this cal.
        /// </summary>
        string getCalAlgorithmID();

        /// <summary>
        /// Try to compute the calibration sequence order.  Might return false.  If false
        /// then try to perform a patch cal because there are missing calib measurements.
        /// </summary>
        /// <returns>True if validation passed.  False otherwise.</returns>
        bool computeCalibrationSequence(ref ConnList connList);

        /// <summary>
        /// Returns all the elements of this cal algorithm, excluding itself.  Useful for figuring out if parent calMethod's
        /// CalAlgorithms are measured, etc.
        /// </summary>
        /// <param name="calElements">The list of CalAlgorithms that compose this one.</param>
        void getCalibrationElements(out CalAlgorithm[] calElements);

        /// <summary>
        /// Return the logical ports that were initialized for this calAlgorithm.  This
        /// returned value is based on the ports provided to setBaseConnection() and updated within initializeCalibrationAlgorithm.
        /// </summary>
        /// <param name="logicalPorts">The list of logical ports.</param>
        void getLogicalPorts(out int[] logicalPorts);

        /// <summary>
        /// Set the interpolated base connection used by this cal service. Well also define the ports
        ///  which are to be calibrated during this cal.  This function initializes the base port pairs,
        ///  but not the port pair components.  Portpairs are initialized only when algorithm computeCalibrationSequence is called.
        ///  If no base connection is provided and logicalPorts is not defined, then try and figure it
        /// out from baseConnection.
        /// </summary>
        /// <param name="callbackInterface">The parent callback interface for the cal algorithm. Used to acquire interpolated connection.</param>
        /// <param name="calKits">One of the kit IDs from the calibration.</param>        
        /// <param name="logicalPorts">The ports to be included in the calibration.</param>
        /// <param name="baseConnection">The base connection.</param>
        /// <param name="stimulusSettingsID">Id of the stimulus settings for this cal algorithm.</param>
        void initializeCalibrationAlgorithm(ICallbackInterface callbackInterface, string[] calKits, int[] logicalPorts, CompositeDevice baseConnection, int stimulusSettingsID);

        /// <summary>
        /// Used to update the baseConnection measurements to use. This is the only
        /// function to call after a spot frequency is sweeped.  Useful for cals which require the user to
        /// perform an interactive guided cal.
        /// </summary>
        /// <param name="baseConnection">The interpolated base connection to get measurements from.</param>
        void updateCalibrationAlgorithm(CompositeDevice baseConnection);

        /// <summary>
        /// Creates a list of possible connections for this algorithm using some base connection.  This function also adds all the necessary
        ///  standards rows to the connlist.
        /// </summary>
        /// <param name="kitClasses">The kit classes which are required for this cal method.</param>
        /// <param name="logicalPorts">The logical ports to be used for the new connections.</param>
        /// <param name="connList">The connection list to be modified.</param>
        void getPossibleConnections(string[] kitClasses, int[] logicalPorts, ref ConnList connList);

        /// <summary>
        /// Set the iterator mode to define default measurements and standards.
        /// </summary>
        /// <param name="iteratorMode">The iteration mode to use.</param>
        void setConnectionIteratorMode(ConnectionIteratorEnum iteratorMode);

        /// <summary>
        /// Get the calibration kit classes, list of logical ports that can that work with this standard.
        /// </summary>
        /// <param name="logicalPorts">Logical ports to use to query the kit classes</param>
        /// <param name="calKitClasses">Output list of list of kit classes that can work with each port.</param>
        void getCalKitClasses(int[] logicalPorts, out List<KeyValuePair<string, int[]>[][]> calKitClasses);

        /// <summary>
        /// Get all the calibration kit classes needed to perform this calibration.
        /// </summary>
        /// <param name="calKitClasses">Output list of list of kit classes that can work with each port.</param>
        void getAllCalKitClasses(out string[][][] calKitClasses);

        /// <summary>
        /// Returns whether this algorithm requires switch correction.
        /// </summary>
        bool requiresSwitchCorrection();

        /// <summary>
        /// Set the system state so that system level standards can be measured
        /// </summary>
        void setSystemState(string sysState);

        /// <summary>
        /// Set the maps for effective error terms to clients.
        /// </summary>
        /// <param name="errorTermIDs">List of e-terms and their IDs.</param>
        void setErrorTermIDs(Dictionary<string, string> errorTermIDs);

        /// <summary>
        /// Get the list of terms this algorithm requires.
        /// </summary>
        /// <returns>List of terms.</returns>
        string[] getRequiredCalTerms();

        /// <summary>
        /// Get the list of terms this algorithm computes.
        /// </summary>
        /// <returns>List of terms.</returns>
        string[] getComputedCalTerms();

        /// <summary>
        /// Removes redundant cal methods given the available eterms.
        /// </summary>
        /// <param name="availableEterms">List of available eterms.</param>
        /// <returns>True, if it was successful, False otherwise.</returns>
        bool removeRedundantCalMethods(string[] availableEterms);
    }

    /// <summary>
    /// This interface specifies the logic for getting data from calibration class' parent.  The parent of a calibration
    /// method service could be a cal set or another calAlgorithm.
    /// </summary>
    public interface ICalMethodService
    {

        /// <summary>
        /// Adds all possible connections for a certain list of measurements.
        /// </summary>
        /// <param name="connList">The connection list to append to.</param>
        /// <param name="measurements">The list of measurements, with all standards to measure.</param>
        /// <param name="kitClasses">The list of kit classes used in the calibration.</param>
        /// <param name="isUnguidedMode">True if the revert to unguided element is added to the list.</param>
        /// <param name="addAllStandardsInClass">If true, then it is possible for a standard to be measured/be in the list multiple times for a kit class of the same class.</param>
        /// <returns>True if operation succeeds.  False otherwise.</returns>
        bool addConnections(ref ConnList connList, string[][][] measurements, KeyValuePair<string, int[]>[][] kitClasses, bool isUnguidedMode, bool addAllStandardsInClass);

        /// <summary>
        /// Acquires a specific measurement from a base connection.
        /// </summary>
        /// <param name="connList">The connList associated with a measurement.</param>
        /// <param name="measurementID">The measurement ID to search for.</param>
        /// <param name="actualID">Declared for efficiency only, would be same as measurementID in most cases.</param>
        /// <param name="measIndx">Index of a standard in the list of standards for this measurement.</param>
        /// <param name="kitClass">Kit class of the device with this measurement.</param>
        /// <param name="measData">The measurement data</param>
        /// <param name="modeledData">Modeled standard</param>
        /// <returns>True if operation succeeds.  False otherwise.</returns>
        bool getMeasurement(ref ConnList connList, string measurementID, string actualID, int measIndx, string kitClass, out List<ComplexNumber> measData, out List<ComplexNumber> modeledData);

        /// <summary>
        /// Initializes the parent callback interface to include:  logical ports,
        ///  calKitIDs, stimulus settings and if this is investigational.  Does not have to be implemented
        ///  if no data collection is required.
        /// </summary>
        /// <param name="baseConnection">The base connection to gather ports from.</param>
        /// <param name="logicalPorts">List of logical ports for this cal set.</param>
        /// <param name="calKitIDs">The selected kit IDs for each logical port.</param>
        /// <param name="stimulusSettingsID">The Stimulus Settings ID for this cal set.</param>
        /// <param name="testsetInterface">Interface to VNA Front panel</param>
        void initCalMethodService(CompositeDevice baseConnection, int[] logicalPorts,
            string[] calKitIDs, int stimulusSettingsID, ITestsetInterface testsetInterface);

        /// <summary>
        /// Set the iterator mode to define default standards and measurements.
        /// </summary>
        /// <param name="iteratorMode">The iteration mode to use.</param>
        void setConnectionIteratorMode(ConnectionIteratorEnum iteratorMode);
    }
    #endregion

}
