using System;
using System.Collections.Generic;
using Agilent.CYVOTOR.Calibration.CalStandard;
using Agilent.CYVOTOR.Calibration.ConnectionList;
using Metas.UncLib.Core;
using System.Xml.Serialization;
using Agilent.CYVOTOR.Calibration.PortTransmissionMedia;

namespace Agilent.CYVOTOR.Calibration
{
    #region public enumerations

    /// <summary>
    /// An enumeration defining result severities.
    /// </summary>
    public enum ErrorEnumeration { OK, ERROR, WARNING, TRACKING }

    /// <summary>
    /// An enumeration defining segment types.
    /// </summary>
    public enum SegmentType { Fixed, Linear, Log10, Log_e, Arbitrary }

    /// <summary>
    /// An enumeration defining the switch correction types
    /// </summary>
    public enum SwitchCorrectionType { UndefinedSwitchCorrection, GlobalDeltaMatch, UserDeltaMatch, SelfDeltaMatch, HardwareSwitchCorrection }

    /// <summary>
    /// All possible error term types.
    /// </summary>
    public enum ErrorTermType { Directivity, ReflectionTracking, SourceMatch, LoadMatch, Crosstalk, TransmissionTracking, Response, Normalization, SwitchCorrection }
    #endregion

    #region interface definitions
    /// <summary>
    /// The callback interface for getting data from a system.
    /// </summary>
    public interface ICallbackInterface
    {
        /// <summary>
        /// Try to affirm an estimate of transmission delay.
        /// </summary>
        /// <param name="deviceLabel">Current standard being characterized.</param>
        /// <param name="portI">transmitting port of device.</param>
        /// <param name="portJ">receiving port of device.</param>
        /// <param name="coaxialDelaySec">Return back coaxial delay estimate.</param>
        /// <param name="requiredDelayResolutionSec">Required resolution of external phase.</param>
        /// <param name="stimSettingsID">The stimulus settings id to be used in the computation.</param>
        void affirmCoaxialDelayEstimate(string deviceLabel, string portI, string portJ,
            ref double coaxialDelaySec, double requiredDelayResolutionSec, int stimSettingsID);

        /// <summary>
        /// Tries to affirm the waveguide delay of the current standard using a synthetic estimate.
        /// </summary>
        /// <param name="deviceLabel">The current standard's label.</param>
        /// <param name="portI">Transmitting port of the standard.</param>
        /// <param name="portJ">Receiving port of the standard.</param>
        /// <param name="coaxialDelaySec">Returns back the coaxial delay estimate.</param>
        /// <param name="waveguideDelaySec">Return waveguide delay estimate</param>
        /// <param name="requiredDelayResolutionSec">The resolution of the absolute switch</param>
        /// <param name="cutoffFreqHz">Return back ctuoff frequency.</param>
        /// <param name="offsetPhaseRadians">Return back phase offset.</param>
        /// <param name="stimSettingsID">The stimulus settings id to be used in the computation.</param>
        void affirmWaveguideDelayEstimate(string deviceLabel, string portI, string portJ,
            ref double coaxialDelaySec, ref double waveguideDelaySec, double requiredDelayResolutionSec,
            ref double cutoffFreqHz, ref double offsetPhaseRadians, int stimSettingsID);

        /// <summary>
        /// This function configures external equipment to match requested settings.
        /// </summary>
        /// <param name="stimulusSettingsID">The stimulus settings id to be applied.</param>
        void applyStimulusSettings(int stimulusSettingsID);

        /// <summary>
        /// This function computes the requested error term array from the ENA internal calibration memory.
        /// </summary>
        /// <param name="errorTermType">The error term being requested.</param>
        /// <param name="port">The current logical port being queried.</param>
        /// <param name="pairPort">The current pair of logical ports being queried.</param>
        /// <param name="stimSettingsID">The id of stimulus settings to be used in the computation.</param>
        /// <returns>The complex error term array.</returns>
        ComplexNumber[] getErrorTermArray(string errorTermType, int port, int pairPort, int stimSettingsID);

        /// <summary>
        /// Queries the parent for frequency at index freqIndex.
        /// </summary>
        /// <param name="stimSettingsID">Measurement to use as a reference for query.</param>
        /// <param name="freqIndex">The index to query.</param>
        /// <returns>The queried frequency in Hz.</returns>
        double getFreqHz(int stimSettingsID, int freqIndex);

        /// <summary>
        /// Queries the parent for the monotonic frequency index at freqIndex.
        /// </summary>
        /// <param name="stimSettingsID">Measurement to use as reference for query.</param>
        /// <param name="freqIndex">The index to translate into monotonic index.</param>
        /// <returns>The monotonic index.</returns>
        int getMonotonicFreqIndex(int stimSettingsID, int freqIndex);

        /// <summary>
        /// Queries the parent for the number of frequencies.
        /// </summary>
        /// <param name="stimSettingsID">The measurement to use as a reference for query.</param>
        /// <returns>The number of frequency points in the current channel.</returns>
        int getNumFreqs(int stimSettingsID);

