namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Base of every part of a signal configuration: the implementation, the properties and each
    /// measurement's component, configuration and results. It holds the owning RFmxTdscdmaMX.
    /// </summary>
    public abstract class RFmxTdscdmaMXSubObject
    {
        private readonly RFmxTdscdmaMX _session;

        internal RFmxTdscdmaMXSubObject(RFmxTdscdmaMX session)
        {
            _session = session;
        }

        internal RFmxTdscdmaMX Session
        {
            get
            {
                return _session;
            }
        }
    }
}
