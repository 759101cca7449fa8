/*
 * Bundles the CDA configuration and results objects under one component tied to a TD-SCDMA
 * session. The constructor builds both children once, and the two getters return those same
 * instances on every call, so callers share their state.
 */
namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents CDA component.
    /// </summary>
    public sealed class RFmxTdscdmaMXCda : RFmxTdscdmaMXSubObject
    {
        private RFmxTdscdmaMXCdaConfiguration _configuration;
        private RFmxTdscdmaMXCdaResults _results;

        internal RFmxTdscdmaMXCda(RFmxTdscdmaMX session)
                : base(session)
        {
            // Both children get the same session as this component, so settings and results work
            // through that one session.
            _configuration = new RFmxTdscdmaMXCdaConfiguration(session);
            _results = new RFmxTdscdmaMXCdaResults(session);
        }

        /// <summary>
        /// Returns configuration instance.
        /// </summary>
        public RFmxTdscdmaMXCdaConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Returns results instance.
        /// </summary>
        public RFmxTdscdmaMXCdaResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
