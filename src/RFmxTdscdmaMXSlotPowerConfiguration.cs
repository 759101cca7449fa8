using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
	/// <summary>
	/// Configures the Slot Power measurement.
	/// </summary>
	public sealed class RFmxTdscdmaMXSlotPowerConfiguration : RFmxTdscdmaMXSubObject
	{
		internal RFmxTdscdmaMXSlotPowerConfiguration(RFmxTdscdmaMX session) : base(session)
		{
		}

		/// <summary>
		/// Configures the number of subframes over which the slot powers are measured.
		/// </summary>
		/// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
		/// <param name="measurementLength">Specifies the measurement length, in subframes.</param>
		/// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
		public int ConfigureMeasurementLength(string selectorString, int measurementLength)
		{
			int status;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				status = Session.Impl.SlotPowerConfigureMeasurementLength(selectorString_, measurementLength);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return status;
		}
	}
}
