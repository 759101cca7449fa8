using System;
using System.Linq;
using Convert = System.Convert;
using Marshal = System.Runtime.InteropServices.Marshal;
using System.Threading;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Represents an RFmx TDSCDMA signal configuration.
    /// </summary>
    public sealed class RFmxTdscdmaMX: ISignalConfiguration, IDisposable
    {
        /// <summary>
        /// The empty string marks the default signal configuration. Dispose compares the name
        /// against it to decide whether to delete the configuration in the driver or only release
        /// the wrapper.
        /// </summary>
        internal static string DefaultSignalName = string.Empty;
        /// <summary>
        /// This is the name shown to users for the default configuration, whose internal name is
        /// empty.
        /// </summary>
        internal static string DefaultSignalNameUserVisible = "default@TDSCDMA";
        string _signalConfigurationName;
        Internal.RFmxTdscdmaMXImpl _impl;
        Internal.RFmxTdscdmaMXProperties _properties;
        /// <summary>
        /// Dispose(bool) sets this flag only while holding the write lock. Impl checks it before
        /// handing out the driver wrapper, so calls made after disposal throw instead of reaching a
        /// released session.
        /// </summary>
        bool _isDisposed = false;
        /// <summary>
        /// This lock is recursive. Ordinary calls take it as readers, so they can run concurrently.
        /// DeleteSignalConfiguration and Dispose take it as writers, which waits for in-flight
        /// calls to finish before the driver object is released.
        /// </summary>
        ReaderWriterLockSlim _sessionFunctionLock;
        RFmxTdscdmaMXAcp _acp;
        RFmxTdscdmaMXChp _chp;
        RFmxTdscdmaMXModAcc _modAcc;
        RFmxTdscdmaMXObw _obw;
        RFmxTdscdmaMXSem _sem;
        RFmxTdscdmaMXPvt _pvt;
        RFmxTdscdmaMXCda _cda;
        RFmxTdscdmaMXSlotPower _slotPower;

        /// <summary>
        /// The cloning flag is passed through to the impl, which builds this wrapper for both new
        /// and cloned configurations. The lock and the measurement objects do not exist yet while
        /// the impl constructor runs. They are created right after, in InitializeAttributes.
        /// </summary>
        internal RFmxTdscdmaMX(RFmxInstrMX instrSession, string signalConfigurationName, bool cloning)
        {
            _signalConfigurationName = signalConfigurationName;
            // The impl receives this instance as well as the instrument session, so it can hand it
            // back, for example from CloneSignalConfiguration.
            _impl = new Internal.RFmxTdscdmaMXImpl(this ,instrSession, signalConfigurationName, cloning);
            InitializeAttributes();
        }

        /// <summary>
        /// The lock is created first because every property and measurement object below takes this
        /// instance and goes through SessionFunctionLock. Creating them before the lock would leave
        /// a window where the lock is still null.
        /// </summary>
        void InitializeAttributes()
        {
            // SupportsRecursion is required here. DeleteSignalConfiguration holds the write lock
            // while it calls DisposeAndSuppressFinalize, and that path enters the write lock again
            // in Dispose(bool). Without recursion, that second entry throws
            // LockRecursionException.
            _sessionFunctionLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            _properties = new Internal.RFmxTdscdmaMXProperties(this);
            _modAcc = new RFmxTdscdmaMXModAcc(this);
            _acp = new RFmxTdscdmaMXAcp(this);
            _chp = new RFmxTdscdmaMXChp(this);
            _obw = new RFmxTdscdmaMXObw(this);
            _sem = new RFmxTdscdmaMXSem(this);
            _pvt = new RFmxTdscdmaMXPvt(this);
            _cda = new RFmxTdscdmaMXCda(this);
            _slotPower = new RFmxTdscdmaMXSlotPower(this);
        }

        /// <summary>
        /// The measurement objects use this property to take the same lock as this class, so their
        /// calls are serialized against disposal too. It does not check disposal, so the lock stays
        /// reachable after Dispose.
        /// </summary>
        internal ReaderWriterLockSlim SessionFunctionLock
        {
            get { return _sessionFunctionLock; }
        }

        /// <summary>
        /// Every driver-backed method goes through this getter, so the disposal check here is the
        /// single point that stops use after Dispose or DeleteSignalConfiguration.
        /// </summary>
        internal RFmxTdscdmaMXImpl Impl
        {
            get
            {
                // The check runs under the caller's read lock. Because disposal needs the write
                // lock, the flag cannot flip between this check and the impl call that follows.
                ThrowIfDisposed();
                return _impl;
            }
        }

        /// <summary>
        /// Unlike Impl, this getter does not check disposal. Any disposal behaviour for property
        /// get/set calls depends on RFmxTdscdmaMXProperties, not on this class.
        /// </summary>
        internal Internal.RFmxTdscdmaMXProperties Properties
        {
            get { return _properties; }
        }

        /// <summary>Gets the name associated with the signal configuration.</summary>
        public string SignalConfigurationName
        {
            get { return _signalConfigurationName; }
        }

        /// <summary>Gets the configuration type associated with the signal configuration.</summary>
        public Type SignalConfigurationType
        {
            // This always returns the concrete wrapper type, whatever the configuration name,
            // including for the default configuration.
            get { return typeof(RFmxTdscdmaMX); }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the ModAcc measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXModAcc ModAcc
        {
             get { return _modAcc; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the ACP measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXAcp Acp
        {
             get { return _acp; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the CHP measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXChp Chp
        {
             get { return _chp; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the OBW measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXObw Obw
        {
             get { return _obw; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the SEM measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXSem Sem
        {
             get { return _sem; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the PVT measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXPvt Pvt
        {
             get { return _pvt; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the CDA measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXCda Cda
        {
             get { return _cda; }
        }

        /// <summary>
        /// Returns an object that whose properties and methods may be used to
        /// handle the Slot Power measurements of the signal generation configuration.
        /// </summary>
        public RFmxTdscdmaMXSlotPower SlotPower
        {
             get { return _slotPower; }
        }

        /// <summary>
        /// Gets the channelization code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the channelization code.
        /// </para>
        /// <para>
        /// Query this property to get the channelization code of the channel type
        /// configured in <see cref=" RFmxTdscdmaMXPropertyId.ChannelType "
        /// langword="Channel Type " />.
        /// </para>
        /// <para>
        /// Setting the value of this property indicates whether you want to set or
        /// modify the channelization code of the channel type that is set in the
        /// property <see cref=" RFmxTdscdmaMXPropertyId.ChannelType " langword="
        /// Channel Type " />. If you set this property to a valid value in the
        /// range defined below, the value is set to the channelization code of
        /// the channel type that is set in the property <see cref="
        /// RFmxTdscdmaMXPropertyId.ChannelType " langword=" Channel Type " />. If
        /// you set this property to <b>Not a Number (NaN)</b>, the property is
        /// considered unset and its value is set to the minimum of channelization
        /// code. If you set this property to <i>-1</i>, the value is set to the
        /// maximum of channelization code.
        /// </para>
        /// <para>
        /// For DPCHs, it is a value in [1, 16].
        /// </para></param>
        /// <returns></returns>
        public int GetChannelizationCode(string selectorString, out int value)
        {
            // This is the shape every accessor below follows: take the read lock, qualify the
            // selector with this configuration's name, then call the driver. The returned int is
            // the driver status code; failures are reported through it, not thrown.
            try
            {
                // Readers do not exclude one another. Two threads may set different properties at
                // once; only Delete and Dispose are held off.
                SessionFunctionLock.EnterReadLock();
                // The caller's selector is rewritten to carry this signal's name. That way the
                // same selector text addresses this configuration rather than another one on the
                // instrument session.
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.ChannelizationCode, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetChannelizationCode(string,out int)"/>
        public int SetChannelizationCode(string selectorString, int value)
        {
            // Setters take the read lock as well, not the write lock. The lock protects the
            // object's lifetime, not the ordering of writes to the driver.
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.ChannelizationCode, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the channel type.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the channel type of the channel. The default value is Data.
        /// </para></param>
        /// <returns></returns>
        public int GetChannelType(string selectorString, out RFmxTdscdmaMXChannelType value)
        {
            // SignalConfigurationName and _signalConfigurationName return the same field. Methods
            // use either one interchangeably when qualifying the selector.
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int channelTypeAsInt;
                // The driver reports the value as an int. It is read before the cast so the status
                // code and the value come from one call.
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.ChannelType, selectorStringFromSession, out channelTypeAsInt);
                // The cast is unchecked. An int the driver returns that has no matching enum
                // member becomes an undefined enum value rather than an error. The cast also runs
                // when errorCode reports failure, so value always gets assigned.
                value = (RFmxTdscdmaMXChannelType)channelTypeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetChannelType"/>
        public int SetChannelType(string selectorString, RFmxTdscdmaMXChannelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Convert.ToInt32 on the boxed enum gives the same underlying number as the (int)
                // casts used by the other setters.
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.ChannelType, selectorStringFromSession, Convert.ToInt32(value));
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the reference level, in dBm, that the driver configures the
        /// RF analyzer instrument in order to bypass the AGC.
        /// This is the RF level at which the device under test produces its expected peak power.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetAutoLevelInitialReferenceLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.AutoLevelInitialReferenceLevel, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetAutoLevelInitialReferenceLevel"/>
        public int SetAutoLevelInitialReferenceLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.AutoLevelInitialReferenceLevel, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the RF center frequency to which the RF analyzer instrument is configured.
        /// Units are Hertz.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetCenterFrequency(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.CenterFrequency, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetCenterFrequency"/>
        public int SetCenterFrequency(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.CenterFrequency, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the reference level, in dBm, that the driver uses to scale samples.
        /// For all other measurements, the driver configures the RF analyzer
        /// instrument in order to bypass the AGC. This is the RF level at which
        /// the device under test produces its expected peak power.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetReferenceLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.ReferenceLevel, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetReferenceLevel"/>
        public int SetReferenceLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.ReferenceLevel, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the attenuation of the RF downconverter at the RF center frequency.
        /// The RF downconverter will use this value to compute its internal gain.
        /// Units are dB.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetExternalAttenuation(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.ExternalAttenuation, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetExternalAttenuation"/>
        public int SetExternalAttenuation(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.ExternalAttenuation, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the trigger type.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the parameters for triggering on the device under test.
        /// </para>
        /// <para>
        /// Systems that support triggering enable you to synchronize actions
        /// between multiple instruments. Systems that support triggering, such as
        /// PXI and AXIe, have trigger lines that instruments use to communicate.
        /// For example, you can use trigger lines to route signals between
        /// instruments or devices. Refer to device documentation for specific
        /// triggering capabilities.
        /// </para>
        /// <list type="table">
        /// <item><term>None</term><description>
        /// <para>
        /// The RF analyzer instrument does not expect a trigger.
        /// </para>
        /// </description></item>
        /// <item><term>Digital Edge</term><description>
        /// <para>
        /// Configures the RF analyzer instrument to expect a digital edge trigger.
        /// You can configure the source of the digital edge trigger using the
        /// property <see cref=" RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource "
        /// langword=" Digital Edge Trigger Source " />. You can configure the
        /// polarity of the digital edge trigger using the property <see cref="
        /// RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerEdge " langword=" Digital
        /// Edge Trigger Edge " />.
        /// </para>
        /// </description></item>
        /// <item><term>IQ Power Edge</term><description>
        /// <para>
        /// Configures the RF analyzer instrument to expect an IQ power edge
        /// trigger. You can configure the source of the IQ power edge trigger
        /// using the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSource " langword=" IQ Power
        /// Edge Trigger Source " />. You can configure the level of the IQ power
        /// edge trigger using the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevel " langword=" IQ Power
        /// Edge Trigger Level " />. You can configure the polarity of the IQ power
        /// edge trigger using the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSlope " langword=" IQ Power
        /// Edge Trigger Slope " />.
        /// </para>
        /// </description></item>
        /// <item><term>Software Edge</term></item>
        /// </list></param>
        /// <returns></returns>
        public int GetTriggerType(string selectorString, out RFmxTdscdmaMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int triggerTypeAsInt;
                // As with the other enum getters, value is assigned from whatever int came back,
                // even if the call failed.
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.TriggerType, selectorStringFromSession, out triggerTypeAsInt);
                value = (RFmxTdscdmaMXTriggerType)triggerTypeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetTriggerType"/>
        public int SetTriggerType(string selectorString, RFmxTdscdmaMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The enum is passed as its underlying int. Values outside the defined members are
                // left to the driver to reject.
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.TriggerType, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the digital edge source. When you set the Trigger Type to
        /// Digital Edge, this property specifies the source terminal
        /// for the trigger.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the source terminal for the digital edge trigger.
        /// </para>
        /// <para>
        /// Systems that support triggering enable you to synchronize actions
        /// between multiple instruments. Systems that support triggering, such as
        /// PXI and AXIe, have trigger lines that instruments use to communicate.
        /// For example, you can use trigger lines to route signals between
        /// instruments or devices. Refer to device documentation for specific
        /// triggering capabilities.
        /// </para>
        /// <para>
        /// You can configure the digital edge trigger using the property <see
        /// cref=" RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerEdge " langword="
        /// Digital Edge Trigger Edge " />.
        /// </para>
        /// <para>
        /// Valid values include the following:
        /// </para>
        /// <list type="table">
        /// <item><term>PXI_Trig0</term><description>
        /// <para>
        /// Trigger line 0 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig1</term><description>
        /// <para>
        /// Trigger line 1 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig2</term><description>
        /// <para>
        /// Trigger line 2 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig3</term><description>
        /// <para>
        /// Trigger line 3 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig4</term><description>
        /// <para>
        /// Trigger line 4 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig5</term><description>
        /// <para>
        /// Trigger line 5 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig6</term><description>
        /// <para>
        /// Trigger line 6 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig7</term><description>
        /// <para>
        /// Trigger line 7 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_STAR</term><description>
        /// <para>
        /// PXI star trigger line.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarA</term><description>
        /// <para>
        /// PXIe DStar trigger line A.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarB</term><description>
        /// <para>
        /// PXIe DStar trigger line B.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarC</term><description>
        /// <para>
        /// PXIe DStar trigger line C.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI0</term><description>
        /// <para>
        /// Trigger line 0 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI1</term><description>
        /// <para>
        /// Trigger line 1 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI2</term><description>
        /// <para>
        /// Trigger line 2 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI3</term><description>
        /// <para>
        /// Trigger line 3 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI4</term><description>
        /// <para>
        /// Trigger line 4 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI5</term><description>
        /// <para>
        /// Trigger line 5 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI6</term><description>
        /// <para>
        /// Trigger line 6 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI7</term><description>
        /// <para>
        /// Trigger line 7 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>Front Panel Port (devices with on-board signal
        /// generator)</term><description>
        /// <para>
        /// Trigger from connector that acts as an input.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int GetDigitalEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetString(RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetDigitalEdgeTriggerSource"/>
        public int SetDigitalEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // A null value is refused before reaching the driver. The selector is validated
                // first, so a bad selector is reported ahead of a null value.
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the active edge for the digital edge trigger. When you set the Trigger Type to Digital Edge, this property
        /// specifies the edge of the source signal on which the RF analyzer instrument expects the digital edge trigger.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetDigitalEdgeTriggerEdge(string selectorString, out RFmxTdscdmaMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int triggerEdgeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerEdge, selectorStringFromSession, out triggerEdgeAsInt);
                value = (RFmxTdscdmaMXDigitalEdgeTriggerEdge)triggerEdgeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetDigitalEdgeTriggerEdge"/>
        public int SetDigitalEdgeTriggerEdge(string selectorString, RFmxTdscdmaMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerEdge, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the source for the IQ power edge trigger. When you set the
        /// Trigger Type to IQ Power Edge, this property specifies the
        /// source terminal for the trigger.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the source terminal for the IQ power edge trigger.
        /// </para>
        /// <para>
        /// Systems that support triggering enable you to synchronize actions
        /// between multiple instruments. Systems that support triggering, such as
        /// PXI and AXIe, have trigger lines that instruments use to communicate.
        /// For example, you can use trigger lines to route signals between
        /// instruments or devices. Refer to device documentation for specific
        /// triggering capabilities.
        /// </para>
        /// <para>
        /// The IQ power edge trigger uses the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevel " langword=" IQ Power
        /// Edge Trigger Level " /> and the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSlope " langword=" IQ Power
        /// Edge Trigger Slope " /> to further configure the IQ power edge
        /// trigger.
        /// </para>
        /// <para>
        /// Valid values include the following:
        /// </para>
        /// <list type="table">
        /// <item><term>None</term><description>
        /// <para>
        /// Leaves the IQ power edge trigger unchanged.
        /// </para>
        /// </description></item>
        /// <item><term>If IQPowerEdgeTriggerSource Is Set to PXI Chassis Backplane
        /// or PXIe System Backplane</term></item>
        /// <item><term>PXI_Trig0</term><description>
        /// <para>
        /// Trigger line 0 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig1</term><description>
        /// <para>
        /// Trigger line 1 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig2</term><description>
        /// <para>
        /// Trigger line 2 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig3</term><description>
        /// <para>
        /// Trigger line 3 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig4</term><description>
        /// <para>
        /// Trigger line 4 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig5</term><description>
        /// <para>
        /// Trigger line 5 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig6</term><description>
        /// <para>
        /// Trigger line 6 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig7</term><description>
        /// <para>
        /// Trigger line 7 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_STAR</term><description>
        /// <para>
        /// PXI star trigger line.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarA</term><description>
        /// <para>
        /// PXIe DStar trigger line A.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarB</term><description>
        /// <para>
        /// PXIe DStar trigger line B.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarC</term><description>
        /// <para>
        /// PXIe DStar trigger line C.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI0</term><description>
        /// <para>
        /// Trigger line 0 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI1</term><description>
        /// <para>
        /// Trigger line 1 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI2</term><description>
        /// <para>
        /// Trigger line 2 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI3</term><description>
        /// <para>
        /// Trigger line 3 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI4</term><description>
        /// <para>
        /// Trigger line 4 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI5</term><description>
        /// <para>
        /// Trigger line 5 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI6</term><description>
        /// <para>
        /// Trigger line 6 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI7</term><description>
        /// <para>
        /// Trigger line 7 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>If IQPowerEdgeTriggerSource Is Set to This Value</term></item>
        /// <item><term>Port0/RF Connector</term><description>
        /// <para>
        /// Uses port 0 as the IQ power edge trigger source.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int GetIQPowerEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetString(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSource, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetIQPowerEdgeTriggerSource"/>
        public int SetIQPowerEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // This follows the same order as the digital edge source setter: selector first,
                // then the null check on the value.
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSource, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the level at which the IQ power edge trigger asserts.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetIQPowerEdgeTriggerLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevel, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetIQPowerEdgeTriggerLevel"/>
        public int SetIQPowerEdgeTriggerLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevel, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the units for the <see
        /// cref=" RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevel " langword="
        /// IQ Power Edge Trigger Level "/> by specifying whether the device interprets the level
        /// parameter as a absolute power or as a relative value.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetIQPowerEdgeTriggerLevelType(string selectorString, out RFmxTdscdmaMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int iqPowerEdgeTriggerLevelTypeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevelType, selectorStringFromSession, out iqPowerEdgeTriggerLevelTypeAsInt);
                value = (RFmxTdscdmaMXIQPowerEdgeTriggerLevelType)iqPowerEdgeTriggerLevelTypeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetIQPowerEdgeTriggerLevelType"/>
        public int SetIQPowerEdgeTriggerLevelType(string selectorString, RFmxTdscdmaMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevelType, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets which edge of the IQ power edge trigger the RF analyzer instrument uses for synchronization.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies which edge of the IQ power edge trigger that RF analyzer
        /// instrument uses for synchronization.
        /// </para>
        /// <para>
        /// The IQ power edge trigger uses the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerLevel " langword=" IQ Power
        /// Edge Trigger Level " /> and the property <see cref="
        /// RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSource " langword=" IQ Power
        /// Edge Trigger Source " /> to further configure the IQ power edge
        /// trigger.
        /// </para></param>
        /// <returns></returns>
        public int GetIQPowerEdgeTriggerSlope(string selectorString, out RFmxTdscdmaMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int iqPowerEdgeTriggerSlopeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSlope, selectorStringFromSession, out iqPowerEdgeTriggerSlopeAsInt);
                value = (RFmxTdscdmaMXIQPowerEdgeTriggerSlope)iqPowerEdgeTriggerSlopeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetIQPowerEdgeTriggerSlope"/>
        public int SetIQPowerEdgeTriggerSlope(string selectorString, RFmxTdscdmaMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.IQPowerEdgeTriggerSlope, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the trigger delay duration. This is the time the RF analyzer waits after receiving the trigger and before it
        /// begins to acquire the waveform.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetTriggerDelay(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.TriggerDelay, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetTriggerDelay"/>
        public int SetTriggerDelay(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.TriggerDelay, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether the RF analyzer instrument enforces a minimum required
        /// quiet time before its detection of a trigger. The RF analyzer
        /// instrument does not detect a trigger until a minimum quiet time has
        /// elapsed. The minimum quiet time is the Quiet Time Duration time period
        /// immediately before the detection of a trigger.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetTriggerMinimumQuietTimeMode(string selectorString, out RFmxTdscdmaMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int triggerMinimumQuietTimeModeAsInt;
                // The quiet-time mode and duration are stored as separate properties. Setting the
                // duration alone does not enable the mode.
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.TriggerMinimumQuietTimeMode, selectorStringFromSession, out triggerMinimumQuietTimeModeAsInt);
                value = (RFmxTdscdmaMXTriggerMinimumQuietTimeMode)triggerMinimumQuietTimeModeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetTriggerMinimumQuietTimeMode"/>
        public int SetTriggerMinimumQuietTimeMode(string selectorString, RFmxTdscdmaMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.TriggerMinimumQuietTimeMode, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the time the RF analyzer instrument must wait, when enabled by Quiet Time Mode, without detecting the trigger before the occurrence of
        /// next trigger.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetTriggerMinimumQuietTimeDuration(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.TriggerMinimumQuietTimeDuration, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetTriggerMinimumQuietTimeDuration"/>
        public int SetTriggerMinimumQuietTimeDuration(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.TriggerMinimumQuietTimeDuration, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the modulation type of the signal.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the modulation type of the signal.
        /// </para>
        /// <para>
        /// Query this property to get the modulation type of the channel for the
        /// specified channel type in the selectorString.
        /// </para>
        /// <para>
        /// Setting the value of this property indicates whether you want to set or
        /// modify the modulation type of the channel for the specified channel
        /// type. If you set this property to a valid value, the value is set to
        /// the modulation type of the channel for the specified channel type in
        /// selectorString.
        /// </para>
        /// </param>
        /// <returns></returns>
        public int GetModulationType(string selectorString, out RFmxTdscdmaMXModulationType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int modulationTypeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.ModulationType, selectorStringFromSession, out modulationTypeAsInt);
                value = (RFmxTdscdmaMXModulationType)modulationTypeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetModulationType"/>
        public int SetModulationType(string selectorString, RFmxTdscdmaMXModulationType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // This setter uses SignalConfigurationName while its getter uses the field. Both
                // read the same string.
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.ModulationType, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the amount of time to wait before returning an error when no data is available. To disable the timeout feature, set this
        /// property to -1.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetResultFetchTimeout(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The -1 value that disables the timeout passes straight through as a double. No
                // special case is applied here.
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.ResultFetchTimeout, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetResultFetchTimeout"/>
        public int SetResultFetchTimeout(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.ResultFetchTimeout, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the channel configuration mode.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the active channel configuration mode on which measurements are performed.
        /// </para>
        /// <list type="table">
        /// <item><term>Automatic</term><description>
        /// <para>
        /// Uses the downlink configurations signaled by the base station.
        /// </para>
        /// </description></item>
        /// <item><term>User Defined</term><description>
        /// <para>
        /// Uses the downlink configurations you specify by configuring the
        /// channels using ConfigureUserDefinedChannel or
        /// ConfigureUserDefinedChannelArray.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int GetChannelConfigurationMode(string selectorString, out RFmxTdscdmaMXChannelConfigurationMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int channelConfigurationModeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.ChannelConfigurationMode, selectorStringFromSession, out channelConfigurationModeAsInt);
                value = (RFmxTdscdmaMXChannelConfigurationMode)channelConfigurationModeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetChannelConfigurationMode"/>
        public int SetChannelConfigurationMode(string selectorString, RFmxTdscdmaMXChannelConfigurationMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.ChannelConfigurationMode, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of active downlink channels.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetNumberOfChannels(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.NumberOfChannels, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetNumberOfChannels"/>
        public int SetNumberOfChannels(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.NumberOfChannels, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the slot index.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the slot number on which the measurement is performed.
        /// </para>
        /// <para>
        /// Query this property to get the slot number of the channel for the
        /// specified channel type in the selectorString.
        /// </para>
        /// <para>
        /// Setting the value of this property indicates whether you want to set or
        /// modify the slot number of the channel for the specified channel type.
        /// If you set this property to a valid value, the value is set to the slot
        /// number of the channel for the specified channel type in the specified
        /// selector string.
        /// </para>
        /// </param>
        /// <returns></returns>
        public int GetSlotIndex(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.SlotIndex, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetSlotIndex"/>
        public int SetSlotIndex(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.SlotIndex, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the uplink scrambling code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the uplink scrambling code.
        /// </para></param>
        /// <returns></returns>
        public int GetUplinkScramblingCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.UplinkScramblingCode, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetUplinkScramblingCode"/>
        public int SetUplinkScramblingCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.UplinkScramblingCode, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the slot format.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the slot format on which the measurement is performed.
        /// </para>
        /// <para>
        /// Query this property to get the slot format of the channel for the
        /// specified channel type in the selectorString.
        /// </para>
        /// <para>
        /// Setting the value of this property indicates whether you want to set or
        /// modify the slot format of the channel for the specified channel type.
        /// If you set this property to a valid value, the value is set to the slot
        /// format of the channel for the specified channel type in the specified
        /// selector string.
        /// </para>
        /// </param>
        /// <returns></returns>
        public int GetSlotFormat(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.SlotFormat, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetSlotFormat"/>
        public int SetSlotFormat(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.SlotFormat, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets how the midamble code is detected during the ModAcc measurement.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetMidambleAutoDetectionMode(string selectorString, out RFmxTdscdmaMXMidambleAutoDetectionMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int midambleAutoDetectionModeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.MidambleAutoDetectionMode, selectorStringFromSession, out midambleAutoDetectionModeAsInt);
                value = (RFmxTdscdmaMXMidambleAutoDetectionMode)midambleAutoDetectionModeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetMidambleAutoDetectionMode"/>
        public int SetMidambleAutoDetectionMode(string selectorString, RFmxTdscdmaMXMidambleAutoDetectionMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.MidambleAutoDetectionMode, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the midamble code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        [Obsolete("Use GetUplinkScramblingCode(string selectorString, out int value) ")]
        public int GetMidambleCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This property is still read and written directly by MidambleCode. The Obsolete
                // attribute only steers callers elsewhere; it does not change what is accessed.
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.MidambleCode, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetMidambleCode"/>
        [Obsolete("Use SetUplinkScramblingCode(string selectorString, int value) ")]
        public int SetMidambleCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.MidambleCode, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the midamble shift used when you set <see
        /// cref=" RFmxTdscdmaMXPropertyId.MidambleAutoDetectionMode "
        /// langword=" Midamble Auto Detection Mode " /> to Manual. This property is
        /// ignored when you set Midamble Auto Detection Mode to Enabled.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetMidambleShift(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.MidambleShift, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetMidambleShift"/>
        public int SetMidambleShift(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.MidambleShift, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the <paramref name="value"/> of the double property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to get, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.AutoLevelInitialReferenceLevel "
        /// langword=" Initial Reference Level " />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value that is returned from the attribute.
        /// </para></param>
        /// <returns></returns>
        public int GetAttributeDouble(string selectorString, int attributeIdentifier, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The attribute ID is not checked against the value type here. Reading a
                // non-double property through this method is left to the driver to report in the
                // status code.
                return Properties.GetDouble(attributeIdentifier, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the <paramref name="value"/> of the int property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to get, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.NumberOfAnalysisThreads " langword="
        /// Number Of Analysis Threads " />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value that is returned from the attribute.
        /// </para></param>
        /// <returns></returns>
        public int GetAttributeInt(string selectorString, int attributeIdentifier, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Any int attribute ID reaches the driver unchanged, including enum-valued
                // properties. Callers get the raw number rather than the typed enum.
                return Properties.GetInt(attributeIdentifier, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the <paramref name="value"/> of the string property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to get, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource " langword="
        /// Digital Edge Trigger Source " />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value that is returned from the attribute.
        /// </para></param>
        /// <returns></returns>
        public int GetAttributeString(string selectorString, int attributeIdentifier, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetString(attributeIdentifier, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the <paramref name="value"/> of the Boolean property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to get, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.PvtEnabled " langword=" PVT Enabled "
        /// />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value that is returned from the attribute.
        /// </para></param>
        /// <returns></returns>
        public int GetAttributeBool(string selectorString, int attributeIdentifier, out bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The bool is produced by the properties layer. This method only adds locking and
                // selector qualification.
                return Properties.GetBool(attributeIdentifier, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the <paramref name="value"/> of the double property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to set, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.AutoLevelInitialReferenceLevel "
        /// langword=" Initial Reference Level " />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value to which you want to set the attribute.
        /// </para></param>
        /// <returns></returns>
        public int SetAttributeDouble(string selectorString, int attributeIdentifier, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Double values such as NaN or negative numbers are forwarded as given. Range
                // checks happen only in the driver.
                return Properties.SetDouble(attributeIdentifier, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the <paramref name="value"/> of the int property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to set, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.NumberOfAnalysisThreads " langword="
        /// Number Of Analysis Threads " />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value to which you want to set the attribute.
        /// </para></param>
        /// <returns></returns>
        public int SetAttributeInt(string selectorString, int attributeIdentifier, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(attributeIdentifier, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the <paramref name="value"/> of the string property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to set, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource " langword="
        /// Digital Edge Trigger Source " />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value to which you want to set the attribute.
        /// </para></param>
        /// <returns></returns>
        public int SetAttributeString(string selectorString, int attributeIdentifier, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Of the generic setters, only the string one checks for null. The value types
                // cannot be null.
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(attributeIdentifier, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the <paramref name="value"/> of the Boolean property
        /// specified by the <paramref name="attributeIdentifier"/> parameter.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="attributeIdentifier"><para>
        /// Specifies the ID of the property you want to set, such as <see
        /// cref=" RFmxTdscdmaMXPropertyId.PvtEnabled " langword=" PVT Enabled "
        /// />.
        /// </para>
        /// <para>
        /// Some properties, such as Digital Edge Trigger Source, require string
        /// values. Refer to the RFmxTdscdmaMXPropertyId class for properties that
        /// require strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value to which you want to set the attribute.
        /// </para></param>
        /// <returns></returns>
        public int SetAttributeBool(string selectorString, int attributeIdentifier, bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetBool(attributeIdentifier, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the channel configuration mode.
        /// </para>
        /// <para>
        /// Use this function instead of setting the Channel Configuration Mode
        /// property.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="channelConfigurationMode"><para>
        /// Specifies the active channel configuration mode on which measurements are performed.
        /// </para>
        /// <list type="table">
        /// <item><term>Automatic</term><description>
        /// <para>
        /// Uses the downlink configurations signaled by the base station.
        /// </para>
        /// </description></item>
        /// <item><term>User Defined</term><description>
        /// <para>
        /// Uses the downlink configurations that are configured using
        /// ConfigureUserDefinedChannel or
        /// ConfigureUserDefinedChannelArray methods.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int ConfigureChannelConfigurationMode(string selectorString, RFmxTdscdmaMXChannelConfigurationMode channelConfigurationMode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // This does the same job as SetChannelConfigurationMode but goes through the
                // impl's configure call rather than the property setter.
                return Impl.ConfigureChannelConfigurationMode(selectorStringFromSession, (int)channelConfigurationMode);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the trigger parameters that the RF analyzer instrument uses for triggering.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="digitalEdgeTriggerSource"><para>
        /// Specifies the source terminal for the digital edge trigger.
        /// </para>
        /// <para>
        /// Systems that support triggering enable you to synchronize actions
        /// between multiple instruments. Systems that support triggering, such as
        /// PXI and AXIe, have trigger lines that instruments use to communicate.
        /// For example, you can use trigger lines to route signals between
        /// instruments or devices. Refer to device documentation for specific
        /// triggering capabilities.
        /// </para>
        /// <para>
        /// Valid values include the following:
        /// </para>
        /// <list type="table">
        /// <item><term>PXI_Trig0</term><description>
        /// <para>
        /// Trigger line 0 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig1</term><description>
        /// <para>
        /// Trigger line 1 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig2</term><description>
        /// <para>
        /// Trigger line 2 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig3</term><description>
        /// <para>
        /// Trigger line 3 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig4</term><description>
        /// <para>
        /// Trigger line 4 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig5</term><description>
        /// <para>
        /// Trigger line 5 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig6</term><description>
        /// <para>
        /// Trigger line 6 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig7</term><description>
        /// <para>
        /// Trigger line 7 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_STAR</term><description>
        /// <para>
        /// PXI star trigger line.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarA</term><description>
        /// <para>
        /// PXIe DStar trigger line A.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarB</term><description>
        /// <para>
        /// PXIe DStar trigger line B.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarC</term><description>
        /// <para>
        /// PXIe DStar trigger line C.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI0</term><description>
        /// <para>
        /// Trigger line 0 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI1</term><description>
        /// <para>
        /// Trigger line 1 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI2</term><description>
        /// <para>
        /// Trigger line 2 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI3</term><description>
        /// <para>
        /// Trigger line 3 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI4</term><description>
        /// <para>
        /// Trigger line 4 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI5</term><description>
        /// <para>
        /// Trigger line 5 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI6</term><description>
        /// <para>
        /// Trigger line 6 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI7</term><description>
        /// <para>
        /// Trigger line 7 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>Front Panel Port (devices with on-board signal
        /// generator)</term><description>
        /// <para>
        /// Trigger from connector that acts as an input.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <param name="digitalEdgeTriggerEdge"><para>
        /// Specifies which edge of a digital trigger the RF analyzer instrument
        /// uses for synchronization. This is used when the trigger type of the RF
        /// analyzer instrument is set to digital edge.
        /// </para></param>
        /// <param name="triggerDelay"><para>
        /// Specifies the time the RF analyzer instrument waits after receiving the
        /// trigger before it begins to acquire the waveform.
        /// </para></param>
        /// <param name="enableTrigger"><para>
        /// Specifies whether to enable the trigger.
        /// </para>
        /// <list type="table">
        /// <item><term>TRUE</term><description>
        /// <para>
        /// RF analyzer instrument enables triggering.
        /// </para>
        /// </description></item>
        /// <item><term>FALSE</term><description>
        /// <para>
        /// RF analyzer instrument disables triggering on the configured source.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, RFmxTdscdmaMXDigitalEdgeTriggerEdge digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The selector is validated before the trigger source, so a null source is
                // reported only when the selector is valid.
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(digitalEdgeTriggerSource, "digitalEdgeTriggerSource");
                // enableTrigger is passed as a bool here. The IQ power edge and software edge
                // variants convert it with Convert.ToInt32 first, giving 1 for true and 0 for
                // false.
                return Impl.ConfigureDigitalEdgeTrigger(selectorStringFromSession, digitalEdgeTriggerSource, (int)digitalEdgeTriggerEdge, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the IQ power edge trigger parameters that the RF analyzer
        /// instrument uses for triggering.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="iqPowerEdgeTriggerSource"><para>
        /// Specifies the source terminal for the IQ power edge trigger.
        /// </para>
        /// <para>
        /// Systems that support triggering enable you to synchronize actions
        /// between multiple instruments. Systems that support triggering, such as
        /// PXI and AXIe, have trigger lines that instruments use to communicate.
        /// For example, you can use trigger lines to route signals between
        /// instruments or devices. Refer to device documentation for specific
        /// triggering capabilities.
        /// </para>
        /// <para>
        /// Valid values include the following:
        /// </para>
        /// <list type="table">
        /// <item><term>If IQPowerEdgeTriggerSource Is Set to PXI Chassis Backplane
        /// or PXIe System Backplane</term></item>
        /// <item><term>PXI_Trig0</term><description>
        /// <para>
        /// Trigger line 0 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig1</term><description>
        /// <para>
        /// Trigger line 1 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig2</term><description>
        /// <para>
        /// Trigger line 2 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig3</term><description>
        /// <para>
        /// Trigger line 3 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig4</term><description>
        /// <para>
        /// Trigger line 4 of the PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig5</term><description>
        /// <para>
        /// Trigger line 5 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig6</term><description>
        /// <para>
        /// Trigger line 6 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_Trig7</term><description>
        /// <para>
        /// Trigger line 7 of PXI/PXIe backplane.
        /// </para>
        /// </description></item>
        /// <item><term>PXI_STAR</term><description>
        /// <para>
        /// PXI star trigger line.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarA</term><description>
        /// <para>
        /// PXIe DStar trigger line A.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarB</term><description>
        /// <para>
        /// PXIe DStar trigger line B.
        /// </para>
        /// </description></item>
        /// <item><term>PXIe_DStarC</term><description>
        /// <para>
        /// PXIe DStar trigger line C.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI0</term><description>
        /// <para>
        /// Trigger line 0 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI1</term><description>
        /// <para>
        /// Trigger line 1 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI2</term><description>
        /// <para>
        /// Trigger line 2 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI3</term><description>
        /// <para>
        /// Trigger line 3 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI4</term><description>
        /// <para>
        /// Trigger line 4 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI5</term><description>
        /// <para>
        /// Trigger line 5 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI6</term><description>
        /// <para>
        /// Trigger line 6 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// <item><term>RTSI7</term><description>
        /// <para>
        /// Trigger line 7 of the RTSI cable.
        /// </para>
        /// </description></item>
        /// </list><para>
        /// If IQPowerEdgeTriggerSource Is Set to This Value
        /// </para>
        /// <list type="table">
        /// <item><term>Port0/RF Connector</term><description>
        /// <para>
        /// Uses port 0 as the IQ power edge trigger source.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <param name="iqPowerEdgeTriggerSlope"><para>
        /// Specifies which edge of the IQ power edge trigger the RF analyzer
        /// instrument uses for synchronization.
        /// </para></param>
        /// <param name="iqPowerEdgeTriggerLevel"><para>
        /// Specifies the level at which the IQ power edge trigger asserts.
        /// </para></param>
        /// <param name="triggerDelay"><para>
        /// Specifies the time the RF analyzer instrument waits after receiving the
        /// trigger before it begins to acquire the waveform.
        /// </para></param>
        /// <param name="minimumQuietTimeMode"><para>
        /// Specifies whether the RF analyzer instrument enforces a minimum
        /// required quiet time before its detection of a trigger. The RF analyzer
        /// instrument does not detect a trigger until a minimum quiet time has
        /// elapsed. The minimum quiet time is the Quiet Time Duration time period
        /// immediately before the detection of a trigger.
        /// </para></param>
        /// <param name="minimumQuietTimeDuration"><para>
        /// This parameter specifies the time the RF analyzer instrument must wait,
        /// when enabled by Quiet Time Mode, without detecting the trigger before
        /// the occurrence of next trigger.
        /// </para></param>
        /// <param name="iqPowerEdgeTriggerLevelType"><para>
        /// Specifies whether the device interprets the level parameter as a
        /// absolute power or as a relative value.
        /// </para></param>
        /// <param name="enableTrigger"><para>
        /// Specifies whether to enable the trigger.
        /// </para>
        /// <list type="table">
        /// <item><term>TRUE</term><description>
        /// <para>
        /// RF analyzer instrument enables triggering.
        /// </para>
        /// </description></item>
        /// <item><term>FALSE</term><description>
        /// <para>
        /// RF analyzer instrument disables triggering.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, RFmxTdscdmaMXIQPowerEdgeTriggerSlope iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, RFmxTdscdmaMXTriggerMinimumQuietTimeMode minimumQuietTimeMode, double minimumQuietTimeDuration, RFmxTdscdmaMXIQPowerEdgeTriggerLevelType iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(iqPowerEdgeTriggerSource, "iqPowerEdgeTriggerSource");
                // All four enums are lowered to their underlying ints, and true/false becomes 1/0,
                // before the impl call. The argument order here must match the impl signature
                // exactly, because several adjacent parameters share the type double or int.
                return Impl.ConfigureIQPowerEdgeTrigger(selectorStringFromSession, iqPowerEdgeTriggerSource, (int)iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, (int)minimumQuietTimeMode, minimumQuietTimeDuration, (int)iqPowerEdgeTriggerLevelType, Convert.ToInt32(enableTrigger));
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the attenuation of the RF downconverter at the RF center frequency.
        /// </para>
        /// <para>
        /// The RF downconverter uses this value to compute its internal gain.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="externalAttenuation"><para>
        /// Specifies the attenuation of the RF downconverter at the RF center frequency.
        /// </para>
        /// <para>
        /// The RF downconverter will use this value to compute its internal gain. Units are dB.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureExternalAttenuation(selectorStringFromSession, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the RF center frequency to which the RF analyzer instrument is configured. Units are Hertz.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="centerFrequency"><para>
        /// Specifies the RF center frequency, in Hz.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureFrequency(selectorStringFromSession, centerFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the center frequency using a channel number.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="channelNumber"><para>
        /// Specifies the channel number from which the RF center frequency is derived.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureFrequencyChannelNumber(string selectorString, int channelNumber)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureFrequencyChannelNumber(selectorStringFromSession, channelNumber);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the number of active downlink channels.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="numberOfChannels"><para>
        /// Specifies the number of active downlink channels.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureNumberOfChannels(string selectorString, int numberOfChannels)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureNumberOfChannels(selectorStringFromSession, numberOfChannels);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the uplink scrambling code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="uplinkScramblingCode"><para>
        /// Specifies the uplink scrambling code.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureUplinkScramblingCode(string selectorString, int uplinkScramblingCode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureUplinkScramblingCode(selectorStringFromSession, uplinkScramblingCode);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the arrays of slot index, channel type, slot format, modulation type, and channelization code.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="slotIndex"><para>
        /// Specifies an array of slot numbers on which the measurement is
        /// performed.
        /// </para></param>
        /// <param name="channelType"><para>
        /// Specifies an array of channel types of the channel.
        /// </para></param>
        /// <param name="slotFormat"><para>
        /// Specifies an array of slot formats on which the measurement is
        /// performed.
        /// </para></param>
        /// <param name="modulationType"><para>
        /// Specifies an array of modulation types of the channel.
        /// </para></param>
        /// <param name="channelizationCode"><para>
        /// Specifies an array of channelization codes.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureUserDefinedChannelArray(string selectorString, int[] slotIndex, RFmxTdscdmaMXChannelType[] channelType, int[] slotFormat, RFmxTdscdmaMXModulationType[] modulationType, int[] channelizationCode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The array lengths are checked before the selector, so mismatched arrays are
                // reported first. The common length returned is what gets passed on as the element
                // count. Null arrays are handed to the check as they are; how they count is
                // decided there.
                int arraySize = Internal.RFmxTdscdmaMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[5] { "slotIndex", "channelType", "slotFormat", "modulationType", "channelizationCode" }, new Array[5] { slotIndex, channelType, slotFormat, modulationType, channelizationCode });
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The null case is kept as null rather than becoming an empty array, so the impl
                // sees the same null-or-not state the caller passed.
                int[] modulationTypeAsIntFromUser = null;
                if (modulationType != null)
                {
                    // Array.ConvertAll copies into a new int array. The caller's enum array is not
                    // changed. For example, a three-element array yields three ints in the same
                    // order.
                    modulationTypeAsIntFromUser = Array.ConvertAll<RFmxTdscdmaMXModulationType, int>(modulationType, delegate (RFmxTdscdmaMXModulationType value)
                    {
                        return (int)value;
                    });
                }
                int[] channelTypeAsIntFromUser = null;
                if (channelType != null)
                {
                    channelTypeAsIntFromUser = Array.ConvertAll<RFmxTdscdmaMXChannelType, int>(channelType, delegate (RFmxTdscdmaMXChannelType value)
                    {
                        return (int)value;
                    });
                }
                // The impl's argument order differs from this method's parameter list: the
                // converted channel types sit second and the modulation types fourth. The count
                // goes last.
                return Impl.ConfigureUserDefinedChannelArray(selectorStringFromSession, slotIndex, channelTypeAsIntFromUser, slotFormat, modulationTypeAsIntFromUser, channelizationCode, arraySize);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the slot index, channel type, slot format, modulation type, and channelization code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="slotIndex"><para>
        /// Specifies the slot number on which the measurement is performed.
        /// </para></param>
        /// <param name="channelType"><para>
        /// Specifies the channel type of the channel.
        /// </para></param>
        /// <param name="slotFormat"><para>
        /// Specifies the slot format on which the measurement is
        /// performed.
        /// </para></param>
        /// <param name="modulationType"><para>
        /// Specifies the modulation type of the channel.
        /// </para></param>
        /// <param name="channelizationCode"><para>
        /// Specifies the channelization code.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureUserDefinedChannel(string selectorString, int slotIndex, RFmxTdscdmaMXChannelType channelType, int slotFormat, RFmxTdscdmaMXModulationType modulationType, int channelizationCode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The single-channel form has no length check. Each scalar goes straight through,
                // with the enums cast to int.
                return Impl.ConfigureUserDefinedChannel(selectorStringFromSession, slotIndex, (int)channelType, slotFormat, (int)modulationType, channelizationCode);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the properties that, together, affect the ability of the RF Analyzer to tune to the RF signal.
        /// This method configures Center Frequency, Reference Level, and External Attenuation.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="centerFrequency"><para>
        /// Specifies the RF center frequency to which the RF analyzer instrument
        /// is configured.
        /// </para>
        /// <para>
        /// Units are Hertz.
        /// </para></param>
        /// <param name="referenceLevel"><para>
        /// Specifies the reference level, in dBm, that the driver uses to scale
        /// samples. For all other measurements, the driver configures the RF
        /// analyzer instrument in order to bypass the AGC. This is the RF level at
        /// which the device under test produces its expected peak power.
        /// </para></param>
        /// <param name="externalAttenuation"><para>
        /// Specifies the attenuation of the RF downconverter at the RF center frequency.
        /// </para>
        /// <para>
        /// The RF downconverter will use this value to compute its internal gain. Units are dB.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The three RF settings are sent in one impl call instead of three property
                // writes.
                return Impl.ConfigureRF(selectorStringFromSession, centerFrequency, referenceLevel, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the reference level, in dBm, that the driver configures the RF analyzer instrument in order to bypass the AGC.
        /// This is the RF level at which the device under test produces its expected peak power.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="referenceLevel"><para>
        /// Specifies the reference level, in dBm, that the driver uses to scale
        /// samples. For all other measurements, the driver configures the RF
        /// analyzer instrument in order to bypass the AGC. This is the RF level at
        /// which the device under test produces its expected peak power.
        /// </para></param>
        /// <returns></returns>
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureReferenceLevel(selectorStringFromSession, referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Configures the RF analyzer instrument to expect a software-generated edge trigger.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="triggerDelay"><para>
        /// Specifies the time the RF analyzer instrument waits after receiving the
        /// trigger before it begins to acquire the waveform.
        /// </para></param>
        /// <param name="enableTrigger"><para>
        /// Specifies whether to enable the trigger.
        /// </para>
        /// <list type="table">
        /// <item><term>TRUE</term><description>
        /// <para>
        /// RF analyzer instrument enables triggering.
        /// </para>
        /// </description></item>
        /// <item><term>FALSE</term><description>
        /// <para>
        /// RF analyzer instrument disables triggering.
        /// </para>
        /// </description></item>
        /// </list></param>
        /// <returns></returns>
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureSoftwareEdgeTrigger(selectorStringFromSession, triggerDelay, Convert.ToInt32(enableTrigger));
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the midamble auto detection mode, the midamble code and the midamble shift.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="midambleAutoDetectionMode"><para>
        /// Specifies how the midamble code is detected during the ModAcc
        /// measurement.
        /// </para></param>
        /// <param name="midambleCode"><para>
        /// Specifies the midamble code of the signal.
        /// </para></param>
        /// <param name="midambleShift"><para>
        /// Specifies one out of the allowed midamble shifts depending on which
        /// midamble configuration is in use. This is used when
        /// midambleAutoDetectionMode is set to Manual. This value is ignored when
        /// midambleAutoDetectionMode is set to Enabled.
        /// </para></param>
        /// <returns></returns>
        [Obsolete("Use ConfigureMidambleShift(string selectorString, RFmxTdscdmaMXMidambleAutoDetectionMode midambleAutoDetectionMode, int maximumNumberOfUsers, int midambleShift) ")]
        public int ConfigureMidamble(string selectorString, RFmxTdscdmaMXMidambleAutoDetectionMode midambleAutoDetectionMode, int midambleCode, int midambleShift)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This obsolete path still forwards the midamble code. ConfigureMidambleShift
                // takes a maximum number of users in that position instead.
                return Impl.ConfigureMidamble(selectorStringFromSession, (int)midambleAutoDetectionMode, midambleCode, midambleShift);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Obtains a multithread error description from the RFmx driver and its underlying execution framework.
        /// </summary>
        /// <param name="errorCode"><para>
        /// Specifies the error or warning code returned by RFmx driver's method.
        /// </para></param>
        /// <param name="errorDescription"><para>
        /// Returns the error information from the most recent RFmx Driver method
        /// call.
        /// </para></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetError(out int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The read lock is taken even though no selector is involved. Disposal therefore
                // cannot run while the error is being fetched, and Impl still throws once the
                // object is disposed.
                return Impl.GetError(out errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Obtains a multithread warning description from the RFmx driver and its underlying execution framework.
        /// </summary>
        /// <param name="warningCode"><para>
        /// Specifies the warning code returned by RFmx driver's method.
        /// </para></param>
        /// <param name="warningDescription"><para>
        /// Returns the warning information from the last RFmx Driver method call.
        /// </para></param>
        public int GetWarning(out int warningCode, out string warningDescription)
        {
            // Warnings and errors are read through the same call, so this returns whatever
            // GetError reports, and under the same lock.
            return GetError(out warningCode, out warningDescription);
        }

        /// <summary>
        /// This method returns the RFmx error description string for the given status code.
        /// </summary>
        /// <param name="errorCode"><para>
        /// Specifies the status code for which the method returns the
        /// description string.
        /// </para></param>
        /// <param name="errorDescription"><para>
        /// Returns the error description.
        /// </para></param>
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The lookup does not depend on a selector, but it still goes through Impl. It
                // therefore throws once the object is disposed.
                return Impl.GetErrorString(errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Aborts a measurement or acquisition in progress.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        public int AbortMeasurements(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Abort takes only the read lock. It can run alongside a
                // WaitForMeasurementComplete on another thread instead of waiting behind it.
                return Impl.AbortMeasurements(selectorStringFromSession);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Computes the reference level that the RF analyzer instrument uses to bypass AGC. This method instructs the RF
        /// analyzer instrument to acquire the signal and configure its reference level.
        /// </para>
        /// <para>
        /// When using Auto Level, ensure that the signal does not clip by selecting a
        /// measurement interval that contains the highest power in the signal.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="measurementInterval"><para>
        /// Specifies, in seconds, the minimum measurement interval that Auto Level
        /// uses to compute the reference level.
        /// </para></param>
        /// <param name="referenceLevel"><para>
        /// Returns the reference level, in dBm, that the driver configures the RF
        /// analyzer instrument in order to bypass the AGC. This is the RF level at
        /// which the device under test produces its expected peak power.
        /// </para></param>
        public int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // referenceLevel is an out value filled by the impl. measurementInterval is in
                // seconds and passes through unchecked.
                return Impl.AutoLevel(selectorStringFromSession, measurementInterval, out referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns immediately to report the status of the measurement.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="done"><para>
        /// This parameter returns whether the measurement has completed. The
        /// measurement is considered to be done when either it is complete or an
        /// error has occurred.
        /// </para></param>
        public int CheckMeasurementStatus(string selectorString, out bool done)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // This returns without blocking. done is set by the impl even when the measurement
                // ended in error.
                return Impl.CheckMeasurementStatus(selectorStringFromSession, out done);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Clears all the named results of the signal configuration.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        public int ClearAllNamedResults(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // This clears every named result of this signal. The selector only provides the
                // signal qualification.
                return Impl.ClearAllNamedResults(selectorStringFromSession);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Clears the specified named result.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        public int ClearNamedResult(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ClearNamedResult(selectorStringFromSession);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Creates a new signal configuration by copying the configurations of the current instance.
        /// </summary>
        /// <param name="newSignalName"><para>
        /// Specifies the name for the new signal configuration returned by this
        /// function.
        /// </para></param>
        /// <param name="signalConfiguration"><para>
        /// Returns the instance of RFmxTdscdmaMX that corresponds to the newly
        /// created signal configuration.
        /// </para></param>
        public int CloneSignalConfiguration(string newSignalName, out RFmxTdscdmaMX signalConfiguration)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The new name is not treated as a selector. Any signal qualifier is stripped so
                // that only the bare instance name reaches the impl, and the name is validated
                // under the parameter name newSignalName.
                string instanceNameFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndRemoveSignalQualifier(newSignalName, "newSignalName");
                // The clone is created by the impl and returned through signalConfiguration. The
                // caller owns the new object and its disposal, separate from this one.
                return Impl.CloneSignalConfiguration(instanceNameFromSession, out signalConfiguration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Commits the settings of the signal configuration to the hardware.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        public int Commit(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.Commit(selectorStringFromSession);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Deletes the signal configuration and releases its resources.
        /// </summary>
        public int DeleteSignalConfiguration()
        {
            // The public form does not ignore driver errors, so a failed delete is reported
            // through the status code. Dispose uses the ignoring form instead.
            return DeleteSignalConfiguration(false);
        }

        /// <summary>
        /// Configures the RF analyzer instrument not to wait for a trigger.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        public int DisableTrigger(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.DisableTrigger(selectorStringFromSession);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Initiates all the enabled measurements.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        /// <param name="resultName"><para>
        /// Specifies the name of the result instance to be initiated.
        /// </para></param>
        public int Initiate(string selectorString, string resultName)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // resultName must not be null. The selector is validated first, so a bad selector
                // is reported ahead of a null result name.
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.Initiate(selectorStringFromSession, resultName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Resets all the properties of the signal configuration to their default values.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        public int ResetToDefault(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ResetToDefault(selectorStringFromSession);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Resets the specified property to its default value.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        /// <param name="attributeId"><para>
        /// Specifies the ID of the property to reset.
        /// </para></param>
        public int ResetAttribute(string selectorString, RFmxTdscdmaMXPropertyId attributeId)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The enum ID is passed typed to the impl. Any mapping to an int happens there.
                return Impl.ResetAttribute(selectorStringFromSession, attributeId);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the measurements that you want to enable.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        /// <param name="measurement"><para>
        /// Specifies the measurements to perform.
        /// </para></param>
        /// <param name="enableAllTraces"><para>
        /// Specifies whether to enable all the traces for the selected measurements.
        /// </para></param>
        public int SelectMeasurements(string selectorString, RFmxTdscdmaMXMeasurementTypes measurement, bool enableAllTraces)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The measurement types are passed as unsigned bits, so several measurements
                // combined with bitwise OR are enabled in one call.
                return Impl.SelectMeasurements(selectorStringFromSession, (uint)measurement, enableAllTraces);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sends a trigger to the device when you use the software edge trigger.
        /// </summary>
        public int SendSoftwareEdgeTrigger()
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // This is not tied to a selector, so the trigger goes to the whole session. It
                // still holds the read lock to keep disposal out.
                return Impl.SendSoftwareEdgeTrigger();
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Waits for the specified number of seconds for the measurement to complete.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para></param>
        /// <param name="timeout"><para>
        /// Specifies the timeout, in seconds.
        /// </para></param>
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The timeout is in seconds and is passed through unchecked. Its special values
                // are interpreted by the impl.
                return Impl.WaitForMeasurementComplete(selectorStringFromSession, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Analyzes the specified I/Q waveform.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        [System.Obsolete("Use AnalyzeIQ1Waveform method instead.")]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Unlike AnalyzeIQ1Waveform, this obsolete form does not null-check resultName
                // before the impl call.
                return Impl.AnalyzeIQ(selectorStringFromSession, resultName, iq, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Analyzes the specified spectrum.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        [System.Obsolete("Use AnalyzeSpectrum1Waveform method instead.")]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Like AnalyzeIQ, this obsolete form forwards resultName without a null check.
                return Impl.AnalyzeSpectrum(selectorStringFromSession, resultName, spectrum, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Queries to determine whether the RFmx TdscdmaMX Signal Configuration has been disposed.</summary>
        public bool IsDisposed
        {
            // This is read without the lock. It may briefly lag a Dispose running on another
            // thread.
            get { return _isDisposed; }
        }

        /// <summary>
        /// Suppressing finalization is safe here because this class declares no finalizer that
        /// would need to run after an explicit dispose.
        /// </summary>
        void DisposeAndSuppressFinalize()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the RFmx TdscdmaMX Signal Configuration.
        /// </summary>
        public void Dispose()
        {
            // The unlocked check skips repeated Dispose calls cheaply. The locked check in the
            // callees is what actually prevents a double release.
            if (!_isDisposed)
            {
                // The default configuration (empty name) is only released locally and never
                // deleted from the driver. Every other name is deleted, with driver errors
                // ignored, so Dispose does not fail over a delete that the driver rejects.
                if (_signalConfigurationName.Equals(DefaultSignalName))
                {
                    DisposeAndSuppressFinalize();
                }
                else
                {
                    DeleteSignalConfiguration(true);
                }
            }
        }

        /// <summary>
        /// The write lock waits for all readers. This means no call is still using the impl when
        /// the driver deletes the configuration.
        /// </summary>
        int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // A second call after disposal skips the delete and returns 0.
            int status = 0;
            try
            {
                SessionFunctionLock.EnterWriteLock();
                // The flag is checked again under the write lock. Two threads that both passed the
                // unlocked check in Dispose therefore delete only once.
                if (!_isDisposed)
                {
                    // The delete must run before DisposeAndSuppressFinalize. After disposal the
                    // impl is released and cannot delete anything.
                    status = _impl.DeleteSignalConfiguration(ignoreDriverError);
                    // This re-enters the write lock inside Dispose(bool). That relies on the lock
                    // being recursive.
                    DisposeAndSuppressFinalize();
                }
            }
            finally
            {
                SessionFunctionLock.ExitWriteLock();
            }
            return status;
        }

        /// <summary>
        /// Both current callers pass true. With false, only the flag would be set, leaving the impl
        /// untouched.
        /// </summary>
        void Dispose(bool disposing)
        {
            // Taking the write lock means no reader is inside an impl call while the impl is
            // disposed.
            SessionFunctionLock.EnterWriteLock();
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (_impl != null)
                    {
                        _impl.Dispose();
                    }
                }
                // The flag is set even when _impl is null, so a half-built object still reports as
                // disposed.
                _isDisposed = true;
            }
            SessionFunctionLock.ExitWriteLock();
        }

        void ThrowIfDisposed()
        {
            if (IsDisposed)
            {
                // Callers get an exception here, not a status code. This is the one failure in the
                // class reported by throwing.
                throw Internal.RFmxTdscdmaMXExceptionBuilder.DisposedObject("Tdscdma Signal Configuration");
            }
        }

        /// <summary>
        /// <para>
        /// Returns the selector for configuring a result instance.
        /// </para>
        /// </summary>
        /// <param name="resultName"><para>
        /// Specifies the name that identifies a result instance and is used as a
        /// named demarcator.
        /// </para>
        /// </param>
        public static string BuildResultString(string resultName)
        {
            // This method does not require the signal name or the selectors,
            // so we call the static implementation.
            Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
            // The static builders use no instance, lock or signal name. They work the same before,
            // during and after any disposal.
            return Internal.RFmxTdscdmaMXBuildStringUtility.BuildResultString(resultName);
        }

        /// <summary>
        /// Builds the slice string in the selectorString syntax for repeated capabilities such as offset.
        /// </summary>
        /// <param name="selectorString"><para>
        /// The selector string to which the offset is appended.
        /// </para></param>
        /// <param name="offsetNumber"><para>
        /// Specifies the offset number.
        /// </para></param>
        /// <returns></returns>
        public static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            // This method does not require the signal name or the optional/incomplete selectors,
            // so we call the static implementation.
            Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // Only null is rejected here. The offset number is forwarded as given, negative values
            // included.
            return Internal.RFmxTdscdmaMXBuildStringUtility.BuildOffsetString(selectorString, offsetNumber);
        }

        /// <summary>
        /// Builds the slice string in the selectorString syntax for repeated capabilities such as channel.
        /// </summary>
        /// <param name="selectorString"><para>
        /// The selector string to which the channel is appended.
        /// </para></param>
        /// <param name="channelNumber"><para>
        /// Specifies the channel number.
        /// </para></param>
        /// <returns></returns>
        public static string BuildChannelString(string selectorString, int channelNumber)
        {
            // This method does not require the signal name or the optional/incomplete selectors,
            // so we call the static implementation.
            Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // Only a null selector is refused. The channel number goes to the utility unchecked.
            return Internal.RFmxTdscdmaMXBuildStringUtility.BuildChannelString(selectorString, channelNumber);
        }

        /// <summary>
        /// Builds the slice string in the selectorString syntax for repeated capabilities such as segment.
        /// </summary>
        /// <param name="selectorString"><para>
        /// The selector string to which the segment is appended.
        /// </para></param>
        /// <param name="segmentNumber"><para>
        /// Specifies the segment number.
        /// </para></param>
        /// <returns></returns>
        public static string BuildSegmentString(string selectorString, int segmentNumber)
        {
            // This method does not require the signal name or the optional/incomplete selectors,
            // so we call the static implementation.
            Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // This checks the same things as the other builders: null selector refused, number
            // unchecked.
            return Internal.RFmxTdscdmaMXBuildStringUtility.BuildSegmentString(selectorString, segmentNumber);
        }

        /// <summary>
        /// Specifies the mode of limited configuration change.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the value to which you want to set this property.
        /// </para></param>
        /// <returns></returns>
        public int GetLimitedConfigurationChange(string selectorString, out RFmxTdscdmaMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int limitedConfigurationChangeAsInt;
                int errorCode = Properties.GetInt(RFmxTdscdmaMXPropertyId.LimitedConfigurationChange, selectorStringFromSession, out limitedConfigurationChangeAsInt);
                // An int with no matching member becomes an undefined enum value without error.
                value = (RFmxTdscdmaMXLimitedConfigurationChange)limitedConfigurationChangeAsInt;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetLimitedConfigurationChange"/>
        public int SetLimitedConfigurationChange(string selectorString, RFmxTdscdmaMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.LimitedConfigurationChange, selectorStringFromSession, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the maximum number of users to be taken into account in midamble auto detection mode.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetMaximumNumberOfUsers(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.MaximumNumberOfUsers, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetMaximumNumberOfUsers"/>
        public int SetMaximumNumberOfUsers(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.MaximumNumberOfUsers, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the Midamble Auto Detection Mode and the Midamble Shift.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="midambleAutoDetectionMode"><para>
        /// Specifies how the midamble code is detected during the ModAcc
        /// measurement.
        /// </para></param>
        /// <param name="maximumNumberOfUsers"><para>
        /// Specifies the maximum number of users to be taken into account in
        /// midamble auto detection mode.
        /// </para></param>
        /// <param name="midambleShift"><para>
        /// Specifies one out of the allowed midamble shifts depending on which
        /// midamble configuration is in use. This is used when
        /// midambleAutoDetectionMode is set to Manual. This value is ignored when
        /// Midamble Auto Detection Mode is set to Enabled.
        /// </para></param>
        public int ConfigureMidambleShift(string selectorString, RFmxTdscdmaMXMidambleAutoDetectionMode midambleAutoDetectionMode, int maximumNumberOfUsers, int midambleShift)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The midamble shift is used only in Manual mode, but it is sent in every mode.
                // The impl and driver decide whether to ignore it.
                return Impl.ConfigureMidambleShift(selectorStringFromSession, (int)midambleAutoDetectionMode, maximumNumberOfUsers, midambleShift);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets pilot code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <returns></returns>
        public int GetPilotCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetInt(RFmxTdscdmaMXPropertyId.PilotCode, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetPilotCode"/>
        public int SetPilotCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.SetInt(RFmxTdscdmaMXPropertyId.PilotCode, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the pilot code.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="pilotCode"><para>
        /// Specifies the pilot code.
        /// </para></param>
        public int ConfigurePilot(string selectorString, int pilotCode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This writes the same value as SetPilotCode, through the impl's configure call
                // instead of the property layer.
                return Impl.ConfigurePilot(selectorStringFromSession, pilotCode);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Returns the list of named results that have previously been configured or acquired.
        /// You can use the returned results in any method or property that takes a selector string as input.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="resultNames"><para>
        /// Returns the list of named results of the signal configuration.
        /// </para></param>
        /// <param name="defaultResultExists"><para>
        /// Returns whether default result configuration is available for the
        /// specified signal.
        /// </para></param>
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both out values come from one impl call. defaultResultExists reports the unnamed
                // result separately from the names in the list.
                return Impl.GetAllNamedResultNames(selectorStringFromSession, out resultNames, out defaultResultExists);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// (Deprecated) Configures the reference level units.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="referenceLevelUnits"><para>
        /// Specifies the reference level units.
        /// </para></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int ConfigureReferenceLevelUnits(string selectorString, RFmxTdscdmaMXReferenceLevelUnits referenceLevelUnits)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This remains callable but is hidden from the editor. The enum is cast to its
                // underlying int.
                return Impl.ConfigureReferenceLevelUnits(selectorStringFromSession, (int)referenceLevelUnits);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the selected ports.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the selected ports.
        /// </para></param>
        public int GetSelectedPorts(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetString(RFmxTdscdmaMXPropertyId.SelectedPorts, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetSelectedPorts"/>
        public int SetSelectedPorts(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(value, "value");
                // A null port list is refused after selector validation. An empty string passes
                // through.
                return Properties.SetString(RFmxTdscdmaMXPropertyId.SelectedPorts, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets Reference Level Headroom.
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        /// <param name="value"><para>
        /// Specifies the amount of headroom, in dB, added to the
        /// <see cref=" RFmxTdscdmaMXPropertyId.ReferenceLevel " langword="
        /// Reference Level " />.
        /// </para></param>
        public int GetReferenceLevelHeadroom(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Properties.GetDouble(RFmxTdscdmaMXPropertyId.ReferenceLevelHeadroom, selectorStringFromSession, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <inheritdoc cref="GetReferenceLevelHeadroom"/>
        public int SetReferenceLevelHeadroom(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The headroom in dB is forwarded without range checks.
                return Properties.SetDouble(RFmxTdscdmaMXPropertyId.ReferenceLevelHeadroom, selectorStringFromSession, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Analyzes the I/Q waveform you specify in iq.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Unlike the obsolete AnalyzeIQ, a null resultName is rejected here before the
                // waveform reaches the impl. reserved is passed through unchanged.
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeIQ1Waveform(selectorStringFromSession, resultName, iq, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Analyzes the spectrum you specify in spectrum.
        /// </para>
        /// </summary>
        /// <param name="selectorString"><para>
        /// Used as a named demarcator to identify a result instance.
        /// </para>
        /// <para>
        /// This parameter is case-insensitive and can contain an optional result
        /// name. The syntax for selectorString is {&lt;resultName&gt;}. This
        /// parameter can also contain an optional result name and an optional list
        /// of channels, subblocks, or carriers separated by commas. The syntax
        /// for selectorString with channels, subblocks, or carriers is c
        /// {&lt;resultName&gt;/}&lt;channel/carrier list&gt; or c
        /// {&lt;resultName&gt;/}&lt;subblock list&gt;/&lt;carrier list&gt;. The
        /// parameter does not support specifying named result and list of strings.
        /// </para></param>
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string selectorStringFromSession = Internal.RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This mirrors AnalyzeIQ1Waveform: selector first, then resultName must be
                // non-null, then the spectrum is forwarded.
                Internal.RFmxTdscdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeSpectrum1Waveform(selectorStringFromSession, resultName, spectrum, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
