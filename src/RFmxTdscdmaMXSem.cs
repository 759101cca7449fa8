namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Spectral Emission Mask (SEM) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXSem : RFmxTdscdmaMXSubObject
    {
        RFmxTdscdmaMXSemConfiguration _config;
        RFmxTdscdmaMXSemResults _results;

        internal RFmxTdscdmaMXSem(RFmxTdscdmaMX session) : base(session)
        {
            _config = new RFmxTdscdmaMXSemConfiguration(session);
            _results = new RFmxTdscdmaMXSemResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Spectral Emission Mask (SEM) measurement.
        /// </summary>
        public RFmxTdscdmaMXSemConfiguration Configuration { get { return _config; } }
        /// <summary>
        /// Returns the results of the Spectral Emission Mask (SEM) measurement.
        /// </summary>
        public RFmxTdscdmaMXSemResults Results { get { return _results; } }
    }
}
