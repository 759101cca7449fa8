/*
 * Declares the integer identifiers used to address measurement properties, plus small enums that
 * list the allowed integer values for individual settings and results. One large enum maps each
 * property name to a fixed number, and the many small enums give named choices such as False/True,
 * Fail/Pass or filter and trigger kinds. Nothing here holds state or runs code. The explicit
 * numbers, not the order of members, are what other code receives when it converts these values to
 * integers. Every enum carries the serializable attribute.
 */
namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Property ID definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPropertyId
    {

        /// <summary>
        /// Each member has its own explicit value, and every value in this enum appears once, so
        /// converting a number back to its name has a single answer. Moving a line changes nothing,
        /// but editing a number changes which property a caller addresses. For example,
        /// AcpAllTracesEnabled stays 7344161 wherever it is listed.
        /// </summary>
        AcpAllTracesEnabled = 7344161,

        AcpAveragingCount = 7344149,

        AcpAveragingEnabled = 7344150,

        AcpAveragingType = 7344152,

        AcpFarIFOutputPowerOffset = 7344182,

        AcpIFOutputPowerOffsetAuto = 7344180,

        AcpMeasurementMethod = 7344146,

        /// <summary>
        /// Members that share a prefix are not all contiguous. Further Acp members, such as
        /// AcpCarrierIntegrationBandwidth, AcpSequentialFftSize and AcpFftOverlap, appear much
        /// lower in the enum, so search by prefix rather than reading one block to find them all.
        /// </summary>
        AcpMeasurementEnabled = 7344128,

        AcpNearIFOutputPowerOffset = 7344181,

        AcpNoiseCompensationEnabled = 7344160,

        AcpNumberOfAnalysisThreads = 7344148,

        AcpNumberOfOffsets = 7344136,

        AcpRbwFilterAutoBandwidth = 7344155,

        AcpRbwFilterBandwidth = 7344156,

        AcpRbwFilterType = 7344157,

        AcpResultsCarrierAbsolutePower = 7344166,

        AcpResultsLowerOffsetAbsolutePower = 7344172,

        AcpResultsLowerOffsetRelativePower = 7344173,

        AcpResultsUpperOffsetAbsolutePower = 7344178,

        AcpResultsUpperOffsetRelativePower = 7344179,

        AcpSweepTimeAuto = 7344158,

        AcpSweepTimeInterval = 7344159,

        AutoLevelInitialReferenceLevel = 7393280,

        CenterFrequency = 7340033,

        ChannelConfigurationMode = 7340048,

        ChannelizationCode = 7340057,

        ChannelType = 7340054,

        ChpAllTracesEnabled = 7352340,

        ChpAveragingCount = 7352326,

        ChpAveragingEnabled = 7352327,

        ChpAveragingType = 7352329,

        ChpMeasurementEnabled = 7352320,

        ChpNumberOfAnalysisThreads = 7352323,

        ChpRbwFilterAutoBandwidth = 7352332,

        ChpRbwFilterBandwidth = 7352333,

        ChpRbwFilterType = 7352334,

        ChpResultsCarrierAbsolutePower = 7352341,

        ChpSweepTimeAuto = 7352337,

        ChpSweepTimeInterval = 7352338,

        DigitalEdgeTriggerEdge = 7340038,

        DigitalEdgeTriggerSource = 7340037,

        ExternalAttenuation = 7340035,

        IQPowerEdgeTriggerLevel = 7340040,

        IQPowerEdgeTriggerLevelType = 7344127,

        IQPowerEdgeTriggerSlope = 7340041,

        IQPowerEdgeTriggerSource = 7340039,

        ModAccAllTracesEnabled = 7409692,

        ModAccIQOffsetRemovalEnabled = 7409691,

        ModAccMeasurementEnabled = 7409664,

        ModAccMeasurementLength = 7409668,

        ModAccMeasurementOffset = 7409667,

        MidambleAutoDetectionMode = 7409671,

        /// <summary>
        /// Specifies the midamble code for the midamble part of the target slot. This property is maintained for backward
        /// compatibility. Use the UplinkScramblingCode property instead of this property.
        /// </summary>
        [System.ObsoleteAttribute("Use UplinkScramblingCode instead of MidambleCode for uplink transmission.")]
        MidambleCode = 7409672,

        /// <summary>
        /// MidambleCode, just above, is marked obsolete without the error flag, so code that still
        /// uses it compiles with only a warning. Its value stays distinct from
        /// UplinkScramblingCode, which means the two members never address the same property.
        /// </summary>
        MaximumNumberOfUsers = 7340059,

        MidambleShift = 7409673,

        ModAccResultsChipRateError = 7409833,

        ModAccResultsCompositeRho = 7409800,

        ModAccResultsDataField1Power = 7409822,

        ModAccResultsDataField2Power = 7409823,

        ModAccResultsDataRho = 7409814,

        ModAccResultsDetectedChannelizationCode = 7409831,

        ModAccResultsDetectedModulationType = 7409830,

        ModAccResultsDetectedSlotIndex = 7409828,

        ModAccResultsDetectedSpreadingFactor = 7409829,

        ModAccResultsFrequencyError = 7409799,

        ModAccResultsIQGainImbalance = 7409797,

        ModAccResultsIQOriginOffset = 7409796,

        ModAccResultsIQQuadratureError = 7409798,

        ModAccResultsMidambleCode = 7409808,

        ModAccResultsMidamblePower = 7409807,

        ModAccResultsMidambleRho = 7409806,

        ModAccResultsMidambleShift = 7409809,

        ModAccResultsNumberOfDetectedChannels = 7409827,

        ModAccResultsPeakCompositeEvm = 7409793,

        ModAccResultsPeakDataActiveCde = 7409818,

        ModAccResultsPeakDataActiveCdeNumberOfChannels = 7409821,

        ModAccResultsPeakDataActiveCdeCode = 7409820,

        ModAccResultsPeakDataActiveCdeSpreadingFactor = 7409819,

        ModAccResultsPeakDataCde = 7409815,

        ModAccResultsPeakDataCdeCode = 7409817,

        ModAccResultsPeakDataCdeSpreadingFactor = 7409816,

        ModAccResultsPeakDataEvm = 7409811,

        ModAccResultsPeakDataRcde = 7409824,

        ModAccResultsPeakDataRcdeCode = 7409826,

        ModAccResultsPeakDataRcdeSpreadingFactor = 7409825,

        ModAccResultsPeakMidambleEvm = 7409803,

        ModAccResultsRmsCompositeEvm = 7409792,

        ModAccResultsRmsCompositeMagnitudeError = 7409794,

        ModAccResultsRmsCompositePhaseError = 7409795,

        ModAccResultsRmsDataEvm = 7409810,

        ModAccResultsRmsDataMagnitudeError = 7409812,

        ModAccResultsRmsDataPhaseError = 7409813,

        ModAccResultsRmsMidambleEvm = 7409802,

        ModAccResultsRmsMidambleMagnitudeError = 7409804,

        ModAccResultsRmsMidamblePhaseError = 7409805,

        ModAccSpectrumInverted = 7409674,

        ModAccSynchronizationMode = 7409666,

        ModulationType = 7340055,

        NumberOfChannels = 7340052,

        ObwAllTracesEnabled = 7364626,

        ObwAveragingCount = 7364614,

        ObwAveragingEnabled = 7364615,

        ObwAveragingType = 7364617,

        ObwMeasurementEnabled = 7364608,

        ObwNumberOfAnalysisThreads = 7364611,

        ObwRbwFilterAutoBandwidth = 7364620,

        ObwRbwFilterBandwidth = 7364621,

        ObwRbwFilterType = 7364622,

        ObwResultsAbsolutePower = 7364628,

        ObwResultsOccupiedBandwidth = 7364627,

        ObwResultsStartFrequency = 7364629,

        ObwResultsStopFrequency = 7364630,

        ObwSweepTimeAuto = 7364623,

        ObwSweepTimeInterval = 7364624,

        ReferenceLevel = 7340034,

        ResultFetchTimeout = 7389184,

        SemAllTracesEnabled = 7372839,

        SemAveragingCount = 7372830,

        SemAveragingEnabled = 7372831,

        SemAveragingType = 7372833,

        SemMeasurementEnabled = 7372800,

        SemNumberOfAnalysisThreads = 7372829,

        SemResultsCarrierAbsoluteIntegratedPower = 7372845,

        SemResultsLowerOffsetAbsoluteIntegratedPower = 7372852,

        SemResultsLowerOffsetAbsolutePeakPower = 7372854,

        SemResultsLowerOffsetMargin = 7372857,

        SemResultsLowerOffsetMarginAbsolutePower = 7372858,

        SemResultsLowerOffsetMarginFrequency = 7372860,

        SemResultsLowerOffsetMarginRelativePower = 7372859,

        SemResultsLowerOffsetMeasurementStatus = 7372861,

        SemResultsLowerOffsetPeakFrequency = 7372856,

        SemResultsLowerOffsetRelativeIntegratedPower = 7372853,

        SemResultsLowerOffsetRelativePeakPower = 7372855,

        SemResultsMeasurementStatus = 7372841,

        SemResultsUpperOffsetAbsoluteIntegratedPower = 7372865,

        SemResultsUpperOffsetAbsolutePeakPower = 7372867,

        SemResultsUpperOffsetMargin = 7372870,

        SemResultsUpperOffsetMarginAbsolutePower = 7372871,

        SemResultsUpperOffsetMarginFrequency = 7372873,

        SemResultsUpperOffsetMarginRelativePower = 7372872,

        SemResultsUpperOffsetMeasurementStatus = 7372874,

        SemResultsUpperOffsetPeakFrequency = 7372869,

        SemResultsUpperOffsetRelativeIntegratedPower = 7372866,

        SemResultsUpperOffsetRelativePeakPower = 7372868,

        SemSweepTimeAuto = 7372837,

        SemSweepTimeInterval = 7372838,

        SlotFormat = 7340056,

        SlotIndex = 7340053,

        TriggerDelay = 7340042,

        TriggerMinimumQuietTimeDuration = 7340044,

        TriggerMinimumQuietTimeMode = 7340043,

        TriggerType = 7340036,

        /// <summary>
        /// Specifies the uplink scrambling code for the data and midamble part of the target slot for measurement. 
        /// </summary>
        UplinkScramblingCode = 7340058,

        /// <summary>
        /// From here to the end, members do not follow the alphabetical order used above. A new
        /// member can go anywhere as long as its number is not already taken.
        /// </summary>
        ModAccAveragingEnabled = 7409675,

        ModAccAveragingCount = 7409677,

        ModAccIQGainImbalanceRemovalEnabled = 7409681,

        ModAccIQQuadratureErrorRemovalEnabled = 7409682,

        ModAccRrcFilterEnabled = 7409683,

        ModAccResultsMaximumCompositeRho = 7409843,

        ModAccResultsMaximumPeakDataCde = 7409855,

        ModAccResultsMaximumPeakDataActiveCde = 7409856,

        ModAccResultsMaximumPeakDataRcde = 7409857,

        /// <summary>
        /// These bandwidth, span and offset members sit apart from the rest of their prefix groups.
        /// Lookups by name or value are unaffected by where they are placed.
        /// </summary>
        AcpCarrierIntegrationBandwidth = 7344133,

        AcpOffsetFrequency = 7344138,

        AcpOffsetIntegrationBandwidth = 7344142,

        ChpIntegrationBandwidth = 7352322,

        ObwSpan = 7364612,

        SemCarrierIntegrationBandwidth = 7372805,

        SemNumberOfOffsets = 7372811,

        SemOffsetStartFrequency = 7372820,

        SemOffsetStopFrequency = 7372821,

        SemOffsetRbwFilterBandwidth = 7372823,

        SemOffsetRbwFilterType = 7372824,

        SemOffsetBandwidthIntegral = 7372812,

        CdaMeasurementEnabled = 7417856,

        CdaAveragingEnabled = 7417898,

        CdaAveragingCount = 7417900,

        CdaSynchronizationMode = 7417858,

        CdaMeasurementOffset = 7417859,

        CdaBaseSpreadingFactor = 7417860,

        CdaMeasurementChannelSpreadingFactor = 7417861,

        CdaMeasurementChannelChannelizationCode = 7417862,

        CdaSpectrumInverted = 7417863,

        CdaIQOffsetRemovalEnabled = 7417864,

        CdaIQGainImbalanceRemovalEnabled = 7417865,

        CdaIQQuadratureErrorRemovalEnabled = 7417866,

        CdaPowerUnit = 7417867,

        CdaRrcFilterEnabled = 7417868,

        CdaAllTracesEnabled = 7417869,

        CdaNumberOfAnalysisThreads = 7417870,

        CdaResultsMeanSymbolPower = 7417901,

        CdaResultsMeanRmsSymbolEvm = 7417872,

        CdaResultsMaximumPeakSymbolEvm = 7417889,

        CdaResultsMeanRmsSymbolMagnitudeError = 7417874,

        CdaResultsMeanRmsSymbolPhaseError = 7417875,

        CdaResultsIQOriginOffset = 7417876,

        CdaResultsIQGainImbalance = 7417877,

        CdaResultsIQQuadratureError = 7417878,

        CdaResultsFrequencyError = 7417879,

        CdaResultsChipRateError = 7417880,

        CdaResultsMeanTotalPower = 7417881,

        CdaResultsMaximumTotalPower = 7417892,

        CdaResultsMeanTotalActivePower = 7417882,

        CdaResultsMaximumTotalActivePower = 7417893,

        CdaResultsMeanActivePower = 7417883,

        CdaResultsMaximumPeakActivePower = 7417895,

        CdaResultsMeanInactivePower = 7417885,

        CdaResultsMaximumPeakInactivePower = 7417897,

        PvtMeasurementEnabled = 7368704,

        PvtMeasurementMethod = 7368706,

        PvtRrcFilterEnabled = 7368709,

        PvtAveragingEnabled = 7368710,

        PvtAveragingCount = 7368711,

        PvtAveragingType = 7368712,

        PvtAllTracesEnabled = 7368713,

        PvtNumberOfAnalysisThreads = 7368714,

        PvtNumberOfSegments = 7368716,

        PvtSegmentStart = 7368717,

        PvtSegmentStop = 7368718,

        PvtResultsMeasurementStatus = 7368719,

        PvtResultsMeanAbsoluteOnPower = 7368720,

        PvtResultsMeanAbsoluteOffPower = 7368721,

        PvtResultsMaximumAbsolutePower = 7368722,

        PvtResultsMinimumAbsolutePower = 7368723,

        PvtResultsBurstWidth = 7368724,

        PvtResultsSegmentStatus = 7368727,

        PvtResultsSegmentMargin = 7368728,

        PvtResultsSegmentMarginTime = 7368729,

        PvtResultsSegmentMeanAbsolutePower = 7368731,

        PvtResultsSegmentMaximumAbsolutePower = 7368732,

        PvtResultsSegmentMinimumAbsolutePower = 7368733,

        PvtResultsMidambleCode = 7368734,

        PvtResultsMidambleShift = 7368735,

        LimitedConfigurationChange = 7393283,

        AcpSequentialFftSize = 7344184,

        /// <summary>
        /// Specifies the pilot code for the pilot part of the target slot. 
        /// </summary>
        PilotCode = 7340060,

        /// <summary>
        /// Defines type of the target slot.
        /// </summary>
        ModAccSlotType = 7409670,

        /// <summary>
        /// These five members use the spelling Modacc, unlike the ModAcc members elsewhere. A
        /// case-sensitive name lookup, such as Enum.Parse without ignoreCase, must match this exact
        /// casing or it fails.
        /// </summary>
        ModaccResultsRmsPilotEvm = 7409838,

        ModaccResultsPeakPilotEvm = 7409839,

        ModaccResultsRmsPilotMagnitudeError = 7409840,

        ModaccResultsRmsPilotPhaseError = 7409841,

        ModaccResultsPilotRho = 7409842,

        SlotPowerMeasurementEnabled = 7376896,

        SlotPowerMeasurementLength = 7376898,

        SlotPowerSpectrumInverted = 7376899,

        SlotPowerRrcFilterEnabled = 7376900,

        /// <summary>
        /// Comma-separated list of the selected ports.
        /// </summary>
        SelectedPorts = 7344125,

        /// <summary>
        /// SelectedPorts and ReferenceLevelHeadroom, just above and here, have names without a
        /// measurement prefix, yet they are ordinary members like the rest. Their numbers are the
        /// only thing callers depend on.
        /// </summary>
        ReferenceLevelHeadroom = 7344124,

        AcpFftOverlapMode = 7344185,

        AcpFftOverlap = 7344186,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPvtAveragingEnabled
    {

        /// <summary>
        /// False is 0 and True is 1, so a bool converted to an integer (false gives 0, true gives
        /// 1) casts straight to the matching member. default(RFmxTdscdmaMXPvtAveragingEnabled) is
        /// False.
        /// </summary>
        False = 0,

        True = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPvtAveragingType
    {

        /// <summary>
        /// Rms is 0, so an unassigned field of this type reads as Rms. Log is the only other
        /// defined value.
        /// </summary>
        Rms = 0,

        Log = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPvtMeasurementMethod
    {

        /// <summary>
        /// Normal is 0 and is therefore the default. Casting 1 gives DynamicRange, and any other
        /// integer gives a value with no name.
        /// </summary>
        Normal = 0,

        DynamicRange = 1,
    }

    /// <summary>
    /// Fail is 0, so a zero-initialized field of this type reads as Fail until a value is assigned.
    /// A status left untouched is never mistaken for Pass.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPvtMeasurementStatus
    {

        Fail = 0,

        Pass = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPvtRRCFilterEnabled
    {

        False = 0,

        True = 1,
    }

    /// <summary>
    /// This enum has the same Fail/Pass layout as RFmxTdscdmaMXPvtMeasurementStatus, but the two
    /// are distinct types. Comparing one with the other needs a cast to int first.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXPvtSegmentStatus
    {

        Fail = 0,

        Pass = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public enum RFmxTdscdmaMXReferenceLevelUnits
    {

        /// <summary>
        /// EditorBrowsable set to Never hides this enum from IntelliSense lists in other projects.
        /// It stays public, so code that names it still compiles and runs.
        /// </summary>
        dBm = 0,

        Volts = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemAveragingEnabled
    {

        /// <summary>
        /// This enum uses the same 0/1 layout as the Pvt flag enums, yet the compiler rejects
        /// assigning one to the other without an explicit cast. A cast carries the integer across
        /// unchanged, for example 1 becomes True.
        /// </summary>
        False = 0,

        True = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemAveragingType
    {

        /// <summary>
        /// There are five values, 0 through 4, with Rms as the default. A cast such as
        /// (RFmxTdscdmaMXSemAveragingType)5 compiles, but Enum.IsDefined returns false for it and
        /// ToString prints "5".
        /// </summary>
        Rms = 0,

        Log = 1,

        Scalar = 2,

        Maximum = 3,

        Minimum = 4,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemLowerOffsetMeasurementStatus
    {

        /// <summary>
        /// The lower-offset, upper-offset and overall Sem status enums all use Fail 0 and Pass 1.
        /// Each defaults to Fail, and mixing them requires a cast through int.
        /// </summary>
        Fail = 0,

        Pass = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemMeasurementStatus
    {

        Fail = 0,

        Pass = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemOffsetRbwFilterType
    {

        /// <summary>
        /// The digits in the member names do not match their values. SynchTuned4 is 3 and
        /// SynchTuned5 is 4, so code converting to or from integers must use these explicit values
        /// and not the digit in the name.
        /// </summary>
        FftBased = 0,

        Gaussian = 1,

        Flat = 2,

        SynchTuned4 = 3,

        SynchTuned5 = 4,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemSweepTimeAuto
    {

        /// <summary>
        /// True is listed before False, but the explicit values decide everything.
        /// default(RFmxTdscdmaMXSemSweepTimeAuto) is still False (0), and Enum.GetValues returns
        /// False first because it sorts by value.
        /// </summary>
        True = 1,

        False = 0,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSemUpperOffsetMeasurementStatus
    {

        Fail = 0,

        Pass = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSlotPowerRrcFilterEnabled
    {

        /// <summary>
        /// Both SlotPower flag enums use False 0 and True 1. A value of either type converts
        /// through int to the other without loss, but never implicitly.
        /// </summary>
        False = 0,

        True = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXSlotPowerSpectrumInverted
    {

        False = 0,

        True = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXTriggerMinimumQuietTimeMode
    {

        /// <summary>
        /// Manual is 0, so a newly created or zeroed value of this type is Manual until Auto (1) is
        /// assigned.
        /// </summary>
        Manual = 0,

        Auto = 1,
    }

    /// <summary>
    /// Enum definitions.
    /// </summary>
    [System.SerializableAttribute()]
    public enum RFmxTdscdmaMXTriggerType
    {

        /// <summary>
        /// None is 0, so a zero-initialized trigger type is None. The defined values run 0 through
        /// 3, and a cast such as (RFmxTdscdmaMXTriggerType)4 compiles but names no member.
        /// </summary>
        None = 0,

        DigitalEdge = 1,

        IQPowerEdge = 2,

        /// <summary>
        /// Software has the highest value, 3. The trailing comma after it is allowed by C#, so
        /// another member can be added below without editing this line.
        /// </summary>
        Software = 3,
    }
}
