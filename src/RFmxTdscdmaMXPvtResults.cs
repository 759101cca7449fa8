using System;
using NationalInstruments.RFmx.TdscdmaMX.Internal;
namespace NationalInstruments.RFmx.TdscdmaMX
{
	/// <summary>
	/// Represents the results of the Power versus Time measurement
	/// </summary>
	public sealed class RFmxTdscdmaMXPvtResults : RFmxTdscdmaMXSubObject
	{
		/// <summary>
		/// Results are read through the same session as the configuration. Nothing is cached here,
		/// so every getter queries the property store again.
		/// </summary>
		internal RFmxTdscdmaMXPvtResults(RFmxTdscdmaMX session) : base(session)
		{
		}

		/// <summary>
		/// Gets the status of the Power Versus Time measurement. This value represents the pass/fail status of the Power 
		/// Versus Time measurement.
		/// <para>Default value: None</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the status of the Power Versus Time measurement. This value represents the pass/fail status of 
		/// the Power Versus Time measurement.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Values: <see cref="RFmxTdscdmaMXPvtMeasurementStatus"/></para>
		/// <para>Default value: None</para>
		/// </remarks>
		public int GetMeasurementStatus(string selectorString, out RFmxTdscdmaMXPvtMeasurementStatus value)
		{
			try
			{
				// Only the read side of the lock is held, so result reads may overlap
				// configuration calls on the same session.
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				int valueRaw;
				// The pass or fail status is read as a raw int, and its documented default is
				// None.
				int errorCode=Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtResultsMeasurementStatus, newSelectorString, out valueRaw);
				// This is an unchecked cast, assigned even when the read fails. Check errorCode
				// before trusting the status.
				value=(RFmxTdscdmaMXPvtMeasurementStatus)valueRaw;
				return errorCode;
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the mean absolute power within the subframes having a GPRS/EGPRS slot as payload i.e. the subframes out 
		/// of Test231A4-8. The power is computed starting from mid of the port to mid of downtime of the subframe. 
		/// According to the standard, for ON power classification of subframes, only the subframes having GPRS/EGPRS 
		/// slot as payload should be considered.
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the the mean power within the ONPower region in dBm.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetMeanAbsoluteOnPower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is in dBm, taken over subframes with a GPRS or EGPRS payload, from mid
				// port to mid downtime.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsMeanAbsoluteOnPower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the mean absolute power within the subframes having a DATA DS slot as payload i.e. the subframes out of 
		/// Test231A1-3, 9. The power is computed starting from mid of the port to mid of downtime of the subframe.
		/// <para>Default value: None</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the mean off power in dBm.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para>  
		/// </remarks>
		public int GetMeanAbsoluteOffPower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is in dBm, taken over subframes with a DATA DS payload. It is the off
				// counterpart of the on power above.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsMeanAbsoluteOffPower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the maximum absolute power using moving averaging window of one useful symbol over the measurement 
		/// interval. (Over all subframes)
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the maximum power in dBm in the measurement interval over all segments kept ON for transmission.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetMaximumAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is in dBm. It is the highest moving average over a one useful symbol
				// window across all subframes.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsMaximumAbsolutePower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the minimum absolute power for a moving averaging window of one useful symbol over the measurement 
		/// interval. (Over all subframes)
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the minimum power in dBm in the measurement interval over all segments kept ON for transmission.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetMinimumAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is in dBm. It is the lowest moving average over the same one symbol
				// window as the maximum.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsMinimumAbsolutePower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the width of the observed burst in time over the subframes for which GPRS/EGPRS burst is on.
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the width of the observed burst in time in seconds.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: s</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetBurstWidth(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The width is reported in seconds and counts only the subframes where the GPRS or
				// EGPRS burst is on.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsBurstWidth, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the segment status indicating whether all the symbols from RFMXTDSCDMA_ATTR_PVT_SEGMENT_START and 
		/// RFMXTDSCDMA_ATTR_PVT_SEGMENT_STOP, lies within a 1.6 micro seconds window centered around the mid of the port for the corresponding GPRS/EGPRS burst length.
		/// <para>Default value: None</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates whether all the symbols from RFMXTDSCDMA_ATTR_PVT_SEGMENT_START and RFMXTDSCDMA_ATTR_PVT_SEGMENT_STOP
		/// , lies within a 1.6 micro second window centered around the mid of the port for the corresponding GPRS/EGPRS 
		/// burst length. Success indicates that all the symbols lies within the window. Failure indicates that atleast 
		/// one of the symbols lies outside the window.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Values: <see cref="RFmxTdscdmaMXPvtSegmentStatus"/></para>
		/// <para>Default value: None</para>  
		/// </remarks>
		public int GetSegmentStatus(string selectorString, out RFmxTdscdmaMXPvtSegmentStatus value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				int valueRaw;
				// The segment status is read as an int; success means every symbol lies inside the
				// 1.6 microsecond window.
				int errorCode=Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtResultsSegmentStatus, newSelectorString, out valueRaw);
				// This is an unchecked cast, assigned even on a failing errorCode.
				value=(RFmxTdscdmaMXPvtSegmentStatus)valueRaw;
				return errorCode;
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the minimum difference between the symbols from RFMXTDSCDMA_ATTR_PVT_SEGMENT_START and 
		/// RFMXTDSCDMA_ATTR_PVT_SEGMENT_STOP and the corresponding edge limit.
		/// <para>Default value: None</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the minimum difference between the symbols from RFMXTDSCDMA_ATTR_PVT_SEGMENT_START and RFMXTDSCDMA_ATTR_PVT_SEGMENT_STOP
		/// and the corresponding edge limit, respectively.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: s</para>
		/// <para>Default value: None</para>  
		/// </remarks>
		public int GetSegmentMargin(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The margin is reported in seconds, per the remarks.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsSegmentMargin, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the Segment Margin Time. This attribute indicates the time difference in Micro Seconds between the 
		/// actual symbol for which margin is minimum and the corresponding edge limit.
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the time at which the minimum margin is obtained.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: s</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetSegmentMarginTime(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The remarks give seconds as the unit, while the summary speaks of microseconds.
				// The number returned is whatever the property store holds.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsSegmentMarginTime, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the mean power of the segment in dBm.
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the mean power of the segment in dBm.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetSegmentMeanAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The mean power of the segment is in dBm.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsSegmentMeanAbsolutePower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the maximum absolute moving average power over a window of one useful symbol time over the segment.
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the maximum power in dBm in the measured segment.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetSegmentMaximumAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is in dBm, the maximum of a one useful symbol moving average over the
				// segment.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsSegmentMaximumAbsolutePower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the minimum absolute moving average power over a window of one useful symbol time over the segment.
		/// <para>Default value: None</para> 
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the minimum power in dBm in the measured segment.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Units: dBm</para>
		/// <para>Default value: None</para> 
		/// </remarks>
		public int GetSegmentMinimumAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The value is in dBm, the minimum of the same moving average used for the segment
				// maximum.
				return Session.Properties.GetDouble(RFmxTdscdmaMXPropertyId.PvtResultsSegmentMinimumAbsolutePower, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the estimated midamble code with the help of observed midamble code.
		/// <para>Default value: None</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the estimated midamble code with the help of observed midamble code. 	
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Valid Range: [0, 127]</para>
		/// <para>Default value: None</para>
		/// </remarks>
		public int GetMidambleCode(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The documented range of 0 to 127 is not checked here. The value is passed
				// through as read.
				return Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtResultsMidambleCode, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the midamble shift obtained due to channel response.
		/// <para>Default value: None</para>
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="value">
		/// Indicates the midamble shift obtained due to channel response.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		/// <remarks>
		/// <para>Unit: Sample(25.6 MHz)</para>
		/// <para>Default value: None</para>
		/// </remarks>
		public int GetMidambleShift(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The shift is counted in samples at 25.6 MHz. For example, a shift of 256 equals
				// 256 / 25.6e6 s, which is 10 microseconds.
				return Session.Properties.GetInt(RFmxTdscdmaMXPropertyId.PvtResultsMidambleShift, newSelectorString, out value);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns an array of the status of each segment under test. This value indicates whether all symbols from 
		/// Segment Start to Segment Stop lie within a 1.6 us window centered around the mid of the port for the corresponding GPRS/EGPRS burst length.
		/// <para>Default value: None</para>  
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="timeout">
		/// Specifies the time to wait in seconds to acquire data or the status of Power Versus Time measurement.
		/// <para>You can specify a specific time value to wait or you can specify one of the following predefined constants:</para> 
		/// <para>RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// <para>1. Enter a non-negative finite value to specify the time in seconds to wait for the acquisition to complete and the results to be read.</para>
		/// <para>2. Enter RFMXTDSCDMA_VAL_MAX_TIME to specify the timeout value as MAX_TIME.</para> 
		/// <para>3. Enter 0 to return immediately.</para>
		/// <para>Default value:RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// </param>
		/// <param name="segmentStatus">
		/// Returns an array of the status of each segment under test. This value indicates whether all symbols from Segment Start to Segment Stop lie within a 1.6 us window centered around the mid of the port for the corresponding GPRS/EGPRS burst length.
		/// This value indicates a following:
		/// Success indicates that all symbols lie within the window.
		/// Failure indicates that at least one symbol lies outside the window.
		/// </param>
		/// <param name="segmentMargin">
		/// Returns the minimum difference between the symbols from Segment Start and Segment Stop and the corresponding edge limit.
		/// </param>
		/// <param name="segmentMarginTime">
		/// Returns the time difference in Micro Seconds between the actual symbol for which margin is minimum and the corresponding edge limit.
		/// </param>
		/// <param name="segmentMeanAbsolutePower">
		/// Returns the mean power of the segment in dBm
		/// </param>
		/// <param name="segmentMaximumAbsolutePower">
		/// Returns the maximum absolute moving average power over a window of one useful symbol time over the segment.
		/// </param>
		/// <param name="segmentMinimumAbsolutePower">
		/// Returns the minimum absolute moving average power over a window of one useful symbol time over the segment.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int FetchSegmentMeasurementArray(string selectorString, double timeout, ref RFmxTdscdmaMXPvtSegmentStatus[] segmentStatus, ref double[] segmentMargin, ref double[] segmentMarginTime, ref double[] segmentMeanAbsolutePower, ref double[] segmentMaximumAbsolutePower, ref double[] segmentMinimumAbsolutePower)
		{
			try
			{
				// The read lock stays held for the whole fetch, including any wait up to timeout.
				// An exclusive holder of the session lock is blocked for that long.
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The six arrays are passed by ref, so the implementation may assign new array
				// instances. Read the references after return rather than keeping the ones passed
				// in.
				return Session.Impl.PvtFetchSegmentMeasurementArray(newSelectorString, timeout, ref segmentStatus, ref segmentMargin, ref segmentMarginTime, ref segmentMeanAbsolutePower, ref segmentMaximumAbsolutePower, ref segmentMinimumAbsolutePower);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the measured PVT waveform and Absolute Limit waveform.
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="timeout">
		/// Specifies the time to wait in seconds to acquire data or the status of Power Versus Time measurement.
		/// <para>You can specify a specific time value to wait or you can specify one of the following predefined constants:</para> 
		/// <para>RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// <para>1. Enter a non-negative finite value to specify the time in seconds to wait for the acquisition to complete and the results to be read.</para>
		/// <para>2. Enter RFMXTDSCDMA_VAL_MAX_TIME to specify the timeout value as MAX_TIME.</para> 
		/// <para>3. Enter 0 to return immediately.</para>
		/// <para>Default value:RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// </param>
		/// <param name="signalPower">
		/// Returns the measured PVT waveform.
		/// </param>
		/// <param name="absoluteLimit">
		/// Returns the Absolute Limit waveform.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int FetchSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> signalPower, ref AnalogWaveform<float> absoluteLimit)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Both waveforms are passed by ref and may be replaced by the implementation. Use
				// the references as they stand after the call.
				return Session.Impl.PvtFetchSignalPowerTrace(newSelectorString, timeout, ref signalPower, ref absoluteLimit);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the status of the Power versus Time measurement.
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="timeout">
		/// Specifies the time to wait in seconds to acquire data or the status of Power Versus Time measurement.
		/// <para>You can specify a specific time value to wait or you can specify one of the following predefined constants:</para> 
		/// <para>RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// <para>1. Enter a non-negative finite value to specify the time in seconds to wait for the acquisition to complete and the results to be read.</para>
		/// <para>2. Enter RFMXTDSCDMA_VAL_MAX_TIME to specify the timeout value as MAX_TIME.</para> 
		/// <para>3. Enter 0 to return immediately.</para>
		/// <para>Default value:RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// </param>
		/// <param name="measurementStatus">
		/// Indicates the pass/fail status of the Power versus Time measurement. 
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int FetchMeasurementStatus(string selectorString, double timeout, out RFmxTdscdmaMXPvtMeasurementStatus measurementStatus)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// A timeout of 0 returns at once, so a measurement that has not finished shows up
				// only in the status code.
				return Session.Impl.PvtFetchMeasurementStatus(newSelectorString, timeout, out measurementStatus);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns mean absolute powers across the burst in the observation interval for the specified measurement.
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="timeout">
		/// Specifies the time to wait in seconds to acquire data or the status of Power Versus Time measurement.
		/// <para>You can specify a specific time value to wait or you can specify one of the following predefined constants:</para> 
		/// <para>RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// <para>1. Enter a non-negative finite value to specify the time in seconds to wait for the acquisition to complete and the results to be read.</para>
		/// <para>2. Enter RFMXTDSCDMA_VAL_MAX_TIME to specify the timeout value as MAX_TIME.</para> 
		/// <para>3. Enter 0 to return immediately.</para>
		/// <para>Default value:RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// </param>
		/// <param name="meanAbsoluteOnPower">
		/// Indicates the mean power within the ONPower region in dBm.
		/// </param>
		/// <param name="meanAbsoluteOffPower">
		/// Indicates the mean power within the OFFPower region in dBm.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int FetchPowers(string selectorString, double timeout, out double meanAbsoluteOnPower, out double meanAbsoluteOffPower)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Fetching both powers in one call gives an on and off pair from the same result,
				// unlike two separate getter calls.
				return Session.Impl.PvtFetchPowers(newSelectorString, timeout, out meanAbsoluteOnPower, out meanAbsoluteOffPower);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the individual metrics of the Power versus Time measurement for each segment under test.
		/// </summary>
		/// <param name="selectorString">
		/// Specifies a string that identifies the signal on which to configure. You can use "" or "sig::&lt;signal name&gt;" as valid values.
		/// </param>
		/// <param name="timeout">
		/// Specifies the time to wait in seconds to acquire data or the status of Power Versus Time measurement.
		/// <para>You can specify a specific time value to wait or you can specify one of the following predefined constants:</para> 
		/// <para>RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// <para>1. Enter a non-negative finite value to specify the time in seconds to wait for the acquisition to complete and the results to be read.</para>
		/// <para>2. Enter RFMXTDSCDMA_VAL_MAX_TIME to specify the timeout value as MAX_TIME.</para> 
		/// <para>3. Enter 0 to return immediately.</para>
		/// <para>Default value:RFMXTDSCDMA_VAL_MAX_TIME</para>
		/// </param>
		/// <param name="segmentStatus">
		/// Indicates whether all the symbols from RFMXTDSCDMA_ATTR_PVT_SEGMENT_START
		/// and RFMXTDSCDMA_ATTR_PVT_SEGMENT_STOP, lies within
		/// a 1.6 micro second window centered around the mid of the port for the corresponding GPRS/EGPRS burst length. 
		/// Success indicates that all the symbols lies within the window.
		/// Failure indicates that atleast one of the symbols lies outside the window.
		/// </param>
		/// <param name="segmentMargin">
		/// Indicates the minimum difference between the symbols from RFMXTDSCDMA_ATTR_PVT_SEGMENT_START and RFMXTDSCDMA_ATTR_PVT_SEGMENT_STOP
		/// and the corresponding edge limit, respectively.
		/// </param>
		/// <param name="segmentMarginTime">
		/// Indicates the time at which the minimum margin is obtained.
		/// </param>
		/// <param name="segmentMeanAbsolutePower">
		/// Indicates the mean power of the segment in dBm.
		/// </param>
		/// <param name="segmentMaximumAbsolutePower">
		/// Indicates the maximum power in dBm in the measured segment.
		/// </param>
		/// <param name="segmentMinimumAbsolutePower">
		/// Indicates the minimum power in dBm in the measured segment.
		/// </param>
		/// <returns>
		/// Returns the status code of the method.
		/// </returns>
		public int FetchSegmentMeasurement(string selectorString, double timeout, out RFmxTdscdmaMXPvtSegmentStatus segmentStatus, out double segmentMargin, out double segmentMarginTime, out double segmentMeanAbsolutePower, out double segmentMaximumAbsolutePower, out double segmentMinimumAbsolutePower)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string newSelectorString=RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// All six segment metrics come from one fetch with a single timeout, so the values
				// belong together. The array form handles more than one segment.
				return Session.Impl.PvtFetchSegmentMeasurement(newSelectorString, timeout, out segmentStatus, out segmentMargin, out segmentMarginTime, out segmentMeanAbsolutePower, out segmentMaximumAbsolutePower, out segmentMinimumAbsolutePower);
			} 
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
	}
}
