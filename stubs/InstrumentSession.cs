// Stand-in for the outside instrument-session package: RFmxInstrMX opens and closes its session
// through the native stand-in (niRFmxTDSCDMA) and answers signal-existence questions from the
// native state. It holds only the members that the library, its example and its tests call; it is
// not the maker's package and drives no instrument.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>A signal configuration that a session keeps by type and name.</summary>
    public interface ISignalConfiguration
    {
        string SignalConfigurationName { get; }

        Type SignalConfigurationType { get; }
    }

    /// <summary>A driver error: the message carries the driver's text and code.</summary>
    public class RFmxException : Exception
    {
        public RFmxException(string message) : base(message)
        {
        }
    }

    /// <summary>An instrument session opened by resource name.</summary>
    public class RFmxInstrMX : IDisposable
    {
        private static readonly Dictionary<string, RFmxInstrMX> OpenSessions = new Dictionary<string, RFmxInstrMX>(StringComparer.OrdinalIgnoreCase);
        private readonly List<ISignalConfiguration> _signals = new List<ISignalConfiguration>();
        private readonly RFmxInstrMXHandle _handle;

        public RFmxInstrMX(string resourceName, string optionString)
        {
            ResourceName = resourceName ?? throw new ArgumentNullException(nameof(resourceName));
            int status = RFmxInstrMXNativeImpl.Initialize(resourceName, optionString ?? string.Empty, out IntPtr handle, 1);
            if (status < 0)
            {
                throw new RFmxException("The session could not be opened: " + status);
            }
            _handle = new RFmxInstrMXHandle(handle);
            Impl = new RFmxInstrMXImpl(this);
            lock (OpenSessions)
            {
                OpenSessions[resourceName] = this;
            }
        }

        public string ResourceName { get; }

        public object SignalLock { get; } = new object();

        public RFmxInstrMXImpl Impl { get; }

        public RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return _handle;
        }

        public ISignalConfiguration FindSignal(Type signalType, string signalName)
        {
            return _signals.Find(s => s.SignalConfigurationType == signalType && string.Equals(s.SignalConfigurationName, signalName, StringComparison.OrdinalIgnoreCase));
        }

        public void AddSignal(ISignalConfiguration signal)
        {
            _signals.Add(signal);
        }

        public void RemoveSignal(ISignalConfiguration signal)
        {
            _signals.Remove(signal);
        }

        /// <summary>Forgets this session after its handle was found invalid.</summary>
        public void RemoveCurrentResourceFromMap()
        {
            lock (OpenSessions)
            {
                if (OpenSessions.TryGetValue(ResourceName, out RFmxInstrMX session) && session == this)
                {
                    OpenSessions.Remove(ResourceName);
                }
            }
        }

        public void Dispose()
        {
            if (!_handle.IsClosed)
            {
                RemoveCurrentResourceFromMap();
                // The signals go first, while the handle they delete through is still open.
                foreach (ISignalConfiguration signal in _signals.ToArray())
                {
                    (signal as IDisposable)?.Dispose();
                }
                _signals.Clear();
                _handle.Dispose();
            }
            GC.SuppressFinalize(this);
        }
    }
}

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>The native session handle that the library's imports take; closing it closes the session.</summary>
    public sealed class RFmxInstrMXHandle : SafeHandle
    {
        public RFmxInstrMXHandle() : base(IntPtr.Zero, true)
        {
        }

        internal RFmxInstrMXHandle(IntPtr handle) : base(IntPtr.Zero, true)
        {
            SetHandle(handle);
        }

        public override bool IsInvalid => handle == IntPtr.Zero;

        protected override bool ReleaseHandle()
        {
            return RFmxInstrMXNativeImpl.Close(handle, 1) >= 0;
        }
    }

    /// <summary>Signal questions that the session answers from the native state.</summary>
    public sealed class RFmxInstrMXImpl
    {
        /// <summary>The native stand-in's code for a handle that is not open.</summary>
        private const int InvalidHandleErrorCode = -380001;
        private readonly RFmxInstrMX _session;

        internal RFmxInstrMXImpl(RFmxInstrMX session)
        {
            _session = session;
        }

        public static bool IsErrorCodeForInvalidHandle(int errorCode)
        {
            return errorCode == InvalidHandleErrorCode;
        }

        public int CheckIfSignalExists(string signalName, out bool signalExists, out int numberOfInstances)
        {
            int status = RFmxInstrMXNativeImpl.CheckIfSignalExists(_session.DangerousGetSafeHandle(), signalName, out int exists, out numberOfInstances);
            signalExists = exists != 0;
            return status;
        }

        public int CreateDefaultSignalConfiguration(string signalName, int numberOfInstancesLog2PlusOne)
        {
            return RFmxInstrMXNativeImpl.CreateDefaultSignalConfiguration(_session.DangerousGetSafeHandle(), signalName, numberOfInstancesLog2PlusOne);
        }
    }

    /// <summary>The session's own imports of the native stand-in.</summary>
    public static class RFmxInstrMXNativeImpl
    {
        private const string NativeDllName = "niRFmxTDSCDMA.dll";

        public static RFmxInstrMXHandle NullInstrumentHandle { get; } = new RFmxInstrMXHandle();

        [DllImport(NativeDllName, EntryPoint = "RFmxTDSCDMA_Initialize")]
        internal static extern int Initialize(string resourceName, string optionString, out IntPtr handleOut, int isNewSession);

        [DllImport(NativeDllName, EntryPoint = "RFmxTDSCDMA_Close")]
        internal static extern int Close(IntPtr handle, int forceDestroy);

        [DllImport(NativeDllName, EntryPoint = "RFmxInstrStub_CheckIfSignalExists")]
        internal static extern int CheckIfSignalExists(RFmxInstrMXHandle handle, string signalName, out int exists, out int numberOfInstances);

        [DllImport(NativeDllName, EntryPoint = "RFmxInstrStub_CreateDefaultSignalConfiguration")]
        internal static extern int CreateDefaultSignalConfiguration(RFmxInstrMXHandle handle, string signalName, int numberOfInstancesLog2PlusOne);
    }
}
