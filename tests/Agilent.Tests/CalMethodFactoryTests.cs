/*
 * Checks the calibration method factory singleton only through its public surface: building
 * algorithms from labels and aliases, reading port algorithms from adapter removal labels, the kit
 * classes that internal-thru labels require, filtering method lists by kit, and restoring default
 * preferences. Every test uses the one shared Instance, so the preference test leaves that
 * instance holding the test's own dictionary after it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.CYVOTOR.Calibration.CalibrationMethod;
using Xunit;

public class CalMethodFactoryTests
{
    /// <summary>
    /// One object for all tests, so a change one test makes to calPreferences stays visible to the
    /// tests that run after it.
    /// </summary>
    private static readonly CalMethodFactory factory = CalMethodFactory.Instance;

    private static string[] kitClassesOf(CalAlgorithm algorithm)
    {
        string[][][] kitInfo;
        algorithm.getAllCalKitClasses(out kitInfo);
        // Flattens slots, then alternative groups, into a single list of class names; for example
        // ReflectionResponseCal's {{{OPEN},{SHORT}}} becomes [OPEN, SHORT], and SOLTCal gives
        // OPEN, SHORT, LOAD, THRU.
        return kitInfo.SelectMany(slot => slot.SelectMany(group => group)).ToArray();
    }

    /// <summary>
    /// Each row gives the expected id and the labels, separated by spaces, that must build it. Ids
    /// need not match class names: SwitchCorrectionCal reports "SwitchCorrection", and the
    /// internal-thru aliases build the same algorithm as the plain label.
    /// </summary>
    [Theory]
    [InlineData("OnePortCal", "OSL OnePortCal")]
    [InlineData("TRLCal", "TRL TRLCal")]
    [InlineData("SOLTCal", "SOLT SOLTCal")]
    [InlineData("SOLRCal", "SOLR SOLRCal")]
    [InlineData("QSOLTCal", "QSOLT QSOLTCal")]
    [InlineData("KnownThruCal", "KnownThru KnownThruCal ECalInternalDefinedThru ECalInternalDefinedThruCal")]
    [InlineData("UnknownThruCal", "UnknownThru UnknownThruCal ECalInternalUnknownThru ECalInternalUnknownThruCal")]
    [InlineData("QKnownThruCal", "QKnownThru QKnownThruCal ECalInternalQKnownThru ECalInternalQKnownThruCal")]
    [InlineData("QKnownThruReversedCal", "QKnownThruReversed QKnownThruReversedCal ECalInternalQKnownThruReversed ECalInternalQKnownThruReversedCal")]
    [InlineData("EKnownThruCal", "EKnownThru EKnownThruCal ECalInternalEKnownThru ECalInternalEKnownThruCal")]
    [InlineData("EnhancedResponseCal", "EnhancedResponse EnhancedResponseCal")]
    [InlineData("AdapterRemovalCal", "AdapterRemovalCal")]
    [InlineData("IsolationCal", "Isolation IsolationCal")]
    [InlineData("Normalization", "Normalization")]
    [InlineData("ReflectionResponseCal", "ReflectionResponse ReflectionResponseCal")]
    [InlineData("TransmissionResponseCal", "TransmissionResponse TransmissionResponseCal")]
    [InlineData("ECalWithInternalUnknownThruCal", "ECalWithInternalUnknownThru ECalWithInternalUnknownThruCal")]
    [InlineData("ECalWithInternalDefinedThruCal", "ECalWithInternalDefinedThru ECalWithInternalDefinedThruCal")]
    [InlineData("ECalQSOLTWithInternalThruCal", "ECalQSOLTWithInternalThru ECalQSOLTWithInternalThruCal")]
    [InlineData("ECalEnhancedResponseWithInternalThruCal", "ECalEnhancedResponseWithInternalThru ECalEnhancedResponseWithInternalThruCal")]
    [InlineData("ShortReflectionResponseCal", "ShortReflectionResponse ShortReflectionResponseCal")]
    [InlineData("OpenReflectionResponseCal", "OpenReflectionResponse OpenReflectionResponseCal")]
    [InlineData("MultiportCal", "MultiportCal")]
    [InlineData("SwitchCorrection", "SwitchCorrection")]
    [InlineData("LoadMatchCal", "LoadMatchCal")]
    [InlineData("ComputeTransmissionTrackingCal", "ComputeTransmissionTracking ComputeTransmissionTrackingCal")]
    [InlineData("CalibrationTag", "CalibrationTag")]
    public void EveryLabelAndAliasBuildsItsClass(string id, string labels)
    {
        // Splitting on a single space works because no label holds a space.
        foreach (string label in labels.Split(' '))
            Assert.Equal(id, factory.makeCalAlgorithm(label).getCalAlgorithmID());
    }

    [Theory]
    [InlineData("AdapterRemovalCal:TRL,SOLT", "TRL", "SOLT")]
    [InlineData("AdapterRemovalCal:,TRL", "SOLT", "TRL")]
    public void AdapterRemovalLabelSetsPortAlgorithms(string label, string portJ, string portI)
    {
        // The cast throws InvalidCastException if the label builds any other algorithm type.
        AdapterRemovalCal adapterRemoval = (AdapterRemovalCal)factory.makeCalAlgorithm(label);
        Assert.Equal(portJ, adapterRemoval.adapterOnPortJAlgorithm);
        Assert.Equal(portI, adapterRemoval.adapterOnPortIAlgorithm);
    }

    [Theory]
    [InlineData("ECalInternalUnknownThru")]
    [InlineData("ECalInternalDefinedThru")]
    [InlineData("ECalInternalQKnownThru")]
    [InlineData("ECalInternalQKnownThruReversed")]
    [InlineData("ECalInternalEKnownThru")]
    [InlineData("ECalWithInternalUnknownThru")]
    [InlineData("ECalWithInternalDefinedThru")]
    [InlineData("ECalQSOLTWithInternalThru")]
    [InlineData("ECalEnhancedResponseWithInternalThru")]
    public void ECalInternalLabelsTakeTheInternalThru(string label)
    {
        // Looks across every slot and every alternative, so the thru classes must be absent from
        // all of them, not only from the first slot.
        string[] kitClasses = kitClassesOf(factory.makeCalAlgorithm(label));
        Assert.Contains("INTERNAL_THRU", kitClasses);
        Assert.DoesNotContain("THRU", kitClasses);
        Assert.DoesNotContain("PARTIALLY_KNOWN_THRU", kitClasses);
    }

    [Fact]
    public void UnknownLabelGivesNull()
    {
        // Lookup is case-sensitive, and a label that matches nothing gives null rather than
        // throwing.
        Assert.Null(factory.makeCalAlgorithm("oneportcal"));
    }

    [Theory]
    [InlineData("SOLT_KIT", "OnePortCal,SOLTCal,SOLRCal,QSOLTCal,KnownThruCal,UnknownThruCal,QKnownThruCal,"
        + "QKnownThruReversedCal,EKnownThruCal,EnhancedResponseCal,AdapterRemovalCal,IsolationCal,Normalization,"
        + "ReflectionResponseCal,TransmissionResponseCal,ShortReflectionResponseCal,OpenReflectionResponseCal,"
        + "SwitchCorrection,LoadMatchCal,ComputeTransmissionTrackingCal")]
    [InlineData("TRL_KIT", "TRLCal,UnknownThruCal,Normalization,SwitchCorrection,ComputeTransmissionTrackingCal")]
    [InlineData("ECAL_MODULE", "OnePortCal,SOLRCal,UnknownThruCal,IsolationCal,Normalization,ReflectionResponseCal,"
        + "ECalWithInternalDefinedThruCal,ECalWithInternalUnknownThruCal,ECalQSOLTWithInternalThruCal,"
        + "ECalEnhancedResponseWithInternalThruCal,ECalInternalUnknownThruCal,ECalInternalDefinedThruCal,"
        + "ECalInternalQKnownThruCal,ECalInternalQKnownThruReversedCal,ECalInternalEKnownThruCal,"
        + "ShortReflectionResponseCal,OpenReflectionResponseCal,SwitchCorrection,ComputeTransmissionTrackingCal")]
    [InlineData("NO_SUCH_KIT", "UnknownThruCal,Normalization,SwitchCorrection,ComputeTransmissionTrackingCal")]
    public void EachKitGetsItsSupportedMethods(string kitID, string expected)
    {
        // Assert.Equal compares the sequences in order, so the order of the list matters. A kit id
        // the factory does not know still gets the four methods that the other kits also list.
        Assert.Equal(expected.Split(','), factory.getListOfAllAvailableCalMethodsSupportedByKit(kitID));
    }

    [Fact]
    public void CandidatesAreFilteredInTheirOwnOrder()
    {
        string[] candidates = { "Normalization", "AdapterRemovalCal:TRL,SOLT", "TRL", "AdapterRemovalCal:TRL,TRL", "SOLTCal", "TRLCal" };
        Assert.Equal(new[] { "Normalization", "TRL", "AdapterRemovalCal:TRL,TRL", "TRLCal" },
            factory.getListOfAvailableCalMethodsSupportedByKit("TRL_KIT", candidates));
    }

    [Theory]
    [InlineData("NoSuchCal")]
    [InlineData("AdapterRemovalCal:NoSuchCal")]
    public void UnknownCandidateThrows(string label)
    {
        // A label that builds nothing, even inside an adapter removal label, ends in
        // NullReferenceException instead of being skipped.
        Assert.Throws<NullReferenceException>(() => factory.getListOfAvailableCalMethodsSupportedByKit("SOLT_KIT", new[] { label }));
    }

    [Fact]
    public void NullCandidatesThrow()
    {
        Assert.Throws<ArgumentNullException>(() => factory.getListOfAvailableCalMethodsSupportedByKit("SOLT_KIT", null));
    }

    [Fact]
    public void PreferencesAreRestoredAfterTheDictionaryWasChanged()
    {
        // Empties one default list and removes another key to show that restoring puts both back
        // into the same dictionary.
        factory.calPreferences["One port S-Parameter Cal"].Clear();
        factory.calPreferences.Remove("Multiport Thru Method Preferences");
        factory.restoreDefaultCalPreferences();
        Assert.Equal(new[] { "OnePortCal", "ShortReflectionResponseCal", "OpenReflectionResponseCal" },
            factory.calPreferences["One port S-Parameter Cal"]);
        Assert.Equal("TRLCal", factory.calPreferences["Multiport Thru Method Preferences"][0]);

        // The test dictionary replaces the factory's own, so the next call has to write into this
        // object.
        Dictionary<string, List<string>> own = new Dictionary<string, List<string>> { { "Mine", new List<string> { "SOLTCal" } } };
        factory.calPreferences = own;
        factory.restoreDefaultCalPreferences();
        Assert.Same(own, factory.calPreferences);
        // Restoring adds the default keys beside "Mine" and keeps the dictionary object and that
        // entry, giving five entries in all.
        Assert.Equal(5, own.Count);
        Assert.Equal("SOLTCal", own["Mine"].Single());
    }
}
