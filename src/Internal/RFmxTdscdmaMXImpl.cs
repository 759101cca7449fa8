/*
 * Wraps the native TD-SCDMA measurement calls for one signal configuration on a shared instrument
 * session. Each native status code is either returned, when it is zero or positive, or thrown as
 * an exception. Every wrapper reads the native handle through InstrHandle, calls
 * RFmxTdscdmaMXNativeMethods and passes the status to TestForError. When a failure shows the
 * instrument resource or the signal is gone, TestForError also unregisters it. Array and trace
 * fetches make two native calls: the first passes no buffer and a size of zero and reads back the
 * element count, and the second fills caller arrays or waveform buffers of that size. The
 * constructor makes sure the named signal exists before use, and Dispose unregisters it from the
 * instrument session.
 */
using NationalInstruments;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
using System.Security;
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
    /// <summary>
    /// Per-signal implementation object. Besides whatever the base class keeps for the owning
    /// RFmxTdscdmaMX, it holds only the instrument session reference and a disposed flag, so
    /// several signal objects can share one session and its native handle.
    /// </summary>
    internal sealed class RFmxTdscdmaMXImpl : RFmxTdscdmaMXSubObject, IDisposable
    {
        /// <summary>
        /// Session whose handle every native call in this class uses. It is set once in the
        /// constructor and cleared to null by Dispose; after that, InstrHandle can no longer be
        /// read without a null dereference.
        /// </summary>
        private NationalInstruments.RFmx.InstrMX.RFmxInstrMX _instrSession;
        /// <summary>
        /// Set by the first Dispose call, so later calls skip the unregister step and run no second
        /// time.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Exposes the session to the existence checks, which go through InstrSession.Impl, and to
        /// the static RemoveSignalConfiguration helper used on failure and on dispose.
        /// </summary>
        internal NationalInstruments.RFmx.InstrMX.RFmxInstrMX InstrSession {
            get {
                return _instrSession;
            }
        }

        /// <summary>
        /// Read anew from the session on every access, since this class stores no copy of the
        /// handle. Each wrapper therefore uses whatever safe handle the session holds at the moment
        /// of the call.
        /// </summary>
        internal NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle {
            get {
                return InstrSession.DangerousGetSafeHandle();
            }
        }

        /// <summary>
        /// Makes sure the signal named by signalName is present in the native session before the
        /// object is used. When cloning is true it does nothing, because CloneSignalConfiguration
        /// runs the native clone before building this object. A signal counts as present only when
        /// the session reports it with exactly 64 instances; otherwise it is created. The default
        /// name is checked and created under DefaultSignalNameUserVisible instead, and that
        /// creation goes through the instrument's own default-configuration call.
        /// </summary>
        internal RFmxTdscdmaMXImpl(RFmxTdscdmaMX session, NationalInstruments.RFmx.InstrMX.RFmxInstrMX instrSession, string signalName, bool cloning) : 
                base(session)
        {
            // Stored before any check runs, because InstrHandle and TestForError both read this
            // field. A failing check below therefore throws with the session already in place.
            _instrSession = instrSession;
            // Case one: a new object with a name other than the default. Equals here is ordinal
            // and case-sensitive, so a name that differs from DefaultSignalName only in letter
            // case takes this branch.
            if ((cloning == false) 
                        && (signalName.Equals(RFmxTdscdmaMX.DefaultSignalName) == false))
            {
                bool signalExists;
                int signalNumInstances;
                // Asks the instrument layer whether the signal exists and how many instances it
                // has. A negative status throws here, before anything is created.
                TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out signalExists, out signalNumInstances));
                // Both a missing signal and an existing one with a different instance count, for
                // example 32, lead to a creation request under the same name.
                if ((signalExists == false) 
                            || (signalNumInstances != 64)) {
                    // Creation goes through the TD-SCDMA native layer and uses the handle of the
                    // session stored above.
                    TestForError(RFmxTdscdmaMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
                }
            }
            else {
                // Case two: a new object for the default name. When cloning is true, neither this
                // test nor the one above holds, so the constructor ends after storing the session.
                if ((cloning == false) 
                            && (signalName.Equals(RFmxTdscdmaMX.DefaultSignalName) == true)) {
                    bool signalExists;
                    int signalNumInstances;
                    // The default signal is looked up by its user-visible name, the same name
                    // CheckIfCurrentSignalExists uses for the default case.
                    TestForError(instrSession.Impl.CheckIfSignalExists(RFmxTdscdmaMX.DefaultSignalNameUserVisible, out signalExists, out signalNumInstances));
                    if ((signalExists == false) 
                                || (signalNumInstances != 64)) {
                        // The second argument is one more than the truncated base-2 logarithm of
                        // 64. The call is made through the instrument implementation rather than
                        // the TD-SCDMA native methods.
                        TestForError(instrSession.Impl.CreateDefaultSignalConfiguration(RFmxTdscdmaMX.DefaultSignalNameUserVisible, (((int)(Math.Log(64.0, 2))))+1));
                    }
                }
            }
        }

        /// <summary>
        /// Clones the current signal under newSignalName and returns an object for the copy. The
        /// native clone has to run first, because the lookup below passes cloning as true, and the
        /// new object's constructor then neither checks for the signal nor creates it.
        /// </summary>
        internal int CloneSignalConfiguration(string newSignalName, out RFmxTdscdmaMX signalConfiguration)
        {
            // Uses the two-string overload, so a negative status throws here and the lookup never
            // runs for a failed clone.
            int error = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
            // Gets the TD-SCDMA object for the new name on the same instrument session, so it
            // shares this object's native handle.
            signalConfiguration = RFmxTdscdmaMXSignalConfiguration.GetTdscdmaSignalConfiguration(_instrSession, newSignalName, true);
            return error;
        }

        /// <summary>
        /// Deletes this object's signal configuration from the native session. When
        /// ignoreDriverError is true, the native status is dropped and 0 is returned, so a failed
        /// delete neither throws nor triggers the cleanup inside TestForError. When it is false,
        /// the status is handled like any other call.
        /// </summary>
        internal int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // The name comes from the owning session, so the delete targets the configuration this
            // object was built for.
            int error = RFmxTdscdmaMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);
            if (ignoreDriverError == false) {
                return (TestForError(error));
            }
            return 0;
        }


        /// <summary>
        /// Single-call wrapper. Like every other wrapper of this form, it returns the native status
        /// only when that status is zero or positive, because TestForError throws for anything
        /// below zero.
        /// </summary>
        internal int AbortMeasurements(string selectorString)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.AbortMeasurements(InstrHandle, selectorString) );
        }

        /// <summary>
        /// Forwards the averaging flag, count and type as raw integers. Nothing is checked in this
        /// layer; a value the native call rejects comes back as a negative status and is thrown.
        /// </summary>
        internal int ACPConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType) );
        }

        /// <summary>
        /// The method is passed as its integer code, unchanged.
        /// </summary>
        internal int ACPConfigureMeasurementMethod(string selectorString, int measurementMethod)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPConfigureMeasurementMethod(InstrHandle, selectorString, measurementMethod) );
        }

        /// <summary>
        /// The flag is an int rather than a bool here, so callers pass its integer form themselves.
        /// </summary>
        internal int ACPConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPConfigureNoiseCompensationEnabled(InstrHandle, selectorString, noiseCompensationEnabled) );
        }

        /// <summary>
        /// The count is not range-checked here; only the native status decides whether it is
        /// accepted.
        /// </summary>
        internal int ACPConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPConfigureNumberOfOffsets(InstrHandle, selectorString, numberOfOffsets) );
        }

        /// <summary>
        /// The auto flag, the bandwidth value and the filter type code go to the native call as
        /// given, with no unit conversion in this layer.
        /// </summary>
        internal int ACPConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPConfigureRbwFilter(InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType) );
        }

        /// <summary>
        /// Same shape as the CHP and OBW sweep-time wrappers: an auto flag plus an interval,
        /// neither of which is checked here.
        /// </summary>
        internal int ACPConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval) );
        }

        /// <summary>
        /// The timeout is forwarded to the native fetch, which fills carrierAbsolutePower. On a
        /// negative status, TestForError throws, so the caller never receives the value.
        /// </summary>
        internal int ACPFetchCarrierAbsolutePower(string selectorString, double timeout, out double carrierAbsolutePower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchCarrierAbsolutePower(InstrHandle, selectorString, timeout, out carrierAbsolutePower) );
        }

        /// <summary>
        /// Fetches all four powers for the single entry chosen by selectorString in one native
        /// call. The array form below returns one element per entry instead.
        /// </summary>
        internal int ACPFetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchOffsetMeasurement(InstrHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower) );
        }

        /// <summary>
        /// Fetches four parallel result arrays using the two-call pattern. A caller array is reused
        /// only when its length already equals the reported count; otherwise it is replaced. For
        /// example, four arrays of length 4 with a reported count of 3 are each replaced by new
        /// arrays of length 3, and null arrays are always allocated.
        /// </summary>
        internal int ACPFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower)
        {
            int error = 0;
            int actualArraySize = 0;
            // One null array stands in for all four outputs during the sizing call, which is given
            // a buffer size of 0.
            double[] dummyArray = null;
            // Sizing call: it passes a size of 0 and reads the element count back into
            // actualArraySize.
            error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, 0, out actualArraySize) );
            // TestForError throws on negative values, so any status reaching this test is zero or
            // positive, and the filling call always runs.
            if (error >= 0) {
                if ((lowerRelativePower == null) 
                            || (lowerRelativePower.Length != actualArraySize)) {
                    lowerRelativePower = new double[actualArraySize];
                }
                if ((upperRelativePower == null) 
                            || (upperRelativePower.Length != actualArraySize)) {
                    upperRelativePower = new double[actualArraySize];
                }
                if ((lowerAbsolutePower == null) 
                            || (lowerAbsolutePower.Length != actualArraySize)) {
                    lowerAbsolutePower = new double[actualArraySize];
                }
                if ((upperAbsolutePower == null) 
                            || (upperAbsolutePower.Length != actualArraySize)) {
                    upperAbsolutePower = new double[actualArraySize];
                }
                // Filling call with the exact count. The count it reports overwrites
                // actualArraySize, and its status becomes the method's return value.
                error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref lowerRelativePower, ref upperRelativePower, ref lowerAbsolutePower, ref upperAbsolutePower, actualArraySize, out actualArraySize) );
            }
            // The value returned is the status of the last native call made, which here is always
            // the filling call.
            return error;
        }

        /// <summary>
        /// Fetches the ACP spectrum into a Spectrum&lt;float&gt;, reusing the caller's object when
        /// one is given. The sizing call reports the point count, and the spectrum's own buffer is
        /// then requested at that size and filled by the second native call. The start frequency
        /// and the increment are set without events, and one OnChanged call then reports timing and
        /// data together.
        /// </summary>
        internal int ACPFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> waveform)
        {
            int actualArraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            float[] waveformArray = null;
            int error;
            // Stands in for the unused size slot. It is 0 as the buffer size in the first call and
            // receives the count, which is discarded, in the second.
            int reservedParameter = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref waveformArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                // A caller-supplied spectrum is kept as it is. Instead of creating a new object,
                // the buffer is requested at the reported count below.
                if ((waveform == null)) {
                    waveform = new Spectrum<float>(actualArraySize);
                }
                // The service interface is what gives write access to the spectrum's storage and
                // lets its axis be set without raising an event for each setter.
                ISpectrumService<float> waveformService = waveform.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                // Marks the old contents as invalid before the buffer is requested and refilled.
                waveformService.InvalidateData();
                // This array is the spectrum's own buffer, so the native call below writes
                // directly into it.
                waveformArray = waveformService.RequestBuffer(actualArraySize).Array;
                // Second call: the reported count goes in as the buffer size, and the count
                // written back lands in reservedParameter, where it is not used.
                error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref waveformArray, actualArraySize, out reservedParameter) );
                // The axis values are taken from the second call, so they match the data just
                // written.
                waveformService.SetStartFrequencyNoChangedEvent(startFrequency);
                waveformService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                // One notification covers samples 0 through SampleCount for both timing and data,
                // and it is raised only after every field is set.
                waveformService.OnChanged(0, waveform.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
            }
            return error;
        }

        /// <summary>
        /// Runs the native auto-level over the given measurement interval and hands back the chosen
        /// reference level.
        /// </summary>
        internal int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.AutoLevel(InstrHandle, selectorString, measurementInterval, out referenceLevel) );
        }

        /// <summary>
        /// The mode is forwarded as its integer code.
        /// </summary>
        internal int ConfigureChannelConfigurationMode(string selectorString, int channelConfigurationMode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureChannelConfigurationMode(InstrHandle, selectorString, channelConfigurationMode) );
        }

        /// <summary>
        /// The trigger enable is a bool here, while the software edge and IQ power edge wrappers
        /// take it as an int.
        /// </summary>
        internal int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeSource, int digitalEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle, selectorString, digitalEdgeSource, digitalEdge, triggerDelay, enableTrigger) );
        }

        /// <summary>
        /// The attenuation value goes through unchanged; this layer does no unit conversion.
        /// </summary>
        internal int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureExternalAttenuation(InstrHandle, selectorString, externalAttenuation) );
        }

        /// <summary>
        /// Sets only the center frequency. ConfigureRF sets it together with the reference level
        /// and the external attenuation in a single native call.
        /// </summary>
        internal int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureFrequency(InstrHandle, selectorString, centerFrequency) );
        }

        /// <summary>
        /// Frequency is set by channel number; this method does no conversion between channel
        /// number and frequency.
        /// </summary>
        internal int ConfigureFrequencyChannelNumber(string selectorString, int channelNumber)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureFrequencyChannelNumber(InstrHandle, selectorString, channelNumber) );
        }

        /// <summary>
        /// Keyed by channelName rather than a selector. The source string is an out parameter
        /// filled by the native call, and the frequency is passed in.
        /// </summary>
        internal int ConfigureFrequencyReference(string channelName, out string frequencyReferenceSource, double frequencyReferenceFrequency)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureFrequencyReference(InstrHandle, channelName, out frequencyReferenceSource, frequencyReferenceFrequency) );
        }

        /// <summary>
        /// All nine trigger settings are forwarded in one call, with the slope, the quiet-time
        /// mode, the level type and the enable passed as integer codes.
        /// </summary>
        internal int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeSource, int iqPowerEdgeSlope, double iqPowerEdgeLevel, double triggerDelay, int minimumQuietTimeMode, double minimumQuietTime, int iQPowerEdgeLevelType, int enableTrigger)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle, selectorString, iqPowerEdgeSource, iqPowerEdgeSlope, iqPowerEdgeLevel, triggerDelay, minimumQuietTimeMode, minimumQuietTime, iQPowerEdgeLevelType, enableTrigger) );
        }

        /// <summary>
        /// Per-channel mechanical attenuation: the auto flag and the value go through unchanged.
        /// </summary>
        internal int ConfigureMechanicalAttenuation(string channelName, int mechanicalAttenuationAuto, double mechanicalAttenuationValue)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureMechanicalAttenuation(InstrHandle, channelName, mechanicalAttenuationAuto, mechanicalAttenuationValue) );
        }

        /// <summary>
        /// The channel count is not checked against any array here.
        /// </summary>
        internal int ConfigureNumberOfChannels(string selectorString, int numberOfChannels)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureNumberOfChannels(InstrHandle, selectorString, numberOfChannels) );
        }

        /// <summary>
        /// Sets only the reference level; ConfigureRF covers it along with frequency and
        /// attenuation.
        /// </summary>
        internal int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureReferenceLevel(InstrHandle, selectorString, referenceLevel) );
        }

        /// <summary>
        /// Combines the frequency, reference level and external attenuation setters into one native
        /// call, so all three are applied with a single status.
        /// </summary>
        internal int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureRF(InstrHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation) );
        }

        /// <summary>
        /// RF attenuation keyed by channel name, with an integer auto flag.
        /// </summary>
        internal int ConfigureRFAttenuation(string channelName, int attenuationAuto, double attenuationValue)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureRFAttenuation(InstrHandle, channelName, attenuationAuto, attenuationValue) );
        }

        /// <summary>
        /// The enable is an int here, unlike the bool in ConfigureDigitalEdgeTrigger.
        /// </summary>
        internal int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, int enableTrigger)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle, selectorString, triggerDelay, enableTrigger) );
        }

        /// <summary>
        /// The code is forwarded as given, with no range check in this layer.
        /// </summary>
        internal int ConfigureUplinkScramblingCode(string selectorString, int uplinkScramblingCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureUplinkScramblingCode(InstrHandle, selectorString, uplinkScramblingCode) );
        }

        /// <summary>
        /// Describes one channel with five integer settings; the array form below sets many
        /// channels in one call.
        /// </summary>
        internal int ConfigureUserDefinedChannel(string selectorString, int slotIndex, int channelType, int slotFormat, int modulationType, int channelizationCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureUserDefinedChannel(InstrHandle, selectorString, slotIndex, channelType, slotFormat, modulationType, channelizationCode) );
        }

        /// <summary>
        /// arraySize is passed separately from the five arrays, and this method does not compare it
        /// with their lengths; the native call reads as many elements as arraySize states.
        /// </summary>
        internal int ConfigureUserDefinedChannelArray(string selectorString, int[] slotIndex, int[] channelType, int[] slotFormat, int[] modulationType, int[] channelizationCode, int arraySize)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureUserDefinedChannelArray(InstrHandle, selectorString, slotIndex, channelType, slotFormat, modulationType, channelizationCode, arraySize) );
        }

        /// <summary>
        /// done is filled by the native call. Unlike WaitForMeasurementComplete, no timeout is
        /// passed.
        /// </summary>
        internal int CheckMeasurementStatus(string selectorString, out bool done)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out done) );
        }

        /// <summary>
        /// CHP counterpart of the ACP, OBW, SEM and PVT averaging wrappers, with the same three
        /// integer settings.
        /// </summary>
        internal int CHPConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CHPConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType) );
        }

        /// <summary>
        /// Same argument shape as ACPConfigureRbwFilter.
        /// </summary>
        internal int CHPConfigureRBWFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CHPConfigureRBWFilter(InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType) );
        }

        /// <summary>
        /// An auto flag plus an interval, forwarded unchanged.
        /// </summary>
        internal int CHPConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CHPConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval) );
        }

        /// <summary>
        /// Same two-call spectrum fetch as ACPFetchSpectrum: the caller's spectrum is reused, its
        /// buffer is requested at the reported count and filled, its axis is set without events,
        /// and one change notification follows.
        /// </summary>
        internal int CHPFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int actualArraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            float[] spectrumArray = null;
            int error;
            int reservedParameter = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CHPFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                if ((spectrum == null)) {
                    spectrum = new Spectrum<float>(actualArraySize);
                }
                ISpectrumService<float> spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.InvalidateData();
                spectrumArray = spectrumService.RequestBuffer(actualArraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.CHPFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumArray, actualArraySize, out reservedParameter) );
                spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
                spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
            }
            return error;
        }

        /// <summary>
        /// Single-value fetch of the CHP carrier power within the given timeout.
        /// </summary>
        internal int CHPFetchCarrierAbsolutePower(string selectorString, double timeout, out double carrierAbsolutePower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CHPFetchCarrierAbsolutePower(InstrHandle, selectorString, timeout, out carrierAbsolutePower) );
        }

        /// <summary>
        /// Clears every named result the selector reaches. A negative status throws as usual.
        /// </summary>
        internal int ClearAllNamedResults(string selectorString)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString) );
        }

        /// <summary>
        /// Clears the single result the selector names.
        /// </summary>
        internal int ClearNamedResult(string selectorString)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ClearNamedResult(InstrHandle, selectorString) );
        }

        /// <summary>
        /// Native clone of oldSignalName into newSignalName. On its own this creates no managed
        /// object; the other overload does that afterwards.
        /// </summary>
        internal int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName) );
        }

        /// <summary>
        /// Passes forceDestroy through as an int. The status is tested like any other call, so a
        /// failure throws after the usual signal-existence check.
        /// </summary>
        internal int Close(int forceDestroy)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.Close(InstrHandle, forceDestroy) );
        }
        
        /// <summary>
        /// Commits the settings reached by the selector, returning a zero or positive status.
        /// </summary>
        internal int Commit(string selectorString)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.Commit(InstrHandle, selectorString) );
        }

        /// <summary>
        /// Creates a named configuration on this object's handle, the same call the constructor
        /// makes for names other than the default.
        /// </summary>
        internal int CreateSignalConfiguration(string signalName)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName) );
        }

        /// <summary>
        /// Turns the trigger off for the selector.
        /// </summary>
        internal int DisableTrigger(string selectorString)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.DisableTrigger(InstrHandle, selectorString) );
        }

        /// <summary>
        /// Reads a boolean attribute as a 32-bit integer and converts it; any non-zero value
        /// becomes true. For example, 2 gives true and 0 gives false. The conversion runs after
        /// TestForError, so a failed read throws before attrVal is used.
        /// </summary>
        internal int GetAttributeBool(string selectorString, int attributeIdentifier, out bool attrVal)
        {
            int valAsInt32 = 0;
            int errVal = TestForError( RFmxTdscdmaMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeIdentifier, out valAsInt32) );
            attrVal = Convert.ToBoolean(valAsInt32);
            return errVal;
        }

        /// <summary>
        /// Double-valued attribute read. attributeID is passed through as the raw integer
        /// identifier.
        /// </summary>
        internal int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal) );
        }

        /// <summary>
        /// Integer attribute read; GetAttributeBool and the enum fetches build on the same 32-bit
        /// form.
        /// </summary>
        internal int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal) );
        }
        
        /// <summary>
        /// String attribute read into attrVal.
        /// </summary>
        internal int GetAttributeString(string selectorString, int attributeIdentifier, out string attrVal)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeIdentifier, out attrVal) );
        }

        /// <summary>
        /// Looks up the text for errorCode on this session's handle. GetStaticErrorMessage uses the
        /// null handle instead and ignores the status.
        /// </summary>
        internal int GetErrorString(int errorCode, out string errorDescription)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription) );
        }

        /// <summary>
        /// The native argument order differs from the other wrappers: the resource name and option
        /// string come first, then the handle, then the new-session flag as an int.
        /// </summary>
        internal int Initialize(string resourceName, string optionString, int isNewSession)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.Initialize(resourceName, optionString, InstrHandle, isNewSession) );
        }

        /// <summary>
        /// resultName goes to the native call alongside the selector.
        /// </summary>
        internal int Initiate(string selectorString, string resultName)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.Initiate(InstrHandle, selectorString, resultName) );
        }

        /// <summary>
        /// Sets the synchronization mode, offset and length as integers in one call.
        /// </summary>
        internal int ModAccConfigureSynchronizationModeAndInterval(string selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccConfigureSynchronizationModeAndInterval(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength) );
        }

        /// <summary>
        /// Forwards the auto-detection mode, midamble code and shift together.
        /// </summary>
        internal int ConfigureMidamble(string selectorString, int midambleAutoDetectionMode, int midambleCode, int midambleShift)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureMidamble(InstrHandle, selectorString, midambleAutoDetectionMode, midambleCode, midambleShift) );
        }

        /// <summary>
        /// Fetches seven composite results in one native call, so all of them come from the same
        /// result selected by selectorString.
        /// </summary>
        internal int ModAccFetchCompositeEvm(string selectorString, double timeout, out double rmsCompositeEvm, out double peakCompositeEvm, out double compositeRho, out double frequencyError, out double chipRateError, out double rmsCompositeMagnitudeError, out double rmsCompositePhaseError)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchCompositeEvm(InstrHandle, selectorString, timeout, out rmsCompositeEvm, out peakCompositeEvm, out compositeRho, out frequencyError, out chipRateError, out rmsCompositeMagnitudeError, out rmsCompositePhaseError) );
        }

        /// <summary>
        /// Single-entry version of the detected-channel fetch below.
        /// </summary>
        internal int ModAccFetchDetectedChannel(string selectorString, double timeout, out int detectedSlotIndex, out int detectedSpreadingFactor, out int detectedModulationType, out int detectedChannelizationCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDetectedChannel(InstrHandle, selectorString, timeout, out detectedSlotIndex, out detectedSpreadingFactor, out detectedModulationType, out detectedChannelizationCode) );
        }

        /// <summary>
        /// Two-call fetch of four integer arrays. Each caller array is reused when its length
        /// equals the count and replaced otherwise. The allocation order below differs from the
        /// argument order, but all four arrays end up sized to the same count.
        /// </summary>
        internal int ModAccFetchDetectedChannelArray(string selectorString, double timeout, ref int[] detectedSlotIndex, ref int[] detectedSpreadingFactor, ref int[] detectedModulationType, ref int[] detectedChannelizationCode)
        {
            int error = 0;
            int actualArraySize = 0;
            int[] dummyArray = null;
            // Sizing call with one shared null array and a size of 0.
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDetectedChannelArray(InstrHandle, selectorString, timeout, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, 0, out actualArraySize) );
            if (error >= 0) {
                if ((detectedSpreadingFactor == null) 
                            || (detectedSpreadingFactor.Length != actualArraySize)) {
                    detectedSpreadingFactor = new int[actualArraySize];
                }
                if ((detectedSlotIndex == null) 
                            || (detectedSlotIndex.Length != actualArraySize)) {
                    detectedSlotIndex = new int[actualArraySize];
                }
                if ((detectedModulationType == null) 
                            || (detectedModulationType.Length != actualArraySize)) {
                    detectedModulationType = new int[actualArraySize];
                }
                if ((detectedChannelizationCode == null) 
                            || (detectedChannelizationCode.Length != actualArraySize)) {
                    detectedChannelizationCode = new int[actualArraySize];
                }
                // Filling call; the count written back overwrites actualArraySize and is not used
                // further.
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDetectedChannelArray(InstrHandle, selectorString, timeout, ref detectedSlotIndex, ref detectedSpreadingFactor, ref detectedModulationType, ref detectedChannelizationCode, actualArraySize, out actualArraySize) );
            }
            return error;
        }

        /// <summary>
        /// Five data-field results are fetched in one native call.
        /// </summary>
        internal int ModAccFetchDataEvm(string selectorString, double timeout, out double rmsDataEvm, out double peakDataEvm, out double dataRho, out double rmsDataMagnitudeError, out double rmsDataPhaseError)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDataEvm(InstrHandle, selectorString, timeout, out rmsDataEvm, out peakDataEvm, out dataRho, out rmsDataMagnitudeError, out rmsDataPhaseError) );
        }

        /// <summary>
        /// Two-pass trace fetch into an AnalogWaveform. The first call gets the point count. The
        /// second writes into the waveform's own buffer. Timing is then rebuilt as a regular
        /// interval starting at t0 with spacing xIncrement, in seconds.
        /// </summary>
        internal int ModAccFetchEvmTrace(string selectorString, double timeout, ref AnalogWaveform<float> waveform)
        {
            int actualArraySize = 0;
            // Holds 0 as the buffer size in the sizing call and receives the discarded count in
            // the filling call.
            int reservedParameter = 0;
            float[] arrayReference = null;
            double xIncrement = 0.0;
            double t0 = 0.0;
            int error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchEvmTrace(InstrHandle, selectorString, timeout, out t0, out xIncrement, ref arrayReference, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                // A null waveform is created with the reported count; an existing one is kept and
                // only its buffer is re-requested.
                if ((waveform == null)) {
                    waveform = new AnalogWaveform<float>(actualArraySize);
                }
                IAnalogWaveformService2<float> waveformService = waveform.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                waveformService.InvalidateData();
                // The waveform's own buffer is what the filling call writes into.
                arrayReference = waveformService.RequestBuffer(actualArraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchEvmTrace(InstrHandle, selectorString, timeout, out t0, out xIncrement, ref arrayReference, actualArraySize, out reservedParameter) );
                // For example, t0 = 0 and xIncrement = 1e-6 give samples at 0, 1 µs, 2 µs and so
                // on. Timing is set without an event, so the single OnChanged below is the only
                // notification.
                waveformService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(t0), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                waveformService.OnChanged(0, waveform.SampleCount, WaveformChangeType.All);
            }
            return error;
        }

        /// <summary>
        /// All three IQ impairment values come from one native call.
        /// </summary>
        internal int ModAccFetchIQImpairments(string selectorString, double timeout, out double iQOriginOffset, out double iQGainImbalance, out double iQQuadratureError)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchIQImpairments(InstrHandle, selectorString, timeout, out iQOriginOffset, out iQGainImbalance, out iQQuadratureError) );
        }

        /// <summary>
        /// Same two-call waveform fetch as ModAccFetchEvmTrace, filling magnitudeError and
        /// rebuilding its regular timing from t0 and xIncrement.
        /// </summary>
        internal int ModAccFetchMagnitudeErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> magnitudeError)
        {
            int actualArraySize = 0;
            int reservedParameter = 0;
            float[] tempArray = null;
            double xIncrement = 0.0;
            double t0 = 0.0;
            int error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMagnitudeErrorTrace(InstrHandle, selectorString, timeout, out t0, out xIncrement, ref tempArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                if ((magnitudeError == null)) {
                    magnitudeError = new AnalogWaveform<float>(actualArraySize);
                }
                IAnalogWaveformService2<float> waveformService = magnitudeError.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                waveformService.InvalidateData();
                tempArray = waveformService.RequestBuffer(actualArraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMagnitudeErrorTrace(InstrHandle, selectorString, timeout, out t0, out xIncrement, ref tempArray, actualArraySize, out reservedParameter) );
                // Timing is replaced, not merged, so whatever timing the caller's waveform had
                // before is overwritten.
                waveformService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(t0), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                waveformService.OnChanged(0, magnitudeError.SampleCount, WaveformChangeType.All);
            }
            return error;
        }

        /// <summary>
        /// Returns the count as reported; the detected-channel array fetch sizes its arrays from
        /// its own sizing call, not from this value.
        /// </summary>
        internal int ModAccFetchNumberOfDetectedChannels(string selectorString, double timeout, out int numberOfDetectedChannels)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchNumberOfDetectedChannels(InstrHandle, selectorString, timeout, out numberOfDetectedChannels) );
        }

        /// <summary>
        /// Midamble counterpart of ModAccFetchDataEvm, with the same five outputs.
        /// </summary>
        internal int ModAccFetchMidambleEvm(string selectorString, double timeout, out double rmsMidambleEVM, out double peakMidambleEVM, out double midambleRho, out double rmsMidambleMagnitudeError, out double rmsMidamblePhaseError)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMidambleEvm(InstrHandle, selectorString, timeout, out rmsMidambleEVM, out peakMidambleEVM, out midambleRho, out rmsMidambleMagnitudeError, out rmsMidamblePhaseError) );
        }

        /// <summary>
        /// Same two-call waveform fetch as ModAccFetchMagnitudeErrorTrace, for the phase error
        /// trace.
        /// </summary>
        internal int ModAccFetchPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> phaseError)
        {
            int actualArraySize = 0;
            int reservedParameter = 0;
            float[] tempArray = null;
            double xIncrement = 0.0;
            double t0 = 0.0;
            int error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchPhaseErrorTrace(InstrHandle, selectorString, timeout, out t0, out xIncrement, ref tempArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                if ((phaseError == null)) {
                    phaseError = new AnalogWaveform<float>(actualArraySize);
                }
                IAnalogWaveformService2<float> waveformService = phaseError.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                waveformService.InvalidateData();
                tempArray = waveformService.RequestBuffer(actualArraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchPhaseErrorTrace(InstrHandle, selectorString, timeout, out t0, out xIncrement, ref tempArray, actualArraySize, out reservedParameter) );
                waveformService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(t0), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                waveformService.OnChanged(0, phaseError.SampleCount, WaveformChangeType.All);
            }
            return error;
        }

        /// <summary>
        /// The three powers come from one native call.
        /// </summary>
        internal int ModAccFetchMidambleAndDataPower(string selectorString, double timeout, out double midamblePower, out double dataField1Power, out double dataField2Power)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMidambleAndDataPower(InstrHandle, selectorString, timeout, out midamblePower, out dataField1Power, out dataField2Power) );
        }

        /// <summary>
        /// Two-call fetch into a plain ComplexSingle array. The caller's array is reused only when
        /// its length equals the reported count; for example, a length of 100 against a count of
        /// 864 produces a new 864-element array.
        /// </summary>
        internal int ModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] recoveredWaveform)
        {
            int reservedParameter = 0;
            int actualArraySize = 0;
            int error = 0;
            ComplexSingle[] dummyArray = null;
            // Sizing call: dummyArray stays null and reservedParameter supplies the size of 0.
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref dummyArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                if ((recoveredWaveform == null) 
                            || (recoveredWaveform.Length != actualArraySize)) {
                    recoveredWaveform = new ComplexSingle[actualArraySize];
                }
                // Filling call; the returned count goes into reservedParameter and is discarded.
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref recoveredWaveform, actualArraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// OBW averaging, with the same three integer settings as the other measurements.
        /// </summary>
        internal int OBWConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.OBWConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType) );
        }

        /// <summary>
        /// Bandwidth settings forwarded unchanged.
        /// </summary>
        internal int OBWConfigureRBWFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.OBWConfigureRBWFilter(InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType) );
        }

        /// <summary>
        /// Sweep-time auto flag and interval, unchecked here.
        /// </summary>
        internal int OBWConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.OBWConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval) );
        }

        /// <summary>
        /// The bandwidth, power and edge frequencies come back from one native call.
        /// </summary>
        internal int OBWFetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.OBWFetchMeasurement(InstrHandle, selectorString, timeout, out occupiedBandwidth, out absolutePower, out startFrequency, out stopFrequency) );
        }

        /// <summary>
        /// Same two-call spectrum fetch as ACPFetchSpectrum, for the OBW spectrum.
        /// </summary>
        internal int OBWFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> waveform)
        {
            int actualArraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            float[] waveformArray = null;
            int error;
            int reservedParameter = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.OBWFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref waveformArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                if ((waveform == null)) {
                    waveform = new Spectrum<float>(actualArraySize);
                }
                ISpectrumService<float> waveformService = waveform.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                waveformService.InvalidateData();
                waveformArray = waveformService.RequestBuffer(actualArraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.OBWFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref waveformArray, actualArraySize, out reservedParameter) );
                waveformService.SetStartFrequencyNoChangedEvent(startFrequency);
                waveformService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                waveformService.OnChanged(0, waveform.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
            }
            return error;
        }

        /// <summary>
        /// Resets the configuration reached by the selector to its defaults.
        /// </summary>
        internal int ResetToDefault(string selectorString)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ResetToDefault(InstrHandle, selectorString) );
        }

        /// <summary>
        /// The typed property id is cast to its underlying int for the native call.
        /// </summary>
        internal int ResetAttribute(string selectorString, RFmxTdscdmaMXPropertyId attributeIdentifier)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ResetAttribute(InstrHandle, selectorString, ((int)(attributeIdentifier))) );
        }

        /// <summary>
        /// The measurement selection is forwarded as a uint, and enableAllTraces as a bool.
        /// </summary>
        internal int SelectMeasurements(string selectorString, uint measurements, bool enableAllTraces)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurements, enableAllTraces) );
        }

        /// <summary>
        /// SEM averaging, with the same argument shape as the other measurements.
        /// </summary>
        internal int SEMConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SEMConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType) );
        }

        /// <summary>
        /// Sweep-time auto flag and interval.
        /// </summary>
        internal int SEMConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SEMConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval) );
        }

        /// <summary>
        /// Single carrier value fetched within the timeout.
        /// </summary>
        internal int SEMFetchCarrierAbsoluteIntegratedPower(string selectorString, double timeout, out double carrierAbsoluteIntegratedPower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchCarrierAbsoluteIntegratedPower(InstrHandle, selectorString, timeout, out carrierAbsoluteIntegratedPower) );
        }

        /// <summary>
        /// The status is read as an int and cast to the lower-offset enum after TestForError. A
        /// code with no named member keeps its numeric value, because C# enum casts do not
        /// validate.
        /// </summary>
        internal int SEMFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxTdscdmaMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int valAsInt32 = 0;
            int errVal = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchLowerOffsetMargin(InstrHandle, selectorString, timeout, out valAsInt32, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower) );
            measurementStatus = (RFmxTdscdmaMXSemLowerOffsetMeasurementStatus)(valAsInt32);
            return errVal;
        }

        /// <summary>
        /// Two-call fetch of one status array and four double arrays. Statuses arrive as ints in a
        /// scratch buffer and are copied into the caller's enum array afterwards. Each caller array
        /// is kept when its length equals the count and replaced otherwise.
        /// </summary>
        internal int SEMFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxTdscdmaMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int error = 0;
            int actualArraySize = 0;
            int[] measurementStatusAsInt32 = null;
            double[] dummyArray = null;
            // Sizing call: the still-null int buffer and the shared null double array stand in for
            // all outputs, with a size of 0.
            error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusAsInt32, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, 0, out actualArraySize) );
            if (error >= 0) {
                if ((measurementStatus == null) 
                            || (measurementStatus.Length != actualArraySize)) {
                    measurementStatus = new RFmxTdscdmaMXSemLowerOffsetMeasurementStatus[actualArraySize];
                }
                // The int buffer is always allocated fresh, because the native call cannot write
                // directly into an enum array.
                measurementStatusAsInt32 = new int[actualArraySize];
                if ((margin == null) 
                            || (margin.Length != actualArraySize)) {
                    margin = new double[actualArraySize];
                }
                if ((marginFrequency == null) 
                            || (marginFrequency.Length != actualArraySize)) {
                    marginFrequency = new double[actualArraySize];
                }
                if ((marginAbsolutePower == null) 
                            || (marginAbsolutePower.Length != actualArraySize)) {
                    marginAbsolutePower = new double[actualArraySize];
                }
                if ((marginRelativePower == null) 
                            || (marginRelativePower.Length != actualArraySize)) {
                    marginRelativePower = new double[actualArraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusAsInt32, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, actualArraySize, out actualArraySize) );
                // Converts each returned code using the count reported by the filling call. For
                // example, codes {0, 1} become the enum members with those values.
                for (int i=0; (i < actualArraySize); i = (i + 1)) {
                    measurementStatus[i] = (RFmxTdscdmaMXSemLowerOffsetMeasurementStatus)(measurementStatusAsInt32[i]);
                }
            }
            return error;
        }

        /// <summary>
        /// Five lower-offset power values for one offset, from a single native call.
        /// </summary>
        internal int SEMFetchLowerOffsetPower(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchLowerOffsetPower(InstrHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower) );
        }

        /// <summary>
        /// Two-call fetch of five double arrays. Each array is reused when its length matches the
        /// count and replaced otherwise; null arrays are always allocated.
        /// </summary>
        internal int SEMFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower)
        {
            int error = 0;
            int actualArraySize = 0;
            double[] dummyArray = null;
            error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, 0, out actualArraySize) );
            if (error >= 0) {
                if ((absoluteIntegratedPower == null) 
                            || (absoluteIntegratedPower.Length != actualArraySize)) {
                    absoluteIntegratedPower = new double[actualArraySize];
                }
                if ((relativeIntegratedPower == null) 
                            || (relativeIntegratedPower.Length != actualArraySize)) {
                    relativeIntegratedPower = new double[actualArraySize];
                }
                if ((absolutePeakPower == null) 
                            || (absolutePeakPower.Length != actualArraySize)) {
                    absolutePeakPower = new double[actualArraySize];
                }
                if ((peakFrequency == null) 
                            || (peakFrequency.Length != actualArraySize)) {
                    peakFrequency = new double[actualArraySize];
                }
                if ((relativePeakPower == null) 
                            || (relativePeakPower.Length != actualArraySize)) {
                    relativePeakPower = new double[actualArraySize];
                }
                // Filling call; the count it reports overwrites actualArraySize.
                error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower, ref absolutePeakPower, ref peakFrequency, ref relativePeakPower, actualArraySize, out actualArraySize) );
            }
            return error;
        }

        /// <summary>
        /// The overall status is read as an int and cast to the enum after TestForError has passed.
        /// </summary>
        internal int SEMFetchMeasurementStatus(string selectorString, double timeout, out RFmxTdscdmaMXSemMeasurementStatus measurementStatus)
        {
            int valAsInt32 = 0;
            int errVal = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchMeasurementStatus(InstrHandle, selectorString, timeout, out valAsInt32) );
            measurementStatus = (RFmxTdscdmaMXSemMeasurementStatus)(valAsInt32);
            return errVal;
        }

        /// <summary>
        /// Fetches the spectrum and two masks in one pair of native calls, so all three share a
        /// single start frequency, increment and point count. Each object is reused if given and
        /// created at the reported count if null.
        /// </summary>
        internal int SEMFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> relativeMask, ref Spectrum<float> absoluteMask)
        {
            int actualArraySize = 0;
            int reservedParameter = 0;
            double startFrequency;
            double frequencyIncrement;
            float[] spectrumArray = null;
            float[] relativeMaskArray = null;
            float[] absoluteMaskArray = null;
            // Sizing call with three null buffers and a size of 0.
            int error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumArray, ref relativeMaskArray, ref absoluteMaskArray, reservedParameter, out actualArraySize) );
            if (error >= 0) {
                if ((spectrum == null)) {
                    spectrum = new Spectrum<float>(actualArraySize);
                }
                if ((relativeMask == null)) {
                    relativeMask = new Spectrum<float>(actualArraySize);
                }
                if ((absoluteMask == null)) {
                    absoluteMask = new Spectrum<float>(actualArraySize);
                }
                // Each of the three objects gets the same treatment: its old data is invalidated
                // and its buffer requested at the shared count.
                ISpectrumService<float> spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.InvalidateData();
                spectrumArray = spectrumService.RequestBuffer(actualArraySize).Array;
                ISpectrumService<float> relativeMaskService = relativeMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                relativeMaskService.InvalidateData();
                relativeMaskArray = relativeMaskService.RequestBuffer(actualArraySize).Array;
                ISpectrumService<float> absoluteMaskService = absoluteMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                absoluteMaskService.InvalidateData();
                absoluteMaskArray = absoluteMaskService.RequestBuffer(actualArraySize).Array;
                // One filling call writes all three buffers.
                error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumArray, ref relativeMaskArray, ref absoluteMaskArray, actualArraySize, out reservedParameter) );
                spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
                spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
                // The axis from the single filling call is applied to both masks as well as to the
                // spectrum, and each object gets its own change notification.
                absoluteMaskService.SetStartFrequencyNoChangedEvent(startFrequency);
                absoluteMaskService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                absoluteMaskService.OnChanged(0, absoluteMask.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
                relativeMaskService.SetStartFrequencyNoChangedEvent(startFrequency);
                relativeMaskService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                relativeMaskService.OnChanged(0, relativeMask.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
            }
            return error;
        }

        /// <summary>
        /// Upper-offset counterpart of SEMFetchLowerOffsetMargin, with the same enum cast after
        /// TestForError.
        /// </summary>
        internal int SEMFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxTdscdmaMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int valAsInt32 = 0;
            int errVal = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchUpperOffsetMargin(InstrHandle, selectorString, timeout, out valAsInt32, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower) );
            measurementStatus = (RFmxTdscdmaMXSemUpperOffsetMeasurementStatus)(valAsInt32);
            return errVal;
        }

        /// <summary>
        /// Upper-offset counterpart of SEMFetchLowerOffsetMarginArray: a fresh int buffer for the
        /// statuses, reusable double arrays, and a conversion loop at the end.
        /// </summary>
        internal int SEMFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxTdscdmaMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int error = 0;
            int actualArraySize = 0;
            int[] measurementStatusAsInt32 = null;
            double[] dummyArray = null;
            error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusAsInt32, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, 0, out actualArraySize) );
            if (error >= 0) {
                // Allocated before the caller arrays here, but the effect matches the lower-offset
                // version: a new int buffer of the reported count.
                measurementStatusAsInt32 = new int[actualArraySize];
                if ((measurementStatus == null) 
                            || (measurementStatus.Length != actualArraySize)) {
                    measurementStatus = new RFmxTdscdmaMXSemUpperOffsetMeasurementStatus[actualArraySize];
                }
                if ((margin == null) 
                            || (margin.Length != actualArraySize)) {
                    margin = new double[actualArraySize];
                }
                if ((marginFrequency == null) 
                            || (marginFrequency.Length != actualArraySize)) {
                    marginFrequency = new double[actualArraySize];
                }
                if ((marginAbsolutePower == null) 
                            || (marginAbsolutePower.Length != actualArraySize)) {
                    marginAbsolutePower = new double[actualArraySize];
                }
                if ((marginRelativePower == null) 
                            || (marginRelativePower.Length != actualArraySize)) {
                    marginRelativePower = new double[actualArraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusAsInt32, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, actualArraySize, out actualArraySize) );
                // Converts the codes using the count from the filling call.
                for (int i=0; (i < actualArraySize); i = (i + 1)) {
                    measurementStatus[i] = (RFmxTdscdmaMXSemUpperOffsetMeasurementStatus)(measurementStatusAsInt32[i]);
                }
            }
            return error;
        }

        /// <summary>
        /// Five upper-offset power values from one native call.
        /// </summary>
        internal int SEMFetchUpperOffsetPower(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchUpperOffsetPower(InstrHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower) );
        }

        /// <summary>
        /// Same two-call pattern as SEMFetchLowerOffsetPowerArray, for the upper offsets.
        /// </summary>
        internal int SEMFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower)
        {
            int error = 0;
            int actualArraySize = 0;
            double[] dummyArray = null;
            error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, 0, out actualArraySize) );
            if (error >= 0) {
                if ((absoluteIntegratedPower == null) 
                            || (absoluteIntegratedPower.Length != actualArraySize)) {
                    absoluteIntegratedPower = new double[actualArraySize];
                }
                if ((relativeIntegratedPower == null) 
                            || (relativeIntegratedPower.Length != actualArraySize)) {
                    relativeIntegratedPower = new double[actualArraySize];
                }
                if ((absolutePeakPower == null) 
                            || (absolutePeakPower.Length != actualArraySize)) {
                    absolutePeakPower = new double[actualArraySize];
                }
                if ((peakFrequency == null) 
                            || (peakFrequency.Length != actualArraySize)) {
                    peakFrequency = new double[actualArraySize];
                }
                if ((relativePeakPower == null) 
                            || (relativePeakPower.Length != actualArraySize)) {
                    relativePeakPower = new double[actualArraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.SEMFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower, ref absolutePeakPower, ref peakFrequency, ref relativePeakPower, actualArraySize, out actualArraySize) );
            }
            return error;
        }

        /// <summary>
        /// Takes no selector; only the handle is passed.
        /// </summary>
        internal int SendSoftwareEdgeTrigger()
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SendSoftwareEdgeTrigger(InstrHandle) );
        }


        /// <summary>
        /// Double attribute write by raw identifier.
        /// </summary>
        internal int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal) );
        }

        /// <summary>
        /// Integer attribute write. SetAttributeBool also goes through this native call.
        /// </summary>
        internal int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal) );
        }

        /// <summary>
        /// String attribute write.
        /// </summary>
        internal int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal) );
        }

        /// <summary>
        /// Takes only a timeout, with no selector.
        /// </summary>
        internal int WaitForAcquisitionComplete(double timeout)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.WaitForAcquisitionComplete(InstrHandle, timeout) );
        }

        /// <summary>
        /// Blocks in the native call up to the timeout for the selected measurements; a negative
        /// status throws.
        /// </summary>
        internal int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout) );
        }

        /// <summary>
        /// Writes a bool as a 32-bit integer: true becomes 1 and false becomes 0, the reverse of
        /// the conversion in GetAttributeBool.
        /// </summary>
        internal int SetAttributeBool(string selectorString, int propertyId, bool value)
        {
            return TestForError(RFmxTdscdmaMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, propertyId, Convert.ToInt32(value)));
        }

        /// <summary>
        /// Reads the last error code and its text from this session. The status is tested, so a
        /// failing read throws.
        /// </summary>
        internal int GetError(out int errorCode, out string errorDescription)
        {
            return TestForError(RFmxTdscdmaMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription));
        }

        /// <summary>
        /// Central status check used by every wrapper. A zero or positive status is returned
        /// unchanged. A negative status always throws, but first cleans up registrations when the
        /// cause appears to be a lost handle or a lost signal.
        /// </summary>
        internal int TestForError(int status)
        {
            if (status < 0) {
                // An invalid-handle code is handled first, because in that case the session itself
                // can no longer be used.
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status)) {
                    // The message is built before the resource is removed, so QueryError runs
                    // against the session as it was when the call failed.
                    Exception handleException = GetException(status, false);
                    // Drops the current resource from the instrument session's map, so the dead
                    // handle is not handed out again.
                    _instrSession.RemoveCurrentResourceFromMap();
                    throw handleException;
                }
                // For any other failure, if the native session no longer holds this signal with 64
                // instances, the signal object is unregistered before the exception is thrown.
                if (CheckIfCurrentSignalExists() == false) {
                    RFmxTdscdmaMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                }
                // The exception is built with returnNullIfDescriptionEmpty set to false, so it is
                // never null.
                throw GetException(status, false);
            }
            // The status passes through unchanged and becomes the return value of the calling
            // wrapper.
            return status;
        }

        /// <summary>
        /// Reports whether the native session still holds this object's signal with exactly 64
        /// instances. The statuses of the lookups are not checked, so a failed lookup leaves the
        /// flags as the native call set them.
        /// </summary>
        internal bool CheckIfCurrentSignalExists()
        {
            bool signalExists = false;
            bool signalFound;
            int signalNumInstances;
            // The default name is compared while ignoring case here, and a match is looked up
            // under the user-visible default name.
            if (Session.SignalConfigurationName.Equals(RFmxTdscdmaMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase)) {
                InstrSession.Impl.CheckIfSignalExists(RFmxTdscdmaMX.DefaultSignalNameUserVisible, out signalFound, out signalNumInstances);
                // Both conditions must hold: a signal that is found with, for example, 1 instance
                // counts as missing.
                signalExists = (signalFound && (signalNumInstances == 64));
            }
            else {
                // Any other name is looked up exactly as the session stores it.
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalFound, out signalNumInstances);
                signalExists = (signalFound && (signalNumInstances == 64));
            }
            return signalExists;
        }

        /// <summary>
        /// Builds the exception for a status code. A null result is possible only when
        /// returnNullIfDescriptionEmpty is true and the text is null or empty.
        /// </summary>
        internal Exception GetException(int status, bool returnNullIfDescriptionEmpty)
        {
            String errorString = QueryError(status);
            if ((returnNullIfDescriptionEmpty && String.IsNullOrEmpty(errorString))) {
                return null;
            }
            // The message is the error text, a line break, the localized label, a colon and the
            // code. For example, code -200 gives the text, a new line, the label, then ": -200".
            return CreateException(String.Format("{0}{1}{2}: {3}", errorString, Environment.NewLine, RFmxTdscdmaMXExceptionBuilder.GetResourceString("xErrorCode"), status));
        }

        /// <summary>
        /// Picks the text for status from the best available source: the session's last error if it
        /// matches, then the error store reached with the null handle, then the static description.
        /// </summary>
        internal String QueryError(int status)
        {
            string errorString;
            int secondaryStatus = 0;
            // If reading the session's error itself fails, the static text for status is used.
            if (RFmxTdscdmaMXNativeMethods.GetError(InstrHandle, out secondaryStatus, out errorString) < 0) {
                errorString = GetStaticErrorMessage(status);
            }
            else {
                // A stored error with a different code, for example -1 stored while status is -2,
                // is not trusted. The null-handle store is tried next, and its text is kept only
                // if it reports exactly status.
                if ((secondaryStatus != status)) {
                    if (RFmxTdscdmaMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out secondaryStatus, out errorString) < 0 || secondaryStatus != status) {
                        errorString = GetStaticErrorMessage(status);
                    }
                }
            }
            return errorString;
        }

        /// <summary>
        /// Gets the text for a code through the null instrument handle, so it needs no open
        /// session. The status of that call is ignored.
        /// </summary>
        internal String GetStaticErrorMessage(int errorCode)
        {
            string errorDescription;
            RFmxTdscdmaMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, errorCode, out errorDescription);
            return errorDescription;
        }

        /// <summary>
        /// Wraps the TD-SCDMA exception builder, so every exception in this class is made in one
        /// place.
        /// </summary>
        private static System.Exception CreateException(String description)
        {
            return RFmxTdscdmaMXExceptionBuilder.RFmxException(description);
        }

        /// <summary>
        /// Public disposal entry point: it runs the managed cleanup and then tells the runtime that
        /// no finalization is needed for this object.
        /// </summary>
        [SecuritySafeCritical()]
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Idempotent: the flag is set on the first call whatever disposing is. When disposing is
        /// false, nothing is unregistered.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if ((!_isDisposed)) {
                // Unregisters only when called through Dispose() and while the session is still
                // set.
                if ((disposing && (_instrSession != null))) {
                    RFmxTdscdmaMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                    // Clearing the session makes later InstrHandle reads fail instead of silently
                    // reaching a handle this object no longer owns.
                    _instrSession = null;
                }
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Sends a caller-supplied IQ waveform for analysis. The timing is converted to seconds and
        /// the samples are passed with their count. A null waveform sends t0 and dt as 0, a null
        /// array and a size of 0. For example, 1000 samples at a 10 ns interval give dt = 1e-8 and
        /// a size of 1000.
        /// </summary>
        internal int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double t0 = 0.0;
            double dt = 0.0;
            ComplexSingle[] iqDataArray = null;
            int iqDataArraySize = 0;
            if ((iq != null)) {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                iqDataArraySize = iq.SampleCount;
                // The raw sample array is passed to the native call together with the sample count
                // taken just above.
                iqDataArray = iq.GetRawData();
            }
            // averagingDone is filled by the native call and returned only when the status is not
            // negative.
            return TestForError( RFmxTdscdmaMXNativeMethods.AnalyzeIQ(InstrHandle, selectorString, resultName, t0, dt, iqDataArray, iqDataArraySize, reset, out averagingDone) );
        }

        /// <summary>
        /// Same approach as AnalyzeIQ, but for a spectrum: start frequency, increment, sample count
        /// and data are taken from the object. A null spectrum sends zeros and a null array.
        /// </summary>
        internal int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            float[] spectrumArray = null;
            int spectrumArraySize = 0;
            if ((spectrum != null)) {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                spectrumArraySize = spectrum.SampleCount;
                // GetData supplies the values passed with the count read above.
                spectrumArray = spectrum.GetData();
            }
            return TestForError( RFmxTdscdmaMXNativeMethods.AnalyzeSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, spectrumArray, spectrumArraySize, reset, out averagingDone) );
        }

        /// <summary>
        /// ModAcc averaging has only an enable and a count, with no averaging type, unlike the ACP,
        /// CHP, OBW, SEM and PVT forms.
        /// </summary>
        internal int ModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount) );
        }

        /// <summary>
        /// The method is forwarded as an integer code.
        /// </summary>
        internal int PvtConfigureMeasurementMethod(string selectorString, int measurementMethod)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.PvtConfigureMeasurementMethod(InstrHandle, selectorString, measurementMethod) );
        }

        /// <summary>
        /// PVT averaging with enable, count and type.
        /// </summary>
        internal int PvtConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.PvtConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType) );
        }

        /// <summary>
        /// The mode and offset are forwarded; unlike the ModAcc form, there is no length.
        /// </summary>
        internal int CdaConfigureSynchronizationModeAndOffset(string selectorString, int synchronizationMode, int measurementOffset)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaConfigureSynchronizationModeAndOffset(InstrHandle, selectorString, synchronizationMode, measurementOffset) );
        }

        /// <summary>
        /// The spreading factor and code are forwarded unchanged.
        /// </summary>
        internal int CdaConfigureMeasurementChannel(string selectorString, int spreadingFactor, int channelizationCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaConfigureMeasurementChannel(InstrHandle, selectorString, spreadingFactor, channelizationCode) );
        }

        /// <summary>
        /// The unit is forwarded as an integer code.
        /// </summary>
        internal int CdaConfigurePowerUnit(string selectorString, int powerUnit)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaConfigurePowerUnit(InstrHandle, selectorString, powerUnit) );
        }

        /// <summary>
        /// Enable and count only, like ModAccConfigureAveraging.
        /// </summary>
        internal int CdaConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount) );
        }

        /// <summary>
        /// The peak value, spreading factor and code come from one native call.
        /// </summary>
        internal int ModAccFetchDataCde(string selectorString, double timeout, out double maximumPeakDataCde, out int peakDataCdeSpreadingFactor, out int peakDataCdeCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDataCde(InstrHandle, selectorString, timeout, out maximumPeakDataCde, out peakDataCdeSpreadingFactor, out peakDataCdeCode) );
        }

        /// <summary>
        /// Adds the number of channels to the outputs of ModAccFetchDataCde.
        /// </summary>
        internal int ModAccFetchDataActiveCde(string selectorString, double timeout, out double maximumPeakDataActiveCde, out int peakDataActiveCdeSpreadingFactor, out int peakDataActiveCdeCode, out int peakDataActiveCdeNumberOfChannels)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDataActiveCde(InstrHandle, selectorString, timeout, out maximumPeakDataActiveCde, out peakDataActiveCdeSpreadingFactor, out peakDataActiveCdeCode, out peakDataActiveCdeNumberOfChannels) );
        }

        /// <summary>
        /// Same output shape as ModAccFetchDataCde.
        /// </summary>
        internal int ModAccFetchDataRcde(string selectorString, double timeout, out double maximumPeakDataRcde, out int peakDataRcdeSpreadingFactor, out int peakDataRcdeCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchDataRcde(InstrHandle, selectorString, timeout, out maximumPeakDataRcde, out peakDataRcdeSpreadingFactor, out peakDataRcdeCode) );
        }

        /// <summary>
        /// The PVT status is read as an int and cast to the enum after TestForError.
        /// </summary>
        internal int PvtFetchMeasurementStatus(string selectorString, double timeout, out RFmxTdscdmaMXPvtMeasurementStatus measurementStatus)
        {
            int valAsInt32 = 0;
            int errVal = TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchMeasurementStatus(InstrHandle, selectorString, timeout, out valAsInt32) );
            measurementStatus = (RFmxTdscdmaMXPvtMeasurementStatus)(valAsInt32);
            return errVal;
        }

        /// <summary>
        /// The mean on and off powers come from one native call.
        /// </summary>
        internal int PvtFetchPowers(string selectorString, double timeout, out double meanAbsoluteOnPower, out double meanAbsoluteOffPower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchPowers(InstrHandle, selectorString, timeout, out meanAbsoluteOnPower, out meanAbsoluteOffPower) );
        }

        /// <summary>
        /// The segment status is cast from int after the call; the five doubles are filled
        /// directly.
        /// </summary>
        internal int PvtFetchSegmentMeasurement(string selectorString, double timeout, out RFmxTdscdmaMXPvtSegmentStatus segmentStatus, out double segmentMargin, out double segmentMarginTime, out double segmentMeanAbsolutePower, out double segmentMaximumAbsolutePower, out double segmentMinimumAbsolutePower)
        {
            int valAsInt32 = 0;
            int errVal = TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchSegmentMeasurement(InstrHandle, selectorString, timeout, out valAsInt32, out segmentMargin, out segmentMarginTime, out segmentMeanAbsolutePower, out segmentMaximumAbsolutePower, out segmentMinimumAbsolutePower) );
            segmentStatus = (RFmxTdscdmaMXPvtSegmentStatus)(valAsInt32);
            return errVal;
        }

        /// <summary>
        /// CDA counterpart of ModAccFetchIQImpairments.
        /// </summary>
        internal int CdaFetchIQImpairments(string selectorString, double timeout, out double iqOriginOffset, out double iqGainImbalance, out double iqQuadratureError)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchIQImpairments(InstrHandle, selectorString, timeout, out iqOriginOffset, out iqGainImbalance, out iqQuadratureError) );
        }

        /// <summary>
        /// All six code domain power values come from one native call.
        /// </summary>
        internal int CdaFetchCodeDomainPower(string selectorString, double timeout, out double meanTotalPower, out double meanTotalActivePower, out double meanActivePower, out double maximumPeakActivePower, out double meanInactivePower, out double maximumPeakInactivePower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchCodeDomainPower(InstrHandle, selectorString, timeout, out meanTotalPower, out meanTotalActivePower, out meanActivePower, out maximumPeakActivePower, out meanInactivePower, out maximumPeakInactivePower) );
        }

        /// <summary>
        /// Seven symbol results in one call, so all of them describe the same result.
        /// </summary>
        internal int CdaFetchSymbolEvm(string selectorString, double timeout, out double meanRmsSymbolEvm, out double maximumPeakSymbolEvm, out double frequencyError, out double chipRateError, out double meanRmsSymbolMagnitudeError, out double meanRmsSymbolPhaseError, out double meanSymbolPower)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchSymbolEvm(InstrHandle, selectorString, timeout, out meanRmsSymbolEvm, out maximumPeakSymbolEvm, out frequencyError, out chipRateError, out meanRmsSymbolMagnitudeError, out meanRmsSymbolPhaseError, out meanSymbolPower) );
        }

        /// <summary>
        /// The element count is in arraySize. A non-negative status returned from the second call
        /// is what the method returns.
        /// </summary>
        internal int ModAccFetchCodeDomainErrorTrace(string selectorString, double timeout, ref float[] codeDomainError)
        {
            int error;
            float[] codeDomainErrorArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchCodeDomainErrorTrace(InstrHandle, selectorString, timeout, ref codeDomainErrorArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((codeDomainError == null) 
                            || (codeDomainError.Length != arraySize)) {
                    codeDomainError = new float[arraySize];
                }
                // Filling call into the caller's array or a new one of the reported length.
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchCodeDomainErrorTrace(InstrHandle, selectorString, timeout, ref codeDomainError, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Two-call waveform fetch like ModAccFetchEvmTrace, using xStart as the time offset. A
        /// null waveform is created at the reported count; an existing one is reused and its buffer
        /// is re-requested.
        /// </summary>
        internal int ModAccFetchMaximumEvmTrace(string selectorString, double timeout, ref AnalogWaveform<float> maximumEvm)
        {
            int error;
            float[] evmTraceArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            double xIncrement = 0.0;
            double xStart = 0.0;
            // The first call only reports arraySize; the status it returns is kept in
            // error to gate the second call.
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumEvmTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref evmTraceArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumEvm == null)) {
                    maximumEvm = new AnalogWaveform<float>(arraySize);
                }
                IAnalogWaveformService2<float> analogWaveformService = maximumEvm.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                analogWaveformService.InvalidateData();
                // The waveform's buffer becomes the target of the filling call.
                evmTraceArray = analogWaveformService.RequestBuffer(arraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumEvmTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref evmTraceArray, arraySize, out reservedParameter) );
                // Timing is rebuilt from xStart and xIncrement without an event, and then one
                // OnChanged call announces both timing and data.
                analogWaveformService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(xStart), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                analogWaveformService.OnChanged(0, maximumEvm.SampleCount, WaveformChangeType.All);
            }
            return error;
        }

        /// <summary>
        /// Same two-call waveform fetch as ModAccFetchMaximumEvmTrace, for the maximum magnitude
        /// error.
        /// </summary>
        internal int ModAccFetchMaximumMagnitudeErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> maximumMagnitudeError)
        {
            int error;
            float[] magnitudeErrorTraceArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            double xIncrement = 0.0;
            double xStart = 0.0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumMagnitudeErrorTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref magnitudeErrorTraceArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumMagnitudeError == null)) {
                    maximumMagnitudeError = new AnalogWaveform<float>(arraySize);
                }
                IAnalogWaveformService2<float> analogWaveformService = maximumMagnitudeError.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                analogWaveformService.InvalidateData();
                magnitudeErrorTraceArray = analogWaveformService.RequestBuffer(arraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumMagnitudeErrorTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref magnitudeErrorTraceArray, arraySize, out reservedParameter) );
                analogWaveformService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(xStart), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                analogWaveformService.OnChanged(0, maximumMagnitudeError.SampleCount, WaveformChangeType.All);
            }
            return error;
        }
        
        /// <summary>
        /// Same two-call waveform fetch as ModAccFetchMaximumEvmTrace, for the maximum phase error.
        /// </summary>
        internal int ModAccFetchMaximumPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> maximumPhaseError)
        {
            int error;
            float[] phaseErrorTraceArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            double xIncrement = 0.0;
            double xStart = 0.0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumPhaseErrorTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref phaseErrorTraceArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumPhaseError == null)) {
                    maximumPhaseError = new AnalogWaveform<float>(arraySize);
                }
                IAnalogWaveformService2<float> analogWaveformService = maximumPhaseError.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                analogWaveformService.InvalidateData();
                phaseErrorTraceArray = analogWaveformService.RequestBuffer(arraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumPhaseErrorTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref phaseErrorTraceArray, arraySize, out reservedParameter) );
                analogWaveformService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(xStart), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                analogWaveformService.OnChanged(0, maximumPhaseError.SampleCount, WaveformChangeType.All);
            }
            return error;
        }

        /// <summary>
        /// Plain-array form like ModAccFetchCodeDomainErrorTrace: the caller's array is reused when
        /// its length equals the count and replaced otherwise.
        /// </summary>
        internal int ModAccFetchMaximumCodeDomainErrorTrace(string selectorString, double timeout, ref float[] maximumCodeDomainError)
        {
            int error;
            float[] codeDomainErrorArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumCodeDomainErrorTrace(InstrHandle, selectorString, timeout, ref codeDomainErrorArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumCodeDomainError == null) 
                            || (maximumCodeDomainError.Length != arraySize)) {
                    maximumCodeDomainError = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumCodeDomainErrorTrace(InstrHandle, selectorString, timeout, ref maximumCodeDomainError, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Two-call fetch of segment results. The double arrays are reused when their length
        /// matches. The status array, however, is always replaced by a new enum array converted
        /// from a fresh int buffer, so a caller's status array is never reused.
        /// </summary>
        internal int PvtFetchSegmentMeasurementArray(string selectorString, double timeout, ref RFmxTdscdmaMXPvtSegmentStatus[] segmentStatus, ref double[] segmentMargin, ref double[] segmentMarginTime, ref double[] segmentMeanAbsolutePower, ref double[] segmentMaximumAbsolutePower, ref double[] segmentMinimumAbsolutePower)
        {
            int error;
            int[] segmentStatusAsInt32 = null;
            double[] dummyArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            // Sizing call: reservedParameter is still 0 here, so it serves as the buffer size.
            error = TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchSegmentMeasurementArray(InstrHandle, selectorString, timeout, ref segmentStatusAsInt32, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, ref dummyArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                // A fresh int buffer of the reported count receives the status codes.
                segmentStatusAsInt32 = new int[arraySize];
                if ((segmentMargin == null) 
                            || (segmentMargin.Length != arraySize)) {
                    segmentMargin = new double[arraySize];
                }
                if ((segmentMarginTime == null) 
                            || (segmentMarginTime.Length != arraySize)) {
                    segmentMarginTime = new double[arraySize];
                }
                if ((segmentMeanAbsolutePower == null) 
                            || (segmentMeanAbsolutePower.Length != arraySize)) {
                    segmentMeanAbsolutePower = new double[arraySize];
                }
                if ((segmentMaximumAbsolutePower == null) 
                            || (segmentMaximumAbsolutePower.Length != arraySize)) {
                    segmentMaximumAbsolutePower = new double[arraySize];
                }
                if ((segmentMinimumAbsolutePower == null) 
                            || (segmentMinimumAbsolutePower.Length != arraySize)) {
                    segmentMinimumAbsolutePower = new double[arraySize];
                }
                // Filling call; the count it reports goes into reservedParameter and is not used.
                error = TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchSegmentMeasurementArray(InstrHandle, selectorString, timeout, ref segmentStatusAsInt32, ref segmentMargin, ref segmentMarginTime, ref segmentMeanAbsolutePower, ref segmentMaximumAbsolutePower, ref segmentMinimumAbsolutePower, arraySize, out reservedParameter) );
                // ConvertAll builds a new array of the same length; for example, codes {0, 1} give
                // two enum values. Codes with no named member keep their numeric value.
                segmentStatus = Array.ConvertAll(segmentStatusAsInt32, delegate(int value) { return (RFmxTdscdmaMXPvtSegmentStatus)value; });
            }
            return error;
        }

        /// <summary>
        /// Fetches the power trace and its limit with one pair of native calls, so both share
        /// xStart, xIncrement and the count. Each waveform is reused if given and created at the
        /// count if null.
        /// </summary>
        internal int PvtFetchSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> signalPower, ref AnalogWaveform<float> absoluteLimit)
        {
            int error;
            float[] signalWaveformArray = null;
            float[] absoluteLimitArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            double xIncrement = 0.0;
            double xStart = 0.0;
            // Sizing call with two null buffers and a size of 0.
            error = TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchSignalPowerTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref signalWaveformArray, ref absoluteLimitArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((signalPower == null)) {
                    signalPower = new AnalogWaveform<float>(arraySize);
                }
                IAnalogWaveformService2<float> signalPowerService = signalPower.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                signalPowerService.InvalidateData();
                signalWaveformArray = signalPowerService.RequestBuffer(arraySize).Array;
                if ((absoluteLimit == null)) {
                    absoluteLimit = new AnalogWaveform<float>(arraySize);
                }
                IAnalogWaveformService2<float> absoluteLimitService = absoluteLimit.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                absoluteLimitService.InvalidateData();
                absoluteLimitArray = absoluteLimitService.RequestBuffer(arraySize).Array;
                // One filling call writes both waveform buffers.
                error = TestForError( RFmxTdscdmaMXNativeMethods.PvtFetchSignalPowerTrace(InstrHandle, selectorString, timeout, out xStart, out xIncrement, ref signalWaveformArray, ref absoluteLimitArray, arraySize, out reservedParameter) );
                signalPowerService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(xStart), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                signalPowerService.OnChanged(0, signalPower.SampleCount, WaveformChangeType.All);
                // The limit waveform gets the same regular timing as the power trace and its own
                // change notification.
                absoluteLimitService.SetTimingNoChangedEvent(NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(xStart), new NationalInstruments.PrecisionTimeSpan(xIncrement)));
                absoluteLimitService.OnChanged(0, absoluteLimit.SampleCount, WaveformChangeType.All);
            }
            return error;
        }

        /// <summary>
        /// Plain-array two-call fetch: the caller's array is reused only when its length equals the
        /// count.
        /// </summary>
        internal int CdaFetchMeanSymbolEvmTrace(string selectorString, double timeout, ref float[] meanSymbolEvm)
        {
            int error;
            float[] meanSymbolEvmArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolEvmTrace(InstrHandle, selectorString, timeout, ref meanSymbolEvmArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((meanSymbolEvm == null) 
                            || (meanSymbolEvm.Length != arraySize)) {
                    meanSymbolEvm = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolEvmTrace(InstrHandle, selectorString, timeout, ref meanSymbolEvm, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern as CdaFetchMeanSymbolEvmTrace.
        /// </summary>
        internal int CdaFetchMeanSymbolMagnitudeErrorTrace(string selectorString, double timeout, ref float[] meanSymbolMagnitudeError)
        {
            int error;
            float[] meanSymbolMagnitudeErrorArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolMagnitudeErrorTrace(InstrHandle, selectorString, timeout, ref meanSymbolMagnitudeErrorArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((meanSymbolMagnitudeError == null) 
                            || (meanSymbolMagnitudeError.Length != arraySize)) {
                    meanSymbolMagnitudeError = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolMagnitudeErrorTrace(InstrHandle, selectorString, timeout, ref meanSymbolMagnitudeError, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern, for the mean phase error.
        /// </summary>
        internal int CdaFetchMeanSymbolPhaseErrorTrace(string selectorString, double timeout, ref float[] meanSymbolPhaseError)
        {
            int error;
            float[] meanSymbolPhaseErrorArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolPhaseErrorTrace(InstrHandle, selectorString, timeout, ref meanSymbolPhaseErrorArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((meanSymbolPhaseError == null) 
                            || (meanSymbolPhaseError.Length != arraySize)) {
                    meanSymbolPhaseError = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolPhaseErrorTrace(InstrHandle, selectorString, timeout, ref meanSymbolPhaseError, arraySize, out reservedParameter) );
            }
            return error;
        }
        
        /// <summary>
        /// Plain ComplexSingle array filled by the two-call pattern; a length mismatch replaces the
        /// caller's array.
        /// </summary>
        internal int CdaFetchSymbolConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] symbolConstellation)
        {
            int error;
            ComplexSingle[] symbolConstellationArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchSymbolConstellationTrace(InstrHandle, selectorString, timeout, ref symbolConstellationArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((symbolConstellation == null) 
                            || (symbolConstellation.Length != arraySize)) {
                    symbolConstellation = new ComplexSingle[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchSymbolConstellationTrace(InstrHandle, selectorString, timeout, ref symbolConstellation, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern, for the mean code domain powers.
        /// </summary>
        internal int CdaFetchMeanCodeDomainPowerTrace(string selectorString, double timeout, ref float[] meanCodeDomainPowers)
        {
            int error;
            float[] meanCodeDomainPowersArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanCodeDomainPowerTrace(InstrHandle, selectorString, timeout, ref meanCodeDomainPowersArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((meanCodeDomainPowers == null) 
                            || (meanCodeDomainPowers.Length != arraySize)) {
                    meanCodeDomainPowers = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMeanCodeDomainPowerTrace(InstrHandle, selectorString, timeout, ref meanCodeDomainPowers, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern, for the maximum symbol EVM.
        /// </summary>
        internal int CdaFetchMaximumSymbolEvmTrace(string selectorString, double timeout, ref float[] maximumSymbolEvm)
        {
            int error;
            float[] maximumSymbolEvmArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolEvmTrace(InstrHandle, selectorString, timeout, ref maximumSymbolEvmArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumSymbolEvm == null) 
                            || (maximumSymbolEvm.Length != arraySize)) {
                    maximumSymbolEvm = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolEvmTrace(InstrHandle, selectorString, timeout, ref maximumSymbolEvm, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern, for the maximum magnitude error.
        /// </summary>
        internal int CdaFetchMaximumSymbolMagnitudeErrorTrace(string selectorString, double timeout, ref float[] maximumSymbolMagnitudeError)
        {
            int error;
            float[] maximumSymbolMagnitudeErrorArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolMagnitudeErrorTrace(InstrHandle, selectorString, timeout, ref maximumSymbolMagnitudeErrorArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumSymbolMagnitudeError == null) 
                            || (maximumSymbolMagnitudeError.Length != arraySize)) {
                    maximumSymbolMagnitudeError = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolMagnitudeErrorTrace(InstrHandle, selectorString, timeout, ref maximumSymbolMagnitudeError, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern, for the maximum phase error.
        /// </summary>
        internal int CdaFetchMaximumSymbolPhaseErrorTrace(string selectorString, double timeout, ref float[] maximumSymbolPhaseError)
        {
            int error;
            float[] maximumSymbolPhaseErrorArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolPhaseErrorTrace(InstrHandle, selectorString, timeout, ref maximumSymbolPhaseErrorArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumSymbolPhaseError == null) 
                            || (maximumSymbolPhaseError.Length != arraySize)) {
                    maximumSymbolPhaseError = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolPhaseErrorTrace(InstrHandle, selectorString, timeout, ref maximumSymbolPhaseError, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// Same plain-array pattern, for the maximum code domain powers.
        /// </summary>
        internal int CdaFetchMaximumCodeDomainPowerTrace(string selectorString, double timeout, ref float[] maximumCodeDomainPowers)
        {
            int error;
            float[] maximumCodeDomainPowersArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumCodeDomainPowerTrace(InstrHandle, selectorString, timeout, ref maximumCodeDomainPowersArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((maximumCodeDomainPowers == null) 
                            || (maximumCodeDomainPowers.Length != arraySize)) {
                    maximumCodeDomainPowers = new float[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.CdaFetchMaximumCodeDomainPowerTrace(InstrHandle, selectorString, timeout, ref maximumCodeDomainPowers, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// The mode, the maximum number of users and the shift are forwarded together.
        /// </summary>
        internal int ConfigureMidambleShift(string selectorString, int midambleAutoDetectionMode, int maximumNumberOfUsers, int midambleShift)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureMidambleShift(InstrHandle, selectorString, midambleAutoDetectionMode, maximumNumberOfUsers, midambleShift) );
        }

        /// <summary>
        /// The slot type is forwarded as an integer code.
        /// </summary>
        internal int ModAccConfigureSlotType(string selectorString, int slotType)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccConfigureSlotType(InstrHandle, selectorString, slotType) );
        }

        /// <summary>
        /// The five pilot results come from one native call.
        /// </summary>
        internal int ModAccFetchPilotEvm(string selectorString, double timeout, out double rmsPilotEvm, out double peakPilotEvm, out double pilotRho, out double rmsPilotMagnitudeError, out double rmsPilotPhaseError)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ModAccFetchPilotEvm(InstrHandle, selectorString, timeout, out rmsPilotEvm, out peakPilotEvm, out pilotRho, out rmsPilotMagnitudeError, out rmsPilotPhaseError) );
        }
                
        /// <summary>
        /// The length is forwarded as an int, unchecked here.
        /// </summary>
        internal int SlotPowerConfigureMeasurementLength(string selectorString, int measurementLength)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.SlotPowerConfigureMeasurementLength(InstrHandle, selectorString, measurementLength) );
        }
        
        /// <summary>
        /// Two-call fetch of two parallel double arrays, each reused when its length matches the
        /// reported count.
        /// </summary>
        internal int SlotPowerFetchPowers(string selectorString, double timeout, ref double[] slotPower, ref double[] slotPowerDelta)
        {
            int error;
            double[] dummyArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            // Sizing call with one shared null array and reservedParameter supplying the size of
            // 0.
            error = TestForError( RFmxTdscdmaMXNativeMethods.SlotPowerFetchPowers(InstrHandle, selectorString, timeout, ref dummyArray, ref dummyArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((slotPower == null) 
                            || (slotPower.Length != arraySize)) {
                    slotPower = new double[arraySize];
                }
                if ((slotPowerDelta == null) 
                            || (slotPowerDelta.Length != arraySize)) {
                    slotPowerDelta = new double[arraySize];
                }
                error = TestForError( RFmxTdscdmaMXNativeMethods.SlotPowerFetchPowers(InstrHandle, selectorString, timeout, ref slotPower, ref slotPowerDelta, arraySize, out reservedParameter) );
            }
            return error;
        }

        /// <summary>
        /// The pilot code is forwarded unchanged.
        /// </summary>
        internal int ConfigurePilot(string selectorString, int pilotCode)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigurePilot(InstrHandle, selectorString, pilotCode) );
        }

        /// <summary>
        /// Returns the named results as an array by splitting the native comma-separated string.
        /// The raw status is kept and returned after TestForError, so a positive status still
        /// reaches the caller.
        /// </summary>
        internal int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            int error;
            string resultNamesString;
            int defaultResultExistsAsInt32;
            error = RFmxTdscdmaMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out resultNamesString, out defaultResultExistsAsInt32);
            // Throws on a negative status before the string is split.
            TestForError(error);
            resultNames = SplitStringByComma(resultNamesString);
            // Non-zero becomes true, as in GetAttributeBool.
            defaultResultExists = Convert.ToBoolean(defaultResultExistsAsInt32);
            return error;
        }
        
        /// <summary>
        /// Splits on commas and drops empty entries, but keeps spaces. For example, "r1,,r2," gives
        /// {"r1", "r2"}, "a, b" gives {"a", " b"}, and an empty string gives an empty array.
        /// </summary>
        internal static string[] SplitStringByComma(String commaSeparatedString)
        {
            return commaSeparatedString.Split(new Char[] {
                        ','}, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Spectrum fetch for one trace. traceIndex is passed to both native calls, so the size and
        /// the data come from the same trace. Otherwise it follows the same two-call pattern as
        /// ACPFetchSpectrum.
        /// </summary>
        internal int ACPFetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> absolutePowersTrace)
        {
            int error;
            float[] resultArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            // Sizing call: a null buffer and a size of 0.
            error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref resultArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((absolutePowersTrace == null)) {
                    absolutePowersTrace = new Spectrum<float>(arraySize);
                }
                ISpectrumService<float> spectrumService = absolutePowersTrace.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.InvalidateData();
                resultArray = spectrumService.RequestBuffer(arraySize).Array;
                // The filling call writes into the spectrum's own buffer, and the axis from this
                // call is applied below.
                error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref resultArray, arraySize, out reservedParameter) );
                spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
                spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                spectrumService.OnChanged(0, absolutePowersTrace.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
            }
            return error;
        }

        /// <summary>
        /// Relative-power counterpart of ACPFetchAbsolutePowersTrace, following the same steps.
        /// </summary>
        internal int ACPFetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> relativePowersTrace)
        {
            int error;
            float[] resultArray = null;
            int reservedParameter = 0;
            int arraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref resultArray, reservedParameter, out arraySize) );
            if (error >= 0) {
                if ((relativePowersTrace == null)) {
                    relativePowersTrace = new Spectrum<float>(arraySize);
                }
                ISpectrumService<float> spectrumService = relativePowersTrace.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.InvalidateData();
                resultArray = spectrumService.RequestBuffer(arraySize).Array;
                error = TestForError( RFmxTdscdmaMXNativeMethods.ACPFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref resultArray, arraySize, out reservedParameter) );
                spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
                spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                spectrumService.OnChanged(0, relativePowersTrace.SampleCount, SpectrumChangeType.Timing|SpectrumChangeType.Data);
            }
            return error;
        }
        
        /// <summary>
        /// The units are forwarded as an integer code.
        /// </summary>
        internal int ConfigureReferenceLevelUnits(string selectorString, int referenceLevelUnits)
        {
            return TestForError( RFmxTdscdmaMXNativeMethods.ConfigureReferenceLevelUnits(InstrHandle, selectorString, referenceLevelUnits) );
        }

        /// <summary>
        /// Variant of AnalyzeIQ that passes a reserved long instead of returning averagingDone. A
        /// null waveform sends zero timing, a null array and a size of 0.
        /// </summary>
        internal int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double t0 = 0.0;
            double dt = 0.0;
            int arraySize = 0;
             ComplexSingle[] iqDataArray = null;
            if ((iq != null)) {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = iq.SampleCount;
                iqDataArray = iq.GetRawData();
            }
            // reserved is forwarded untouched to the native call.
            return TestForError( RFmxTdscdmaMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, t0, dt, iqDataArray, arraySize, reset, reserved) );
        }

        /// <summary>
        /// Variant of AnalyzeSpectrum with a reserved long in place of the averagingDone output. A
        /// null spectrum sends zeros and a null array.
        /// </summary>
        internal int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            int arraySize = 0;
             float[] spectrumArray = null;
            if ((spectrum != null)) {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                arraySize = spectrum.SampleCount;
                spectrumArray = spectrum.GetData();
            }
            // reserved is forwarded as given, and the status is tested as in every other wrapper.
            return TestForError( RFmxTdscdmaMXNativeMethods.AnalyzeSpectrum1Waveform(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, spectrumArray, arraySize, reset, reserved) );
        }
    }
}
