namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Power versus Time (PVT) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXPvt : RFmxTdscdmaMXSubObject
    {
        private RFmxTdscdmaMXPvtConfiguration _configuration;
        private RFmxTdscdmaMXPvtResults _results;

        internal RFmxTdscdmaMXPvt(RFmxTdscdmaMX session)
                : base(session)
        {
            _configuration = new RFmxTdscdmaMXPvtConfiguration(session);
            _results = new RFmxTdscdmaMXPvtResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Power versus Time (PVT) measurement.
        /// </summary>
        public RFmxTdscdmaMXPvtConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Returns the results of the Power versus Time (PVT) measurement.
        /// </summary>
        public RFmxTdscdmaMXPvtResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
