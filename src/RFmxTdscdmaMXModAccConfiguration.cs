using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Wraps the RFmxTdscdmaMX ModAcc Configuration
    /// </summary>
    public sealed class RFmxTdscdmaMXModAccConfiguration : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXModAccConfiguration(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Invokes the ModAccConfigureSynchronizationModeAndInterval on the driver
        /// </summary>
        /// <param name="selectorString"><para>SelectorString to be passed to the ModAccConfigureSynchronizationModeAndInterval</para></param>
        /// <param name="synchronizationMode"><para>SynchronizationMode to be passed to the ModAccConfigureSynchronizationModeAndInterval.</para></param>
        /// <param name="measurementOffset"><para>MeasurementOffset to be passed to the ModAccConfigureSynchronizationModeAndInterval.</para></param>
        /// <param name="measurementLength"><para>MeasurementLength to be passed to the ModAccConfigureSynchronizationModeAndInterval.</para></param>
        /// <remarks>Associated property on RFmx is defined in the enum <seealso cref="RFmxTdscdmaMXModAccSynchronizationMode"/></remarks>
        public int ConfigureSynchronizationModeAndInterval(string selectorString, RFmxTdscdmaMXModAccSynchronizationMode synchronizationMode, int measurementOffset, int measurementLength)
        {
            // Driver status code returned to the caller. Driver errors come back as this value,
            // not as exceptions.
            int status;
            try
            {
                // A read lock, not a write lock, so several of these calls can run at once. They
                // are only kept out while a holder of the write lock, elsewhere in the session,
                // works.
                Session.SessionFunctionLock.EnterReadLock();
                
                // The caller's selector is checked and combined with the session's signal
                // configuration name before it reaches the driver. If this throws, the finally
                // block still releases the lock and no driver call is made.
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Sets synchronization mode, offset and length in one driver call, not three
                // property writes. The enum goes over as its integer value, and offset and length
                // pass through unchanged with no range check here.
                status = Session.Impl.ModAccConfigureSynchronizationModeAndInterval(selectorString_, (int)synchronizationMode, measurementOffset, measurementLength);
            }
            finally
            {
                // Runs on every exit path, including a throw from validation or the driver call.
                // Without it, a failed call would leave the read lock held and block any later
                // writer.
                Session.SessionFunctionLock.ExitReadLock();
            }
            // Nonzero values are the driver's to interpret. This wrapper does not inspect or
            // translate them.
            return status;
        }

        /// <summary>
        /// Invokes the ModAccConfigureSlotType on the driver
        /// </summary>
        /// <param name="selectorString"><para>SelectorString to be passed to the ModAccConfigureSlotType</para></param>
        /// <param name="slotType"><para>SlotType to be passed to the ModAccConfigureSlotType.</para></param>
        /// <remarks>Associated property on RFmx is defined in the enum <seealso cref="RFmxTdscdmaMXModAccSlotType"/></remarks>
        public int ConfigureSlotType(string selectorString, RFmxTdscdmaMXModAccSlotType slotType)
        {
            int status;
            try
            {
                // The lock is taken before the selector is validated, because validation reads the
                // session's signal configuration name.
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Sends the slot type through the driver's configure function rather than the
                // ModAccSlotType property. Both the setter and this reach the same setting from
                // the caller's side.
                status = Session.Impl.ModAccConfigureSlotType(selectorString_, (int)slotType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
        
        /// <summary>
        /// Gets the value of the ModAcc.MeasurementEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable the ModAcc measurement.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.MeasurementEnabled of the initiate.
        /// </para>
        /// </param>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // The value is assigned only if the property call returns. If validation throws, the
            // exception leaves the method and the caller never sees the value.
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // A boolean property is read directly as bool, with no enum cast.
                status = Session.Properties.GetBool(RFmxTdscdmaMXPropertyId.ModAccMeasurementEnabled, selectorString_, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.MeasurementEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable the ModAcc measurement.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.MeasurementEnabled to configure.
        /// </para>
        /// </param>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Enables or disables the whole ModAcc measurement for the signal or result named
                // by the selector.
                status = Session.Properties.SetBool(RFmxTdscdmaMXPropertyId.ModAccMeasurementEnabled, selectorString_, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.SynchronizationMode attribute. 
        /// <para>
        /// This attribute specifies the synchronization mode for ModAcc.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.SynchronizationMode of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccSynchronizationMode"/>
        /// </para>
        /// </param>
        public int GetSynchronizationMode(string selectorString, out RFmxTdscdmaMXModAccSynchronizationMode value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Temporary integer, because the property layer reads enums as plain ints.
                int tmp;
                // Read under the same read lock as the setters, so a concurrent write-locked
                // session change cannot run between validation and the read.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccSynchronizationMode, selectorString_, out tmp);
                // A C# enum cast never checks its range. An integer the driver returns that
                // matches no named member is kept as that raw number, not rejected.
                value = (RFmxTdscdmaMXModAccSynchronizationMode)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.SynchronizationMode attribute. 
        /// <para>
        /// This attribute specifies the synchronization mode for ModAcc.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.SynchronizationMode to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccSynchronizationMode"/>
        /// </para> 
        /// </param>
        public int SetSynchronizationMode(string selectorString, RFmxTdscdmaMXModAccSynchronizationMode value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The enum is passed as its underlying integer. An out-of-range value cast into
                // the enum by the caller goes to the driver unchanged, and any rejection shows up
                // only in the status.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccSynchronizationMode, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.MeasurementOffset attribute. 
        /// <para>
        /// This attribute specifies the time offset for the measurement interval from the reference location.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.MeasurementOffset of the initiate.
        /// </para>
        /// </param>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Offset of the measurement interval from its reference location, in the driver's
                // units. It is returned unchanged.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccMeasurementOffset, selectorString_, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.MeasurementOffset attribute. 
        /// <para>
        /// This attribute specifies the time offset for the measurement interval from the reference location.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.MeasurementOffset to configure.
        /// </para>
        /// </param>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Written alone, this changes only the offset.
                // ConfigureSynchronizationModeAndInterval writes offset, length and mode together.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccMeasurementOffset, selectorString_, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.MeasurementLength attribute. 
        /// <para>
        /// This attribute specifies the time length starting at measurement offset over which the measurement is performed.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.MeasurementLength of the initiate.
        /// </para>
        /// </param>
        public int GetMeasurementLength(string selectorString, out int value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Length of the interval that starts at the measurement offset.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccMeasurementLength, selectorString_, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.MeasurementLength attribute. 
        /// <para>
        /// This attribute specifies the time length starting at measurement offset over which the measurement is performed.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.MeasurementLength to configure.
        /// </para>
        /// </param>
        public int SetMeasurementLength(string selectorString, int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // No check here that the length is positive or fits the acquisition. Any limit is
                // enforced by the driver and reported through the returned status.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccMeasurementLength, selectorString_, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.SpectrumInverted attribute. 
        /// <para>
        /// This attribute specifies whether to invert the spectrum of all the acquired waveforms by complex conjugation.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.SpectrumInverted of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccSpectrumInverted"/>
        /// </para>
        /// </param>
        public int GetSpectrumInverted(string selectorString, out RFmxTdscdmaMXModAccSpectrumInverted value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // Read as an integer and then cast to the spectrum-inversion enum, the same
                // pattern the other enum getters use.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccSpectrumInverted, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccSpectrumInverted)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.SpectrumInverted attribute. 
        /// <para>
        /// This attribute specifies whether to invert the spectrum of all the acquired waveforms by complex conjugation.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.SpectrumInverted to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccSpectrumInverted"/>
        /// </para> 
        /// </param>
        public int SetSpectrumInverted(string selectorString, RFmxTdscdmaMXModAccSpectrumInverted value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // When enabled, the driver conjugates every acquired waveform before measuring,
                // which inverts the spectrum.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccSpectrumInverted, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.IQOffsetRemovalEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable measurement of DC offset in the acquired IQ waveform.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.IQOffsetRemovalEnabled of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccIQOffsetRemovalEnabled"/>
        /// </para>
        /// </param>
        public int GetIQOffsetRemovalEnabled(string selectorString, out RFmxTdscdmaMXModAccIQOffsetRemovalEnabled value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // Same read-as-int-then-cast pattern. An unknown integer survives the cast as a
                // raw enum value.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccIQOffsetRemovalEnabled, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccIQOffsetRemovalEnabled)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.IQOffsetRemovalEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable measurement of DC offset in the acquired IQ waveform.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.IQOffsetRemovalEnabled to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccIQOffsetRemovalEnabled"/>
        /// </para> 
        /// </param>
        public int SetIQOffsetRemovalEnabled(string selectorString, RFmxTdscdmaMXModAccIQOffsetRemovalEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Controls whether the DC offset in the acquired IQ waveform is measured.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccIQOffsetRemovalEnabled, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.AllTracesEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable the capture of traces and spectrums.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.AllTracesEnabled of the initiate.
        /// </para>
        /// </param>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Whether traces and spectrums are captured.
                status = Session.Properties.GetBool(RFmxTdscdmaMXPropertyId.ModAccAllTracesEnabled, selectorString_, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.AllTracesEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable the capture of traces and spectrums.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.AllTracesEnabled to configure.
        /// </para>
        /// </param>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Trace capture is a separate switch from the measurement itself. Enabling it does
                // not enable the measurement.
                status = Session.Properties.SetBool(RFmxTdscdmaMXPropertyId.ModAccAllTracesEnabled, selectorString_, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.AveragingEnabled attribute. 
        /// <para>
        /// This attribute specifies whether averaging is enabled for the modulation accuracy measurement.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.AveragingEnabled of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccAveragingEnabled"/>
        /// </para>
        /// </param>
        public int GetAveragingEnabled(string selectorString, out RFmxTdscdmaMXModAccAveragingEnabled value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // Averaging on or off is read separately from the count. ConfigureAveraging sets
                // both in one call.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccAveragingEnabled, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccAveragingEnabled)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.AveragingEnabled attribute. 
        /// <para>
        /// This attribute specifies whether averaging is enabled for the modulation accuracy measurement.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.AveragingEnabled to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccAveragingEnabled"/>
        /// </para> 
        /// </param>
        public int SetAveragingEnabled(string selectorString, RFmxTdscdmaMXModAccAveragingEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Setting only the enable flag leaves the stored averaging count as it was.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccAveragingEnabled, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.AveragingCount attribute. 
        /// <para>
        /// This attribute specifies the number of acquisitions over which the modulation accuracy measurement is averaged.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.AveragingCount of the initiate.
        /// </para>
        /// </param>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The number of acquisitions to average. It only takes effect when averaging is
                // enabled.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccAveragingCount, selectorString_, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.AveragingCount attribute. 
        /// <para>
        /// This attribute specifies the number of acquisitions over which the modulation accuracy measurement is averaged.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.AveragingCount to configure.
        /// </para>
        /// </param>
        public int SetAveragingCount(string selectorString, int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Zero, negative or very large counts are passed through unchanged. Whether they
                // are accepted is known only from the returned status.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccAveragingCount, selectorString_, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.IQGainImbalanceRemovalEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable measurement of IQ gain imbalance in the acquired IQ waveform.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.IQGainImbalanceRemovalEnabled of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccIQGainImbalanceRemovalEnabled"/>
        /// </para>
        /// </param>
        public int GetIQGainImbalanceRemovalEnabled(string selectorString, out RFmxTdscdmaMXModAccIQGainImbalanceRemovalEnabled value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // IQ gain imbalance setting, read as an integer and then cast.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccIQGainImbalanceRemovalEnabled, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccIQGainImbalanceRemovalEnabled)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.IQGainImbalanceRemovalEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable measurement of IQ gain imbalance in the acquired IQ waveform.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.IQGainImbalanceRemovalEnabled to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccIQGainImbalanceRemovalEnabled"/>
        /// </para> 
        /// </param>
        public int SetIQGainImbalanceRemovalEnabled(string selectorString, RFmxTdscdmaMXModAccIQGainImbalanceRemovalEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Controls whether IQ gain imbalance is measured in the acquired waveform.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccIQGainImbalanceRemovalEnabled, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Gets the value of the ModAcc.IQQuadratureErrorRemovalEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable measurement of IQ quadrature error in the acquired IQ waveform.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.IQQuadratureErrorRemovalEnabled of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccIQQuadratureErrorRemovalEnabled"/>
        /// </para>
        /// </param>
        public int GetIQQuadratureErrorRemovalEnabled(string selectorString, out RFmxTdscdmaMXModAccIQQuadratureErrorRemovalEnabled value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // IQ quadrature error setting, read with the same int-then-cast pattern.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccIQQuadratureErrorRemovalEnabled, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccIQQuadratureErrorRemovalEnabled)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.IQQuadratureErrorRemovalEnabled attribute. 
        /// <para>
        /// This attribute specifies whether to enable measurement of IQ quadrature error in the acquired IQ waveform.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.IQQuadratureErrorRemovalEnabled to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccIQQuadratureErrorRemovalEnabled"/>
        /// </para> 
        /// </param>
        public int SetIQQuadratureErrorRemovalEnabled(string selectorString, RFmxTdscdmaMXModAccIQQuadratureErrorRemovalEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Controls whether IQ quadrature error is measured in the acquired waveform.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccIQQuadratureErrorRemovalEnabled, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }
        
        /// <summary>
        /// Gets the value of the ModAcc.RrcFilterEnabled attribute. 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.RrcFilterEnabled of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccRrcFilterEnabled"/>
        /// </para>
        /// </param>
        public int GetRrcFilterEnabled(string selectorString, out RFmxTdscdmaMXModAccRrcFilterEnabled value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // Filter enable state, read as an integer and cast to its enum.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccRrcFilterEnabled, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccRrcFilterEnabled)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.RrcFilterEnabled attribute. 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.RrcFilterEnabled to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccRrcFilterEnabled"/>
        /// </para> 
        /// </param>
        public int SetRrcFilterEnabled(string selectorString, RFmxTdscdmaMXModAccRrcFilterEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Turns the RRC filtering stage on or off for the selected signal.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccRrcFilterEnabled, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Invokes the ModAccConfigureAveraging on the driver
        /// </summary>
        /// <param name="selectorString"><para>SelectorString to be passed to the ModAccConfigureAveraging</para></param>
        /// <param name="averagingEnabled"><para>AveragingEnabled to be passed to the ModAccConfigureAveraging.  For more information, see the AveragingEnabled property.</para></param>
        /// <param name="averagingCount"><para>AveragingCount to be passed to the ModAccConfigureAveraging.  For more information, see the AveragingCount property.</para></param>
        /// <remarks>Associated property on RFmx is defined in the enum <seealso cref="RFmxTdscdmaMXModAccAveragingEnabled"/></remarks>
        public int ConfigureAveraging(string selectorString, RFmxTdscdmaMXModAccAveragingEnabled averagingEnabled, int averagingCount)
        {
            int status;
            try
            {
                // Held across the whole driver call so the enable flag and count are applied as
                // one locked step.
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // One driver call sets both the averaging enable flag and the count. Calling the
                // two property setters separately gives the same end state, but in two locked
                // steps.
                status = Session.Impl.ModAccConfigureAveraging(selectorString_, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
            
        }

        /// <summary>
        /// Gets the value of the ModAcc.SlotType attribute. 
        /// <para>
        /// This attribute specifies the type of the slot that is being measured.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param> 
        /// <param name="value">
        /// <para>
        /// ModAcc.SlotType of the initiate.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccSlotType"/>
        /// </para>
        /// </param>
        public int GetSlotType(string selectorString, out RFmxTdscdmaMXModAccSlotType value)
        {
            int status;            
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int tmp;
                // Reads back the slot type stored by either SetSlotType or ConfigureSlotType.
                status = Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.ModAccSlotType, selectorString_, out tmp);
                value = (RFmxTdscdmaMXModAccSlotType)tmp;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }

        /// <summary>
        /// Sets the value of the ModAcc.SlotType attribute. 
        /// <para>
        /// This attribute specifies the type of the slot that is being measured.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selector string to be passed to the driver.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// ModAcc.SlotType to configure.
        /// </para>
        /// <para>
        /// Associated enum is: <see cref="RFmxTdscdmaMXModAccSlotType"/>
        /// </para> 
        /// </param>
        public int SetSlotType(string selectorString, RFmxTdscdmaMXModAccSlotType value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The slot type is written as an integer property, not through
                // ModAccConfigureSlotType. Either path leaves the same stored value, as read by
                // GetSlotType.
                status = Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.ModAccSlotType, selectorString_, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status; 
        }
    }
}
