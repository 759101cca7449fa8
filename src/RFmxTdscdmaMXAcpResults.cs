using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Provides access to the results of the Adjacent Channel Power (ACP) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXAcpResults : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXAcpResults(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Fetches the absolute powers trace of the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="traceIndex">Specifies the index of the trace to fetch.</param>
        /// <param name="absolutePowersTrace">Returns the absolute powers trace, in dBm. A new spectrum is created when null is passed.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> absolutePowersTrace)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPFetchAbsolutePowersTrace(selectorString_, timeout, traceIndex, ref absolutePowersTrace);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the absolute power of the carrier measured by the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="carrierAbsolutePower">Returns the carrier power, in dBm.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchCarrierAbsolutePower(string selectorString, double timeout, out double carrierAbsolutePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPFetchCarrierAbsolutePower(selectorString_, timeout, out carrierAbsolutePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the relative and absolute powers of the lower and upper offset channel named by the selector string.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="lowerRelativePower">Returns the power of the lower offset relative to the carrier, in dB.</param>
        /// <param name="upperRelativePower">Returns the power of the upper offset relative to the carrier, in dB.</param>
        /// <param name="lowerAbsolutePower">Returns the power of the lower offset, in dBm.</param>
        /// <param name="upperAbsolutePower">Returns the power of the upper offset, in dBm.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPFetchOffsetMeasurement(selectorString_, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the relative and absolute powers of the lower and upper offset channels for all offsets.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="lowerRelativePower">Returns the lower relative power of each offset, in dB. The array is replaced when its length does not match.</param>
        /// <param name="upperRelativePower">Returns the upper relative power of each offset, in dB. The array is replaced when its length does not match.</param>
        /// <param name="lowerAbsolutePower">Returns the lower absolute power of each offset, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="upperAbsolutePower">Returns the upper absolute power of each offset, in dBm. The array is replaced when its length does not match.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPFetchOffsetMeasurementArray(selectorString_, timeout, ref lowerRelativePower, ref upperRelativePower, ref lowerAbsolutePower, ref upperAbsolutePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the relative powers trace of the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="traceIndex">Specifies the index of the trace to fetch.</param>
        /// <param name="relativePowersTrace">Returns the relative powers trace, in dB. A new spectrum is created when null is passed.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> relativePowersTrace)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPFetchRelativePowersTrace(selectorString_, timeout, traceIndex, ref relativePowersTrace);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the spectrum used by the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="waveform">Returns the spectrum, in dBm. A new spectrum is created when null is passed.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> waveform)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPFetchSpectrum(selectorString_, timeout, ref waveform);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
