using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Permissions;
using NationalInstruments.RFmx.TdscdmaMX.Internal;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.TdscdmaMX;
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static partial class RFmxTdscdmaMXNativeMethods
	{
		#region NativeLibraryNames
		/// <summary>
		/// Every declaration whose name ends in 32 binds to this library name, so changing it
		/// redirects all of them together. It has to stay a compile-time constant, because
		/// DllImport only accepts constant expressions. The name carries no directory, so the
		/// loader finds the file through the normal Windows DLL search order, and the process's
		/// bitness decides which build of the file can load. A missing or mismatched file is not
		/// reported when the class loads; it surfaces as DllNotFoundException or
		/// BadImageFormatException on the first call that reaches the library. Because the constant
		/// is private, only this class can use it, but that includes its other partial files, so
		/// renaming it breaks them too. None of the imports set a CharSet, so string and
		/// StringBuilder arguments are marshalled as ANSI char arrays, which matches the char[]
		/// parameters in the native signatures.
		/// </summary>
		private const string NativeDllName32 = "niRFmxTDSCDMA.dll";
		/// <summary>
		/// This holds the same file name as the 32 constant, so a *32 declaration and its *64 twin
		/// resolve to the same library and the same EntryPoint, with the same StdCall convention.
		/// Keeping two constants lets the two sets of declarations be pointed at different files by
		/// editing only this line, without touching any attribute. If that is done, every *64
		/// declaration must still match an export with the same name and argument layout in the new
		/// file. Otherwise the call fails with EntryPointNotFoundException, or corrupts the stack
		/// if the arguments differ.
		/// </summary>
		private const string NativeDllName64 = "niRFmxTDSCDMA.dll";
		#endregion
		#region Abort

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AbortMeasurements(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AbortMeasurements")]
		private static extern Int32 AbortMeasurements32(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AbortMeasurements(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AbortMeasurements")]
		private static extern Int32 AbortMeasurements64(RFmxInstrMXHandle instrumentHandle, string selectorString);
		#endregion
		#region ACP

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgAveraging")]
		private static extern Int32 ACPConfigureAveraging32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgAveraging")]
		private static extern Int32 ACPConfigureAveraging64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgMeasurementMethod(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 measurementMethod);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgMeasurementMethod")]
		private static extern Int32 ACPConfigureMeasurementMethod32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 measurementMethod);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgMeasurementMethod(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 measurementMethod);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgMeasurementMethod")]
		private static extern Int32 ACPConfigureMeasurementMethod64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 measurementMethod);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgNoiseCompensationEnabled(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 noiseCompensationEnabled);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgNoiseCompensationEnabled")]
		private static extern Int32 ACPConfigureNoiseCompensationEnabled32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 noiseCompensationEnabled);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgNoiseCompensationEnabled(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 noiseCompensationEnabled);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgNoiseCompensationEnabled")]
		private static extern Int32 ACPConfigureNoiseCompensationEnabled64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 noiseCompensationEnabled);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgNumberOfOffsets(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 numberOfOffsets);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgNumberOfOffsets")]
		private static extern Int32 ACPConfigureNumberOfOffsets32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 numberOfOffsets);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgNumberOfOffsets(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 numberOfOffsets);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgNumberOfOffsets")]
		private static extern Int32 ACPConfigureNumberOfOffsets64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 numberOfOffsets);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgRBWFilter(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 rbwAuto, float64 rbw, int32 rbwFilterType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgRBWFilter")]
		private static extern Int32 ACPConfigureRbwFilter32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgRBWFilter(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 rbwAuto, float64 rbw, int32 rbwFilterType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgRBWFilter")]
		private static extern Int32 ACPConfigureRbwFilter64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgSweepTime")]
		private static extern Int32 ACPConfigureSweepTime32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPCfgSweepTime")]
		private static extern Int32 ACPConfigureSweepTime64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchCarrierAbsolutePower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* carrierAbsolutePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchCarrierAbsolutePower")]
		private static extern Int32 ACPFetchCarrierAbsolutePower32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double carrierAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchCarrierAbsolutePower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* carrierAbsolutePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchCarrierAbsolutePower")]
		private static extern Int32 ACPFetchCarrierAbsolutePower64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double carrierAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchOffsetMeasurement(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* lowerRelativePower, float64* upperRelativePower, float64* lowerAbsolutePower, float64* upperAbsolutePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchOffsetMeasurement")]
		private static extern Int32 ACPFetchOffsetMeasurement32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchOffsetMeasurement(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* lowerRelativePower, float64* upperRelativePower, float64* lowerAbsolutePower, float64* upperAbsolutePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchOffsetMeasurement")]
		private static extern Int32 ACPFetchOffsetMeasurement64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchOffsetMeasurementArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 lowerRelativePower[], float64 upperRelativePower[], float64 lowerAbsolutePower[], float64 upperAbsolutePower[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchOffsetMeasurementArray")]
		private static extern Int32 ACPFetchOffsetMeasurementArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] lowerRelativePower, [Out] double[] upperRelativePower, [Out] double[] lowerAbsolutePower, [Out] double[] upperAbsolutePower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchOffsetMeasurementArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 lowerRelativePower[], float64 upperRelativePower[], float64 lowerAbsolutePower[], float64 upperAbsolutePower[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchOffsetMeasurementArray")]
		private static extern Int32 ACPFetchOffsetMeasurementArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] lowerRelativePower, [Out] double[] upperRelativePower, [Out] double[] lowerAbsolutePower, [Out] double[] upperAbsolutePower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0, float64* dx, float32 spectrum[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchSpectrum")]
		private static extern unsafe Int32 ACPFetchSpectrum32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* dataPointer, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0, float64* dx, float32 spectrum[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchSpectrum")]
		private static extern unsafe Int32 ACPFetchSpectrum64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* dataPointer, Int32 arraySize, out Int32 actualArraySize);
		#endregion
		#region AutoLevel

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AutoLevel(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 measurementInterval, float64* referenceLevel);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AutoLevel")]
		private static extern Int32 AutoLevel32(RFmxInstrMXHandle instrumentHandle, string selectorString, Double measurementInterval, out double referenceLevel);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AutoLevel(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 measurementInterval, float64* referenceLevel);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AutoLevel")]
		private static extern Int32 AutoLevel64(RFmxInstrMXHandle instrumentHandle, string selectorString, Double measurementInterval, out double referenceLevel);
		#endregion
		#region Configuration

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgChannelConfigurationMode(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 channelConfigurationMode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgChannelConfigurationMode")]
		private static extern Int32 ConfigureChannelConfigurationMode32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 channelConfigurationMode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgChannelConfigurationMode(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 channelConfigurationMode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgChannelConfigurationMode")]
		private static extern Int32 ConfigureChannelConfigurationMode64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 channelConfigurationMode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgDigitalEdgeTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[], const char digitalEdgeSource[], int32 digitalEdge, float64 triggerDelay, int32 enableTrigger);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgDigitalEdgeTrigger")]
		private static extern Int32 ConfigureDigitalEdgeTrigger32(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeSource, Int32 digitalEdge, double triggerDelay, Int32 enableTrigger);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgDigitalEdgeTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[], const char digitalEdgeSource[], int32 digitalEdge, float64 triggerDelay, int32 enableTrigger);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgDigitalEdgeTrigger")]
		private static extern Int32 ConfigureDigitalEdgeTrigger64(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeSource, Int32 digitalEdge, double triggerDelay, Int32 enableTrigger);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgExternalAttenuation(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 externalAttenuation);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgExternalAttenuation")]
		private static extern Int32 ConfigureExternalAttenuation32(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgExternalAttenuation(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 externalAttenuation);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgExternalAttenuation")]
		private static extern Int32 ConfigureExternalAttenuation64(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgFrequency(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 centerFrequency);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgFrequency")]
		private static extern Int32 ConfigureFrequency32(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgFrequency(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 centerFrequency);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgFrequency")]
		private static extern Int32 ConfigureFrequency64(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgFrequencyChannelNumber(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 channelNumber);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgFrequencyChannelNumber")]
		private static extern Int32 ConfigureFrequencyChannelNumber32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 channelNumber);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgFrequencyChannelNumber(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 channelNumber);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgFrequencyChannelNumber")]
		private static extern Int32 ConfigureFrequencyChannelNumber64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 channelNumber);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgFrequencyReference(niRFmxInstrHandle instrumentHandle, char channelName[], char frequencyReferenceSource[], float64 frequencyReferenceFrequency);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgFrequencyReference")]
		private static extern Int32 ConfigureFrequencyReference32(RFmxInstrMXHandle instrumentHandle, string channelName, StringBuilder frequencyReferenceSource, double frequencyReferenceFrequency);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgFrequencyReference(niRFmxInstrHandle instrumentHandle, char channelName[], char frequencyReferenceSource[], float64 frequencyReferenceFrequency);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgFrequencyReference")]
		private static extern Int32 ConfigureFrequencyReference64(RFmxInstrMXHandle instrumentHandle, string channelName, StringBuilder frequencyReferenceSource, double frequencyReferenceFrequency);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgIQPowerEdgeTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[], const char iqPowerEdgeSource[], int32 iqPowerEdgeSlope, float64 iqPowerEdgeLevel, float64 triggerDelay, int32 minimumQuietTimeMode, float64 minimumQuietTime, int32 iqPowerEdgeLevelType, int32 enableTrigger);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgIQPowerEdgeTrigger")]
		private static extern Int32 ConfigureIQPowerEdgeTrigger32(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeSource, Int32 iqPowerEdgeSlope, double iqPowerEdgeLevel, double triggerDelay, Int32 minimumQuietTimeMode, double minimumQuietTime, Int32 iqPowerEdgeLevelType, Int32 enableTrigger);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgIQPowerEdgeTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[], const char iqPowerEdgeSource[], int32 iqPowerEdgeSlope, float64 iqPowerEdgeLevel, float64 triggerDelay, int32 minimumQuietTimeMode, float64 minimumQuietTime, int32 iqPowerEdgeLevelType, int32 enableTrigger);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgIQPowerEdgeTrigger")]
		private static extern Int32 ConfigureIQPowerEdgeTrigger64(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeSource, Int32 iqPowerEdgeSlope, double iqPowerEdgeLevel, double triggerDelay, Int32 minimumQuietTimeMode, double minimumQuietTime, Int32 iqPowerEdgeLevelType, Int32 enableTrigger);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgMechanicalAttenuation(niRFmxInstrHandle instrumentHandle, char channelName[], int32 mechanicalAttenuationAuto, float64 mechanicalAttenuationValue);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgMechanicalAttenuation")]
		private static extern Int32 ConfigureMechanicalAttenuation32(RFmxInstrMXHandle instrumentHandle, string channelName, Int32 mechanicalAttenuationAuto, double mechanicalAttenuationValue);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgMechanicalAttenuation(niRFmxInstrHandle instrumentHandle, char channelName[], int32 mechanicalAttenuationAuto, float64 mechanicalAttenuationValue);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgMechanicalAttenuation")]
		private static extern Int32 ConfigureMechanicalAttenuation64(RFmxInstrMXHandle instrumentHandle, string channelName, Int32 mechanicalAttenuationAuto, double mechanicalAttenuationValue);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgNumberOfChannels(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 numberOfChannels);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgNumberOfChannels")]
		private static extern Int32 ConfigureNumberOfChannels32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 numberOfChannels);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgNumberOfChannels(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 numberOfChannels);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgNumberOfChannels")]
		private static extern Int32 ConfigureNumberOfChannels64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 numberOfChannels);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgReferenceLevel(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 referenceLevel);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgReferenceLevel")]
		private static extern Int32 ConfigureReferenceLevel32(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgReferenceLevel(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 referenceLevel);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgReferenceLevel")]
		private static extern Int32 ConfigureReferenceLevel64(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgRF(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 centerFrequency, float64 referenceLevel, float64 externalAttenuation);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgRF")]
		private static extern Int32 ConfigureRF32(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgRF(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 centerFrequency, float64 referenceLevel, float64 externalAttenuation);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgRF")]
		private static extern Int32 ConfigureRF64(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgRFAttenuation(niRFmxInstrHandle instrumentHandle, char channelName[], int32 attenuationAuto, float64 attenuationValue);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgRFAttenuation")]
		private static extern Int32 ConfigureRFAttenuation32(RFmxInstrMXHandle instrumentHandle, string channelName, Int32 attenuationAuto, double attenuationValue);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgRFAttenuation(niRFmxInstrHandle instrumentHandle, char channelName[], int32 attenuationAuto, float64 attenuationValue);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgRFAttenuation")]
		private static extern Int32 ConfigureRFAttenuation64(RFmxInstrMXHandle instrumentHandle, string channelName, Int32 attenuationAuto, double attenuationValue);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgSoftwareEdgeTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 triggerDelay, int32 enableTrigger);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgSoftwareEdgeTrigger")]
		private static extern Int32 ConfigureSoftwareEdgeTrigger32(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, Int32 enableTrigger);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgSoftwareEdgeTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 triggerDelay, int32 enableTrigger);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgSoftwareEdgeTrigger")]
		private static extern Int32 ConfigureSoftwareEdgeTrigger64(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, Int32 enableTrigger);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgUplinkScramblingCode(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 uplinkScramblingCode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgUplinkScramblingCode")]
		private static extern Int32 ConfigureUplinkScramblingCode32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 uplinkScramblingCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgUplinkScramblingCode(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 uplinkScramblingCode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgUplinkScramblingCode")]
		private static extern Int32 ConfigureUplinkScramblingCode64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 uplinkScramblingCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgUserDefinedChannel(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 slotIndex, int32 channelType, int32 slotFormat, int32 modulationType, int32 channelizationCode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgUserDefinedChannel")]
		private static extern Int32 ConfigureUserDefinedChannel32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 slotIndex, Int32 channelType, Int32 slotFormat, Int32 modulationType, Int32 channelizationCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgUserDefinedChannel(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 slotIndex, int32 channelType, int32 slotFormat, int32 modulationType, int32 channelizationCode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgUserDefinedChannel")]
		private static extern Int32 ConfigureUserDefinedChannel64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 slotIndex, Int32 channelType, Int32 slotFormat, Int32 modulationType, Int32 channelizationCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgUserDefinedChannelArray(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 slotIndex[], int32 channelType[], int32 slotFormat[], int32 modulationType[], int32 channelizationCode[], int32 arraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgUserDefinedChannelArray")]
		private static extern Int32 ConfigureUserDefinedChannelArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32[] slotIndex, Int32[] channelType, Int32[] slotFormat, Int32[] modulationType, Int32[] channelizationCode, Int32 arraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgUserDefinedChannelArray(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 slotIndex[], int32 channelType[], int32 slotFormat[], int32 modulationType[], int32 channelizationCode[], int32 arraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgUserDefinedChannelArray")]
		private static extern Int32 ConfigureUserDefinedChannelArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32[] slotIndex, Int32[] channelType, Int32[] slotFormat, Int32[] modulationType, Int32[] channelizationCode, Int32 arraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CheckMeasurementStatus(niRFmxInstrHandle instrumentHandle, char selectorString[], int32* done);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CheckMeasurementStatus")]
		private static extern Int32 CheckMeasurementStatus32(RFmxInstrMXHandle instrumentHandle, string selectorString, out Int32 done);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CheckMeasurementStatus(niRFmxInstrHandle instrumentHandle, char selectorString[], int32* done);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CheckMeasurementStatus")]
		private static extern Int32 CheckMeasurementStatus64(RFmxInstrMXHandle instrumentHandle, string selectorString, out Int32 done);
		#endregion
		#region CHPConfigure

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPCfgAveraging")]
		private static extern Int32 CHPConfigureAveraging32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPCfgAveraging")]
		private static extern Int32 CHPConfigureAveraging64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPCfgRBWFilter(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 rbwAuto, float64 rbw, int32 rbwFilterType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPCfgRBWFilter")]
		private static extern Int32 CHPConfigureRBWFilter32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPCfgRBWFilter(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 rbwAuto, float64 rbw, int32 rbwFilterType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPCfgRBWFilter")]
		private static extern Int32 CHPConfigureRBWFilter64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPCfgSweepTime")]
		private static extern Int32 CHPConfigureSweepTime32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPCfgSweepTime")]
		private static extern Int32 CHPConfigureSweepTime64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		#endregion
		#region CHPFetch

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0, float64* dx, float32[] spectrum, int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPFetchSpectrum")]
		private static extern unsafe Int32 CHPFetchSpectrum32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrum, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0, float64* dx, float32[] spectrum, int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPFetchSpectrum")]
		private static extern unsafe Int32 CHPFetchSpectrum64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrum, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPFetchCarrierAbsolutePower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* carrierAbsolutePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPFetchCarrierAbsolutePower")]
		private static extern Int32 CHPFetchCarrierAbsolutePower32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double carrierAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CHPFetchCarrierAbsolutePower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* carrierAbsolutePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CHPFetchCarrierAbsolutePower")]
		private static extern Int32 CHPFetchCarrierAbsolutePower64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double carrierAbsolutePower);
		#endregion
		#region Utility

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ClearAllNamedResults(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ClearAllNamedResults")]
		private static extern Int32 ClearAllNamedResults32(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ClearAllNamedResults(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ClearAllNamedResults")]
		private static extern Int32 ClearAllNamedResults64(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ClearNamedResult(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ClearNamedResult")]
		private static extern Int32 ClearNamedResult32(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ClearNamedResult(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ClearNamedResult")]
		private static extern Int32 ClearNamedResult64(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CloneSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char oldSignalName[], const char newSignalName[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CloneSignalConfiguration")]
		private static extern Int32 CloneSignalConfiguration32(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CloneSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char oldSignalName[], const char newSignalName[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CloneSignalConfiguration")]
		private static extern Int32 CloneSignalConfiguration64(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Close(niRFmxInstrHandle instrumentHandle, int32 forceDestroy);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Close")]
		private static extern Int32 Close32(RFmxInstrMXHandle instrumentHandle, int forceDestroy);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Close(niRFmxInstrHandle instrumentHandle, int32 forceDestroy);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Close")]
		private static extern Int32 Close64(RFmxInstrMXHandle instrumentHandle, int forceDestroy);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Commit(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Commit")]
		private static extern Int32 Commit32(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Commit(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Commit")]
		private static extern Int32 Commit64(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CreateSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char* signalName);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CreateSignalConfiguration")]
		private static extern Int32 CreateSignalConfiguration32(RFmxInstrMXHandle instrumentHandle, string signalName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CreateSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char* signalName);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CreateSignalConfiguration")]
		private static extern Int32 CreateSignalConfiguration64(RFmxInstrMXHandle instrumentHandle, string signalName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_DeleteSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char signalName[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_DeleteSignalConfiguration")]
		private static extern Int32 DeleteSignalConfiguration32(RFmxInstrMXHandle instrumentHandle, string signalName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_DeleteSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char signalName[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_DeleteSignalConfiguration")]
		private static extern Int32 DeleteSignalConfiguration64(RFmxInstrMXHandle instrumentHandle, string signalName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_DisableTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_DisableTrigger")]
		private static extern Int32 DisableTrigger32(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_DisableTrigger(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_DisableTrigger")]
		private static extern Int32 DisableTrigger64(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAttributeF64(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, float64* attrVal);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAttributeF64")]
		private static extern Int32 GetAttributeF6432(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, out double attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAttributeF64(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, float64* attrVal);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAttributeF64")]
		private static extern Int32 GetAttributeF6464(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, out double attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAttributeI32(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, int32* attrVal);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAttributeI32")]
		private static extern Int32 GetAttributeI3232(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, out int attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAttributeI32(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, int32* attrVal);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAttributeI32")]
		private static extern Int32 GetAttributeI3264(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, out int attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAttributeString(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, int32 arraySize, char attrVal[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAttributeString")]
		private static extern Int32 GetAttributeString32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, Int32 arraySize, StringBuilder attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAttributeString(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, int32 arraySize, char attrVal[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAttributeString")]
		private static extern Int32 GetAttributeString64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, Int32 arraySize, StringBuilder attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetError(niRFmxInstrHandle instrumentHandle, int32* errorCode, int32 errorDescriptionBufferSize, char errorDescription[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetError")]
		private static extern Int32 GetError32(RFmxInstrMXHandle instrumentHandle, out int errorCode, Int32 errorDescriptionBufferSize, StringBuilder errorDescription);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetError(niRFmxInstrHandle instrumentHandle, int32* errorCode, int32 errorDescriptionBufferSize, char errorDescription[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetError")]
		private static extern Int32 GetError64(RFmxInstrMXHandle instrumentHandle, out int errorCode, Int32 errorDescriptionBufferSize, StringBuilder errorDescription);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetErrorString(niRFmxInstrHandle instrumentHandle, int32 errorCode, int32 errorDescriptionBufferSize, char errorDescription[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetErrorString")]
		private static extern Int32 GetErrorString32(RFmxInstrMXHandle instrumentHandle, int errorCode, Int32 errorDescriptionBufferSize, StringBuilder errorDescription);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetErrorString(niRFmxInstrHandle instrumentHandle, int32 errorCode, int32 errorDescriptionBufferSize, char errorDescription[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetErrorString")]
		private static extern Int32 GetErrorString64(RFmxInstrMXHandle instrumentHandle, int errorCode, Int32 errorDescriptionBufferSize, StringBuilder errorDescription);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Initialize(const char resourceName[], const char optionString[], niRFmxInstrHandle* handleOut, RFmxTDSCDMAMXBoolean isNewSession);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Initialize")]
		private static extern Int32 Initialize32(string resourceName, string optionString, RFmxInstrMXHandle handleOut, int isNewSession);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Initialize(const char resourceName[], const char optionString[], niRFmxInstrHandle* handleOut, RFmxTDSCDMAMXBoolean isNewSession);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Initialize")]
		private static extern Int32 Initialize64(string resourceName, string optionString, RFmxInstrMXHandle handleOut, int isNewSession);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Initiate(niRFmxInstrHandle instrumentHandle, char selectorString[], const char* resultName);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Initiate")]
		private static extern Int32 Initiate32(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_Initiate(niRFmxInstrHandle instrumentHandle, char selectorString[], const char* resultName);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_Initiate")]
		private static extern Int32 Initiate64(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName);
		#endregion
		#region ModAccConfigure

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccCfgSynchronizationModeAndInterval(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 synchronizationMode, int32 measurementOffset, int32 measurementLength);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccCfgSynchronizationModeAndInterval")]
		private static extern Int32 ModAccConfigureSynchronizationModeAndInterval32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 synchronizationMode, Int32 measurementOffset, Int32 measurementLength);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccCfgSynchronizationModeAndInterval(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 synchronizationMode, int32 measurementOffset, int32 measurementLength);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccCfgSynchronizationModeAndInterval")]
		private static extern Int32 ModAccConfigureSynchronizationModeAndInterval64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 synchronizationMode, Int32 measurementOffset, Int32 measurementLength);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgMidamble(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 midambleAutoDetectionMode, int32 midambleCode, int32 midambleShift);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgMidamble")]
		private static extern Int32 CfgMidamble32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 midambleAutoDetectionMode, Int32 midambleCode, Int32 midambleShift);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgMidamble(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 midambleAutoDetectionMode, int32 midambleCode, int32 midambleShift);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgMidamble")]
		private static extern Int32 CfgMidamble64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 midambleAutoDetectionMode, Int32 midambleCode, Int32 midambleShift);
		#endregion
		#region ModAccFetch

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDetectedChannel(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *detectedSlotIndex, int32 *detectedSpreadingFactor, int32 *detectedModulationType, int32 *detectedChannelizationCode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDetectedChannel")]
		private static extern Int32 ModAccFetchDetectedChannel32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int detectedSlotIndex, out int detectedSpreadingFactor, out int detectedModulationType, out int detectedChannelizationCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDetectedChannel(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *detectedSlotIndex, int32 *detectedSpreadingFactor, int32 *detectedModulationType, int32 *detectedChannelizationCode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDetectedChannel")]
		private static extern Int32 ModAccFetchDetectedChannel64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int detectedSlotIndex, out int detectedSpreadingFactor, out int detectedModulationType, out int detectedChannelizationCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchCompositeEVM(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *RMSCompositeEvm, float64 *peakCompositeEvm, float64 *compositeRho, float64 *frequencyError, float64 *chipRateError, float64 *RMSCompositeMagnitudeError, float64 *RMSCompositePhaseError);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchCompositeEVM")]
		private static extern Int32 ModAccFetchCompositeEvm32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double RMSCompositeEvm, out double peakCompositeEvm, out double compositeRho, out double frequencyError, out double chipRateError, out double RMSCompositeMagnitudeError, out double RMSCompositePhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchCompositeEVM(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *RMSCompositeEvm, float64 *peakCompositeEvm, float64 *compositeRho, float64 *frequencyError, float64 *chipRateError, float64 *RMSCompositeMagnitudeError, float64 *RMSCompositePhaseError);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchCompositeEVM")]
		private static extern Int32 ModAccFetchCompositeEvm64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double RMSCompositeEvm, out double peakCompositeEvm, out double compositeRho, out double frequencyError, out double chipRateError, out double RMSCompositeMagnitudeError, out double RMSCompositePhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMidambleEVM(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *RMSMidambleEvm, float64 *peakMidambleEvm, float64 *midambleRho, float64 *RMSMidambleMagnitudeError, float64 *RMSMidamblePhaseError);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMidambleEVM")]
		private static extern Int32 ModAccFetchMidambleEvm32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double RMSMidambleEvm, out double peakMidambleEvm, out double midambleRho, out double RMSMidambleMagnitudeError, out double RMSMidamblePhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMidambleEVM(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *RMSMidambleEvm, float64 *peakMidambleEvm, float64 *midambleRho, float64 *RMSMidambleMagnitudeError, float64 *RMSMidamblePhaseError);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMidambleEVM")]
		private static extern Int32 ModAccFetchMidambleEvm64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double RMSMidambleEvm, out double peakMidambleEvm, out double midambleRho, out double RMSMidambleMagnitudeError, out double RMSMidamblePhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDetectedChannelArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *detectedSlotIndex, int32 *detectedSpreadingFactor, int32 *detectedModulationType, int32 *detectedChannelizationCode, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDetectedChannelArray")]
		private static extern unsafe Int32 ModAccFetchDetectedChannelArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int* detectedSlotIndex, int* detectedSpreadingFactor, int* detectedModulationType, int* detectedChannelizationCode, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDetectedChannelArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *detectedSlotIndex, int32 *detectedSpreadingFactor, int32 *detectedModulationType, int32 *detectedChannelizationCode, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDetectedChannelArray")]
		private static extern unsafe Int32 ModAccFetchDetectedChannelArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int* detectedSlotIndex, int* detectedSpreadingFactor, int* detectedModulationType, int* detectedChannelizationCode, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataEVM(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* rmsDataEvm, float64* peakDataEvm, float64* dataRho, float64* rmsDataMagnitudeError, float64* rmsDataPhaseError);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataEVM")]
		private static extern Int32 ModAccFetchDataEvm32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rmsDataEvm, out double peakDataEvm, out double dataRho, out double rmsDataMagnitudeError, out double rmsDataPhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataEVM(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* rmsDataEvm, float64* peakDataEvm, float64* dataRho, float64* rmsDataMagnitudeError, float64* rmsDataPhaseError);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataEVM")]
		private static extern Int32 ModAccFetchDataEvm64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rmsDataEvm, out double peakDataEvm, out double dataRho, out double rmsDataMagnitudeError, out double rmsDataPhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchEVMTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 y[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchEVMTrace")]
		private static extern unsafe Int32 ModAccFetchEvmTrace32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* y, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchEVMTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 y[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchEVMTrace")]
		private static extern unsafe Int32 ModAccFetchEvmTrace64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* y, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchIQImpairments(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *iQOriginOffset, float64 *iQGainImbalance, float64 *iQQuadratureError);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchIQImpairments")]
		private static extern Int32 ModAccFetchIQImpairments32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double iQOriginOffset, out double iQGainImbalance, out double iQQuadratureError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchIQImpairments(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *iQOriginOffset, float64 *iQGainImbalance, float64 *iQQuadratureError);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchIQImpairments")]
		private static extern Int32 ModAccFetchIQImpairments64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double iQOriginOffset, out double iQGainImbalance, out double iQQuadratureError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMagnitudeErrorTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 magnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMagnitudeErrorTrace")]
		private static extern unsafe Int32 ModAccFetchMagnitudeErrorTrace32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* magnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMagnitudeErrorTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 magnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMagnitudeErrorTrace")]
		private static extern unsafe Int32 ModAccFetchMagnitudeErrorTrace64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* magnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchNumberOfDetectedChannels(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32* numberOfDetectedChannels);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchNumberOfDetectedChannels")]
		private static extern Int32 ModAccFetchNumberOfDetectedChannels32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfDetectedChannels);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchNumberOfDetectedChannels(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32* numberOfDetectedChannels);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchNumberOfDetectedChannels")]
		private static extern Int32 ModAccFetchNumberOfDetectedChannels64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfDetectedChannels);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMidambleAndDataPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* midamblePower, float64* dataField1Power, float64* dataField2Power);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMidambleAndDataPower")]
		private static extern Int32 ModAccFetchMidambleAndDataPower32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double midamblePower, out double dataField1Power, out double dataField2Power);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMidambleAndDataPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* midamblePower, float64* dataField1Power, float64* dataField2Power);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMidambleAndDataPower")]
		private static extern Int32 ModAccFetchMidambleAndDataPower64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double midamblePower, out double dataField1Power, out double dataField2Power);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchPhaseErrorTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 meanPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchPhaseErrorTrace")]
		private static extern unsafe Int32 ModAccFetchPhaseErrorTrace32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* meanPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchPhaseErrorTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 meanPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchPhaseErrorTrace")]
		private static extern unsafe Int32 ModAccFetchPhaseErrorTrace64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* meanPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchConstellationTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float32 *recoveredWaveform, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchConstellationTrace")]
		private static extern unsafe Int32 ModAccFetchConstellationTrace32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle* recoveredWaveform, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchConstellationTrace(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float32 *recoveredWaveform, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchConstellationTrace")]
		private static extern unsafe Int32 ModAccFetchConstellationTrace64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle* recoveredWaveform, int arraySize, out int actualArraySize);
		#endregion
		#region OBWConfigure

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWCfgAveraging")]
		private static extern Int32 OBWConfigureAveraging32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWCfgAveraging")]
		private static extern Int32 OBWConfigureAveraging64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWCfgRBWFilter(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 rbwAuto, float64 rbw, int32 rbwFilterType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWCfgRBWFilter")]
		private static extern Int32 OBWConfigureRBWFilter32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWCfgRBWFilter(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 rbwAuto, float64 rbw, int32 rbwFilterType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWCfgRBWFilter")]
		private static extern Int32 OBWConfigureRBWFilter64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWCfgSweepTime")]
		private static extern Int32 OBWConfigureSweepTime32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWCfgSweepTime")]
		private static extern Int32 OBWConfigureSweepTime64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		#endregion
		#region OBWFetch

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWFetchMeasurement(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* occupiedBandwidth, float64* absolutePower, float64* startFrequency, float64* stopFrequency);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWFetchMeasurement")]
		private static extern Int32 OBWFetchMeasurement32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWFetchMeasurement(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* occupiedBandwidth, float64* absolutePower, float64* startFrequency, float64* stopFrequency);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWFetchMeasurement")]
		private static extern Int32 OBWFetchMeasurement64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0, float64* dx, float32 spectrum[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWFetchSpectrum")]
		private static extern Int32 OBWFetchSpectrum32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [Out]float[] spectrum, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_OBWFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0, float64* dx, float32 spectrum[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_OBWFetchSpectrum")]
		private static extern Int32 OBWFetchSpectrum64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [Out]float[] spectrum, int arraySize, out int actualArraySize);
		#endregion
		#region Reset

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ResetToDefault(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ResetToDefault")]
		private static extern Int32 ResetToDefault32(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ResetToDefault(niRFmxInstrHandle instrumentHandle, char selectorString[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ResetToDefault")]
		private static extern Int32 ResetToDefault64(RFmxInstrMXHandle instrumentHandle, string selectorString);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ResetAttribute(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeIdentifier);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ResetAttribute")]
		private static extern Int32 ResetAttribute32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeIdentifier);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ResetAttribute(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeIdentifier);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ResetAttribute")]
		private static extern Int32 ResetAttribute64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeIdentifier);
		#endregion
		#region SelectMeasurements

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SelectMeasurements(niRFmxInstrHandle instrumentHandle, char selectorString[], uInt32 measurements, RFmxTDSCDMAMXBoolean enableAllTraces);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SelectMeasurements")]
		private static extern Int32 SelectMeasurements32(RFmxInstrMXHandle instrumentHandle, string selectorString, UInt32 measurements, int enableAllTraces);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SelectMeasurements(niRFmxInstrHandle instrumentHandle, char selectorString[], uInt32 measurements, RFmxTDSCDMAMXBoolean enableAllTraces);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SelectMeasurements")]
		private static extern Int32 SelectMeasurements64(RFmxInstrMXHandle instrumentHandle, string selectorString, UInt32 measurements, int enableAllTraces);
		#endregion
		#region SEMConfigure

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMCfgAveraging")]
		private static extern Int32 SEMConfigureAveraging32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMCfgAveraging(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMCfgAveraging")]
		private static extern Int32 SEMConfigureAveraging64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMCfgSweepTime")]
		private static extern Int32 SEMConfigureSweepTime32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMCfgSweepTime(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 sweepTimeAuto, float64 sweepTimeInterval);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMCfgSweepTime")]
		private static extern Int32 SEMConfigureSweepTime64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval);
		#endregion
		#region SEMFetch

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchCarrierAbsoluteIntegratedPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* carrierAbsoluteIntegratedPower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchCarrierAbsoluteIntegratedPower")]
		private static extern Int32 SEMFetchCarrierAbsoluteIntegratedPower32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double carrierAbsoluteIntegratedPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchCarrierAbsoluteIntegratedPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* carrierAbsoluteIntegratedPower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchCarrierAbsoluteIntegratedPower")]
		private static extern Int32 SEMFetchCarrierAbsoluteIntegratedPower64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double carrierAbsoluteIntegratedPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetMargin(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetMargin")]
		private static extern Int32 SEMFetchLowerOffsetMargin32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetMargin(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetMargin")]
		private static extern Int32 SEMFetchLowerOffsetMargin64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetMarginArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetMarginArray")]
		private static extern unsafe Int32 SEMFetchLowerOffsetMarginArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int* measurementStatus, double* margin, double* marginFrequency, double* marginAbsolutePower, double* marginRelativePower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetMarginArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetMarginArray")]
		private static extern unsafe Int32 SEMFetchLowerOffsetMarginArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int* measurementStatus, double* margin, double* marginFrequency, double* marginAbsolutePower, double* marginRelativePower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* absoluteIntegratedPower, float64* relativeIntegratedPower, float64* absolutePeakPower, float64* peakFrequency, float64* relativePeakPower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetPower")]
		private static extern Int32 SEMFetchLowerOffsetPower32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* absoluteIntegratedPower, float64* relativeIntegratedPower, float64* absolutePeakPower, float64* peakFrequency, float64* relativePeakPower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetPower")]
		private static extern Int32 SEMFetchLowerOffsetPower64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetPowerArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower, float64 *absolutePeakPower, float64 *peakFrequency, float64 *relativePeakPower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetPowerArray")]
		private static extern unsafe Int32 SEMFetchLowerOffsetPowerArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double* absoluteIntegratedPower, double* relativeIntegratedPower, double* absolutePeakPower, double* peakFrequency, double* relativePeakPower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchLowerOffsetPowerArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower, float64 *absolutePeakPower, float64 *peakFrequency, float64 *relativePeakPower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchLowerOffsetPowerArray")]
		private static extern unsafe Int32 SEMFetchLowerOffsetPowerArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double* absoluteIntegratedPower, double* relativeIntegratedPower, double* absolutePeakPower, double* peakFrequency, double* relativePeakPower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchMeasurementStatus(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32* measurementStatus);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchMeasurementStatus")]
		private static extern Int32 SEMFetchMeasurementStatus32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchMeasurementStatus(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32* measurementStatus);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchMeasurementStatus")]
		private static extern Int32 SEMFetchMeasurementStatus64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0Spectrum, float64* dxSpectrum, float32 spectrum[], float32 relativeMask[], float32 absoluteMask[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchSpectrum")]
		private static extern unsafe Int32 SEMFetchSpectrum32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0Spectrum, out double dxSpectrum, float* spectrum, float* relativeMask, float* absoluteMask, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* x0Spectrum, float64* dxSpectrum, float32 spectrum[], float32 relativeMask[], float32 absoluteMask[], int32 arraySize, int32* actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchSpectrum")]
		private static extern unsafe Int32 SEMFetchSpectrum64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0Spectrum, out double dxSpectrum, float* spectrum, float* relativeMask, float* absoluteMask, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetMargin(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetMargin")]
		private static extern Int32 SEMFetchUpperOffsetMargin32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetMargin(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetMargin")]
		private static extern Int32 SEMFetchUpperOffsetMargin64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetMarginArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetMarginArray")]
		private static extern unsafe Int32 SEMFetchUpperOffsetMarginArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int* measurementStatus, double* margin, double* marginFrequency, double* marginAbsolutePower, double* marginRelativePower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetMarginArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, int32 *measurementStatus, float64 *margin, float64 *marginFrequency, float64 *marginAbsolutePower, float64 *marginRelativePower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetMarginArray")]
		private static extern unsafe Int32 SEMFetchUpperOffsetMarginArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int* measurementStatus, double* margin, double* marginFrequency, double* marginAbsolutePower, double* marginRelativePower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* absoluteIntegratedPower, float64* relativeIntegratedPower, float64* absolutePeakPower, float64* peakFrequency, float64* relativePeakPower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetPower")]
		private static extern Int32 SEMFetchUpperOffsetPower32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetPower(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64* absoluteIntegratedPower, float64* relativeIntegratedPower, float64* absolutePeakPower, float64* peakFrequency, float64* relativePeakPower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetPower")]
		private static extern Int32 SEMFetchUpperOffsetPower64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetPowerArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower, float64 *absolutePeakPower, float64 *peakFrequency, float64 *relativePeakPower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetPowerArray")]
		private static extern Int32 SEMFetchUpperOffsetPowerArray32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] absoluteIntegratedPower, double[] relativeIntegratedPower, double[] absolutePeakPower, double[] peakFrequency, double[] relativePeakPower, Int32 arraySize, out Int32 actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SEMFetchUpperOffsetPowerArray(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout, float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower, float64 *absolutePeakPower, float64 *peakFrequency, float64 *relativePeakPower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SEMFetchUpperOffsetPowerArray")]
		private static extern Int32 SEMFetchUpperOffsetPowerArray64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] absoluteIntegratedPower, double[] relativeIntegratedPower, double[] absolutePeakPower, double[] peakFrequency, double[] relativePeakPower, Int32 arraySize, out Int32 actualArraySize);
		#endregion
		#region Trigger

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SendSoftwareEdgeTrigger(niRFmxInstrHandle instrumentHandle);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SendSoftwareEdgeTrigger")]
		private static extern Int32 SendSoftwareEdgeTrigger32(RFmxInstrMXHandle instrumentHandle);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SendSoftwareEdgeTrigger(niRFmxInstrHandle instrumentHandle);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SendSoftwareEdgeTrigger")]
		private static extern Int32 SendSoftwareEdgeTrigger64(RFmxInstrMXHandle instrumentHandle);
		#endregion
		#region Set

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SetAttributeF64(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, float64 attrVal);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SetAttributeF64")]
		private static extern Int32 SetAttributeF6432(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, double attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SetAttributeF64(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, float64 attrVal);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SetAttributeF64")]
		private static extern Int32 SetAttributeF6464(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, double attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SetAttributeString(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, const char attrVal[]);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SetAttributeString")]
		private static extern Int32 SetAttributeString32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, string attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SetAttributeString(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, const char attrVal[]);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SetAttributeString")]
		private static extern Int32 SetAttributeString64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, string attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SetAttributeI32(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, int32 attrVal);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SetAttributeI32")]
		private static extern Int32 SetAttributeI3232(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, Int32 attrVal);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SetAttributeI32(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 attributeID, int32 attrVal);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SetAttributeI32")]
		private static extern Int32 SetAttributeI3264(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 attributeID, Int32 attrVal);
		#endregion
		#region WaitForAcquisitionComplete

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_WaitForAcquisitionComplete(niRFmxInstrHandle instrumentHandle, float64 timeout);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_WaitForAcquisitionComplete")]
		private static extern Int32 WaitForAcquisitionComplete32(RFmxInstrMXHandle instrumentHandle, double timeout);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_WaitForAcquisitionComplete(niRFmxInstrHandle instrumentHandle, float64 timeout);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_WaitForAcquisitionComplete")]
		private static extern Int32 WaitForAcquisitionComplete64(RFmxInstrMXHandle instrumentHandle, double timeout);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_WaitForMeasurementComplete(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_WaitForMeasurementComplete")]
		private static extern Int32 WaitForMeasurementComplete32(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_WaitForMeasurementComplete(niRFmxInstrHandle instrumentHandle, char selectorString[], float64 timeout);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_WaitForMeasurementComplete")]
		private static extern Int32 WaitForMeasurementComplete64(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);
		#endregion
		#region Waveform

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeIQ(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, const float32 y[], int32 numberOfSamples, RFmxTDSCDMAMXBoolean reset, RFmxTDSCDMAMXBoolean* averagingDone);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeIQ")]
		private static extern Int32 AnalyzeIQ32(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]ComplexSingle[] y, int numberOfSamples, int reset, out int averagingDone);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeIQ(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, const float32 y[], int32 numberOfSamples, RFmxTDSCDMAMXBoolean reset, RFmxTDSCDMAMXBoolean* averagingDone);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeIQ")]
		private static extern Int32 AnalyzeIQ64(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]ComplexSingle[] y, int numberOfSamples, int reset, out int averagingDone);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, const float32 y[], int32 numberOfSamples, RFmxTDSCDMAMXBoolean reset, RFmxTDSCDMAMXBoolean* averagingDone);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeSpectrum")]
		private static extern Int32 AnalyzeSpectrum32(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]Single[] y, int numberOfSamples, int reset, out int averagingDone);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeSpectrum(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, const float32 y[], int32 numberOfSamples, RFmxTDSCDMAMXBoolean reset, RFmxTDSCDMAMXBoolean* averagingDone);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeSpectrum")]
		private static extern Int32 AnalyzeSpectrum64(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]Single[] y, int numberOfSamples, int reset, out int averagingDone);
		#region AdditionalFunctions

		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccCfgAveraging(niRFmxInstrHandle InstrHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccCfgAveraging")]
		private static extern Int32 ModAccConfigureAveraging32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccCfgAveraging(niRFmxInstrHandle InstrHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccCfgAveraging")]
		private static extern Int32 ModAccConfigureAveraging64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTCfgMeasurementMethod(niRFmxInstrHandle InstrHandle, char selectorString[], int32 measurementMethod);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTCfgMeasurementMethod")]
		private static extern Int32 PvtConfigureMeasurementMethod32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 measurementMethod);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTCfgMeasurementMethod(niRFmxInstrHandle InstrHandle, char selectorString[], int32 measurementMethod);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTCfgMeasurementMethod")]
		private static extern Int32 PvtConfigureMeasurementMethod64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 measurementMethod);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTCfgAveraging(niRFmxInstrHandle InstrHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTCfgAveraging")]
		private static extern Int32 PvtConfigureAveraging32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTCfgAveraging(niRFmxInstrHandle InstrHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount, int32 averagingType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTCfgAveraging")]
		private static extern Int32 PvtConfigureAveraging64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgSynchronizationModeAndOffset(niRFmxInstrHandle InstrHandle, char selectorString[], int32 synchronizationMode, int32 measurementOffset);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgSynchronizationModeAndOffset")]
		private static extern Int32 CdaConfigureSynchronizationModeAndOffset32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 synchronizationMode, Int32 measurementOffset);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgSynchronizationModeAndOffset(niRFmxInstrHandle InstrHandle, char selectorString[], int32 synchronizationMode, int32 measurementOffset);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgSynchronizationModeAndOffset")]
		private static extern Int32 CdaConfigureSynchronizationModeAndOffset64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 synchronizationMode, Int32 measurementOffset);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgMeasurementChannel(niRFmxInstrHandle InstrHandle, char selectorString[], int32 spreadingFactor, int32 channelizationCode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgMeasurementChannel")]
		private static extern Int32 CdaConfigureMeasurementChannel32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 spreadingFactor, Int32 channelizationCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgMeasurementChannel(niRFmxInstrHandle InstrHandle, char selectorString[], int32 spreadingFactor, int32 channelizationCode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgMeasurementChannel")]
		private static extern Int32 CdaConfigureMeasurementChannel64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 spreadingFactor, Int32 channelizationCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgPowerUnit(niRFmxInstrHandle InstrHandle, char selectorString[], int32 powerUnit);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgPowerUnit")]
		private static extern Int32 CdaConfigurePowerUnit32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 powerUnit);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgPowerUnit(niRFmxInstrHandle InstrHandle, char selectorString[], int32 powerUnit);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgPowerUnit")]
		private static extern Int32 CdaConfigurePowerUnit64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 powerUnit);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgAveraging(niRFmxInstrHandle InstrHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgAveraging")]
		private static extern Int32 CdaConfigureAveraging32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDACfgAveraging(niRFmxInstrHandle InstrHandle, char selectorString[], int32 averagingEnabled, int32 averagingCount);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDACfgAveraging")]
		private static extern Int32 CdaConfigureAveraging64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 averagingEnabled, Int32 averagingCount);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataCDE(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *maximumPeakDataCde, int32 *peakDataCdeSpreadingFactor, int32 *peakDataCdeCode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataCDE")]
		private static extern Int32 ModAccFetchDataCde32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPeakDataCde, out int peakDataCdeSpreadingFactor, out int peakDataCdeCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataCDE(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *maximumPeakDataCde, int32 *peakDataCdeSpreadingFactor, int32 *peakDataCdeCode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataCDE")]
		private static extern Int32 ModAccFetchDataCde64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPeakDataCde, out int peakDataCdeSpreadingFactor, out int peakDataCdeCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataActiveCDE(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *maximumPeakDataActiveCde, int32 *peakDataActiveCdeSpreadingFactor, int32 *peakDataActiveCdeCode, int32 *peakDataActiveCdeNumberOfChannels);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataActiveCDE")]
		private static extern Int32 ModAccFetchDataActiveCde32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPeakDataActiveCde, out int peakDataActiveCdeSpreadingFactor, out int peakDataActiveCdeCode, out int peakDataActiveCdeNumberOfChannels);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataActiveCDE(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *maximumPeakDataActiveCde, int32 *peakDataActiveCdeSpreadingFactor, int32 *peakDataActiveCdeCode, int32 *peakDataActiveCdeNumberOfChannels);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataActiveCDE")]
		private static extern Int32 ModAccFetchDataActiveCde64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPeakDataActiveCde, out int peakDataActiveCdeSpreadingFactor, out int peakDataActiveCdeCode, out int peakDataActiveCdeNumberOfChannels);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataRCDE(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *maximumPeakDataRcde, int32 *peakDataRcdeSpreadingFactor, int32 *peakDataRcdeCode);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataRCDE")]
		private static extern Int32 ModAccFetchDataRcde32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPeakDataRcde, out int peakDataRcdeSpreadingFactor, out int peakDataRcdeCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchDataRCDE(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *maximumPeakDataRcde, int32 *peakDataRcdeSpreadingFactor, int32 *peakDataRcdeCode);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchDataRCDE")]
		private static extern Int32 ModAccFetchDataRcde64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPeakDataRcde, out int peakDataRcdeSpreadingFactor, out int peakDataRcdeCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchMeasurementStatus(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 *measurementStatusTemp);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchMeasurementStatus")]
		private static extern Int32 PvtFetchMeasurementStatus32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out Int32 measurementStatusTemp);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchMeasurementStatus(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 *measurementStatusTemp);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchMeasurementStatus")]
		private static extern Int32 PvtFetchMeasurementStatus64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out Int32 measurementStatusTemp);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchPowers(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64* meanAbsoluteOnPower, float64* meanAbsoluteOffPower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchPowers")]
		private static extern Int32 PvtFetchPowers32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanAbsoluteOnPower, out double meanAbsoluteOffPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchPowers(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64* meanAbsoluteOnPower, float64* meanAbsoluteOffPower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchPowers")]
		private static extern Int32 PvtFetchPowers64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanAbsoluteOnPower, out double meanAbsoluteOffPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchSegmentMeasurement(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 *segmentStatusTemp, float64 *segmentMargin, float64 *segmentMarginTime, float64* segmentMeanAbsolutePower, float64* segmentMaximumAbsolutePower, float64* segmentMinimumAbsolutePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchSegmentMeasurement")]
		private static extern Int32 PvtFetchSegmentMeasurement32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out Int32 segmentStatusTemp, out double segmentMargin, out double segmentMarginTime, out double segmentMeanAbsolutePower, out double segmentMaximumAbsolutePower, out double segmentMinimumAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchSegmentMeasurement(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 *segmentStatusTemp, float64 *segmentMargin, float64 *segmentMarginTime, float64* segmentMeanAbsolutePower, float64* segmentMaximumAbsolutePower, float64* segmentMinimumAbsolutePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchSegmentMeasurement")]
		private static extern Int32 PvtFetchSegmentMeasurement64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out Int32 segmentStatusTemp, out double segmentMargin, out double segmentMarginTime, out double segmentMeanAbsolutePower, out double segmentMaximumAbsolutePower, out double segmentMinimumAbsolutePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchIQImpairments(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *iqOriginOffset, float64 *iqGainImbalance, float64 *iqQuadratureError);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchIQImpairments")]
		private static extern Int32 CdaFetchIQImpairments32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double iqOriginOffset, out double iqGainImbalance, out double iqQuadratureError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchIQImpairments(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *iqOriginOffset, float64 *iqGainImbalance, float64 *iqQuadratureError);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchIQImpairments")]
		private static extern Int32 CdaFetchIQImpairments64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double iqOriginOffset, out double iqGainImbalance, out double iqQuadratureError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchCodeDomainPower(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *meanTotalPower, float64 *meanTotalActivePower, float64 *meanActivePower, float64 *maximumPeakActivePower, float64 *meanInactivePower, float64 *maximumPeakInactivePower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchCodeDomainPower")]
		private static extern Int32 CdaFetchCodeDomainPower32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanTotalPower, out double meanTotalActivePower, out double meanActivePower, out double maximumPeakActivePower, out double meanInactivePower, out double maximumPeakInactivePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchCodeDomainPower(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *meanTotalPower, float64 *meanTotalActivePower, float64 *meanActivePower, float64 *maximumPeakActivePower, float64 *meanInactivePower, float64 *maximumPeakInactivePower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchCodeDomainPower")]
		private static extern Int32 CdaFetchCodeDomainPower64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanTotalPower, out double meanTotalActivePower, out double meanActivePower, out double maximumPeakActivePower, out double meanInactivePower, out double maximumPeakInactivePower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchSymbolEVM(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *meanRmsSymbolEvm, float64 *maximumPeakSymbolEvm, float64 *frequencyError, float64 *chipRateError, float64 *meanRmsSymbolMagnitudeError, float64 *meanRmsSymbolPhaseError, float64 *meanSymbolPower);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchSymbolEVM")]
		private static extern Int32 CdaFetchSymbolEvm32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanRmsSymbolEvm, out double maximumPeakSymbolEvm, out double frequencyError, out double chipRateError, out double meanRmsSymbolMagnitudeError, out double meanRmsSymbolPhaseError, out double meanSymbolPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchSymbolEVM(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *meanRmsSymbolEvm, float64 *maximumPeakSymbolEvm, float64 *frequencyError, float64 *chipRateError, float64 *meanRmsSymbolMagnitudeError, float64 *meanRmsSymbolPhaseError, float64 *meanSymbolPower);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchSymbolEVM")]
		private static extern Int32 CdaFetchSymbolEvm64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanRmsSymbolEvm, out double maximumPeakSymbolEvm, out double frequencyError, out double chipRateError, out double meanRmsSymbolMagnitudeError, out double meanRmsSymbolPhaseError, out double meanSymbolPower);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchCodeDomainErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 codeDomainError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchCodeDomainErrorTrace")]
		private static extern Int32 ModAccFetchCodeDomainErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] codeDomainError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchCodeDomainErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 codeDomainError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchCodeDomainErrorTrace")]
		private static extern Int32 ModAccFetchCodeDomainErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] codeDomainError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumEVMTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 maximumEvm[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumEVMTrace")]
		private static extern unsafe Int32 ModAccFetchMaximumEvmTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* maximumEvm, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumEVMTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 maximumEvm[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumEVMTrace")]
		private static extern unsafe Int32 ModAccFetchMaximumEvmTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* maximumEvm, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumMagnitudeErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 maximumMagnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumMagnitudeErrorTrace")]
		private static extern unsafe Int32 ModAccFetchMaximumMagnitudeErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* maximumMagnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumMagnitudeErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 maximumMagnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumMagnitudeErrorTrace")]
		private static extern unsafe Int32 ModAccFetchMaximumMagnitudeErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* maximumMagnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumPhaseErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 maximumPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumPhaseErrorTrace")]
		private static extern unsafe Int32 ModAccFetchMaximumPhaseErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* maximumPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumPhaseErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 maximumPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumPhaseErrorTrace")]
		private static extern unsafe Int32 ModAccFetchMaximumPhaseErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* maximumPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumCodeDomainErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 *maximumCodeDomainError, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumCodeDomainErrorTrace")]
		private static extern Int32 ModAccFetchMaximumCodeDomainErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumCodeDomainError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchMaximumCodeDomainErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 *maximumCodeDomainError, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchMaximumCodeDomainErrorTrace")]
		private static extern Int32 ModAccFetchMaximumCodeDomainErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumCodeDomainError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchSegmentMeasurementArray(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 *segmentStatusTemp, float64 *segmentMargin, float64 *segmentMarginTime, float64* segmentMeanAbsolutePower, float64* segmentMaximumAbsolutePower, float64* segmentMinimumAbsolutePower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchSegmentMeasurementArray")]
		private static extern Int32 PvtFetchSegmentMeasurementArray32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Int32[] segmentStatusTemp, [Out]double[] segmentMargin, [Out]double[] segmentMarginTime, [Out]double[] segmentMeanAbsolutePower, [Out]double[] segmentMaximumAbsolutePower, [Out]double[] segmentMinimumAbsolutePower, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchSegmentMeasurementArray(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 *segmentStatusTemp, float64 *segmentMargin, float64 *segmentMarginTime, float64* segmentMeanAbsolutePower, float64* segmentMaximumAbsolutePower, float64* segmentMinimumAbsolutePower, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchSegmentMeasurementArray")]
		private static extern Int32 PvtFetchSegmentMeasurementArray64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Int32[] segmentStatusTemp, [Out]double[] segmentMargin, [Out]double[] segmentMarginTime, [Out]double[] segmentMeanAbsolutePower, [Out]double[] segmentMaximumAbsolutePower, [Out]double[] segmentMinimumAbsolutePower, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchSignalPowerTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 *signalPower, float32 *absoluteLimit, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchSignalPowerTrace")]
		private static extern unsafe Int32 PvtFetchSignalPowerTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* signalPower, float* absoluteLimit, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_PVTFetchSignalPowerTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *x0, float64 *dx, float32 *signalPower, float32 *absoluteLimit, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_PVTFetchSignalPowerTrace")]
		private static extern unsafe Int32 PvtFetchSignalPowerTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, float* signalPower, float* absoluteLimit, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanSymbolEVMTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanSymbolEvm[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanSymbolEVMTrace")]
		private static extern Int32 CdaFetchMeanSymbolEvmTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanSymbolEvm, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanSymbolEVMTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanSymbolEvm[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanSymbolEVMTrace")]
		private static extern Int32 CdaFetchMeanSymbolEvmTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanSymbolEvm, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanSymbolMagnitudeErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanSymbolMagnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanSymbolMagnitudeErrorTrace")]
		private static extern Int32 CdaFetchMeanSymbolMagnitudeErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanSymbolMagnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanSymbolMagnitudeErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanSymbolMagnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanSymbolMagnitudeErrorTrace")]
		private static extern Int32 CdaFetchMeanSymbolMagnitudeErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanSymbolMagnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanSymbolPhaseErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanSymbolPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanSymbolPhaseErrorTrace")]
		private static extern Int32 CdaFetchMeanSymbolPhaseErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanSymbolPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanSymbolPhaseErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanSymbolPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanSymbolPhaseErrorTrace")]
		private static extern Int32 CdaFetchMeanSymbolPhaseErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanSymbolPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchSymbolConstellationTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, RFmxTDSCDMAMXComplexSingle symbolConstellation[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchSymbolConstellationTrace")]
		private static extern Int32 CdaFetchSymbolConstellationTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]ComplexSingle[] symbolConstellation, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchSymbolConstellationTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, RFmxTDSCDMAMXComplexSingle symbolConstellation[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchSymbolConstellationTrace")]
		private static extern Int32 CdaFetchSymbolConstellationTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]ComplexSingle[] symbolConstellation, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanCodeDomainPowerTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanCodeDomainPowers[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanCodeDomainPowerTrace")]
		private static extern Int32 CdaFetchMeanCodeDomainPowerTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanCodeDomainPowers, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMeanCodeDomainPowerTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 meanCodeDomainPowers[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMeanCodeDomainPowerTrace")]
		private static extern Int32 CdaFetchMeanCodeDomainPowerTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] meanCodeDomainPowers, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumSymbolEVMTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumSymbolEvm[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumSymbolEVMTrace")]
		private static extern Int32 CdaFetchMaximumSymbolEvmTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumSymbolEvm, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumSymbolEVMTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumSymbolEvm[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumSymbolEVMTrace")]
		private static extern Int32 CdaFetchMaximumSymbolEvmTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumSymbolEvm, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumSymbolMagnitudeErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumSymbolMagnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumSymbolMagnitudeErrorTrace")]
		private static extern Int32 CdaFetchMaximumSymbolMagnitudeErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumSymbolMagnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumSymbolMagnitudeErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumSymbolMagnitudeError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumSymbolMagnitudeErrorTrace")]
		private static extern Int32 CdaFetchMaximumSymbolMagnitudeErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumSymbolMagnitudeError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumSymbolPhaseErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumSymbolPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumSymbolPhaseErrorTrace")]
		private static extern Int32 CdaFetchMaximumSymbolPhaseErrorTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumSymbolPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumSymbolPhaseErrorTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumSymbolPhaseError[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumSymbolPhaseErrorTrace")]
		private static extern Int32 CdaFetchMaximumSymbolPhaseErrorTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumSymbolPhaseError, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumCodeDomainPowerTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumCodeDomainPowers[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumCodeDomainPowerTrace")]
		private static extern Int32 CdaFetchMaximumCodeDomainPowerTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumCodeDomainPowers, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CDAFetchMaximumCodeDomainPowerTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float32 maximumCodeDomainPowers[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CDAFetchMaximumCodeDomainPowerTrace")]
		private static extern Int32 CdaFetchMaximumCodeDomainPowerTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]Single[] maximumCodeDomainPowers, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgMidambleShift(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 midambleAutoDetectionMode, int32 maximumNumberOfUsers, int32 midambleShift);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgMidambleShift")]
		private static extern Int32 CfgMidambleShift32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 midambleAutoDetectionMode, Int32 maximumNumberOfUsers, Int32 midambleShift);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgMidambleShift(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 midambleAutoDetectionMode, int32 maximumNumberOfUsers, int32 midambleShift);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgMidambleShift")]
		private static extern Int32 CfgMidambleShift64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 midambleAutoDetectionMode, Int32 maximumNumberOfUsers, Int32 midambleShift);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccCfgSlotType(niRFmxInstrHandle InstrHandle, char selectorString[], int32 slotType);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccCfgSlotType")]
		private static extern Int32 ModAccConfigureSlotType32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 slotType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccCfgSlotType(niRFmxInstrHandle InstrHandle, char selectorString[], int32 slotType);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccCfgSlotType")]
		private static extern Int32 ModAccConfigureSlotType64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 slotType);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchPilotEVM(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *rmsPilotEvm, float64 *peakPilotEvm, float64 *pilotRho, float64 *rmsPilotMagnitudeError, float64 *rmsPilotPhaseError);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchPilotEVM")]
		private static extern Int32 ModAccFetchPilotEvm32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double rmsPilotEvm, out double peakPilotEvm, out double pilotRho, out double rmsPilotMagnitudeError, out double rmsPilotPhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ModAccFetchPilotEVM(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 *rmsPilotEvm, float64 *peakPilotEvm, float64 *pilotRho, float64 *rmsPilotMagnitudeError, float64 *rmsPilotPhaseError);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ModAccFetchPilotEVM")]
		private static extern Int32 ModAccFetchPilotEvm64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double rmsPilotEvm, out double peakPilotEvm, out double pilotRho, out double rmsPilotMagnitudeError, out double rmsPilotPhaseError);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SlotPowerCfgMeasurementLength(niRFmxInstrHandle InstrHandle, char selectorString[], int32 measurementLength);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SlotPowerCfgMeasurementLength")]
		private static extern Int32 SlotPowerConfigureMeasurementLength32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 measurementLength);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SlotPowerCfgMeasurementLength(niRFmxInstrHandle InstrHandle, char selectorString[], int32 measurementLength);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SlotPowerCfgMeasurementLength")]
		private static extern Int32 SlotPowerConfigureMeasurementLength64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 measurementLength);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SlotPowerFetchPowers(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 slotPower[], float64 slotPowerDelta[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SlotPowerFetchPowers")]
		private static extern Int32 SlotPowerFetchPowers32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]double[] slotPower, [Out]double[] slotPowerDelta, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_SlotPowerFetchPowers(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, float64 slotPower[], float64 slotPowerDelta[], int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_SlotPowerFetchPowers")]
		private static extern Int32 SlotPowerFetchPowers64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, [Out]double[] slotPower, [Out]double[] slotPowerDelta, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgPilot(niRFmxInstrHandle InstrHandle, char selectorString[], int32 pilotCode );
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgPilot")]
		private static extern Int32 ConfigurePilot32(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 pilotCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgPilot(niRFmxInstrHandle InstrHandle, char selectorString[], int32 pilotCode );
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgPilot")]
		private static extern Int32 ConfigurePilot64(RFmxInstrMXHandle InstrHandle, string selectorString, Int32 pilotCode);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAllNamedResultNames(niRFmxInstrHandle instrumentHandle, char selectorString[], char resultNames[], int32 resultNamesBufferSize, int32* actualResultNamesSize, int32* defaultResultExists);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAllNamedResultNames")]
		private static extern Int32 GetAllNamedResultNames32(RFmxInstrMXHandle instrumentHandle, string selectorString, StringBuilder resultNames, Int32 resultNamesBufferSize, out Int32 actualResultNamesSize, out Int32 defaultResultExists);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_GetAllNamedResultNames(niRFmxInstrHandle instrumentHandle, char selectorString[], char resultNames[], int32 resultNamesBufferSize, int32* actualResultNamesSize, int32* defaultResultExists);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_GetAllNamedResultNames")]
		private static extern Int32 GetAllNamedResultNames64(RFmxInstrMXHandle instrumentHandle, string selectorString, StringBuilder resultNames, Int32 resultNamesBufferSize, out Int32 actualResultNamesSize, out Int32 defaultResultExists);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchAbsolutePowersTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 traceIndex, float64 *x0, float64 *dx, float32 *absolutePowersTrace, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchAbsolutePowersTrace")]
		private static extern unsafe Int32 ACPFetchAbsolutePowersTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, Int32 traceIndex, out double x0, out double dx, float* absolutePowersTrace, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchAbsolutePowersTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 traceIndex, float64 *x0, float64 *dx, float32 *absolutePowersTrace, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchAbsolutePowersTrace")]
		private static extern unsafe Int32 ACPFetchAbsolutePowersTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, Int32 traceIndex, out double x0, out double dx, float* absolutePowersTrace, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchRelativePowersTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 traceIndex, float64 *x0, float64 *dx, float32 *relativePowersTrace, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchRelativePowersTrace")]
		private static extern unsafe Int32 ACPFetchRelativePowersTrace32(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, Int32 traceIndex, out double x0, out double dx, float* relativePowersTrace, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_ACPFetchRelativePowersTrace(niRFmxInstrHandle InstrHandle, char selectorString[], float64 timeout, int32 traceIndex, float64 *x0, float64 *dx, float32 *relativePowersTrace, int32 arraySize, int32 *actualArraySize);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_ACPFetchRelativePowersTrace")]
		private static extern unsafe Int32 ACPFetchRelativePowersTrace64(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, Int32 traceIndex, out double x0, out double dx, float* relativePowersTrace, int arraySize, out int actualArraySize);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgReferenceLevelUnits(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 referenceLevelUnits);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgReferenceLevelUnits")]
		private static extern Int32 ConfigureReferenceLevelUnits32(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 referenceLevelUnits);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_CfgReferenceLevelUnits(niRFmxInstrHandle instrumentHandle, char selectorString[], int32 referenceLevelUnits);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_CfgReferenceLevelUnits")]
		private static extern Int32 ConfigureReferenceLevelUnits64(RFmxInstrMXHandle instrumentHandle, string selectorString, Int32 referenceLevelUnits);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeIQ1Waveform(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, RFmxTDSCDMAMXComplexSingle complexWaveformData[], int32 arraySize, RFmxTDSCDMAMXBoolean reset, int64 reserved);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeIQ1Waveform")]
		private static extern Int32 AnalyzeIQ1Waveform32(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]ComplexSingle[] complexWaveformData, int arraySize, int reset, long reserved);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeIQ1Waveform(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, RFmxTDSCDMAMXComplexSingle complexWaveformData[], int32 arraySize, RFmxTDSCDMAMXBoolean reset, int64 reserved);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeIQ1Waveform")]
		private static extern Int32 AnalyzeIQ1Waveform64(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]ComplexSingle[] complexWaveformData, int arraySize, int reset, long reserved);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeSpectrum1Waveform(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, const float32 spectrumData[], int32 arraySize, RFmxTDSCDMAMXBoolean reset, int64 reserved);
		[DllImport(NativeDllName32/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeSpectrum1Waveform")]
		private static extern Int32 AnalyzeSpectrum1Waveform32(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]Single[] spectrumData, int arraySize, int reset, long reserved);
		// RFMXTDSCDMAMX_API int32 RFmxTDSCDMA_AnalyzeSpectrum1Waveform(niRFmxInstrHandle instrumentHandle, char selectorString[], const char resultName[], float64 x0, float64 dx, const float32 spectrumData[], int32 arraySize, RFmxTDSCDMAMXBoolean reset, int64 reserved);
		[DllImport(NativeDllName64/*"niRFmxTDSCDMA.dll"*/, CallingConvention = CallingConvention.StdCall, EntryPoint = "RFmxTDSCDMA_AnalyzeSpectrum1Waveform")]
		private static extern Int32 AnalyzeSpectrum1Waveform64(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In]Single[] spectrumData, int arraySize, int reset, long reserved);
		#endregion
		#endregion
	}
}
