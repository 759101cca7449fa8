namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Channel Power (CHP) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXChp : RFmxTdscdmaMXSubObject
    {
        private RFmxTdscdmaMXChpConfiguration _configuration;
        private RFmxTdscdmaMXChpResults _results;

        internal RFmxTdscdmaMXChp(RFmxTdscdmaMX session)
                : base(session)
        {
            _configuration = new RFmxTdscdmaMXChpConfiguration(session);
            _results = new RFmxTdscdmaMXChpResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Channel Power (CHP) measurement.
        /// </summary>
        public RFmxTdscdmaMXChpConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Returns the results of the Channel Power (CHP) measurement.
        /// </summary>
        public RFmxTdscdmaMXChpResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
