using NationalInstruments;
using NationalInstruments.RFmx.TdscdmaMX.Internal;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>Represents the result type of Code Domain Analysis (CdA) measurement.</summary>
    public sealed class RFmxTdscdmaMXCdaResults : RFmxTdscdmaMXSubObject
    {
        /// <summary>
        /// The only constructor is internal, so instances come from the owning session and share
        /// its lock, properties and native handle.
        /// </summary>
        internal RFmxTdscdmaMXCdaResults(RFmxTdscdmaMX session) : base (session)
        {
        }
            
        /// <summary>Returns the mean power of symbol points across all codes and all frames. The formula is:<br/>10 * log10 (mean (power of symbols for all codes and slots))</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the mean power of symbol points across all codes and all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanSymbolPower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                // A read lock lets several result queries run at once while keeping out any writer
                // that holds the session's write lock.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is resolved inside the lock because it reads the session's signal
                // configuration name, which must match the state the value is read from.
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // The status code is passed through unchanged: a negative value is an error, and a
                // positive value is a warning on a value that was still returned.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanSymbolPower, newSelectorString, out value);
            }
            finally
            {
                // The lock is released in finally, so it is freed whether the property read
                // returns a status or throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
            // The status is returned only after the lock is released, so callers never run while
            // holding it.
            return status;
        }
         
        /// <summary>Returns the RMS value of all the vector error magnitudes at the symbol decision points across all codes and all slots of all frames.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the RMS value of all the vector error magnitudes at the symbol decision points.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanRmsSymbolEvm(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                // This method follows the same pattern as the other getters: lock, resolve the
                // selector, then read one double property.
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // EVM is read as the root mean square over the symbol decision points across all
                // codes and slots, as opposed to the peak value read by GetMaximumPeakSymbolEvm.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanRmsSymbolEvm, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the peak value of all the vector error magnitudes at the symbol decision points across all codes and all slots of all frames.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the peak value of all the vector error magnitudes at the symbol decision points.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMaximumPeakSymbolEvm(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // Peak and RMS EVM are separate properties, so reading one does not refresh the
                // other.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMaximumPeakSymbolEvm, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the RMS value of all the vector magnitude errors at the symbol decision points across all codes and all slots of all frames. It is expressed with respect to the reference vector magnitude.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the RMS value of all the vector magnitude errors at the symbol decision points.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanRmsSymbolMagnitudeError(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanRmsSymbolMagnitudeError, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the RMS value of all the vector phase errors at the symbol decision points across all codes and all slots of all frames.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the RMS value of all the vector phase errors at the symbol decision points.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanRmsSymbolPhaseError(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanRmsSymbolPhaseError, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Origin Offset averaged across all frames. This result is in linear units.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the Origin Offset averaged across all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetIQOriginOffset(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // The origin offset is in linear units, while the other impairments are in percent
                // (gain imbalance) and degrees (quadrature error), so do not mix them without
                // converting.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsIQOriginOffset, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the IQ Gain Imbalance averaged across all frames. This result is in percentage.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the IQ Gain Imbalance averaged across all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetIQGainImbalance(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsIQGainImbalance, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the IQ Quadarture Error averaged across all frames. This result is in degrees.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Returns the IQ Quadrature Error averaged across all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetIQQuadratureError(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsIQQuadratureError, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the frequency error of the measured input signal.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the frequency error of the measured input signal.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetFrequencyError(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsFrequencyError, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the chip rate error of the measured input signal with respect to the standard chip rate. The standard chip rate is 1.28 MHz. It is expressed in ppm (parts per million).</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the chip rate error of the measured input signal with respect to the standard chip rate.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetChipRateError(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // The value is in parts per million of the 1.28 MHz chip rate. For example, 0.5
                // ppm means the chip rate is 0.64 Hz off.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsChipRateError, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the power of user-defined subframe (Timeslot #0 to Timeslot #6) specified through the selector string. The formula is:<br/>10 * log10 (mean (power of symbols for all codes and slots))</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the power of user-defined subframe (Timeslot #0 to Timeslot #6).</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanTotalPower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // This value depends on the timeslot named in the selector string, so the same
                // call with different selectors gives different results.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanTotalPower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the maximum of total power across all slots of all frames.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the maximum of total power across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMaximumTotalPower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMaximumTotalPower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the mean of total active power across user-defined subframe (TimeSlot #0 to TimeSlot #6) specified through selector string. The measurement units are dBfs. This result is only available when the noise cancellation is enabled.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the mean of total active power across user-defined subframe (TimeSlot #0 to TimeSlot #6).</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanTotalActivePower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // This value is only produced when noise cancellation is enabled. Otherwise,
                // expect a non-success status rather than a usable value.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanTotalActivePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the maximum of the total active power across all slots of all frames.The measurement units are dBfs. This result is only available when the noise cancellation is enabled.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the maximum of the total active power across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMaximumTotalActivePower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMaximumTotalActivePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the mean of the power across all active codes of all slots of all frames. The measurement units are dBfs. This result is only available when the noise cancellation is enabled.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the mean of the power across all active codes of all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanActivePower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanActivePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the maximum of the peak active power across all active codes of all slots of all frames.The measurement units are dBfs. This result is only available when the noise cancellation is enabled.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the maximum of the peak active power across all active codes of all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMaximumPeakActivePower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMaximumPeakActivePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the mean inactive power across user-defined subframe (TimeSlot #0 to TimeSlot #6) specified through selector string. The measurement units are dBfs. This result is only available when the noise cancellation is enabled.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the mean inactive power across user-defined TimeSlot number.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMeanInactivePower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // This property also depends on the timeslot in the selector and on noise
                // cancellation being enabled.
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMeanInactivePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the maximum of the peak inactive power across all slots of all frames. The measurement units are dBfs.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="value">Specifies the maximum of the peak inactive power across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int GetMaximumPeakInactivePower(string selectorString, out double value)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.CdaResultsMaximumPeakInactivePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Mean Symbol EVM trace across all slots of all frames. Each symbol point has Quadrature Phase Shift Keying (QPSK) so that a symbol represents two bits. There are 16 chips per symbol. This result is an array of values. The unit of this trace is percentage.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="meanSymbolEvm">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the Mean Symbol EVM trace across all slots. of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMeanSymbolEvmTrace(string selectorString, double timeout, ref float[] meanSymbolEvm)
        {
            int status;
            
            try
            {     
                // Trace fetches take the same read lock as the scalar getters, so a fetch cannot
                // overlap a configuration change that holds the write lock.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is resolved to the session's signal configuration before it is
                // handed to the implementation.
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // The array is passed by ref, so the callee may replace the caller's array
                // reference. Callers should reread the variable after the call instead of keeping
                // an earlier alias. The timeout is forwarded even though it is documented as
                // unused.
                status = Session.Impl.CdaFetchMeanSymbolEvmTrace(newSelectorString, timeout, ref meanSymbolEvm);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Mean Symbol Magnitude Error trace across all slots of all frames. This result is an array of values. The unit of this trace is percentage.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="meanSymbolMagnitudeError">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the mean symbol magnitude error trace across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMeanSymbolMagnitudeErrorTrace(string selectorString, double timeout, ref float[] meanSymbolMagnitudeError)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // The caller's buffer must hold at least max slots × max frames × 16 × 8 values.
                // For example, with 2 slots and 3 frames that is 2 × 3 × 128 = 768 floats.
                status = Session.Impl.CdaFetchMeanSymbolMagnitudeErrorTrace(newSelectorString, timeout, ref meanSymbolMagnitudeError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Mean Symbol Phase Error trace across all slots of all frames. This result is an array of values. The unit of this trace is degrees.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="meanSymbolPhaseError">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the Mean Symbol Phase Error trace across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMeanSymbolPhaseErrorTrace(string selectorString, double timeout, ref float[] meanSymbolPhaseError)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // This trace is in degrees, while the EVM and magnitude error traces are in
                // percent.
                status = Session.Impl.CdaFetchMeanSymbolPhaseErrorTrace(newSelectorString, timeout, ref meanSymbolPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the EVM Symbol Constellation trace across all slots and all codes of all frames.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="symbolConstellation">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the EVM Symbol Constellation trace across all slots and all codes of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchSymbolConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] symbolConstellation)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // Constellation points are complex single-precision values and share the
                // per-symbol size rule of the float traces.
                status = Session.Impl.CdaFetchSymbolConstellationTrace(newSelectorString, timeout, ref symbolConstellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the average Code Domain Power of all the codes across all slots of all frames. The result is of size 16 (one per code). The result is returned in dB. The power level is shown relative to the total active power.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="meanCodeDomainPowers">The array must be of size at least 16. Specifies the average Code Domain Power of all the codes across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMeanCodeDomainPowerTrace(string selectorString, double timeout, ref float[] meanCodeDomainPowers)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // This trace has one entry per code, so 16 elements suffice. It is relative to
                // total active power, unlike the maximum trace, which is relative to total power.
                status = Session.Impl.CdaFetchMeanCodeDomainPowerTrace(newSelectorString, timeout, ref meanCodeDomainPowers);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Maximum Symbol EVM trace across all slots of all frames. Each symbol point has Quadrature Phase Shift Keying (QPSK) so that a symbol represents two bits. There are 16 chips per symbol. This result is an array of values. The unit of this trace is percentage.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="maximumSymbolEvm">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the Maximum Symbol EVM trace across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMaximumSymbolEvmTrace(string selectorString, double timeout, ref float[] maximumSymbolEvm)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Impl.CdaFetchMaximumSymbolEvmTrace(newSelectorString, timeout, ref maximumSymbolEvm);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Maximum Symbol Magnitude Error trace across all slots of all frames. This result is an array of values. The unit of this trace is percentage.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="maximumSymbolMagnitudeError">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the maximum symbol magnitude error trace across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMaximumSymbolMagnitudeErrorTrace(string selectorString, double timeout, ref float[] maximumSymbolMagnitudeError)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Impl.CdaFetchMaximumSymbolMagnitudeErrorTrace(newSelectorString, timeout, ref maximumSymbolMagnitudeError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Maximum Symbol Phase Error trace across all slots of all frames. This result is an array of values. The unit of this trace is degrees.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="maximumSymbolPhaseError">The array must be of size at least RFMXTDSCDMA_MAX_NUMBER_OF_MEAS_SLOTS*RFMXTDSCDMA_MAX_NUMBER_OF_FRAMES*16*8. Specifies the maximum symbol phase error trace across all slots of all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMaximumSymbolPhaseErrorTrace(string selectorString, double timeout, ref float[] maximumSymbolPhaseError)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                status = Session.Impl.CdaFetchMaximumSymbolPhaseErrorTrace(newSelectorString, timeout, ref maximumSymbolPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Maximum Code Domain Power of all the codes across all slots and all frames. The result is of size 16 (one per code). The result is returned in dB. The power level is shown relative to the total power.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="maximumCodeDomainPowers">The array must be of size at least 16. Specifies the Maximum Code Domain Power of all the codes across all slots and all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchMaximumCodeDomainPowerTrace(string selectorString, double timeout, ref float[] maximumCodeDomainPowers)
        {
            int status;
            
            try
            {     
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // Values are in dB relative to total power. They cannot be compared directly with
                // the mean trace, which is relative to total active power.
                status = Session.Impl.CdaFetchMaximumCodeDomainPowerTrace(newSelectorString, timeout, ref maximumCodeDomainPowers);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Origin Offset, IQ Gain Imbalance, and IQ Quadrature Error averaged across all frames.</summary>
        /// <param name="selectorString">This parameter accepts a selector string. Use an empty string or "" for this input.</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="iqOriginOffset">Returns the Origin Offset averaged across all frames.</param>
        /// <param name="iqGainImbalance">Returns the IQ Gain Imbalance averaged across all frames.</param>
        /// <param name="iqQuadratureError">Returns the IQ Quadarture Error averaged across all frames.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchIQImpairments(string selectorString, double timeout, out double iqOriginOffset, out double iqGainImbalance, out double iqQuadratureError)
        {
            int status;
            
            try
            {     
                // The combined fetch returns all three impairments under a single lock hold, so
                // they come from the same result state. Three separate getter calls could
                // interleave with other session activity.
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // Out parameters are assigned by the callee. If it throws, the caller receives no
                // values and the lock is still released.
                status = Session.Impl.CdaFetchIQImpairments(newSelectorString, timeout, out iqOriginOffset, out iqGainImbalance, out iqQuadratureError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the Mean of total power, Mean of active power, Maximum of total power, Maximum of active power, Mean of inactive power and Maximum of inactive power. The power levels in this case are relative to the total power.</summary>
        /// <param name="selectorString">This parameter accepts a selector string as the result name. Use an empty string or "result::r1" for the result name. Use "result::*" to fetch all the results of the matching signal instance in the Segment Analyzer measurement. To configure the result name, use niRFmxInstr Select Result( ) or rfmxinstr_SelectResult().</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="meanTotalPower">Specifies the Mean of total power in dB.</param>
        /// <param name="meanTotalActivePower">Specifies the Mean of total active power in dB.</param>
        /// <param name="meanActivePower">Specifies the Mean of active power in dB.</param>
        /// <param name="maximumPeakActivePower">Specifies the Maximum of active Power in dB.</param>
        /// <param name="meanInactivePower">Specifies the Mean of inactive power in dB.</param>
        /// <param name="maximumPeakInactivePower">Specifies the Maximum of inactive Power in dB.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchCodeDomainPower(string selectorString, double timeout, out double meanTotalPower, out double meanTotalActivePower, out double meanActivePower, out double maximumPeakActivePower, out double meanInactivePower, out double maximumPeakInactivePower)
        {
            int status;
            
            try
            {     
                // All six power values are read in one call under one lock. This keeps them
                // consistent with each other, unlike six separate getters.
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // Returned powers are relative to total power, while the single getters report
                // some of the same quantities in dBfs.
                status = Session.Impl.CdaFetchCodeDomainPower(newSelectorString, timeout, out meanTotalPower, out meanTotalActivePower, out meanActivePower, out maximumPeakActivePower, out meanInactivePower, out maximumPeakInactivePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
         
        /// <summary>Returns the EVM, Peak EVM, Frequency Error, Chip Rate Error, Magnitude Error, Phase Error and Symbol Power.<br/>EVM: RMS value of all EVMs at the symbol decision points across all the codes and timeslots of all frames (Symbol EVM trace).<br/>Peak EVM: Maximum value of all EVMs at the symbol decision points across all the codes and timeslots of all frames (Symbol EVM trace).<br/>Frequency Error: Measured frequency error of measured input signal.<br/>Chip Rate Error: Chip rate error of the measured input signal with respect to the standard chip rate. The standard chip rate is 1.28 MHz. Chip rate error is expressed in ppm (parts per million).<br/>Magnitude Error: RMS value of all the Magnitude Errors at the symbol decision points across all the codes and timeslots of all frames (Symbol Magnitude Error trace).<br/>Phase Error: RMS value of all the Phase Errors at the symbol decision points across all the codes and timeslots of all frames (Symbol Phase Error trace).<br/>Symbol Power: Mean power of symbols across all the codes and timeslots of all frames (Symbol Power trace). Symbol power is calculated in dB with respect to the total active power.</summary>
        /// <param name="selectorString">This parameter accepts a selector string as the result name. Use an empty string or "result::r1" for the result name. Use "result::*" to fetch all the results of the matching signal instance in the Segment Analyzer measurement. To configure the result name, use niRFmxInstr Select Result( ) or rfmxinstr_SelectResult().</param>
        /// <param name="timeout">This parameter is unused.</param>
        /// <param name="meanRmsSymbolEvm">Specifies the RMS value of all the vector error magnitudes at the symbol decision points across all the codes and timeslots of all frames.</param>
        /// <param name="maximumPeakSymbolEvm">Specifies the peak value of all the vector error magnitudes at the symbol decision points across all the codes and timeslots of all frames.</param>
        /// <param name="frequencyError">This result is the frequency error measured on the input signal. The unit is Hz.</param>
        /// <param name="chipRateError">This result is the chip rate error of the measured input signal with respect to the standard chip rate. The standard chip rate is 1.28 MHz. The error is expressed in ppm (parts per million).</param>
        /// <param name="meanRmsSymbolMagnitudeError">Specifies the RMS value of all the vector magnitude errors at the symbol decision points across all timeslots and all codes of all frames. It is expressed with respect to the reference vector magnitude.</param>
        /// <param name="meanRmsSymbolPhaseError">Specifies the RMS value of all the vector phase errors at the symbol decision points across all timeslots and all codes of all frames.</param>
        /// <param name="meanSymbolPower">This parameter returns the mean power of symbols across all codes and all frames. This result is expressed with respect to the total active power.</param>
        /// <returns>Returns the status code of this method.<br/>Status codes in range (&gt;=0) indicate the function completed successfully.<br/>Status codes in range (&lt;0) indicate the function did not complete successfully. To determine whether a
        ///whether a status is an error or a warning, compare the returned status code with zero.<br/>The possible reasons for a warning arise in one or more of the following classes, depending on the type of session:<br/></returns>
        public int FetchSymbolEvm(string selectorString, double timeout, out double meanRmsSymbolEvm, out double maximumPeakSymbolEvm, out double frequencyError, out double chipRateError, out double meanRmsSymbolMagnitudeError, out double meanRmsSymbolPhaseError, out double meanSymbolPower)
        {
            int status;
            
            try
            {     
                // One lock hold covers all seven EVM-related outputs, so they describe the same
                // measurement result.
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString,Session.SignalConfigurationName);
                // The selector here names a result, such as result::r1, rather than only a signal,
                // and it is still prefixed with the signal configuration name before use.
                status = Session.Impl.CdaFetchSymbolEvm(newSelectorString, timeout, out meanRmsSymbolEvm, out maximumPeakSymbolEvm, out frequencyError, out chipRateError, out meanRmsSymbolMagnitudeError, out meanRmsSymbolPhaseError, out meanSymbolPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
