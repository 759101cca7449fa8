using System;
using NationalInstruments.RFmx.TdscdmaMX.Internal;
namespace NationalInstruments.RFmx.TdscdmaMX
{
	/// <summary>
	/// Represents the configuration parameters of the Power versus Time measurement 
	/// </summary>
	public sealed class RFmxTdscdmaMXPvtConfiguration : RFmxTdscdmaMXSubObject
	{
		/// <summary>
		/// Only the session constructs this object. Every method below goes through that session's
		/// lock, property store and implementation, so this object holds no state of its own.
		/// </summary>
		internal RFmxTdscdmaMXPvtConfiguration(RFmxTdscdmaMX session) : base(session)
		{
		}

		/// <summary>
		/// Gets whether to enable the Power versus Time measurement.
		/// <para>Default value: False</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies whether to enable the Power versus Time measurement.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Default value: False</para> 
		/// </remarks>
		public int GetMeasurementEnabled(string selectorString, out bool value)
		{
			// Entering the lock inside the try means the finally always releases it. That holds
			// even when the selector check or the property call throws.
			try
			{
				// This is the read side of the session function lock. Many of these calls can run
				// at once, and only an exclusive holder of the same lock is kept out while one is
				// in progress.
				Session.SessionFunctionLock.EnterReadLock();
				// The caller's selector is validated and rewritten against this session's signal
				// configuration name before use. The property store therefore gets the rewritten
				// form, never the raw argument.
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The status code is returned unchanged and nothing is thrown for a failing code.
				// Callers must check it before relying on value.
				return Session.Properties.GetBool(RFmxTdscdmaMXPropertyId.PvtMeasurementEnabled, newSelectorString, out value);
			} 
			finally
			{
				// This release runs on every exit path. Without it, any exclusive holder of the
				// session lock would wait forever.
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets whether to enable the Power versus Time measurement.
		/// <para>Default value: False</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies whether to enable the Power versus Time measurement.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetMeasurementEnabled(string selectorString, bool value)
		{
			try
			{
				// Setters also take only the read side of the lock. Two sets of the same property
				// can overlap, and whichever reaches the property store last wins.
				Session.SessionFunctionLock.EnterReadLock();
				// The selector is rewritten before the write, so the property store only ever
				// receives the session-qualified form.
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				return Session.Properties.SetBool(RFmxTdscdmaMXPropertyId.PvtMeasurementEnabled, newSelectorString, value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the measurement method for the Power versus Time measurement.
		/// <para>Default value: Normal</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the measurement method for the Power versus Time measurement.	
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Values: <see cref="RFmxTdscdmaMXPvtMeasurementMethod"/></para>
		/// <para>Default value: Normal</para>
		/// </remarks>
		public int GetMeasurementMethod(string selectorString, out RFmxTdscdmaMXPvtMeasurementMethod value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				int valueRaw;
				// The property store is read as a raw int, and the enum is produced by a cast
				// afterward.
				int errorCode=Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtMeasurementMethod, newSelectorString, out valueRaw);
				// The cast is unchecked. An int with no matching member still becomes an enum
				// value, and value is assigned even when errorCode reports a failure.
				value=(RFmxTdscdmaMXPvtMeasurementMethod)valueRaw;
				return errorCode;
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets the measurement method for the Power versus Time measurement.
		/// <para>Default value: Normal</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the measurement method for the Power versus Time measurement.	
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtMeasurementMethod.Normal"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtMeasurementMethod.Exhaustive"/></description></item>
		/// </list>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetMeasurementMethod(string selectorString, RFmxTdscdmaMXPvtMeasurementMethod value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The enum is sent as its underlying int. The member values of the measurement
				// method enum must stay equal to the numbers the property store expects.
				return Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.PvtMeasurementMethod, newSelectorString, (int)value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets whether to filter the measured waveform with an RRC of span four chips.
		/// <para>Default value: Enabled</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies whether to filter the measured waveform with an RRC of span four chips.	
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Values: <see cref="RFmxTdscdmaMXPvtRRCFilterEnabled"/></para>
		/// <para>Default value: Enabled</para>
		/// </remarks>
		public int GetRrcFilterEnabled(string selectorString, out RFmxTdscdmaMXPvtRRCFilterEnabled value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				int valueRaw;
				// This uses the same raw int read as the measurement method, with no check on the
				// returned number.
				int errorCode=Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtRrcFilterEnabled, newSelectorString, out valueRaw);
				// This is an unchecked cast, assigned even on a failing errorCode. A value other
				// than Enabled or Disabled passes through unnoticed.
				value=(RFmxTdscdmaMXPvtRRCFilterEnabled)valueRaw;
				return errorCode;
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets whether to filter the measured waveform with an RRC of span four chips.
		/// <para>Default value: Enabled</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies whether to filter the measured waveform with an RRC of span four chips.	
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtRRCFilterEnabled.Enabled"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtRRCFilterEnabled.Disabled"/></description></item>
		/// </list>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetRrcFilterEnabled(string selectorString, RFmxTdscdmaMXPvtRRCFilterEnabled value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Enabled and Disabled are written by their int values, so reordering or
				// renumbering that enum changes what gets stored.
				return Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.PvtRrcFilterEnabled, newSelectorString, (int)value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets whether to enable peak power traces averaging for the specified measurement.
		/// <para>Default value: Disabled</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies whether to enable peak power traces averaging for the specified measurement.	
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Values: <see cref="RFmxTdscdmaMXPvtAveragingEnabled"/></para>
		/// <para>Default value: Disabled</para>
		/// </remarks>
		public int GetAveragingEnabled(string selectorString, out RFmxTdscdmaMXPvtAveragingEnabled value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				int valueRaw;
				// The averaging enabled setting is stored as an int rather than a bool, unlike the
				// measurement enabled and all traces properties.
				int errorCode=Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtAveragingEnabled, newSelectorString, out valueRaw);
				// This is an unchecked cast, assigned even when the read fails.
				value=(RFmxTdscdmaMXPvtAveragingEnabled)valueRaw;
				return errorCode;
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets whether to enable peak power traces averaging for the specified measurement.
		/// <para>Default value: Disabled</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies whether to enable peak power traces averaging for the specified measurement.	
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingEnabled.Enabled"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingEnabled.Disabled"/></description></item>
		/// </list>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetAveragingEnabled(string selectorString, RFmxTdscdmaMXPvtAveragingEnabled value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The int value of the enum is written directly. The averaging count is stored
				// separately and is not touched here.
				return Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.PvtAveragingEnabled, newSelectorString, (int)value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the number of power traces used for computing the averaged peak power traces for the specified 
		/// measurement.
		/// <para>Default value: 5</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the number of power traces used for computing the averaged peak power traces for the specified 
		/// measurement.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Range: [1, 32767]</para>
		/// <para>Default value: 5</para>
		/// </remarks>
		public int GetAveragingCount(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The count is returned as a plain int and is not checked against the documented
				// range of 1 to 32767.
				return Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtAveragingCount, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets the number of power traces used for computing the averaged peak power traces for the specified 
		/// measurement.
		/// <para>Default value: 5</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// <para>Valid Range: [1, 32767]</para>
		/// <para>Default value: 5</para>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetAveragingCount(string selectorString, int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// There is no client-side range check. Zero, negative or larger counts reach the
				// property store, and any rejection shows up only in the returned status code.
				return Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.PvtAveragingCount, newSelectorString, value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the averaging type used to average peak power traces for the specified measurement.
		/// <para>Default value: RMS</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the averaging type used to average peak power traces for the specified measurement.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Values: <see cref="RFmxTdscdmaMXPvtAveragingType"/></para>
		/// <para>Default value: RMS</para>
		/// </remarks>
		public int GetAveragingType(string selectorString, out RFmxTdscdmaMXPvtAveragingType value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				int valueRaw;
				// The averaging type is read as a raw int, then cast to Rms or Log below.
				int errorCode=Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtAveragingType, newSelectorString, out valueRaw);
				// This is an unchecked cast, assigned even when errorCode reports a failure.
				value=(RFmxTdscdmaMXPvtAveragingType)valueRaw;
				return errorCode;
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets the averaging type used to average peak power traces for the specified measurement.
		/// <para>Default value: RMS</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the averaging type used to average peak power traces for the specified measurement.
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingType.Rms"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingType.Log"/></description></item>
		/// </list>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetAveragingType(string selectorString, RFmxTdscdmaMXPvtAveragingType value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Rms and Log are sent as their int values. Per the all traces summary, this type
				// matters when that mode is off.
				return Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.PvtAveragingType, newSelectorString, (int)value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets whether to enable Average all Traces Mode for Peak Power Traces. When Average all Traces Mode is 
		/// enabled for Peak Power Traces (Enhanced Peak Power), an RMS/Log scale averaging is performed for all Peak 
		/// Power Traces. When disabled, averaging of the pre-averaged peak power traces using the operation specified by the RFmxTDSCDMA_ATTR_AVERAGING_TYPE attribute is performed.
		/// <para>Default value: False</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// On : Average all Traces Mode is enabled for Peak Power Traces
		/// Off : Average all Traces Mode is disabled for Peak Power Traces.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Default value: False</para> 
		/// </remarks>
		public int GetAllTracesEnabled(string selectorString, out bool value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// This is a plain bool property, distinct from the int-backed averaging enabled
				// setting. When false, the pre-averaged traces are combined using the averaging
				// type property.
				return Session.Properties.GetBool(RFmxTdscdmaMXPropertyId.PvtAllTracesEnabled, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets whether to enable Average all Traces Mode for Peak Power Traces. When Average all Traces Mode is 
		/// enabled for Peak Power Traces (Enhanced Peak Power), an RMS/Log scale averaging is performed for all Peak 
		/// Power Traces. When disabled, averaging of the pre-averaged peak power traces using the operation specified by the RFmxTDSCDMA_ATTR_AVERAGING_TYPE attribute is performed.
		/// <para>Default value: False</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// On : Average all Traces Mode is enabled for Peak Power Traces
		/// Off : Average all Traces Mode is disabled for Peak Power Traces.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetAllTracesEnabled(string selectorString, bool value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Writing true switches all peak power traces to RMS or Log averaging. Writing
				// false falls back to averaging by the averaging type property.
				return Session.Properties.SetBool(RFmxTdscdmaMXPropertyId.PvtAllTracesEnabled, newSelectorString, value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the number of threads used for parallelism for the measurement. Set this property to 0 to disable 
		/// parallelism. This will setup the RFmx session for multi-threaded mode and the number of threads used will 
		/// be detected by the driver.
		/// <para>Default value: 1</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the number of threads to be used for parallelism.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Default value: 1</para>  
		/// </remarks>
		public int GetNumberOfAnalysisThreads(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Per the summary, zero is a special value. It switches parallelism off rather
				// than meaning that no thread runs.
				return Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtNumberOfAnalysisThreads, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sets the number of threads used for parallelism for the measurement. Set this property to 0 to disable 
		/// parallelism. This will setup the RFmx session for multi-threaded mode and the number of threads used will 
		/// be detected by the driver.
		/// <para>Default value: 1</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the number of threads to be used for parallelism.
		/// <para>Default value: 1</para>  
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int SetNumberOfAnalysisThreads(string selectorString, int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is passed through unchecked, so zero and negative numbers reach the
				// property store unchanged. The default is 1.
				return Session.Properties.SetInt(RFmxTdscdmaMXPropertyId.PvtNumberOfAnalysisThreads, newSelectorString, value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the number of segments being measured.
		/// <para>Default value: 0</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Returns the number of segments being measured.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Range: [0, 12]</para>
		/// <para>Default value: 0</para> 
		/// </remarks>
		public int GetNumberOfSegments(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Only a getter is shown for the segment count. The documented range is 0 to 12,
				// and the default of 0 means no segments are measured.
				return Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtNumberOfSegments, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the start time of the segment to be measured.
		/// <para>Default value: -95 for test231a6 and -50 for anything else</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the start time of the measured segment relative to center of active part of measured subframe.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Default value: -95 for test231a6 and -50 for anything else</para>
		/// </remarks>
		public int GetSegmentStart(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The start time is relative to the center of the active part of the measured
				// subframe. A negative value lies before that center, and the documented default
				// differs for test231a6.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtSegmentStart, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the stop time of the segment to be measured.
		/// <para>Default value: +95 for test231a6 and 50 for anything else</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Specifies the stop time of the measured segment relative to center of active part of measured subframe.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Default value: +95 for test231a6 and 50 for anything else</para> 
		/// </remarks>
		public int GetSegmentStop(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The stop time is measured from the same center as the start time. Only a getter
				// is shown, and the start and stop values are not cross-checked here.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtSegmentStop, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Configures the measurement method for the Power Versus Time measurement.
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="measurementMethod">
		/// <para>Specifies the measurement method for Power Versus Time measurement.</para>
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtMeasurementMethod.Normal"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtMeasurementMethod.Exhaustive"/></description></item>
		/// </list>
		/// <para>Default value: RFMXTDSCDMA_VAL_PVT_MEASUREMENT_METHOD_NORMAL</para>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int ConfigureMeasurementMethod(string selectorString, RFmxTdscdmaMXPvtMeasurementMethod measurementMethod)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// This goes through the implementation call instead of the property store, while
				// affecting the same measurement method setting as SetMeasurementMethod.
				return Session.Impl.PvtConfigureMeasurementMethod(newSelectorString, (int)measurementMethod);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Configures averaging for the Power versus Time measurement.
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="averagingEnabled">
		/// <para>Specifies whether to enable averaging.</para>
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingEnabled.Enabled"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingEnabled.Disabled"/></description></item>
		/// </list>
		/// <para>Default value: RFMXTDSCDMA_VAL_PVT_AVERAGING_ENABLED_DISABLED</para>
		/// </param>
		/// <param name="averagingCount">
		/// <para>Specifies the averaging count used for Power Versus Time measurement. This parameter is ignored if 
		/// averaging Enabled is set to Disabled.</para>
		/// <para>Defined Values:</para>
		/// <para>1: Single shot</para>
		/// <para>&gt;1: Finite averaging</para>
		/// <para>Default value: 10</para>
		/// </param>
		/// <param name="averagingType">
		/// <para>Specifies the averaging type used for Power Versus Time measurement.</para> 
		/// <list type="bullet">
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingType.Rms"/></description></item>
		/// <item><description><see cref="RFmxTdscdmaMXPvtAveragingType.Log"/></description></item>
		/// </list>
		/// <para>Default value: RFMXTDSCDMA_VAL_PVT_AVERAGING_TYPE_RMS</para>
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int ConfigureAveraging(string selectorString, RFmxTdscdmaMXPvtAveragingEnabled averagingEnabled, int averagingCount, RFmxTdscdmaMXPvtAveragingType averagingType)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Enabled, count and type are written in one call. The count is forwarded even
				// when averaging is disabled, where the documentation says it is ignored.
				return Session.Impl.PvtConfigureAveraging(newSelectorString, (int)averagingEnabled, averagingCount, (int)averagingType);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
	}
}
