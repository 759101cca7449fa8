using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
	/// <summary>
	/// Provides access to the results of the Slot Power measurement.
	/// </summary>
	public sealed class RFmxTdscdmaMXSlotPowerResults : RFmxTdscdmaMXSubObject
	{
		internal RFmxTdscdmaMXSlotPowerResults(RFmxTdscdmaMX session) : base(session)
		{
		}

		/// <summary>
		/// Fetches the power of each slot and the change of power from the previous slot.
		/// </summary>
		/// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
		/// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
		/// <param name="slotPower">Returns the power of each slot, in dBm. The array is replaced when its length does not match.</param>
		/// <param name="slotPowerDelta">Returns the power of each slot relative to the previous slot, in dB. The array is replaced when its length does not match.</param>
		/// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
		public int FetchPowers(string selectorString, double timeout, ref double[] slotPower, ref double[] slotPowerDelta)
		{
			int status;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				status = Session.Impl.SlotPowerFetchPowers(selectorString_, timeout, ref slotPower, ref slotPowerDelta);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return status;
		}
	}
}
