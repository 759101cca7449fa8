using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Wraps the RFmxTdscdmaMX ModAcc component
    /// </summary>
    public sealed class RFmxTdscdmaMXModAcc : RFmxTdscdmaMXSubObject
    {
        RFmxTdscdmaMXModAccConfiguration _config;
        RFmxTdscdmaMXModAccResults _results;

        /// <summary>
        /// Creates the configuration and results wrappers once, both bound to the same session, so
        /// every call through them shares that session's lock and signal configuration name.
        /// </summary>
        internal RFmxTdscdmaMXModAcc(RFmxTdscdmaMX session) : base(session)
        {
            // The Configuration and Results properties always return these same two instances for
            // the life of this object.
            _config = new RFmxTdscdmaMXModAccConfiguration(session);
            _results = new RFmxTdscdmaMXModAccResults(session);
        }

        /// <summary>
        /// Maintains the payload attributes for configuration
        /// </summary>
        public RFmxTdscdmaMXModAccConfiguration Configuration { get { return _config; } }
        /// <summary>
        /// Maintains the payload attributes for results
        /// </summary>
        public RFmxTdscdmaMXModAccResults Results { get { return _results; } }
    }
}
