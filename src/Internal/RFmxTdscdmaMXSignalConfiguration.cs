/*
 * Looks up, or creates and registers, the RFmxTdscdmaMX object for a signal name on an RFmxInstrMX
 * session. Both lookup and removal hold the session's SignalLock, so a name resolves to one
 * registered object. An existing object whose underlying signal configuration no longer exists
 * gets that configuration recreated, and the managed object is reused.
 */
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
    using System;

    using NationalInstruments.RFmx.InstrMX;

    internal static class RFmxTdscdmaMXSignalConfiguration
    {
        #region Internal Methods

        /// <summary>
        /// Uses the internal default signal name. Callers that pass the user-visible default name
        /// reach the same object through the mapping in Init.
        /// </summary>
        internal static RFmxTdscdmaMX GetTdscdmaSignalConfiguration(RFmxInstrMX instrSession)
        {
            return GetTdscdmaSignalConfiguration(instrSession, RFmxTdscdmaMX.DefaultSignalName);
        }

        internal static RFmxTdscdmaMX GetTdscdmaSignalConfiguration(RFmxInstrMX instrSession, string signalName)
        {
            return GetTdscdmaSignalConfiguration(instrSession, signalName, false);
        }

        /// <summary>
        /// cloning reaches the RFmxTdscdmaMX constructor only when no matching signal is registered
        /// yet; for an existing object it is ignored.
        /// </summary>
        internal static RFmxTdscdmaMX GetTdscdmaSignalConfiguration(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            
            return Init(instrSession, signalName, cloning);
        }
        #endregion

        #region Private Methods

        private static RFmxTdscdmaMX Init(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            // Holding SignalLock across find and add stops two threads from each creating and
            // registering a signal with the same name.
            lock (instrSession.SignalLock)
            {
                // Maps the user-visible default name, matched in any case, to the internal default
                // name, so both refer to one registered object.
                if (signalName.Equals(RFmxTdscdmaMX.DefaultSignalNameUserVisible, StringComparison.OrdinalIgnoreCase))
                {
                    signalName = RFmxTdscdmaMX.DefaultSignalName;
                }

                ISignalConfiguration signalConfig = instrSession.FindSignal(typeof(RFmxTdscdmaMX), signalName);
                RFmxTdscdmaMX tdscdmaSignalConfiguration;

                if (signalConfig == null)
                {
                    tdscdmaSignalConfiguration = new RFmxTdscdmaMX(instrSession, signalName, cloning);
                    instrSession.AddSignal(tdscdmaSignalConfiguration);
                }
                else
                {
                    tdscdmaSignalConfiguration = signalConfig as RFmxTdscdmaMX;
                    // The managed object remains registered, but its underlying configuration may
                    // be gone, so it is recreated under the same name.
                    if (!tdscdmaSignalConfiguration.Impl.CheckIfCurrentSignalExists())
                    {
                        if (tdscdmaSignalConfiguration.SignalConfigurationName.Equals(RFmxTdscdmaMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The default signal is recreated through the instrument session with
                            // the user-visible name. The second argument is Math.Log(64, 2)
                            // truncated to int, plus 1.
                            instrSession.Impl.CreateDefaultSignalConfiguration(RFmxTdscdmaMX.DefaultSignalNameUserVisible, (int)Math.Log(64, 2) + 1);
                        }
                        else
                        {
                            tdscdmaSignalConfiguration.Impl.CreateSignalConfiguration(signalName);
                        }
                    }
                }

                return tdscdmaSignalConfiguration;
            }
        }

        /// <summary>
        /// Takes the same lock as Init, so removal cannot interleave with a lookup that is
        /// registering a signal.
        /// </summary>
        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxTdscdmaMX signalConfiguration)
        {
            lock (instrSession.SignalLock)
            {
                instrSession.RemoveSignal(signalConfiguration);
            }
        }

        #endregion
    }
}