        /// <summary>
        /// Increases the average factor of the current atomic calibration by a certain multiple of
        /// the nominal average factor.
        /// Negative values decrease the current number of average factor.  Also, the average does not get
        /// incremented for investigational atomic calibrations.  In addition, if the number of averages
        /// required to measure a standard when there are a high number of chained relations is
        /// larger than the max averages, then the average factor will also increase.
        /// </summary>
        /// <param name="averageFactorIncrement">Amount to increment the average count by.</param>
        void incrementAverageFactor(int averageFactorIncrement);

        /// <summary>
        /// Measure the state of the standard and return back complex measurement.  This is called
        /// by a standard that is not connected to another standard.  If the mode is manually
        /// guided, then the parent needs to call waitForResponse().  Note also that later
        /// versions might require the parent to calibrate the ports where the current
        /// standard needs to be measured using a 'WaitForStandard' callback instead
        /// of measureStandard() function.
        /// </summary>
        /// <param name="measurementIDs">The measurement ids for this standard.</param>
        /// <param name="measurementDataArray">The measured data array for this standard.</param>
        /// <returns>True if measurement was attempted.  False otherwise (some kind of failure).</returns>
        bool measureConnection(string[] measurementIDs, ref ComplexNumber[][] measurementDataArray);

        /// <summary>
        /// Set the state of the standard measurement. This is called by a standard that is connected to another standard.
        /// </summary>
        /// <param name="standardState">The state of the current standard (typically unconnected).</param>
        void setStandardConnectionState(string standardState);

        /// <summary>
        /// What are the results of a connection?
        /// </summary>
        /// <param name="systemState">The future system state.</param>
        void setSystemConnectionState(string systemState);

        /// <summary>
        /// Gets a list of frequency segments defined on the ENA.
        /// </summary>
        /// <param name="numSegments">The number of segments in the list.  Will be zero for non-segmented frequency channews.</param>
        /// <param name="minFrequencyHz">List of minimum frequencies for each segment in Hz.</param>
        /// <param name="maxFrequencyHz">List of maximum frequencies for each segment in Hz.</param>
        /// <param name="numPoints">Number of frequency points for each segment.</param>
        /// <param name="segmentType">Type of frequency segment: Linear or Log.</param>
        void getFrequencySegmentList(out int numSegments, out double[] minFrequencyHz, out double[] maxFrequencyHz, 
            out int[] numPoints, out SegmentType[] segmentType);
    }

    /// <summary>
    /// An interface used by CalAlgorithms to obtain testset alpines and do minimalistic computations related to testset, 
    /// without going all the way up to VNAAppDevObj.
    /// </summary>
    public interface ITestsetInterface
    {
        /// <summary>
        /// Check to see if port pair is in Full 2-port coupled mode.
        /// </summary>
        /// <param name="portI">Logical port I.</param>
        /// <param name="portJ">Logical port J.</param>
        /// <param name="portISwitchID">SwitchID of port I.</param>
        /// <param name="portJSwitchID">SwitchID of port J.</param>
        /// <param name="systemState">System state of logical port pair I and J before update.</param>
        /// <returns>True, if it is a valid port pair, False otherwise.</returns>
        bool isPortPairBootstrappable(string portI, string portJ, out int portISwitchID, out int portJSwitchID,
            out string systemState);

        /// <summary>
        /// Get the system state where port i is a termination to port r and flag to indicate if
        /// test ports exist for the switch path.
        /// </summary>
        /// <param name="switchID">SwitchID of the termination port.</param>
        /// <param name="systemState">System state of logical port pair I and R before update.</param>
        /// <returns>True, Able to get the system state with terminating port, False otherwise</returns>
        bool getLoadMatchSystemState(string receivePort, string sourcePort, string stimulusPort,
            out int switchID, out string systemState);

        /// <summary>
        /// Checks to see if the port is a terminated switch-port.
        /// </summary>
        /// <param name="testPort">Port label to check.</param>
        /// <param name="pairPort">Pair port label</param>
        /// <param name="switchID">If terminated switch-port, switch id of the termination port, -1 otherwise.</param>
        /// <returns>True, if a switched port, False otherwise.</returns>
        bool getPortTerminatingSwitchID(string testPort, string pairPort, out int switchID);

        /// <summary>
        /// Check to see if swich correction is available.
        /// </summary>
        /// <param name="port">Port label to check.</param>
        /// <param name="pairPort">Pair port label</param>
        /// <param name="switchID">Switch ID of the port.</param>
        /// <param name="stimulusSettingsID">StimulusSettingsID to check for.</param>
        /// <param name="switchCorrectionType">Switch correction type that was queried.</param>
        /// <returns>True, if it is available, False otherwise.</returns>
        bool isSwitchCorrectionAvailable(string port, string pairPort, int switchID, int stimulusSettingsID,
            out SwitchCorrectionType switchCorrectionType);

        /// <summary>
        /// Get the frequency-indexed mapping of termination switch IDs to system state for a load port
        /// with supported source ports.
        /// </summary>
        /// <param name="loadPort">Load port to get map of.</param>
        /// <param name="sourcePorts">List of all source ports supported by the load port.</param>
        /// <param name="switchMap">Switch map of all source ports.</param>
        void getLoadMatchMap(string loadPort, List<string> sourcePorts,
            out Dictionary<int, List<string>> switchMap);
    }
    #endregion

}
