using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Configures the Spectral Emission Mask (SEM) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXSemConfiguration : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXSemConfiguration(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Configures averaging for the SEM measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="averagingEnabled">Specifies whether to average the measurement over several acquisitions.</param>
        /// <param name="averagingCount">Specifies the number of acquisitions averaged when averaging is enabled.</param>
        /// <param name="averagingType">Specifies how the acquisitions are averaged.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureAveraging(string selectorString, RFmxTdscdmaMXSemAveragingEnabled averagingEnabled, int averagingCount, RFmxTdscdmaMXSemAveragingType averagingType)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMConfigureAveraging(selectorString_, (int)averagingEnabled, averagingCount, (int)averagingType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the sweep time of the SEM measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="sweepTimeAuto">Specifies whether the sweep time is chosen automatically.</param>
        /// <param name="sweepTimeInterval">Specifies the sweep time, in seconds, used when sweepTimeAuto is False.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureSweepTime(string selectorString, RFmxTdscdmaMXSemSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMConfigureSweepTime(selectorString_, (int)sweepTimeAuto, sweepTimeInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
