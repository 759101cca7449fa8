using NationalInstruments.RFmx.TdscdmaMX.Internal;
namespace NationalInstruments.RFmx.TdscdmaMX
{
	/// <summary>
	/// The actions and behaviors for this sub-API are included in this section.
	/// </summary>
	public sealed class RFmxTdscdmaMXSlotPower : RFmxTdscdmaMXSubObject
	{
		private RFmxTdscdmaMXSlotPowerConfiguration _slotpowerconfiguration;
		private RFmxTdscdmaMXSlotPowerResults _slotpowerresults;
		
		internal RFmxTdscdmaMXSlotPower(RFmxTdscdmaMX session) : base(session)
		{
			// Both children are created once and share this session, so Configuration and Results
			// always return the same instances.
			_slotpowerconfiguration = new RFmxTdscdmaMXSlotPowerConfiguration(session);
			_slotpowerresults=new RFmxTdscdmaMXSlotPowerResults(session);
		}
		
		/// <summary>
		/// Features to configure the properties of the SlotPower measurement.
		/// </summary>
		public RFmxTdscdmaMXSlotPowerConfiguration Configuration
		{
			get
			{
				return _slotpowerconfiguration;
			}
		}

		/// <summary>
		/// Provides access to the results of the SlotPower measurement.
		/// </summary>
		public RFmxTdscdmaMXSlotPowerResults Results {
			get
			{
				return _slotpowerresults;
			}
		}
	}
}
