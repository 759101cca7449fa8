/*
 * Forwards each TD-SCDMA session, configuration, ACP, CHP and ModAcc call to one of two native
 * entry points, chosen on every call by IsSixtyFourBitProcess, and returns the native int status
 * unchanged. Most wrappers pass their arguments straight through. A few adapt types at the
 * boundary: bool to int, a native flag to bool, a StringBuilder to a string, and managed arrays to
 * pinned pointers. String results use a two-call pattern: first ask for the required size with a
 * zero length and null buffer, then allocate that capacity and call again. No state is shared
 * beyond the process-width flag, and no call order is enforced here.
 */
namespace NationalInstruments.RFmx.TdscdmaMX.Internal;

using System;
using System.Security;
using System.Text;
using NationalInstruments.RFmx.InstrMX.Internal;

internal static partial class RFmxTdscdmaMXNativeMethods
{
    /// <summary>
    /// Every wrapper below reads this flag to pick the 64-bit or 32-bit entry point. In each
    /// wrapper both entry points get the same arguments, so only the target changes with the flag.
    /// </summary>
    internal static bool IsSixtyFourBitProcess => isSixtyFourBitProcess;

    /// <summary>
    /// Forwards the selector string and handle unchanged. Any failure comes back only as the
    /// returned status, since nothing here checks it or throws.
    /// </summary>
    internal static int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string? selectorString)
    {
        if (IsSixtyFourBitProcess)
        {
            return AbortMeasurements64(instrumentHandle, selectorString);
        }

        return AbortMeasurements32(instrumentHandle, selectorString);
    }

    /// <summary>
    /// The enabled flag, count and type are forwarded as plain ints with no range checks. An
    /// out-of-range value is reported only through the native status code.
    /// </summary>
    internal static int ACPConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string? selectorString, int averagingEnabled, int averagingCount, int averagingType)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPConfigureAveraging64(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
        }

        return ACPConfigureAveraging32(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
    }

    /// <summary>
    /// The measurement method travels as an int, so any numeric value the caller builds reaches the
    /// native call as is.
    /// </summary>
    internal static int ACPConfigureMeasurementMethod(RFmxInstrMXHandle instrumentHandle, string? selectorString, int measurementMethod)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPConfigureMeasurementMethod64(instrumentHandle, selectorString, measurementMethod);
        }

        return ACPConfigureMeasurementMethod32(instrumentHandle, selectorString, measurementMethod);
    }

    internal static int ACPConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string? selectorString, int noiseCompensationEnabled)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPConfigureNoiseCompensationEnabled64(instrumentHandle, selectorString, noiseCompensationEnabled);
        }

        return ACPConfigureNoiseCompensationEnabled32(instrumentHandle, selectorString, noiseCompensationEnabled);
    }

    /// <summary>
    /// The offset count is forwarded without validation. The arrays later filled by
    /// ACPFetchOffsetMeasurementArray report back how many entries the native side actually wrote.
    /// </summary>
    internal static int ACPConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string? selectorString, int numberOfOffsets)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPConfigureNumberOfOffsets64(instrumentHandle, selectorString, numberOfOffsets);
        }

        return ACPConfigureNumberOfOffsets32(instrumentHandle, selectorString, numberOfOffsets);
    }

    /// <summary>
    /// rbwAuto and rbwFilterType are ints and rbw is a double. The wrapper does not reconcile them,
    /// so rbw is sent even when rbwAuto selects automatic mode.
    /// </summary>
    internal static int ACPConfigureRbwFilter(RFmxInstrMXHandle instrumentHandle, string? selectorString, int rbwAuto, double rbw, int rbwFilterType)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPConfigureRbwFilter64(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
        }

        return ACPConfigureRbwFilter32(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
    }

    /// <summary>
    /// Like the RBW call, sweepTimeInterval is sent whatever sweepTimeAuto holds.
    /// </summary>
    internal static int ACPConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string? selectorString, int sweepTimeAuto, double sweepTimeInterval)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPConfigureSweepTime64(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
        }

        return ACPConfigureSweepTime32(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
    }

    /// <summary>
    /// The timeout and the out power are passed straight through. Both branches pass the out
    /// parameter on, so it is assigned on every path the compiler sees.
    /// </summary>
    internal static int ACPFetchCarrierAbsolutePower(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double carrierAbsolutePower)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPFetchCarrierAbsolutePower64(instrumentHandle, selectorString, timeout, out carrierAbsolutePower);
        }

        return ACPFetchCarrierAbsolutePower32(instrumentHandle, selectorString, timeout, out carrierAbsolutePower);
    }

    /// <summary>
    /// Four out doubles are filled by a single native call, in the order lower relative, upper
    /// relative, lower absolute, upper absolute. A reordering here would silently swap results.
    /// </summary>
    internal static int ACPFetchOffsetMeasurement(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPFetchOffsetMeasurement64(instrumentHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower);
        }

        return ACPFetchOffsetMeasurement32(instrumentHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower);
    }

    /// <summary>
    /// The arrays are declared ref but go to the native entry points as plain arguments. This
    /// wrapper therefore never replaces the caller's array references: the arrays the caller passes
    /// are the ones the native side receives, with arraySize and the actualArraySize out value
    /// alongside.
    /// </summary>
    internal static int ACPFetchOffsetMeasurementArray(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, int arraySize, out int actualArraySize)
    {
        if (IsSixtyFourBitProcess)
        {
            return ACPFetchOffsetMeasurementArray64(instrumentHandle, selectorString, timeout, lowerRelativePower, upperRelativePower, lowerAbsolutePower, upperAbsolutePower, arraySize, out actualArraySize);
        }

        return ACPFetchOffsetMeasurementArray32(instrumentHandle, selectorString, timeout, lowerRelativePower, upperRelativePower, lowerAbsolutePower, upperAbsolutePower, arraySize, out actualArraySize);
    }

    /// <summary>
    /// Unlike the offset-array fetch, the spectrum buffer is pinned and handed over as a raw
    /// pointer. x0 and dx come back as out values next to the sample count.
    /// </summary>
    internal static unsafe int ACPFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double x0, out double dx, ref float[] y, int arraySize, out int actualArraySize)
    {
        // The pointer is valid only inside this block, so both native calls sit within it. By C#
        // rules a null or zero-length y yields a null pointer rather than an exception, so a
        // caller can pass null with arraySize 0.
        fixed (float* yPtr = y)
        {
            if (IsSixtyFourBitProcess)
            {
                return ACPFetchSpectrum64(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
            }

            return ACPFetchSpectrum32(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
        }
    }

    /// <summary>
    /// The measurement interval goes in and the chosen reference level comes out through the out
    /// parameter.
    /// </summary>
    internal static int AutoLevel(RFmxInstrMXHandle instrumentHandle, string? selectorString, double measurementInterval, out double referenceLevel)
    {
        if (IsSixtyFourBitProcess)
        {
            return AutoLevel64(instrumentHandle, selectorString, measurementInterval, out referenceLevel);
        }

        return AutoLevel32(instrumentHandle, selectorString, measurementInterval, out referenceLevel);
    }

    internal static int ConfigureChannelConfigurationMode(RFmxInstrMXHandle instrumentHandle, string? selectorString, int channelConfigurationMode)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureChannelConfigurationMode64(instrumentHandle, selectorString, channelConfigurationMode);
        }

        return ConfigureChannelConfigurationMode32(instrumentHandle, selectorString, channelConfigurationMode);
    }

    /// <summary>
    /// This is the only trigger wrapper here that takes enableTrigger as bool.
    /// </summary>
    internal static int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string? selectorString, string? digitalEdgeSource, int digitalEdge, double triggerDelay, bool enableTrigger)
    {
        if (IsSixtyFourBitProcess)
        {
            // Convert.ToInt32 maps true to 1 and false to 0 before the value crosses into native
            // code.
            return ConfigureDigitalEdgeTrigger64(instrumentHandle, selectorString, digitalEdgeSource, digitalEdge, triggerDelay, Convert.ToInt32(enableTrigger));
        }

        return ConfigureDigitalEdgeTrigger32(instrumentHandle, selectorString, digitalEdgeSource, digitalEdge, triggerDelay, Convert.ToInt32(enableTrigger));
    }

    internal static int ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string? selectorString, double externalAttenuation)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureExternalAttenuation64(instrumentHandle, selectorString, externalAttenuation);
        }

        return ConfigureExternalAttenuation32(instrumentHandle, selectorString, externalAttenuation);
    }

    internal static int ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, string? selectorString, double centerFrequency)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureFrequency64(instrumentHandle, selectorString, centerFrequency);
        }

        return ConfigureFrequency32(instrumentHandle, selectorString, centerFrequency);
    }

    internal static int ConfigureFrequencyChannelNumber(RFmxInstrMXHandle instrumentHandle, string? selectorString, int channelNumber)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureFrequencyChannelNumber64(instrumentHandle, selectorString, channelNumber);
        }

        return ConfigureFrequencyChannelNumber32(instrumentHandle, selectorString, channelNumber);
    }

    /// <summary>
    /// The source comes back as a string even though the native call receives a StringBuilder.
    /// Unlike the attribute and error helpers, no size query comes first: the builder is created
    /// with default capacity and no length argument is passed.
    /// </summary>
    internal static int ConfigureFrequencyReference(RFmxInstrMXHandle instrumentHandle, string? channelName, out string? frequencyReferenceSource, double frequencyReferenceFrequency)
    {
        if (IsSixtyFourBitProcess)
        {
            // The builder is fresh on each call, so text from an earlier call cannot leak into
            // this result.
            StringBuilder frequencyReferenceSourceBuilder = new StringBuilder();
            int __returnValue = ConfigureFrequencyReference64(instrumentHandle, channelName, frequencyReferenceSourceBuilder, frequencyReferenceFrequency);
            // ToString runs after the native call returns, so it captures whatever the native side
            // wrote. If it wrote nothing, the result is an empty string, not null.
            frequencyReferenceSource = frequencyReferenceSourceBuilder.ToString();
            return __returnValue;
        }

        StringBuilder frequencyReferenceSourceBuilder2 = new StringBuilder();
        int __returnValue2 = ConfigureFrequencyReference32(instrumentHandle, channelName, frequencyReferenceSourceBuilder2, frequencyReferenceFrequency);
        frequencyReferenceSource = frequencyReferenceSourceBuilder2.ToString();
        return __returnValue2;
    }

    /// <summary>
    /// Here enableTrigger is already an int, so no conversion happens. Nine configuration values
    /// are forwarded positionally, and source, slope, level, delay, quiet-time mode, quiet time,
    /// level type and enable must stay in this order.
    /// </summary>
    internal static int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string? selectorString, string? iqPowerEdgeSource, int iqPowerEdgeSlope, double iqPowerEdgeLevel, double triggerDelay, int minimumQuietTimeMode, double minimumQuietTime, int iqPowerEdgeLevelType, int enableTrigger)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureIQPowerEdgeTrigger64(instrumentHandle, selectorString, iqPowerEdgeSource, iqPowerEdgeSlope, iqPowerEdgeLevel, triggerDelay, minimumQuietTimeMode, minimumQuietTime, iqPowerEdgeLevelType, enableTrigger);
        }

        return ConfigureIQPowerEdgeTrigger32(instrumentHandle, selectorString, iqPowerEdgeSource, iqPowerEdgeSlope, iqPowerEdgeLevel, triggerDelay, minimumQuietTimeMode, minimumQuietTime, iqPowerEdgeLevelType, enableTrigger);
    }

    /// <summary>
    /// This wrapper takes a channelName instead of a selector string, but passes it in the same
    /// position.
    /// </summary>
    internal static int ConfigureMechanicalAttenuation(RFmxInstrMXHandle instrumentHandle, string? channelName, int mechanicalAttenuationAuto, double mechanicalAttenuationValue)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureMechanicalAttenuation64(instrumentHandle, channelName, mechanicalAttenuationAuto, mechanicalAttenuationValue);
        }

        return ConfigureMechanicalAttenuation32(instrumentHandle, channelName, mechanicalAttenuationAuto, mechanicalAttenuationValue);
    }

    internal static int ConfigureNumberOfChannels(RFmxInstrMXHandle instrumentHandle, string? selectorString, int numberOfChannels)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureNumberOfChannels64(instrumentHandle, selectorString, numberOfChannels);
        }

        return ConfigureNumberOfChannels32(instrumentHandle, selectorString, numberOfChannels);
    }

    /// <summary>
    /// The reference level is forwarded as a double with no unit conversion.
    /// </summary>
    internal static int ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, string? selectorString, double referenceLevel)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureReferenceLevel64(instrumentHandle, selectorString, referenceLevel);
        }

        return ConfigureReferenceLevel32(instrumentHandle, selectorString, referenceLevel);
    }

    /// <summary>
    /// One call carries center frequency, reference level and external attenuation together, in
    /// that order, to the native side.
    /// </summary>
    internal static int ConfigureRF(RFmxInstrMXHandle instrumentHandle, string? selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureRF64(instrumentHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation);
        }

        return ConfigureRF32(instrumentHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation);
    }

    /// <summary>
    /// As with mechanical attenuation, attenuationValue is forwarded regardless of attenuationAuto.
    /// </summary>
    internal static int ConfigureRFAttenuation(RFmxInstrMXHandle instrumentHandle, string? channelName, int attenuationAuto, double attenuationValue)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureRFAttenuation64(instrumentHandle, channelName, attenuationAuto, attenuationValue);
        }

        return ConfigureRFAttenuation32(instrumentHandle, channelName, attenuationAuto, attenuationValue);
    }

    /// <summary>
    /// The software trigger takes only a delay and an int enable flag. There is no source or level.
    /// </summary>
    internal static int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string? selectorString, double triggerDelay, int enableTrigger)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureSoftwareEdgeTrigger64(instrumentHandle, selectorString, triggerDelay, enableTrigger);
        }

        return ConfigureSoftwareEdgeTrigger32(instrumentHandle, selectorString, triggerDelay, enableTrigger);
    }

    internal static int ConfigureUplinkScramblingCode(RFmxInstrMXHandle instrumentHandle, string? selectorString, int uplinkScramblingCode)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureUplinkScramblingCode64(instrumentHandle, selectorString, uplinkScramblingCode);
        }

        return ConfigureUplinkScramblingCode32(instrumentHandle, selectorString, uplinkScramblingCode);
    }

    /// <summary>
    /// The five per-channel settings are forwarded as ints in the order slot index, channel type,
    /// slot format, modulation type, channelization code.
    /// </summary>
    internal static int ConfigureUserDefinedChannel(RFmxInstrMXHandle instrumentHandle, string? selectorString, int slotIndex, int channelType, int slotFormat, int modulationType, int channelizationCode)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureUserDefinedChannel64(instrumentHandle, selectorString, slotIndex, channelType, slotFormat, modulationType, channelizationCode);
        }

        return ConfigureUserDefinedChannel32(instrumentHandle, selectorString, slotIndex, channelType, slotFormat, modulationType, channelizationCode);
    }

    /// <summary>
    /// Unlike the fetch wrappers, these input arrays are passed directly without fixed blocks.
    /// arraySize is sent alongside them and is not compared with their lengths here.
    /// </summary>
    internal static int ConfigureUserDefinedChannelArray(RFmxInstrMXHandle instrumentHandle, string? selectorString, int[] slotIndex, int[] channelType, int[] slotFormat, int[] modulationType, int[] channelizationCode, int arraySize)
    {
        if (IsSixtyFourBitProcess)
        {
            return ConfigureUserDefinedChannelArray64(instrumentHandle, selectorString, slotIndex, channelType, slotFormat, modulationType, channelizationCode, arraySize);
        }

        return ConfigureUserDefinedChannelArray32(instrumentHandle, selectorString, slotIndex, channelType, slotFormat, modulationType, channelizationCode, arraySize);
    }

    /// <summary>
    /// The native flag is converted to bool after the call, so callers never see the raw value.
    /// </summary>
    internal static int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string? selectorString, out bool done)
    {
        if (IsSixtyFourBitProcess)
        {
            // The status is captured first and returned after done is set. done is therefore
            // assigned even when the status reports an error.
            int __returnValue = CheckMeasurementStatus64(instrumentHandle, selectorString, out var doneRaw);
            // Convert.ToBoolean treats any nonzero value as true. For example, a raw value of 1 or
            // 2 both give done = true, and only 0 gives false.
            done = Convert.ToBoolean(doneRaw);
            return __returnValue;
        }

        int __returnValue2 = CheckMeasurementStatus32(instrumentHandle, selectorString, out var doneRaw2);
        done = Convert.ToBoolean(doneRaw2);
        return __returnValue2;
    }

    /// <summary>
    /// Mirrors the ACP averaging wrapper but targets the CHP entry points, so ACP and CHP averaging
    /// are configured independently.
    /// </summary>
    internal static int CHPConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string? selectorString, int averagingEnabled, int averagingCount, int averagingType)
    {
        if (IsSixtyFourBitProcess)
        {
            return CHPConfigureAveraging64(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
        }

        return CHPConfigureAveraging32(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
    }

    internal static int CHPConfigureRBWFilter(RFmxInstrMXHandle instrumentHandle, string? selectorString, int rbwAuto, double rbw, int rbwFilterType)
    {
        if (IsSixtyFourBitProcess)
        {
            return CHPConfigureRBWFilter64(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
        }

        return CHPConfigureRBWFilter32(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
    }

    internal static int CHPConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string? selectorString, int sweepTimeAuto, double sweepTimeInterval)
    {
        if (IsSixtyFourBitProcess)
        {
            return CHPConfigureSweepTime64(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
        }

        return CHPConfigureSweepTime32(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
    }

    /// <summary>
    /// Pins the caller's spectrum array the same way ACPFetchSpectrum does. A null or empty array
    /// becomes a null pointer, and the pin lasts only for the native call.
    /// </summary>
    internal static unsafe int CHPFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, int arraySize, out int actualArraySize)
    {
        fixed (float* spectrumPtr = spectrum)
        {
            if (IsSixtyFourBitProcess)
            {
                return CHPFetchSpectrum64(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
            }

            return CHPFetchSpectrum32(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
        }
    }

    /// <summary>
    /// Same shape as the ACP carrier power fetch, but reads CHP results.
    /// </summary>
    internal static int CHPFetchCarrierAbsolutePower(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double carrierAbsolutePower)
    {
        if (IsSixtyFourBitProcess)
        {
            return CHPFetchCarrierAbsolutePower64(instrumentHandle, selectorString, timeout, out carrierAbsolutePower);
        }

        return CHPFetchCarrierAbsolutePower32(instrumentHandle, selectorString, timeout, out carrierAbsolutePower);
    }

    /// <summary>
    /// Takes only a selector string, so the scope of what gets cleared is decided entirely by that
    /// string on the native side.
    /// </summary>
    internal static int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string? selectorString)
    {
        if (IsSixtyFourBitProcess)
        {
            return ClearAllNamedResults64(instrumentHandle, selectorString);
        }

        return ClearAllNamedResults32(instrumentHandle, selectorString);
    }

    internal static int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string? selectorString)
    {
        if (IsSixtyFourBitProcess)
        {
            return ClearNamedResult64(instrumentHandle, selectorString);
        }

        return ClearNamedResult32(instrumentHandle, selectorString);
    }

    /// <summary>
    /// The old and new signal names are forwarded in that order. Swapping them here would clone in
    /// the opposite direction.
    /// </summary>
    internal static int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string? oldSignalName, string? newSignalName)
    {
        if (IsSixtyFourBitProcess)
        {
            return CloneSignalConfiguration64(instrumentHandle, oldSignalName, newSignalName);
        }

        return CloneSignalConfiguration32(instrumentHandle, oldSignalName, newSignalName);
    }

    /// <summary>
    /// forceDestroy is an int, not a bool, and is forwarded unchanged.
    /// </summary>
    internal static int Close(RFmxInstrMXHandle instrumentHandle, int forceDestroy)
    {
        if (IsSixtyFourBitProcess)
        {
            return Close64(instrumentHandle, forceDestroy);
        }

        return Close32(instrumentHandle, forceDestroy);
    }

    /// <summary>
    /// Forwards the selector string and nothing else. The native status is the only signal of
    /// success.
    /// </summary>
    internal static int Commit(RFmxInstrMXHandle instrumentHandle, string? selectorString)
    {
        if (IsSixtyFourBitProcess)
        {
            return Commit64(instrumentHandle, selectorString);
        }

        return Commit32(instrumentHandle, selectorString);
    }

    /// <summary>
    /// Creation and deletion both pass just the signal name. Nothing here tracks which names exist,
    /// so a duplicate or missing name is reported only through the status.
    /// </summary>
    internal static int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string? signalName)
    {
        if (IsSixtyFourBitProcess)
        {
            return CreateSignalConfiguration64(instrumentHandle, signalName);
        }

        return CreateSignalConfiguration32(instrumentHandle, signalName);
    }

    internal static int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string? signalName)
    {
        if (IsSixtyFourBitProcess)
        {
            return DeleteSignalConfiguration64(instrumentHandle, signalName);
        }

        return DeleteSignalConfiguration32(instrumentHandle, signalName);
    }

    internal static int DisableTrigger(RFmxInstrMXHandle instrumentHandle, string? selectorString)
    {
        if (IsSixtyFourBitProcess)
        {
            return DisableTrigger64(instrumentHandle, selectorString);
        }

        return DisableTrigger32(instrumentHandle, selectorString);
    }

    /// <summary>
    /// The native names append the process width to the type suffix, so F64 plus 64 becomes
    /// GetAttributeF6464. The value comes back through the out parameter.
    /// </summary>
    internal static int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string? selectorString, int attributeID, out double attrVal)
    {
        if (IsSixtyFourBitProcess)
        {
            return GetAttributeF6464(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        return GetAttributeF6432(instrumentHandle, selectorString, attributeID, out attrVal);
    }

    /// <summary>
    /// Same pattern as the F64 getter, for 32-bit integer attributes.
    /// </summary>
    internal static int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string? selectorString, int attributeID, out int attrVal)
    {
        if (IsSixtyFourBitProcess)
        {
            return GetAttributeI3264(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        return GetAttributeI3232(instrumentHandle, selectorString, attributeID, out attrVal);
    }

    /// <summary>
    /// Returns an attribute string through a size query followed by a sized fetch.
    /// </summary>
    internal static int GetAttributeString(RFmxInstrMXHandle instrumentHandle, string? selectorString, int attributeIdentifier, out string? attrVal)
    {
        if (IsSixtyFourBitProcess)
        {
            // A zero buffer size with a null builder asks the native side for the length it needs
            // instead of the text.
            int __count = GetAttributeString64(instrumentHandle, selectorString, attributeIdentifier, 0, null); 
            // A negative result is treated as an error. attrVal is set to null and that status is
            // returned without a second call.
            if (__count < 0)
            {
                attrVal = null;
                return __count;
            }

            // The builder capacity equals the reported count. For example, a count of 12 creates a
            // builder of capacity 12 and passes 12 as the buffer size. A count of 0 still makes
            // the second call, with a zero-size buffer.
            StringBuilder attrValBuilder = new StringBuilder(__count);
            // The second call's result replaces the count and is what the caller receives, not the
            // length from the first call.
            __count = GetAttributeString64(instrumentHandle, selectorString, attributeIdentifier, __count, attrValBuilder);
            attrVal = attrValBuilder.ToString();
            return __count;
        }

        int __count2 = GetAttributeString32(instrumentHandle, selectorString, attributeIdentifier, 0, null); 
        if (__count2 < 0)
        {
            attrVal = null;
            return __count2;
        }

        StringBuilder attrValBuilder2 = new StringBuilder(__count2);
        __count2 = GetAttributeString32(instrumentHandle, selectorString, attributeIdentifier, __count2, attrValBuilder2);
        attrVal = attrValBuilder2.ToString();
        return __count2;
    }

    /// <summary>
    /// Reads the session's pending error code and, only when there is one, its description.
    /// </summary>
    internal static int GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string? errorDescription)
    {
        if (IsSixtyFourBitProcess)
        {
            // errorDescription starts as empty, not null, so it stays empty when the size query
            // fails or reports no error.
            errorDescription = string.Empty;
            int __returnValue = GetError64(instrumentHandle, out errorCode, 0, null);
            // The text is fetched only when the size query succeeded and errorCode is nonzero.
            // With errorCode 0, the caller gets an empty description and the first call's status.
            if (__returnValue >= 0 && errorCode != 0)
            {
                StringBuilder errorDescriptionBuilder = new StringBuilder(__returnValue);
                // The second call assigns errorCode again, so the returned code comes from the
                // same call that filled the description.
                __returnValue = GetError64(instrumentHandle, out errorCode, __returnValue, errorDescriptionBuilder);
                errorDescription = errorDescriptionBuilder.ToString();
            }

            return __returnValue;
        }

        errorDescription = string.Empty;
        int __returnValue2 = GetError32(instrumentHandle, out errorCode, 0, null);
        if (__returnValue2 >= 0 && errorCode != 0)
        {
            StringBuilder errorDescriptionBuilder2 = new StringBuilder(__returnValue2);
            __returnValue2 = GetError32(instrumentHandle, out errorCode, __returnValue2, errorDescriptionBuilder2);
            errorDescription = errorDescriptionBuilder2.ToString();
        }

        return __returnValue2;
    }

    /// <summary>
    /// Describes a caller-supplied code. Unlike GetError, the text is fetched whenever the size
    /// query is non-negative, even if errorCode is 0.
    /// </summary>
    internal static int GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string? errorDescription)
    {
        if (IsSixtyFourBitProcess)
        {
            errorDescription = string.Empty;
            // The size query uses the same zero-length, null-buffer form as the attribute string
            // getter.
            int __returnValue = GetErrorString64(instrumentHandle, errorCode, 0, null);
            if (__returnValue >= 0)
            {
                StringBuilder errorDescriptionBuilder = new StringBuilder(__returnValue);
                // The builder capacity and buffer size both equal the first call's result, and the
                // second call's result is what gets returned.
                __returnValue = GetErrorString64(instrumentHandle, errorCode, __returnValue, errorDescriptionBuilder);
                errorDescription = errorDescriptionBuilder.ToString();
            }

            return __returnValue;
        }

        errorDescription = string.Empty;
        int __returnValue2 = GetErrorString32(instrumentHandle, errorCode, 0, null);
        if (__returnValue2 >= 0)
        {
            StringBuilder errorDescriptionBuilder2 = new StringBuilder(__returnValue2);
            __returnValue2 = GetErrorString32(instrumentHandle, errorCode, __returnValue2, errorDescriptionBuilder2);
            errorDescription = errorDescriptionBuilder2.ToString();
        }

        return __returnValue2;
    }

    /// <summary>
    /// handleOut is an ordinary parameter, not out or ref. The caller supplies the handle object
    /// the native call receives, and isNewSession travels as an int.
    /// </summary>
    internal static int Initialize(string? resourceName, string? optionString, RFmxInstrMXHandle handleOut, int isNewSession)
    {
        if (IsSixtyFourBitProcess)
        {
            return Initialize64(resourceName, optionString, handleOut, isNewSession);
        }

        return Initialize32(resourceName, optionString, handleOut, isNewSession);
    }

    /// <summary>
    /// resultName is forwarded alongside the selector, so a named result can be targeted.
    /// </summary>
    internal static int Initiate(RFmxInstrMXHandle instrumentHandle, string? selectorString, string? resultName)
    {
        if (IsSixtyFourBitProcess)
        {
            return Initiate64(instrumentHandle, selectorString, resultName);
        }

        return Initiate32(instrumentHandle, selectorString, resultName);
    }

    /// <summary>
    /// Synchronization mode, offset and length are all ints, passed in that order.
    /// </summary>
    internal static int ModAccConfigureSynchronizationModeAndInterval(RFmxInstrMXHandle instrumentHandle, string? selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
    {
        if (IsSixtyFourBitProcess)
        {
            return ModAccConfigureSynchronizationModeAndInterval64(instrumentHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
        }

        return ModAccConfigureSynchronizationModeAndInterval32(instrumentHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
    }

    /// <summary>
    /// The public name differs from the native one: ConfigureMidamble maps to CfgMidamble64 or
    /// CfgMidamble32.
    /// </summary>
    internal static int ConfigureMidamble(RFmxInstrMXHandle instrumentHandle, string? selectorString, int midambleAutoDetectionMode, int midambleCode, int midambleShift)
    {
        if (IsSixtyFourBitProcess)
        {
            return CfgMidamble64(instrumentHandle, selectorString, midambleAutoDetectionMode, midambleCode, midambleShift);
        }

        return CfgMidamble32(instrumentHandle, selectorString, midambleAutoDetectionMode, midambleCode, midambleShift);
    }

    /// <summary>
    /// Returns one detected channel's slot index, spreading factor, modulation type and
    /// channelization code through four out ints.
    /// </summary>
    internal static int ModAccFetchDetectedChannel(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out int detectedSlotIndex, out int detectedSpreadingFactor, out int detectedModulationType, out int detectedChannelizationCode)
    {
        if (IsSixtyFourBitProcess)
        {
            return ModAccFetchDetectedChannel64(instrumentHandle, selectorString, timeout, out detectedSlotIndex, out detectedSpreadingFactor, out detectedModulationType, out detectedChannelizationCode);
        }

        return ModAccFetchDetectedChannel32(instrumentHandle, selectorString, timeout, out detectedSlotIndex, out detectedSpreadingFactor, out detectedModulationType, out detectedChannelizationCode);
    }

    /// <summary>
    /// Seven out doubles are filled in one native call. Their positional order must match the
    /// native signature exactly, because every one of them is a double and a swap would not be
    /// caught.
    /// </summary>
    internal static int ModAccFetchCompositeEvm(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double RMSCompositeEvm, out double peakCompositeEvm, out double compositeRho, out double frequencyError, out double chipRateError, out double RMSCompositeMagnitudeError, out double RMSCompositePhaseError)
    {
        if (IsSixtyFourBitProcess)
        {
            return ModAccFetchCompositeEvm64(instrumentHandle, selectorString, timeout, out RMSCompositeEvm, out peakCompositeEvm, out compositeRho, out frequencyError, out chipRateError, out RMSCompositeMagnitudeError, out RMSCompositePhaseError);
        }

        return ModAccFetchCompositeEvm32(instrumentHandle, selectorString, timeout, out RMSCompositeEvm, out peakCompositeEvm, out compositeRho, out frequencyError, out chipRateError, out RMSCompositeMagnitudeError, out RMSCompositePhaseError);
    }

    /// <summary>
    /// Five midamble results come back positionally, in the same order as the data EVM fetch.
    /// </summary>
    internal static int ModAccFetchMidambleEvm(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double RMSMidambleEvm, out double peakMidambleEvm, out double midambleRho, out double RMSMidambleMagnitudeError, out double RMSMidamblePhaseError)
    {
        if (IsSixtyFourBitProcess)
        {
            return ModAccFetchMidambleEvm64(instrumentHandle, selectorString, timeout, out RMSMidambleEvm, out peakMidambleEvm, out midambleRho, out RMSMidambleMagnitudeError, out RMSMidamblePhaseError);
        }

        return ModAccFetchMidambleEvm32(instrumentHandle, selectorString, timeout, out RMSMidambleEvm, out peakMidambleEvm, out midambleRho, out RMSMidambleMagnitudeError, out RMSMidamblePhaseError);
    }

    /// <summary>
    /// Pins four caller arrays for one native fill, reporting the count through actualArraySize.
    /// </summary>
    internal static unsafe int ModAccFetchDetectedChannelArray(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, ref int[] detectedSlotIndex, ref int[] detectedSpreadingFactor, ref int[] detectedModulationType, ref int[] detectedChannelizationCode, int arraySize, out int actualArraySize)
    {
        // The nesting order of the fixed blocks does not matter, because all four pins are held
        // during the call. The native arguments still go in slot index, spreading factor,
        // modulation type, channelization code order.
        fixed (int* detectedSpreadingFactorPtr = detectedSpreadingFactor)
        {
            fixed (int* detectedSlotIndexPtr = detectedSlotIndex)
            {
                fixed (int* detectedModulationTypePtr = detectedModulationType)
                {
                    fixed (int* detectedChannelizationCodePtr = detectedChannelizationCode)
                    {
                        // Each pointer is null when its array is null or empty, per C# fixed
                        // rules. The native side then receives a null pointer for that array
                        // together with the given arraySize.
                        if (IsSixtyFourBitProcess)
                        {
                            return ModAccFetchDetectedChannelArray64(instrumentHandle, selectorString, timeout, detectedSlotIndexPtr, detectedSpreadingFactorPtr, detectedModulationTypePtr, detectedChannelizationCodePtr, arraySize, out actualArraySize);
                        }

                        return ModAccFetchDetectedChannelArray32(instrumentHandle, selectorString, timeout, detectedSlotIndexPtr, detectedSpreadingFactorPtr, detectedModulationTypePtr, detectedChannelizationCodePtr, arraySize, out actualArraySize);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Five data-portion results come back through out doubles, matching the layout of the midamble
    /// EVM fetch.
    /// </summary>
    internal static int ModAccFetchDataEvm(RFmxInstrMXHandle instrumentHandle, string? selectorString, double timeout, out double rmsDataEvm, out double peakDataEvm, out double dataRho, out double rmsDataMagnitudeError, out double rmsDataPhaseError)
    {
        if (IsSixtyFourBitProcess)
        {
            return ModAccFetchDataEvm64(instrumentHandle, selectorString, timeout, out rmsDataEvm, out peakDataEvm, out dataRho, out rmsDataMagnitudeError, out rmsDataPhaseError);
        }

        return ModAccFetchDataEvm32(instrumentHandle, selectorString, timeout, out rmsDataEvm, out peakDataEvm, out dataRho, out rmsDataMagnitudeError, out rmsDataPhaseError);
    }
}
