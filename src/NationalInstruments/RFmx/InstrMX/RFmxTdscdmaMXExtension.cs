using NationalInstruments.RFmx.TdscdmaMX;
using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// Provides extension methods to ModularInstrumentSession
    /// </summary>
    public static class RFmxTdscdmaMXExtension
    {
        #region Configuration
        /// <summary>
        /// Creates RFmxTdscdmaMX instance with default SignalConfiguration Name.
        /// </summary>
        /// <param name="instrSession">Specifies the ModularInstrumentSession (Unified VI Session) instance.</param>
        public static RFmxTdscdmaMX GetTdscdmaSignalConfiguration(this RFmxInstrMX instrSession)
        {
            // No signal name is given, so the default signal configuration of the session is
            // used.
            return RFmxTdscdmaMXSignalConfiguration.GetTdscdmaSignalConfiguration(instrSession);
        }

        /// <summary>
        /// Creates RFmxTdscdmaMX instance with named SignalConfiguration.
        /// </summary>
        /// <param name="instrSession">Specifies the ModularInstrumentSession (Unified VI Session) instance.</param>
        /// <param name="signalName">Specifies the signal name of the Unified VI Session which will be associated with created RFmxTdscdmaMX instance.</param>
        public static RFmxTdscdmaMX GetTdscdmaSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            // The parameter name is kept in one variable so both checks report the same argument
            // in their errors.
            string paramName = "signalName";
            // Any signal qualifier is stripped first, so the empty check below sees only the bare
            // name.
            string updatedSignalName = RFmxTdscdmaMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, paramName);
            // This check runs after stripping, so an input that held only a qualifier is rejected
            // too.
            RFmxTdscdmaMXParameterCheck.ValidateSignalNotEmpty(updatedSignalName, paramName);
            return RFmxTdscdmaMXSignalConfiguration.GetTdscdmaSignalConfiguration(instrSession, updatedSignalName);
        }
        #endregion
    }
}
