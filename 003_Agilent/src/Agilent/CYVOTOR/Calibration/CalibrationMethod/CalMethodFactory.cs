/*
 * Turns algorithm names into new CalAlgorithm objects and filters algorithm names by whether a cal
 * kit offers the kit classes each one needs. One instance is built on first use of Instance; its
 * constructor fills the fixed list of algorithm names and then the default preference lists.
 * makeCalAlgorithm maps both the short and the "Cal"-suffixed name of each algorithm to a new
 * object; for the ECal internal variants it presets thru fields to "INTERNAL_THRU", and it reads
 * parameters appended to an AdapterRemovalCal name. getListOfAvailableCalMethodsSupportedByKit
 * builds each candidate through makeCalAlgorithm, asks it for its kit-class requirements and
 * matches them against the classes CalKitManager reports for the kit. The preference dictionary is
 * mutable state shared by every user of Instance.
 */
using System;
using System.Collections.Generic;

namespace Agilent.CYVOTOR.Calibration.CalibrationMethod
{
    /// <summary>
    /// This class is used to create calMethod objects.  You call the makeCalAlgorithm()
    /// function by providing a string label like "OnePortCal".  This corresponds to the label for the 
    /// SOL 1port algorithm.
    /// </summary>
    public sealed class CalMethodFactory
    {
        /// <summary>
        /// Candidate names used by getListOfAllAvailableCalMethodsSupportedByKit; each entry is a
        /// name that makeCalAlgorithm resolves to a non-null object.
        /// </summary>
        private List<string> m_calAlgorithms;
        /// <summary>
        /// Maps a preference-group title to an ordered list of algorithm names.
        /// </summary>
        private Dictionary<string, List<string>> m_calPreferences;

        #region constructors & destructors
        /// <summary>
        /// The constructor creates default list of available calibration methods.
        /// </summary>
        private CalMethodFactory()
        {
            // Both collections must exist before restoreDefaultCalPreferences runs, because it
            // writes into the dictionary through its indexer.
            m_calAlgorithms = new List<string>();
            m_calPreferences = new Dictionary<string, List<string>>();

            // Any name added here must also be matched in makeCalAlgorithm, or the kit check will
            // get null back for it.
            string[] algorithms = {
                                      "OnePortCal",
                                                 "TRLCal",
                                                 "SOLTCal",
                                                 "SOLRCal",
                                                 "QSOLTCal",
                                                 "KnownThruCal",
                                                 "UnknownThruCal",
                                                 "QKnownThruCal",
                                                 "QKnownThruReversedCal",
                                                 "EKnownThruCal",
                                                 "EnhancedResponseCal",
                                                 "AdapterRemovalCal",
                                                 "IsolationCal",
                                                 "Normalization",
                                                 "ReflectionResponseCal",
                                                 "TransmissionResponseCal",
                                                 "ECalWithInternalDefinedThruCal",
                                                 "ECalWithInternalUnknownThruCal",
                                                 "ECalQSOLTWithInternalThruCal",
                                                 "ECalEnhancedResponseWithInternalThruCal",
                                                 "ECalInternalUnknownThruCal",
                                                 "ECalInternalDefinedThruCal",
                                                 "ECalInternalQKnownThruCal",
                                                 "ECalInternalQKnownThruReversedCal",
                                                 "ECalInternalEKnownThruCal",
                                                 "ShortReflectionResponseCal",
                                                 "OpenReflectionResponseCal",
                                                 "SwitchCorrection",
                                                 "LoadMatchCal",
                                                 "ComputeTransmissionTrackingCal"
                                  };

            m_calAlgorithms.AddRange(algorithms);
            restoreDefaultCalPreferences();
        }

