namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Adjacent Channel Power (ACP) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXAcp : RFmxTdscdmaMXSubObject
    {
        private RFmxTdscdmaMXAcpConfiguration _configuration;
        private RFmxTdscdmaMXAcpResults _results;

        internal RFmxTdscdmaMXAcp(RFmxTdscdmaMX session)
                : base(session)
        {
            _configuration = new RFmxTdscdmaMXAcpConfiguration(session);
            _results = new RFmxTdscdmaMXAcpResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Adjacent Channel Power (ACP) measurement.
        /// </summary>
        public RFmxTdscdmaMXAcpConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Returns the results of the Adjacent Channel Power (ACP) measurement.
        /// </summary>
        public RFmxTdscdmaMXAcpResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
