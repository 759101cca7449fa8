using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Configures the Adjacent Channel Power (ACP) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXAcpConfiguration : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXAcpConfiguration(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Configures averaging for the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="averagingEnabled">Specifies whether to average the measurement over several acquisitions.</param>
        /// <param name="averagingCount">Specifies the number of acquisitions averaged when averaging is enabled.</param>
        /// <param name="averagingType">Specifies how the acquisitions are averaged.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureAveraging(string selectorString, RFmxTdscdmaMXAcpAveragingEnabled averagingEnabled, int averagingCount, RFmxTdscdmaMXAcpAveragingType averagingType)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPConfigureAveraging(selectorString_, (int)averagingEnabled, averagingCount, (int)averagingType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the method of the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="measurementMethod">Specifies the trade-off between speed and dynamic range.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureMeasurementMethod(string selectorString, RFmxTdscdmaMXAcpMeasurementMethod measurementMethod)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPConfigureMeasurementMethod(selectorString_, (int)measurementMethod);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures whether the ACP measurement compensates for the noise of the analyzer.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="noiseCompensationEnabled">Specifies whether noise compensation is enabled.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureNoiseCompensationEnabled(string selectorString, RFmxTdscdmaMXAcpNoiseCompensationEnabled noiseCompensationEnabled)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPConfigureNoiseCompensationEnabled(selectorString_, (int)noiseCompensationEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the number of offset channels of the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="numberOfOffsets">Specifies the number of offset channels.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPConfigureNumberOfOffsets(selectorString_, numberOfOffsets);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the resolution bandwidth (RBW) filter of the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="rbwAuto">Specifies whether the RBW is chosen automatically.</param>
        /// <param name="rbw">Specifies the RBW, in Hz, used when rbwAuto is False.</param>
        /// <param name="rbwFilterType">Specifies the shape of the RBW filter.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureRbwFilter(string selectorString, RFmxTdscdmaMXAcpRbwAutoBandwidth rbwAuto, double rbw, RFmxTdscdmaMXAcpRbwFilterType rbwFilterType)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPConfigureRbwFilter(selectorString_, (int)rbwAuto, rbw, (int)rbwFilterType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Configures the sweep time of the ACP measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="sweepTimeAuto">Specifies whether the sweep time is chosen automatically.</param>
        /// <param name="sweepTimeInterval">Specifies the sweep time, in seconds, used when sweepTimeAuto is False.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int ConfigureSweepTime(string selectorString, RFmxTdscdmaMXAcpSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.ACPConfigureSweepTime(selectorString_, (int)sweepTimeAuto, sweepTimeInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
