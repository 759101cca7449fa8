using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Provides access to the results of the Occupied Bandwidth (OBW) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXObwResults : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXObwResults(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Fetches the occupied bandwidth and the power and frequency limits it was measured over.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="occupiedBandwidth">Returns the occupied bandwidth, in Hz.</param>
        /// <param name="absolutePower">Returns the total power measured in the span, in dBm.</param>
        /// <param name="startFrequency">Returns the start frequency of the occupied bandwidth, in Hz.</param>
        /// <param name="stopFrequency">Returns the stop frequency of the occupied bandwidth, in Hz.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.OBWFetchMeasurement(selectorString_, timeout, out occupiedBandwidth, out absolutePower, out startFrequency, out stopFrequency);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the spectrum used by the OBW measurement.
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
                status = Session.Impl.OBWFetchSpectrum(selectorString_, timeout, ref waveform);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
