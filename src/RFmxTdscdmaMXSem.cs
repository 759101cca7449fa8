namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents the Spectral Emission Mask (SEM) measurement of a signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMXSem : RFmxTdscdmaMXSubObject
    {
        private RFmxTdscdmaMXSemConfiguration _configuration;
        private RFmxTdscdmaMXSemResults _results;

        internal RFmxTdscdmaMXSem(RFmxTdscdmaMX session)
                : base(session)
        {
            _configuration = new RFmxTdscdmaMXSemConfiguration(session);
            _results = new RFmxTdscdmaMXSemResults(session);
        }

        /// <summary>
        /// Returns the configuration of the Spectral Emission Mask (SEM) measurement.
        /// </summary>
        public RFmxTdscdmaMXSemConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Returns the results of the Spectral Emission Mask (SEM) measurement.
        /// </summary>
        public RFmxTdscdmaMXSemResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
