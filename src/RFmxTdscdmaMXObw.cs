namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Occupied Bandwidth (OBW) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXObw : RFmxTdscdmaMXSubObject
    {
        private RFmxTdscdmaMXObwConfiguration _configuration;
        private RFmxTdscdmaMXObwResults _results;

        internal RFmxTdscdmaMXObw(RFmxTdscdmaMX session)
                : base(session)
        {
            _configuration = new RFmxTdscdmaMXObwConfiguration(session);
            _results = new RFmxTdscdmaMXObwResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Occupied Bandwidth (OBW) measurement.
        /// </summary>
        public RFmxTdscdmaMXObwConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Returns the results of the Occupied Bandwidth (OBW) measurement.
        /// </summary>
        public RFmxTdscdmaMXObwResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
