namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Adjacent Channel Power (ACP) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXAcp : RFmxTdscdmaMXSubObject
    {
        RFmxTdscdmaMXAcpConfiguration _config;
        RFmxTdscdmaMXAcpResults _results;

        internal RFmxTdscdmaMXAcp(RFmxTdscdmaMX session) : base(session)
        {
            _config = new RFmxTdscdmaMXAcpConfiguration(session);
            _results = new RFmxTdscdmaMXAcpResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Adjacent Channel Power (ACP) measurement.
        /// </summary>
        public RFmxTdscdmaMXAcpConfiguration Configuration { get { return _config; } }
        /// <summary>
        /// Returns the results of the Adjacent Channel Power (ACP) measurement.
        /// </summary>
        public RFmxTdscdmaMXAcpResults Results { get { return _results; } }
    }
}
