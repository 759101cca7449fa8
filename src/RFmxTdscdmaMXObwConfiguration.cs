using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Configures the Occupied Bandwidth (OBW) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXObwConfiguration : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXObwConfiguration(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Configures averaging for the OBW measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="averagingEnabled">Specifies whether to average the measurement over several acquisitions.</param>
        /// <param name="averagingCount">Specifies the number of acquisitions averaged when averaging is enabled.</param>
        /// <param name="averagingType">Specifies how the acquisitions are averaged.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureAveraging(string selectorString, RFmxTdscdmaMXObwAveragingEnabled averagingEnabled, int averagingCount, RFmxTdscdmaMXObwAveragingType averagingType)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.OBWConfigureAveraging(selectorString_, (int)averagingEnabled, averagingCount, (int)averagingType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the resolution bandwidth (RBW) filter of the OBW measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="rbwAuto">Specifies whether the RBW is chosen automatically.</param>
        /// <param name="rbw">Specifies the RBW, in Hz, used when rbwAuto is False.</param>
        /// <param name="rbwFilterType">Specifies the shape of the RBW filter.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureRbwFilter(string selectorString, RFmxTdscdmaMXObwRbwAutoBandwidth rbwAuto, double rbw, RFmxTdscdmaMXObwRbwFilterType rbwFilterType)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.OBWConfigureRBWFilter(selectorString_, (int)rbwAuto, rbw, (int)rbwFilterType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the sweep time of the OBW measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="sweepTimeAuto">Specifies whether the sweep time is chosen automatically.</param>
        /// <param name="sweepTimeInterval">Specifies the sweep time, in seconds, used when sweepTimeAuto is False.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureSweepTime(string selectorString, RFmxTdscdmaMXObwSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.OBWConfigureSweepTime(selectorString_, (int)sweepTimeAuto, sweepTimeInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
