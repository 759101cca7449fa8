using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Provides access to the results of the Channel Power (CHP) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXChpResults : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXChpResults(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Fetches the absolute power of the carrier measured by the CHP measurement.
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
                status = Session.Impl.CHPFetchCarrierAbsolutePower(selectorString_, timeout, out carrierAbsolutePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the spectrum used by the CHP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="spectrum">Returns the spectrum, in dBm. A new spectrum is created when null is passed.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.CHPFetchSpectrum(selectorString_, timeout, ref spectrum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
