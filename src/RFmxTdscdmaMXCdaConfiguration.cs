using System.Runtime.InteropServices;
using NationalInstruments.RFmx.TdscdmaMX;
using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents CDA configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXCdaConfiguration : RFmxTdscdmaMXSubObject
    {
        /// <summary>
        /// Only the component that owns the session can create this, which ties every accessor to
        /// one signal configuration.
        /// </summary>
        internal RFmxTdscdmaMXCdaConfiguration(RFmxTdscdmaMX session)
                : base(session)
        {
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // Every accessor below follows one pattern: take the session read lock, resolve the
            // selector, call the property layer, and return its error code instead of throwing.
            int errorCode;
            // The read lock is entered inside the try, so the finally block runs even if entering
            // the lock throws.
            try
            {
                // Setters also take only the read lock, so several attribute calls can run at
                // once; only holders of the write lock are kept out.
                Session.SessionFunctionLock.EnterReadLock();

                // The selector is checked and resolved against the signal configuration name
                // before use, so a bare or empty selector still addresses this signal.
                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The returned code is passed through unchanged; value is only meaningful when the
                // code reports success.
                errorCode = Session.Properties.GetBool(RFmxTdscdmaMXPropertyId.CdaMeasurementEnabled, selectorString, out value);

            }
            finally
            {
                // Releasing in finally keeps the lock balanced when validation or the property
                // call throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int errorCode;
            try
            {
                // A setter changes only the stored attribute under the read lock; it does not
                // itself start or commit a measurement.
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetBool(RFmxTdscdmaMXPropertyId.CdaMeasurementEnabled, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetAveragingEnabled(string selectorString, out RFmxTdscdmaMXCdaAveragingEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The attribute is read as a plain integer and then cast to the enum type.
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaAveragingEnabled, selectorString, out enumValueAsInt);
                // The cast is not checked, so an integer with no matching enum member still comes
                // back as that enum type.
                value =(RFmxTdscdmaMXCdaAveragingEnabled)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetAveragingEnabled(string selectorString, RFmxTdscdmaMXCdaAveragingEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is written as its underlying integer, so the enum members must keep the
                // numbers the property layer expects.
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaAveragingEnabled, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is passed through as is; range checks, such as for zero or negative
                // counts, are left to the property layer.
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaAveragingCount, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetAveragingCount(string selectorString, int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Any int is forwarded; no range check is made here.
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaAveragingCount, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetSynchronizationMode(string selectorString, out RFmxTdscdmaMXCdaSynchronizationMode value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaSynchronizationMode, selectorString, out enumValueAsInt);
                // Same unchecked integer-to-enum cast as for averaging.
                value =(RFmxTdscdmaMXCdaSynchronizationMode)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetSynchronizationMode(string selectorString, RFmxTdscdmaMXCdaSynchronizationMode value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaSynchronizationMode, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The offset is a sample index counted from zero, as described for
                // ConfigureSynchronizationModeAndOffset.
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaMeasurementOffset, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaMeasurementOffset, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetBaseSpreadingFactor(string selectorString, out int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaBaseSpreadingFactor, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetBaseSpreadingFactor(string selectorString, int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No check is made here against the measurement channel spreading factor; the two
                // are set separately.
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaBaseSpreadingFactor, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetMeasurementChannelSpreadingFactor(string selectorString, out int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaMeasurementChannelSpreadingFactor, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetMeasurementChannelSpreadingFactor(string selectorString, int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The spreading factor and channelization code can also be set together through
                // ConfigureMeasurementChannel.
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaMeasurementChannelSpreadingFactor, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetMeasurementChannelChannelizationCode(string selectorString, out int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaMeasurementChannelChannelizationCode, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetMeasurementChannelChannelizationCode(string selectorString, int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Setting the code alone leaves the spreading factor unchanged, so the pair may
                // not match until both are set.
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaMeasurementChannelChannelizationCode, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetSpectrumInverted(string selectorString, out RFmxTdscdmaMXCdaSpectrumInverted value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaSpectrumInverted, selectorString, out enumValueAsInt);
                value =(RFmxTdscdmaMXCdaSpectrumInverted)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetSpectrumInverted(string selectorString, RFmxTdscdmaMXCdaSpectrumInverted value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaSpectrumInverted, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetIQOffsetRemovalEnabled(string selectorString, out RFmxTdscdmaMXCdaIQOffsetRemovalEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaIQOffsetRemovalEnabled, selectorString, out enumValueAsInt);
                value =(RFmxTdscdmaMXCdaIQOffsetRemovalEnabled)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetIQOffsetRemovalEnabled(string selectorString, RFmxTdscdmaMXCdaIQOffsetRemovalEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaIQOffsetRemovalEnabled, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetIQGainImbalanceRemovalEnabled(string selectorString, out RFmxTdscdmaMXCdaIQGainImbalanceRemovalEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaIQGainImbalanceRemovalEnabled, selectorString, out enumValueAsInt);
                value =(RFmxTdscdmaMXCdaIQGainImbalanceRemovalEnabled)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetIQGainImbalanceRemovalEnabled(string selectorString, RFmxTdscdmaMXCdaIQGainImbalanceRemovalEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaIQGainImbalanceRemovalEnabled, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetIQQuadratureErrorRemovalEnabled(string selectorString, out RFmxTdscdmaMXCdaIQQuadratureErrorRemovalEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaIQQuadratureErrorRemovalEnabled, selectorString, out enumValueAsInt);
                value =(RFmxTdscdmaMXCdaIQQuadratureErrorRemovalEnabled)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetIQQuadratureErrorRemovalEnabled(string selectorString, RFmxTdscdmaMXCdaIQQuadratureErrorRemovalEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaIQQuadratureErrorRemovalEnabled, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetPowerUnit(string selectorString, out RFmxTdscdmaMXCdaPowerUnit value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaPowerUnit, selectorString, out enumValueAsInt);
                value =(RFmxTdscdmaMXCdaPowerUnit)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetPowerUnit(string selectorString, RFmxTdscdmaMXCdaPowerUnit value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaPowerUnit, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetRrcFilterEnabled(string selectorString, out RFmxTdscdmaMXCdaRrcFilterEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValueAsInt;
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaRrcFilterEnabled, selectorString, out enumValueAsInt);
                value =(RFmxTdscdmaMXCdaRrcFilterEnabled)enumValueAsInt;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetRrcFilterEnabled(string selectorString, RFmxTdscdmaMXCdaRrcFilterEnabled value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaRrcFilterEnabled, selectorString,(int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Reads a plain bool, so no enum cast is needed.
                errorCode = Session.Properties.GetBool(RFmxTdscdmaMXPropertyId.CdaAllTracesEnabled, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetBool(RFmxTdscdmaMXPropertyId.CdaAllTracesEnabled, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Return attribute value based on the selector string provided in selectorString
        /// </param>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count goes through unchanged; no check for zero or negative values is
                // made here.
                errorCode = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.CdaNumberOfAnalysisThreads, selectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="value">
        ///  Specifies the value to which the attribute should be set.
        /// </param>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                errorCode = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.CdaNumberOfAnalysisThreads, selectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="synchronizationMode">
        ///  Specifies the synchronization type.
        /// </param>
        /// <param name="measurementOffset">
        ///  Specifies the nominal power measurement start sample.The measurement start sample is counted from zero
        /// </param>
        public int ConfigureSynchronizationModeAndOffset(string selectorString, RFmxTdscdmaMXCdaSynchronizationMode synchronizationMode, int measurementOffset)
        {
            int errorCode;
            try
            {
                // The Configure methods take the same read lock as the single setters and set
                // several values in one call on the implementation.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The mode and offset are sent in one call, with the mode passed as its underlying
                // integer.
                errorCode = Session.Impl.CdaConfigureSynchronizationModeAndOffset(selectorString,
                    (int) synchronizationMode, measurementOffset);
                }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="spreadingFactor">
        ///  Specifies the data channel to be measured.
        /// </param>
        /// <param name="channelizationCode">
        ///  Specifies the data channel to be measured.
        /// </param>
        public int ConfigureMeasurementChannel(string selectorString, int spreadingFactor, int channelizationCode)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both values are sent together, so the measured channel is changed in one step
                // rather than by two separate setters.
                errorCode = Session.Impl.CdaConfigureMeasurementChannel(selectorString,
                    spreadingFactor, channelizationCode);
                }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="powerUnit">
        ///  Specifies the power unit for scalar power measurement results.
        /// </param>
        public int ConfigurePowerUnit(string selectorString, RFmxTdscdmaMXCdaPowerUnit powerUnit)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same effect as SetPowerUnit, but goes through the implementation call instead of
                // the property layer.
                errorCode = Session.Impl.CdaConfigurePowerUnit(selectorString,
                    (int) powerUnit);
                }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }

        /// <summary>
        /// 
        /// <para><b>Defined In:</b> CdaConfiguration.h</para>
        /// </summary>
        /// <param name="selectorString">A .NET Formatted string that contains one or more name-value pairs, where:
        /// <para>For multi-carrier configurations, this selectorString must always be specifically carrier scoped and signal scoped.</para>
        /// </param>
        /// <param name="averagingEnabled">
        ///  Specifies whether averaging of the CDA power measurements is enabled.
        /// </param>
        /// <param name="averagingCount">
        ///  Specifies the number of acquisitions used for averaging when you set the CDAAveragingEnabled attribute to True.
        /// </param>
        public int ConfigureAveraging(string selectorString, RFmxTdscdmaMXCdaAveragingEnabled averagingEnabled, int averagingCount)
        {
            int errorCode;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sends the enable flag and count together; the count is only used when averaging
                // is enabled.
                errorCode = Session.Impl.CdaConfigureAveraging(selectorString,
                    (int) averagingEnabled, averagingCount);
                }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return errorCode;
        }
    }
}
