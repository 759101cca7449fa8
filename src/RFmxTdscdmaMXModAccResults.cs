using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.TdscdmaMX.Internal;
namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>Provides access to the results of the TDSCDMA modulation accuracy (ModAcc) measurement.</summary>
    public sealed class RFmxTdscdmaMXModAccResults : RFmxTdscdmaMXSubObject
    {
        /// <summary>
        /// Only the owning session creates this object. Every member reads through that session's
        /// lock, validation and implementation, so this class holds no state of its own.
        /// </summary>
        internal RFmxTdscdmaMXModAccResults(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// <para>Returns the spreading factor, modulation type, and code number of the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="detectedSlotIndex">The slot index of detected active channels</param>
        /// <param name="detectedSpreadingFactor">The spreading factor of detected active channels</param>
        /// <param name="detectedModulationType">The modulation type of detected active channels  Valid Values:     <list type="table">       <listheader><term>Name (Value)</term><description>Description</description></listheader>       <item><term> QPSK (0)</term><description></description></item>       <item><term> 8PSK (1)</term><description></description></item>     </list></param>
        /// <param name="detectedChannelizationCode">The code number of detected active channels</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchDetectedChannelArray(string selectorString, double timeout, ref int[] detectedSlotIndex, ref int[] detectedSpreadingFactor, ref RFmxTdscdmaMXModAccDetectedModulationType[] detectedModulationType, ref int[] detectedChannelizationCode)
        {
            // The status code stays in a local so it can be returned after the finally block has
            // released the lock. Output arguments are filled whether the code reports success, a
            // warning or an error.
            int mxResult;
            try
            {
                // A read lock lets several result reads run at once, while any holder of the write
                // lock on the same session is kept out. This stops a reconfiguration from changing
                // the results halfway through a fetch.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is checked and rewritten against the session's current signal
                // configuration name while the lock is held. Only the returned string is passed
                // on, never the caller's original.
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The implementation returns modulation types as plain integers. This array
                // receives them and is turned into the public enum type below.
                int[] detectedModulationType_converted = null;
                // The three integer arrays are passed by ref, so the implementation can replace
                // the caller's arrays rather than fill them in place.
                mxResult = Session.Impl.ModAccFetchDetectedChannelArray(selectorString_converted, timeout, ref detectedSlotIndex, ref detectedSpreadingFactor, ref detectedModulationType_converted, ref detectedChannelizationCode);
                // A new array is always created here, so whatever array the caller passed in for
                // modulation types is replaced. Its length matches the converted array, including
                // zero when no channels were detected.
                detectedModulationType = new RFmxTdscdmaMXModAccDetectedModulationType[detectedModulationType_converted.Length];
                // The loop runs in the same order as the converted array, so index i still lines
                // up with index i of the slot, spreading factor and code arrays.
                for (int i = 0; i < detectedModulationType_converted.Length; ++i)
                {
                    // A C# enum cast does not check its input. An integer with no named member,
                    // for example 3 when only QPSK (0), 8PSK (1) and 16QAM (2) are named, comes
                    // through as an unnamed enum value and does not throw.
                    detectedModulationType[i] = ((RFmxTdscdmaMXModAccDetectedModulationType)detectedModulationType_converted[i]);
                }
            }
            finally
            {
                // The lock is released on every path out of the try, including when selector
                // validation or the implementation throws.
                Session.SessionFunctionLock.ExitReadLock();
            }

            // The status code goes back unchanged. Errors from the implementation come back as
            // codes here, not as exceptions.
            return mxResult;
        }

        /// <summary>
        /// <para>Returns the spreading factor, modulation type, and code number of the detected active physical channel.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="detectedSlotIndex">The slot index of detected active channels</param>
        /// <param name="detectedSpreadingFactor">The spreading factor of detected active channels</param>
        /// <param name="detectedModulationType">The modulation type of detected active channels  Valid Values:     <list type="table">       <listheader><term>Name (Value)</term><description>Description</description></listheader>       <item><term> QPSK (0)</term><description></description></item>       <item><term> 8PSK (1)</term><description></description></item>     </list></param>
        /// <param name="detectedChannelizationCode">The code number of detected active channels</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchDetectedChannel(string selectorString, double timeout, out int detectedSlotIndex, out int detectedSpreadingFactor, out RFmxTdscdmaMXModAccDetectedModulationType detectedModulationType, out int detectedChannelizationCode)
        {
            int mxResult;
            try
            {
                // This takes the same read lock as the array form, so a scalar fetch can run
                // alongside other result reads.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out value arrives as an integer and is converted to the enum only after the
                // call returns.
                int detectedModulationType_converted;
                mxResult = Session.Impl.ModAccFetchDetectedChannel(selectorString_converted, timeout, out detectedSlotIndex, out detectedSpreadingFactor, out detectedModulationType_converted, out detectedChannelizationCode);
                // The cast runs even when the status code signals an error, so the enum then holds
                // whatever integer the implementation wrote.
                detectedModulationType = (RFmxTdscdmaMXModAccDetectedModulationType)detectedModulationType_converted;
            }
            finally
            {
                // The lock is released even if the cast or the call above throws.
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the Error Vector Magnitude (EVM) data for all the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="evm">The TDSCDMA waveform containing the EVM of the waveform.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchEvmTrace(string selectorString, double timeout, ref AnalogWaveform<float> evm)
        {
            int mxResult;
            try
            {
                // Trace fetches hold the read lock for the whole call, including any wait up to
                // the timeout. A writer on the session stays blocked for that long.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform is passed by ref, so the implementation may fill the caller's
                // object or replace it with a new one.
                mxResult = Session.Impl.ModAccFetchEvmTrace(selectorString_converted, timeout, ref evm);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the root mean square (RMS) EVM, peak EVM, rho, RMS magnitude error, and RMS phase error of the data field in the slot that you configure using the Measurement Slot property.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="rmsDataEvm">The root mean square value of the data EVM in dB.</param>
        /// <param name="peakDataEvm">The peak value of the data EVM in dB.</param>
        /// <param name="dataRho">The rho of the date EVM.</param>
        /// <param name="rmsDataMagnitudeError">The root mean square value of the data magnitude error in percent.</param>
        /// <param name="rmsDataPhaseError">The root mean square value of the data EVM in degrees.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchDataEvm(string selectorString, double timeout, out double rmsDataEvm, out double peakDataEvm, out double dataRho, out double rmsDataMagnitudeError, out double rmsDataPhaseError)
        {
            int mxResult;
            try
            {
                // The five out values are written in one call, so they all come from the same
                // result set under one lock.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Impl.ModAccFetchDataEvm(selectorString_converted, timeout, out rmsDataEvm, out peakDataEvm, out dataRho, out rmsDataMagnitudeError, out rmsDataPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the midamble and data field powers of the detected active physical channel.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="midamblePower">The midamble power in dBm.</param>
        /// <param name="dataField1Power">The data field 1 power in dBm.</param>
        /// <param name="dataField2Power">The data field 2 power in dBm.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMidambleAndDataPower(string selectorString, double timeout, out double midamblePower, out double dataField1Power, out double dataField2Power)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Midamble and both data field powers come from a single call, so they stay
                // consistent with one another.
                mxResult = Session.Impl.ModAccFetchMidambleAndDataPower(selectorString_converted, timeout, out midamblePower, out dataField1Power, out dataField2Power);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns I/Q origin offset, I/Q gain imbalance, and I/Q quadrature error of the measured input signal, relative to the ideal TDSCDMA waveform specified</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="iqOriginOffset">The I/Q origin offset, in dB.</param>
        /// <param name="iqGainImbalance">The I/Q gain imbalance, in dB.</param>
        /// <param name="iqQuadratureError">The I/Q quadrature error, in degrees.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchIQImpairments(string selectorString, double timeout, out double iqOriginOffset, out double iqGainImbalance, out double iqQuadratureError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Offset, gain imbalance and quadrature error are read together under one lock and
                // are never mixed across measurements.
                mxResult = Session.Impl.ModAccFetchIQImpairments(selectorString_converted, timeout, out iqOriginOffset, out iqGainImbalance, out iqQuadratureError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the magnitude error for all the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="magnitudeError">The TDSCDMA waveform containing the magnitude error trace, in percentage.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMagnitudeErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> magnitudeError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The magnitude-error waveform is passed by ref with the same replace-or-fill rule
                // as the EVM trace.
                mxResult = Session.Impl.ModAccFetchMagnitudeErrorTrace(selectorString_converted, timeout, ref magnitudeError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the number of active physical channels detected in the signal.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="numberOfDetectedChannels">The number of active channels detected.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchNumberOfDetectedChannels(string selectorString, double timeout, out int numberOfDetectedChannels)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This goes through the fetch path with a timeout. GetNumberOfDetectedChannels
                // reads the same figure as a property with no timeout.
                mxResult = Session.Impl.ModAccFetchNumberOfDetectedChannels(selectorString_converted, timeout, out numberOfDetectedChannels);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the phase error for all the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="phaseError">The TDSCDMA waveform containing the phase error trace, in degrees.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> phaseError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The phase-error waveform is passed by ref with the same replace-or-fill rule as
                // the other traces.
                mxResult = Session.Impl.ModAccFetchPhaseErrorTrace(selectorString_converted, timeout, ref phaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Calculates and returns the constellation trace obtained from the demodulated I/Q values of the measured input signal.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="constellation">An array of complex values containing the constellation trace obtained after demodulating the measured data. Constellation trace points are returned for each chip in the data fields of the active physical channel selected. You must allocate the length of this array to be equal to the value you configure using the Number of Records property multiplied by the product of data field periods, multiplied by 1.28e6.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The constellation array is passed by ref, so its length after the call may
                // differ from the length the caller allocated.
                mxResult = Session.Impl.ModAccFetchConstellationTrace(selectorString_converted, timeout, ref constellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the results of the Composite EVM measurement.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="rmsCompositeEvm">The RMS Composite EVM.</param>
        /// <param name="peakCompositeEvm">The peak Composite EVM.</param>
        /// <param name="compositeRho">The rho for Composite EVM.</param>
        /// <param name="frequencyError">The frequency error.</param>
        /// <param name="chipRateError">The chip rate error.</param>
        /// <param name="rmsCompositeMagnitudeError">The RMS magnitude error.</param>
        /// <param name="rmsCompositePhaseError">The RMS phase error.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchCompositeEvm(string selectorString, double timeout, out double rmsCompositeEvm, out double peakCompositeEvm, out double compositeRho, out double frequencyError, out double chipRateError, out double rmsCompositeMagnitudeError, out double rmsCompositePhaseError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Seven composite figures come from one call, so frequency and chip rate errors
                // match the EVM values returned beside them.
                mxResult = Session.Impl.ModAccFetchCompositeEvm(selectorString_converted, timeout, out rmsCompositeEvm, out peakCompositeEvm, out compositeRho, out frequencyError, out chipRateError, out rmsCompositeMagnitudeError, out rmsCompositePhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the root mean square (RMS) EVM, the peak EVM, rho,  magnitude error, and phase error of the midamble of the selected active physical channel.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="rmsMidambleEvm">The RMS midamble EVM in dB.</param>
        /// <param name="peakMidambleEvm">The peak midamble EVM in dB.</param>
        /// <param name="midambleRho">The rho of the midamble</param>
        /// <param name="rmsMidambleMagnitudeError">The RMS midamble magnitude error in percent.</param>
        /// <param name="rmsMidamblePhaseError">The RMS midamble phase error in degrees.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMidambleEvm(string selectorString, double timeout, out double rmsMidambleEvm, out double peakMidambleEvm, out double midambleRho, out double rmsMidambleMagnitudeError, out double rmsMidamblePhaseError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Midamble EVM figures are fetched together under a single lock.
                mxResult = Session.Impl.ModAccFetchMidambleEvm(selectorString_converted, timeout, out rmsMidambleEvm, out peakMidambleEvm, out midambleRho, out rmsMidambleMagnitudeError, out rmsMidamblePhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the number of active physical channels detected in the signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the number of active physical channels detected in the signal.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetNumberOfDetectedChannels(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                // Property getters take no timeout. They read whatever result the session already
                // holds under the selector, inside the same read lock as the fetches.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The property ID picks the result. The selector, already checked and rewritten,
                // picks which part of the configuration it applies to.
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsNumberOfDetectedChannels, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the spreading factor of the active physical channel.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the spreading factor of the active physical channel.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDetectedSpreadingFactor(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsDetectedSpreadingFactor, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the modulation type of the active physical channel.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the modulation type of the active physical channel.  Valid Values:     <list type="table">       <listheader><term>Name (Value)</term><description>Description</description></listheader>       <item><term> QPSK (0)</term><description></description></item>       <item><term> 8PSK (1)</term><description></description></item>     </list></param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDetectedModulationType(string selectorString, out RFmxTdscdmaMXModAccDetectedModulationType value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Properties travel as integers, so the modulation type is read into an int first.
                int value_converted;
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsDetectedModulationType, selectorString_converted, out value_converted);
                // As with the fetch form, the cast keeps integers that have no named enum member
                // rather than rejecting them.
                value = (RFmxTdscdmaMXModAccDetectedModulationType)value_converted;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) EVM, in dB, of the data field in the slot that you configure using the Measurement Slot property.  You must configure the Auto Level and Auto Level Arm Signal properties before you acquire the signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS EVM, in dB, from the waveform that calculated the minimum peak EVM.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsDataEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Double-valued results are read through GetDouble and integer-valued ones through
                // GetInt. The property ID and the accessor type must agree.
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsDataEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the peak EVM, in dB, of the data field in the slot that you configure using the Measurement Slot property.  You must configure the Auto Level and Auto Level Arm Signal properties before you acquire the signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the peak EVM, in dB, of the data field in the slot that you configure using the Measurement Slot property.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) magnitude error, in percent, of the data field in the slot that you configure using the Measurement Slot property.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS magnitude error, in percent, of the data field in the slot that you configure using the Measurement Slot property.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsDataMagnitudeError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsDataMagnitudeError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) phase error, in degrees, of the data field in the slot that you configure using the Measurement Slot property.  You must configure the Auto Level and Auto Level Arm Signal properties before you acquire the signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS phase error, in degrees, from the waveform that calculated the minimum peak EVM.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsCompositePhaseError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Despite the data-field wording above it, this getter reads the composite
                // phase-error property ID.
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsCompositePhaseError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) phase error, in degrees, of the data field in the slot that you configure using the Measurement Slot property.  You must configure the Auto Level and Auto Level Arm Signal properties before you acquire the signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS phase error, in degrees, of the data field in the slot that you configure using the Measurement Slot property.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsDataPhaseError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsDataPhaseError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the measured I/Q origin offset, in dB, relative to the ideal TDSCDMA waveform.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the I/Q origin offset, in dB.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetIQOriginOffset(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsIQOriginOffset, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the frequency error, in Hertz, of the acquired waveform estimated by the TDSCDMA modulation accuracy (ModAcc) measurement.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the frequency error, in Hertz. ModAcc measurement estimates frequency error when Tx Carrier Frequency Enabled property is set to .</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetFrequencyError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsFrequencyError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the chip rate error, in Hertz, of the acquired signal estimated by the TDSCDMA modulation accuracy (ModAcc) measurement.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the chip rate error. in Hertz. ModAcc measurement estimates chip rate error when Chip Rate Accuracy Enabled property is set to .</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetChipRateError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsChipRateError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the Peak Data CDE, in dB, of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the Peak Data CDE, in dB, of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataCde(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataCde, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the Peak Data CDE, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the Peak Data CDE, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataActiveCde(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataActiveCde, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the Peak Data CDE, in dB, of all the SF shared channels in the CDE matrix that have the same RC.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the Peak Data CDE, in dB, of all the SF shared channels in the CDE matrix that have the same RC.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataRcde(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataRcde, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the CDE code number, in dB, of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the CDE code number, in dB, of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataCdeCode(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataCdeCode, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the CDE code number, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the CDE code number, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataActiveCdeCode(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataActiveCdeCode, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the Peak Data CDE spreading factor, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the Peak Data CDE spreading factor, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataActiveCdeSpreadingFactor(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataActiveCdeSpreadingFactor, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the CDE spreading factor, in dB, of all the SF shared channels in the CDE matrix that have the same RC.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the CDE spreading factor, in dB, of all the SF shared channels in the CDE matrix that have the same RC.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataRcdeSpreadingFactor(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataRcdeSpreadingFactor, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the CDE code number, in dB, of all the SF shared channels in the CDE matrix that have the same RC.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the CDE code number, in dB, of all the SF shared channels in the CDE matrix that have the same RC.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataRcdeCode(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataRcdeCode, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the Composite Rho, in dB, of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the Composite Rho, in dB, of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetCompositeRho(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsCompositeRho, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the data field 1 power of the active physical channel in dbm.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the data field 1 power of the active physical channel in dbm.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDataField1Power(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsDataField1Power, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the data field 2 power of the active physical channel in dBm.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the data field 2 power of the active physical channel in dBm.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDataField2Power(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsDataField2Power, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the rho of the RMS EVM calculation of the data field in the measured slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the rho of the RMS EVM calculation of the data field in the measured slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDataRho(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsDataRho, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the code number of the active physical channel.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the code number of the active physical channel.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDetectedChannelizationCode(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsDetectedChannelizationCode, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the slot index of the active physical channel.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the slot index of the active physical channel.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetDetectedSlotIndex(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsDetectedSlotIndex, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the measured I/Q gain imbalance in dB relative to the ideal TDSCDMA waveform.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the I/Q gain imbalance in dB.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetIQGainImbalance(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsIQGainImbalance, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the measured I/Q quadrature error in degrees relative to the ideal TDSCDMA waveform.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the I/Q quadrature error in degrees.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetIQQuadratureError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsIQQuadratureError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the midamble code number to be used for acquiring the input signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the midamble code number to be used for acquiring the input signal.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMidambleCode(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsMidambleCode, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the midamble power of the active physical channel in dBm.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the midamble power of the active physical channel in dBm.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMidamblePower(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsMidamblePower, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the rho of the RMS EVM calculation of the midamble in the measured slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the rho of the RMS EVM calculation of the midamble in the measured slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMidambleRho(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsMidambleRho, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the midamble shift of the active physical channel.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the midamble shift of the active physical channel.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMidambleShift(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsMidambleShift, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the peak Composite EVM, in dB, of all the detected shared and active channels across all slots.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the peak Composite EVM, in dB, of all the detected shared and active channels across all slots.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakCompositeEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsPeakCompositeEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the number of detected active channels of the peak data CDE measurement.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the number of detected active channels of the peak data CDE measurement.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataActiveCdeNumberOfChannels(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataActiveCdeNumberOfChannels, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the spreading factor of the peak CDE measurement.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the spreading factor of the peak CDE measurement.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakDataCdeSpreadingFactor(string selectorString, out int value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccResultsPeakDataCdeSpreadingFactor, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the peak midamble EVM, in dB, of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the peak midamble EVM, in dB, of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakMidambleEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsPeakMidambleEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the RMS Composite EVM, in dB, of all the detected active channels across all slots.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS Composite EVM, in dB, of all the detected active channels across all slots.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsCompositeEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsCompositeEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the RMS Composite magnitude, in percentage, across of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS Composite magnitude, in percentage, across of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsCompositeMagnitudeError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsCompositeMagnitudeError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the RMS midamble EVM, in dB, of the active channel across all slots.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS midamble EVM, in dB, of the active channel across all slots.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsMidambleEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsMidambleEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the midamble RMS magnitude error, in percentage, of the midamble in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the midamble RMS magnitude error, in percentage, of the midamble in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsMidambleMagnitudeError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsMidambleMagnitudeError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the midamble RMS phase error, in degrees, of the midamble in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the midamble RMS phase error, in degrees, of the midamble in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsMidamblePhaseError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsRmsMidamblePhaseError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the maximum rho of all the detected active channels across across all slots.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the maximum rho of all the detected active channels across across all slots.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMaximumCompositeRho(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsMaximumCompositeRho, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the maximum peak Data CDE, in dB, of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the maximum peak Data CDE, in dB, of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMaximumPeakDataCde(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsMaximumPeakDataCde, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the maximum peak Data CDE, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix in the slot with the maximum peak data CDE value.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the maximum peak Data CDE, in dB, of 16 SF shared channels that start at the last 8 SF in the upper half and the first 8 SF in the lower half of the CDE matrix in the slot with the maximum peak data CDE value.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMaximumPeakDataActiveCde(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsMaximumPeakDataActiveCde, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the maximum peak Data CDE, in dB, of all the SF shared channels in the CDE matrix that have the same RC.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the maximum peak Data CDE, in dB, of all the SF shared channels in the CDE matrix that have the same RC.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetMaximumPeakDataRcde(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModAccResultsMaximumPeakDataRcde, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the code domain error trace for all the detected active physical channels. In each slot, code domain error is calculated for the number of shared channels used by the active physical channel with the highest spreading factor and code number, starting from the highest spreading factor,for which code domain error was calculated. The following graph shows code domain error measurement points for shared channels where highest code domain error is -50dB.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="codeDomainError">A TDSCDMA waveform object containing the code domain error trace.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchCodeDomainErrorTrace(string selectorString, double timeout, ref float[] codeDomainError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The CDE trace is a plain float array passed by ref, not a waveform, so it
                // carries no timing information.
                mxResult = Session.Impl.ModAccFetchCodeDomainErrorTrace(selectorString_converted, timeout, ref codeDomainError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the EVM data for the slot with the maximum peak Composite EVM for all the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumEvm">The TDSCDMA waveform containing the maximum EVM of the waveform.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMaximumEvmTrace(string selectorString, double timeout, ref AnalogWaveform<float> maximumEvm)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This fetch returns the trace for the slot chosen by maximum peak composite EVM,
                // not for the configured measurement slot.
                mxResult = Session.Impl.ModAccFetchMaximumEvmTrace(selectorString_converted, timeout, ref maximumEvm);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the magnitude error data for the slot with the maximum peak Composite EVM for all the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumMagnitudeError">The TDSCDMA waveform containing the maximum magnitude error trace, in percentage.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMaximumMagnitudeErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> maximumMagnitudeError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Impl.ModAccFetchMaximumMagnitudeErrorTrace(selectorString_converted, timeout, ref maximumMagnitudeError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the phase error data for the slot with the maximum peak EVM for all the detected active physical channels.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumPhaseError">The TDSCDMA waveform containing the maximum phase error EVM of the waveform.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMaximumPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> maximumPhaseError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Impl.ModAccFetchMaximumPhaseErrorTrace(selectorString_converted, timeout, ref maximumPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the TDSCDMA waveform containing the maximum Code Domain Error (CDE) trace measured in a slot of the current captured signal. The code domain error  measurement evaluates the maximum CDE value of each slot with the next slot.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumCodeDomainError">A TDSCDMA waveform object containing the Maximum Code Domain Error trace.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchMaximumCodeDomainErrorTrace(string selectorString, double timeout, ref float[] maximumCodeDomainError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Like the CDE trace, the maximum CDE trace is a bare float array passed by ref.
                mxResult = Session.Impl.ModAccFetchMaximumCodeDomainErrorTrace(selectorString_converted, timeout, ref maximumCodeDomainError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns peak Data CDE, in dB, of all the detected active channels in the selected slot.</para>
        /// <para>Returns peak Data CDE spreading factor and peak data CDE code for the peak Data CDE, in dB.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumPeakDataCde">The peak Data CDE, in dB, of all the detected active channels in the selected slot.</param>
        /// <param name="peakDataCdeSpreadingFactor">The peak Data CDE spreading factor for the peak Data CDE.</param>
        /// <param name="peakDataCdeCode">The peak Data CDE code for the peak Data CDE.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchDataCde(string selectorString, double timeout, out double maximumPeakDataCde, out int peakDataCdeSpreadingFactor, out int peakDataCdeCode)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The peak CDE value, its spreading factor and its code come from one call, so the
                // factor and code always belong to the value returned with them.
                mxResult = Session.Impl.ModAccFetchDataCde(selectorString_converted, timeout, out maximumPeakDataCde, out peakDataCdeSpreadingFactor, out peakDataCdeCode);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns peak Data CDE, in dB, of all the detected active channels across all the slots.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumPeakDataActiveCde">The peak data CDE, in dB, of all the detected active channels across all the slots.</param>
        /// <param name="peakDataActiveCdeSpreadingFactor">The peak Data CDE spreading factor for the peak Data CDE.</param>
        /// <param name="peakDataActiveCdeCode">The peak Data CDE code for the peak Data CDE.</param>
        /// <param name="peakDataActiveCdeNumberOfChannels">The number of detected active channels used for the peak Data CDE.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchDataActiveCde(string selectorString, double timeout, out double maximumPeakDataActiveCde, out int peakDataActiveCdeSpreadingFactor, out int peakDataActiveCdeCode, out int peakDataActiveCdeNumberOfChannels)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The channel count is returned with the peak, from the same call and under the
                // same lock.
                mxResult = Session.Impl.ModAccFetchDataActiveCde(selectorString_converted, timeout, out maximumPeakDataActiveCde, out peakDataActiveCdeSpreadingFactor, out peakDataActiveCdeCode, out peakDataActiveCdeNumberOfChannels);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns peak Data CDE, in dB, of all the SF shared channels in the CDE matrix that have the same RC.</para>
        /// <para>Returns peak Data CDE spreading factor and peak data CDE code for the peak Data CDE, in dB.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="maximumPeakDataRcde">The maximum peak Data CDE, in dB, of all the SF shared channels in the CDE matrix that have the same RC.</param>
        /// <param name="peakDataRcdeSpreadingFactor">The peak Data CDE spreading factor for the peak Data CDE.</param>
        /// <param name="peakDataRcdeCode">The maximum peak Data CDE code for the peak Data CDE.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchDataRcde(string selectorString, double timeout, out double maximumPeakDataRcde, out int peakDataRcdeSpreadingFactor, out int peakDataRcdeCode)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value, spreading factor and code are read in one call, so they refer to the
                // same peak.
                mxResult = Session.Impl.ModAccFetchDataRcde(selectorString_converted, timeout, out maximumPeakDataRcde, out peakDataRcdeSpreadingFactor, out peakDataRcdeCode);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// <para>Returns the root mean square (RMS) EVM, peak EVM, rho, RMS magnitude error, and RMS phase error of the pilot field in the selected Measurement Slot.</para>
        /// <para>Refer to the Make TDSCDMA Measurements topic for more information about RFmx Tdscdma fetch methods.</para>
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="timeout">Indicates the timeout in seconds.</param>
        /// <param name="rmsPilotEvm">The RMS EVM of the pilot in dB.</param>
        /// <param name="peakPilotEvm">The peak pilot EVM in dB.</param>
        /// <param name="pilotRho">The rho of the pilot EVM.</param>
        /// <param name="rmsPilotMagnitudeError">The RMS magnitude error of the pilot in percent.</param>
        /// <param name="rmsPilotPhaseError">The RMS phase error of the pilot in degrees.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int FetchPilotEvm(string selectorString, double timeout, out double rmsPilotEvm, out double peakPilotEvm, out double pilotRho, out double rmsPilotMagnitudeError, out double rmsPilotPhaseError)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The pilot figures are read together and share one result set.
                mxResult = Session.Impl.ModAccFetchPilotEvm(selectorString_converted, timeout, out rmsPilotEvm, out peakPilotEvm, out pilotRho, out rmsPilotMagnitudeError, out rmsPilotPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the peak pilot EVM, in dB, of all the detected active channels in the selected slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the peak pilot EVM, in dB, of all the detected active channels in the selected slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPeakPilotEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The pilot property IDs use the "Modacc" spelling of the enum members as they
                // stand.
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModaccResultsPeakPilotEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) pilot magnitude error, in percent, of the pilot field in the slot that you configure using the Measurement Slot property.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS pilot magnitude error, in percent, of the pilot field in the slot that you configure using the Measurement Slot property.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsPilotMagnitudeError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModaccResultsRmsPilotMagnitudeError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) pilot phase error, in degrees, of the pilot field in the slot that you configure using the Measurement Slot property.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS pilot phase error, in degrees, of the pilot field in the slot that you configure using the Measurement Slot property.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsPilotPhaseError(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModaccResultsRmsPilotPhaseError, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the rho of the RMS EVM calculation of the pilot in the measured slot.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the rho of the RMS EVM calculation of the pilot in the measured slot.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetPilotRho(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModaccResultsPilotRho, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }

        /// <summary>
        /// Gets the root mean square (RMS) EVM, in dB, of the pilot field in the slot that you configure using the Measurement Slot property.  You must configure the Auto Level and Auto Level Arm Signal properties before you acquire the signal.
        /// </summary>
        /// <param name="selectorString">Indicates the selector string.</param>
        /// <param name="value">Returns the RMS EVM, in dB, of the pilot field in the slot that you configure using the Measurement Slot property.</param>
        /// <returns>Returns the status code of this method. The status code either indicates success or describes an error or warning condition. You can use <see cref="GetError"/> to obtain the error description.</returns>
        public int GetRmsPilotEvm(string selectorString, out double value)
        {
            int mxResult;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_converted = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                mxResult = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.ModaccResultsRmsPilotEvm, selectorString_converted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return mxResult;
        }
    }
}