        /// <summary>
        /// Restore the CalMethod preferences to the default ones.
        /// This function is used when the setting are reset through UI or when
        /// the program is run for the first time.
        /// </summary>
        public void restoreDefaultCalPreferences()
        {
            string[] calMethods;
            calMethods = new string[] {
                                      "TRLCal",
                                      "SOLTCal",
                                      "SOLRCal",
                                      "QSOLTCal",
                                      "AdapterRemovalCal",
                                      "EnhancedResponseCal",
                                      "TransmissionResponseCal"
                                  };
            // Indexer assignment replaces the list stored for this key, so a restore overwrites
            // these four groups but leaves any other keys a caller added.
            m_calPreferences["Two Port Mechanical S-Parameter Cal"] = new List<string>(calMethods);

            calMethods = new string[] {
                                     "ECalWithInternalUnknownThruCal",
                                     "ECalWithInternalDefinedThruCal",
                                     "SOLTCal",
                                      "SOLRCal",
                                      "QSOLTCal",
                                      "ECalQSOLTWithInternalThruCal",
                                      "ECalEnhancedResponseWithInternalThruCal",
                                      "EnhancedResponseCal"
                                  };
            m_calPreferences["Two port ECal S-Parameter Cal"] = new List<string>(calMethods);

            calMethods = new string[] {
                                      "TRLCal",
                                      "KnownThruCal",
                                      "UnknownThruCal",
                                      "QKnownThruCal",
                                      "EKnownThruCal",
                                      "AdapterRemovalCal"
                                  };
            m_calPreferences["Multiport Thru Method Preferences"] = new List<string>(calMethods);

            calMethods = new string[] {
                                      "OnePortCal",
                                      "ShortReflectionResponseCal",
                                      "OpenReflectionResponseCal"
                                  };
            m_calPreferences["One port S-Parameter Cal"] = new List<string>(calMethods);
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets list of the cal methods for which preferences are maintained.
        /// </summary>
        public Dictionary<string, List<string>> calPreferences
        {
            // Returns the live dictionary, so a caller's edits change the preferences seen by
            // every user of Instance.
            get { return m_calPreferences; }
            // Replaces the whole dictionary; a later restoreDefaultCalPreferences writes into
            // whichever dictionary is set at that point.
            set { m_calPreferences = value; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Returns the singleton instance.
        /// </summary>
        public static CalMethodFactory Instance
        {
            get
            {
                // Reading this triggers type initialization of SingletonNested, which creates the
                // single factory.
                return SingletonNested.instance;
            }
        }

        /// <summary>
        /// Computes the list of cal methods that can be supported by the selected socket on the test set.
        /// calKitID should have been used in initCalMethodService().
        /// </summary>
        /// <param name="calKitID">calKitID to be used in the cal.</param>
        /// <returns>List of supported cal methods.</returns>
        public string[] getListOfAllAvailableCalMethodsSupportedByKit(string calKitID)
        {
            // Passes every known algorithm name as the candidate set.
            string[] availableCalMethods = getListOfAvailableCalMethodsSupportedByKit(calKitID, m_calAlgorithms.ToArray());
            return availableCalMethods;
        }

        /// <summary>
        /// Computes the list of cal methods that can be supported by the selected socket on the test set.
        /// calKitID should have been used in initCalMethodService().
        /// The 2nd argument, candidateMethods, is subset of all the cal methods that can be possibly supported.
        /// This function might be called multiple times with different candidate sets. In order to optimize
        /// on the performance (state of the application does not change between invocations) use the same object 
        /// to get the potential supported methods.
        /// </summary>
        /// <param name="calKitID">calKitID to be used in the cal.</param>
        /// <param name="candidateMethods">List of cal methods that must be checked.</param>
        /// <returns>List of supported cal methods.</returns>
        public string[] getListOfAvailableCalMethodsSupportedByKit(
            string calKitID,
            string[] candidateMethods)
        {
            List<string> supportedCalMethods = new List<string>();
            List<string> calMethods = new List<string>(candidateMethods);

            foreach (string methodKey in calMethods)
            {
                // Candidates must be names makeCalAlgorithm recognizes; for any other name it
                // returns null and the next call cannot run.
                CalAlgorithm calAlgorithm = makeCalAlgorithm(methodKey);
                string[][][] kitInfo;
                // kitInfo is read as requirements by alternatives by class names: a requirement at
                // index i counts as met when any name in any of its inner arrays matches.
                calAlgorithm.getAllCalKitClasses(out kitInfo);

                // The kit's classes are fetched again for every candidate; Contains below compares
                // names by exact, case-sensitive string match.
                List<string> kitClasses = new List<string>(CalKitManager.Instance.getKitClasses(calKitID));

                // Starts true, so an algorithm that reports no requirements at all is counted as
                // supported.
                bool hasMatch = true;
                for (int i = 0; i < kitInfo.GetLength(0); ++i)
                {
                    bool foundKitClass = false;
                    for (int j = 0; j < kitInfo[i].GetLength(0); ++j)
                    {
                        for (int k = 0; k < kitInfo[i][j].GetLength(0); ++k)
                        {
                            // "PARTIALLY_KNOWN_THRU" counts as met whatever the kit holds.
                            // Example: requirements [[["SHORT"]],[["OPEN","LOAD"]]] with kit
                            // classes {SHORT, LOAD} are both met, but with {SHORT} alone the
                            // second fails.
                            if (kitInfo[i][j][k].Equals("PARTIALLY_KNOWN_THRU") ||
                                kitClasses.Contains(kitInfo[i][j][k]))
                            {
                                foundKitClass = true;
                                break;
                            }
                        }
                    }

                    // The first requirement with no matching class rejects the candidate and skips
                    // its remaining requirements.
                    if (!foundKitClass)
                    {
                        hasMatch = false;
                        break;
                    }
                }
                // Supported names come back in the same order as candidateMethods; a name repeated
                // in the input is repeated in the output.
                if (hasMatch)
                    supportedCalMethods.Add(methodKey);
            }

            return supportedCalMethods.ToArray();
        }

        /// <summary>
        /// Factory object to return the correct cal algorithm object given its name.
        /// </summary>
        /// <param name="calAlgorithmID">Meaningful name for the calibration method. Example - TRLCal</param>
        /// <returns>The CalAlgorithm object.</returns>
        public CalAlgorithm makeCalAlgorithm(string calAlgorithmID)
        {
            char[] separators;
            // Checked before the switch so that parameterized forms are handled, which the
            // exact-match cases below would not recognize.
            if (calAlgorithmID.StartsWith("AdapterRemovalCal"))
            {
                separators = new char[] { ':', ',' };
                string[] tokens = calAlgorithmID.Split(separators);
                AdapterRemovalCal adapRemCal = new AdapterRemovalCal();
                if (tokens.Length > 1 && tokens[1].Length > 0)
                    adapRemCal.adapterOnPortJAlgorithm = tokens[1];
                if (tokens.Length > 2 && tokens[2].Length > 0)
                    adapRemCal.adapterOnPortIAlgorithm = tokens[2];
                return adapRemCal;
            }
            // Matching is exact and case-sensitive; each algorithm listed here has both a short
            // name and a "Cal"-suffixed name.
            switch (calAlgorithmID)
            {
                case "OSL":
                case "OnePortCal":
                    return new OnePortCal();
                case "TRL":
                case "TRLCal":
                    return new TRLCal();
                case "SOLT":
                case "SOLTCal":
                    return new SOLTCal();
                case "SOLR":
                case "SOLRCal":
                    return new SOLRCal();
                case "QSOLT":
                case "QSOLTCal":
                    return new QSOLTCal();
                case "KnownThru":
                case "KnownThruCal":
                    return new KnownThruCal();
                case "UnknownThru":
                case "UnknownThruCal":
                    return new UnknownThruCal();
                case "QKnownThru":
                case "QKnownThruCal":
                    return new QKnownThru();
                case "QKnownThruReversed":
                case "QKnownThruReversedCal":
                    return new QKnownThruReversed();
                case "EKnownThru":
                case "EKnownThruCal":
                    return new EKnownThru();
                case "EnhancedResponse":
                case "EnhancedResponseCal":
                    return new EnhancedResponseCal();
                case "Isolation":
                case "IsolationCal":
                    return new IsolationCal();
                case "Normalization":
                    return new Normalization();
                case "ReflectionResponse":
                case "ReflectionResponseCal":
                    return new ReflectionResponseCal();
                case "TransmissionResponse":
                case "TransmissionResponseCal":
                    return new TransmissionResponseCal();
                // The ECal internal variants reuse the plain algorithm class but name
                // "INTERNAL_THRU" as the kit class of their thru standard.
                case "ECalInternalUnknownThru":
                case "ECalInternalUnknownThruCal":
                    UnknownThruCal internalUnknownThru = new UnknownThruCal();
                    internalUnknownThru.kitClass = "INTERNAL_THRU";
                    return internalUnknownThru;
                case "ECalWithInternalUnknownThru":
                case "ECalWithInternalUnknownThruCal":
                    return new ECalWithInternalUnknownThruCal();
                case "ECalInternalDefinedThru":
                case "ECalInternalDefinedThruCal":
                    // Every thru and match field of the known-thru algorithm is pointed at the
                    // internal thru, for both directions.
                    KnownThruCal internalKnownThru = new KnownThruCal();
                    internalKnownThru.fwdMatch = "INTERNAL_THRU";
                    internalKnownThru.fwdThru = "INTERNAL_THRU";
                    internalKnownThru.revMatch = "INTERNAL_THRU";
                    internalKnownThru.revThru = "INTERNAL_THRU";
                    return internalKnownThru;
                case "ECalWithInternalDefinedThru":
                case "ECalWithInternalDefinedThruCal":
                    return new ECalWithInternalDefinedThruCal();
                case "ECalInternalQKnownThru":
                case "ECalInternalQKnownThruCal":
                    // The Q variants have only their forward thru redirected to the internal thru.
                    QKnownThru internalQKnownThru = new QKnownThru();
                    internalQKnownThru.fwdThru = "INTERNAL_THRU";
                    return internalQKnownThru;
                case "ECalInternalQKnownThruReversed":
                case "ECalInternalQKnownThruReversedCal":
                    QKnownThruReversed internalQKnownThruReversed = new QKnownThruReversed();
                    internalQKnownThruReversed.fwdThru = "INTERNAL_THRU";
                    return internalQKnownThruReversed;
                case "ECalQSOLTWithInternalThru":
                case "ECalQSOLTWithInternalThruCal":
                    return new ECalQSOLTWithInternalThruCal();
                case "ECalInternalEKnownThru":
                case "ECalInternalEKnownThruCal":
                    EKnownThru internalEKnownThru = new EKnownThru();
                    internalEKnownThru.fwdMatch = "INTERNAL_THRU";
                    internalEKnownThru.fwdThru = "INTERNAL_THRU";
                    internalEKnownThru.revMatch = "INTERNAL_THRU";
                    internalEKnownThru.revThru = "INTERNAL_THRU";
                    return internalEKnownThru;
                case "ECalEnhancedResponseWithInternalThru":
                case "ECalEnhancedResponseWithInternalThruCal":
                    return new ECalEnhancedResponseWithInternalThruCal();
                case "ShortReflectionResponse":
                case "ShortReflectionResponseCal":
                    return new ShortReflectionResponseCal();
                case "OpenReflectionResponse":
                case "OpenReflectionResponseCal":
                    return new OpenReflectionResponseCal();
                // MultiportCal and CalibrationTag can be built by name, but they are not in
                // m_calAlgorithms, so the all-methods query never reports them.
                case "MultiportCal":
                    return new MultiportCal();
                case "SwitchCorrection":
                    return new SwitchCorrectionCal();
                case "LoadMatchCal":
                    return new LoadMatchCal();
                case "ComputeTransmissionTracking":
                case "ComputeTransmissionTrackingCal":
                    return new ComputeTransmissionTrackingCal();
                case "CalibrationTag":
                    return new CalibrationTag();
                default:
                    // Unrecognized names, including differently cased ones, yield null rather than
                    // an exception.
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// Holds the lazily created singleton instance.
        /// </summary>
        private class SingletonNested
        {
            /// <summary>
            /// An explicit static constructor keeps the runtime from initializing this type early,
            /// so the factory is created on the first read of Instance.
            /// </summary>
            static SingletonNested()
            {
            }

            /// <summary>
            /// The runtime runs this initializer once per application domain, even when several
            /// threads read Instance at the same time.
            /// </summary>
            internal static readonly CalMethodFactory instance = new CalMethodFactory();
        }
    }
}
