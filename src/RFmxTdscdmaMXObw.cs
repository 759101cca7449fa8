namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Occupied Bandwidth (OBW) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXObw : RFmxTdscdmaMXSubObject
    {
        RFmxTdscdmaMXObwConfiguration _config;
        RFmxTdscdmaMXObwResults _results;

        internal RFmxTdscdmaMXObw(RFmxTdscdmaMX session) : base(session)
        {
            _config = new RFmxTdscdmaMXObwConfiguration(session);
            _results = new RFmxTdscdmaMXObwResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Occupied Bandwidth (OBW) measurement.
        /// </summary>
        public RFmxTdscdmaMXObwConfiguration Configuration { get { return _config; } }
        /// <summary>
        /// Returns the results of the Occupied Bandwidth (OBW) measurement.
        /// </summary>
        public RFmxTdscdmaMXObwResults Results { get { return _results; } }
    }
}
