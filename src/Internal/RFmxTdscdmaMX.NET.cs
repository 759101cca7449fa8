using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
  [SuppressUnmanagedCodeSecurity ()]
  static internal partial class RFmxTdscdmaMXNativeMethods
  {
    /// <summary>
    /// Read once per process, since bitness cannot change while the process runs. Every wrapper
    /// below uses it to pick between the 64-bit and 32-bit entry points.
    /// </summary>
    static private readonly bool isSixtyFourBitProcess = System.Environment.Is64BitProcess;

    /// <summary>
    /// Scalar fetch. All out values come straight from the chosen entry point, and the native
    /// status code is returned unchanged to the caller.
    /// </summary>
    internal static int CdaFetchSymbolEvm (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, out System.Double meanRmsSymbolEvm, out System.Double maximumPeakSymbolEvm, out System.Double frequencyError, out System.Double chipRateError, out System.Double meanRmsSymbolMagnitudeError, out System.Double meanRmsSymbolPhaseError, out System.Double meanSymbolPower)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchSymbolEvm64 (InstrHandle,selectorString, timeout, out meanRmsSymbolEvm, out maximumPeakSymbolEvm, out frequencyError, out chipRateError, out meanRmsSymbolMagnitudeError, out meanRmsSymbolPhaseError, out meanSymbolPower);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchSymbolEvm32 (InstrHandle,selectorString, timeout, out meanRmsSymbolEvm, out maximumPeakSymbolEvm, out frequencyError, out chipRateError, out meanRmsSymbolMagnitudeError, out meanRmsSymbolPhaseError, out meanSymbolPower);
    }
 
    /// <summary>
    /// The array goes to the entry point through normal marshaling, without pinning it here.
    /// arraySize is passed as given and is not checked against codeDomainError.Length in this
    /// method.
    /// </summary>
    internal static int ModAccFetchCodeDomainErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] codeDomainError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.ModAccFetchCodeDomainErrorTrace64 (InstrHandle,selectorString, timeout, codeDomainError, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.ModAccFetchCodeDomainErrorTrace32 (InstrHandle,selectorString, timeout, codeDomainError, arraySize, out actualArraySize);
    }
 
    /// <summary>
    /// The trace array is pinned so the native side gets a fixed float pointer. x0 and dx come back
    /// from the same call as the samples.
    /// </summary>
    unsafe internal static int ModAccFetchMaximumEvmTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, out System.Double x0, out System.Double dx, ref System.Single[] maximumEvm, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      // The array stays pinned only inside this block, so the native call has to stay within it.
      // In C#, a null or empty array pins as a null pointer, so a size-query call can pass null
      // here.
      fixed (float* __maximumEvmPtr = maximumEvm) {
        if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
          return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumEvmTrace64 (InstrHandle,selectorString, timeout, out x0, out dx, __maximumEvmPtr, arraySize, out actualArraySize);
        else
          return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumEvmTrace32 (InstrHandle,selectorString, timeout, out x0, out dx, __maximumEvmPtr, arraySize, out actualArraySize);
        }
    }
 
    /// <summary>
    /// Same pinning pattern as ModAccFetchMaximumEvmTrace, for the magnitude error trace.
    /// </summary>
    unsafe internal static int ModAccFetchMaximumMagnitudeErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, out System.Double x0, out System.Double dx, ref System.Single[] maximumMagnitudeError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      fixed (float* __maximumMagnitudeErrorPtr = maximumMagnitudeError) {
        if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
          return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumMagnitudeErrorTrace64 (InstrHandle,selectorString, timeout, out x0, out dx, __maximumMagnitudeErrorPtr, arraySize, out actualArraySize);
        else
          return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumMagnitudeErrorTrace32 (InstrHandle,selectorString, timeout, out x0, out dx, __maximumMagnitudeErrorPtr, arraySize, out actualArraySize);
        }
    }
 
    /// <summary>
    /// Same pinning pattern as ModAccFetchMaximumEvmTrace, for the phase error trace.
    /// </summary>
    unsafe internal static int ModAccFetchMaximumPhaseErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, out System.Double x0, out System.Double dx, ref System.Single[] maximumPhaseError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      fixed (float* __maximumPhaseErrorPtr = maximumPhaseError) {
        if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
          return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumPhaseErrorTrace64 (InstrHandle,selectorString, timeout, out x0, out dx, __maximumPhaseErrorPtr, arraySize, out actualArraySize);
        else
          return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumPhaseErrorTrace32 (InstrHandle,selectorString, timeout, out x0, out dx, __maximumPhaseErrorPtr, arraySize, out actualArraySize);
        }
    }
 
    /// <summary>
    /// The array is marshaled without pinning, as in ModAccFetchCodeDomainErrorTrace.
    /// </summary>
    internal static int ModAccFetchMaximumCodeDomainErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] maximumCodeDomainError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumCodeDomainErrorTrace64 (InstrHandle,selectorString, timeout, maximumCodeDomainError, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.ModAccFetchMaximumCodeDomainErrorTrace32 (InstrHandle,selectorString, timeout, maximumCodeDomainError, arraySize, out actualArraySize);
    }
 
    /// <summary>
    /// All six arrays share the single arraySize and actualArraySize. Segment status comes back as
    /// raw ints, so any mapping to an enum happens outside this method.
    /// </summary>
    internal static int PvtFetchSegmentMeasurementArray (RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref int[] segmentStatusTemp, ref double[] segmentMargin, ref double[] segmentMarginTime, ref double[] segmentMeanAbsolutePower, ref double[] segmentMaximumAbsolutePower, ref double[] segmentMinimumAbsolutePower, int arraySize, out int actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.PvtFetchSegmentMeasurementArray64 (InstrHandle,selectorString, timeout, segmentStatusTemp, segmentMargin, segmentMarginTime, segmentMeanAbsolutePower, segmentMaximumAbsolutePower, segmentMinimumAbsolutePower, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.PvtFetchSegmentMeasurementArray32 (InstrHandle,selectorString, timeout, segmentStatusTemp, segmentMargin, segmentMarginTime, segmentMeanAbsolutePower, segmentMaximumAbsolutePower, segmentMinimumAbsolutePower, arraySize, out actualArraySize);
    }
 
    /// <summary>
    /// Both output arrays are pinned for the whole call, and they share one arraySize and one
    /// actualArraySize.
    /// </summary>
    unsafe internal static int PvtFetchSignalPowerTrace (RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] signalPower, ref float[] absoluteLimit, int arraySize, out int actualArraySize)
    {
      fixed (float* __signalPowerPtr = signalPower) {
      // The nested fixed blocks keep signalPower and absoluteLimit pinned together. Moving the
      // call out of the inner block would pass an unpinned pointer.
      fixed (float* __absoluteLimitPtr = absoluteLimit) {
        if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
          return RFmxTdscdmaMXNativeMethods.PvtFetchSignalPowerTrace64 (InstrHandle,selectorString, timeout, out x0, out dx, __signalPowerPtr, __absoluteLimitPtr, arraySize, out actualArraySize);
        else
          return RFmxTdscdmaMXNativeMethods.PvtFetchSignalPowerTrace32 (InstrHandle,selectorString, timeout, out x0, out dx, __signalPowerPtr, __absoluteLimitPtr, arraySize, out actualArraySize);
        }}
    }
 
    /// <summary>
    /// The array is marshaled without pinning, and the status code is returned unchanged.
    /// </summary>
    internal static int CdaFetchMeanSymbolEvmTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] meanSymbolEvm, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolEvmTrace64 (InstrHandle,selectorString, timeout, meanSymbolEvm, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolEvmTrace32 (InstrHandle,selectorString, timeout, meanSymbolEvm, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMeanSymbolMagnitudeErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] meanSymbolMagnitudeError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolMagnitudeErrorTrace64 (InstrHandle,selectorString, timeout, meanSymbolMagnitudeError, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolMagnitudeErrorTrace32 (InstrHandle,selectorString, timeout, meanSymbolMagnitudeError, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMeanSymbolPhaseErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] meanSymbolPhaseError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolPhaseErrorTrace64 (InstrHandle,selectorString, timeout, meanSymbolPhaseError, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanSymbolPhaseErrorTrace32 (InstrHandle,selectorString, timeout, meanSymbolPhaseError, arraySize, out actualArraySize);
    }
 
    /// <summary>
    /// ComplexSingle elements are marshaled as they are, so their layout has to match what the
    /// native entry point expects.
    /// </summary>
    internal static int CdaFetchSymbolConstellationTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref ComplexSingle[] symbolConstellation, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchSymbolConstellationTrace64 (InstrHandle,selectorString, timeout, symbolConstellation, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchSymbolConstellationTrace32 (InstrHandle,selectorString, timeout, symbolConstellation, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMeanCodeDomainPowerTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] meanCodeDomainPowers, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanCodeDomainPowerTrace64 (InstrHandle,selectorString, timeout, meanCodeDomainPowers, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMeanCodeDomainPowerTrace32 (InstrHandle,selectorString, timeout, meanCodeDomainPowers, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMaximumSymbolEvmTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] maximumSymbolEvm, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolEvmTrace64 (InstrHandle,selectorString, timeout, maximumSymbolEvm, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolEvmTrace32 (InstrHandle,selectorString, timeout, maximumSymbolEvm, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMaximumSymbolMagnitudeErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] maximumSymbolMagnitudeError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolMagnitudeErrorTrace64 (InstrHandle,selectorString, timeout, maximumSymbolMagnitudeError, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolMagnitudeErrorTrace32 (InstrHandle,selectorString, timeout, maximumSymbolMagnitudeError, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMaximumSymbolPhaseErrorTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] maximumSymbolPhaseError, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolPhaseErrorTrace64 (InstrHandle,selectorString, timeout, maximumSymbolPhaseError, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumSymbolPhaseErrorTrace32 (InstrHandle,selectorString, timeout, maximumSymbolPhaseError, arraySize, out actualArraySize);
    }
 
    internal static int CdaFetchMaximumCodeDomainPowerTrace (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Single[] maximumCodeDomainPowers, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumCodeDomainPowerTrace64 (InstrHandle,selectorString, timeout, maximumCodeDomainPowers, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.CdaFetchMaximumCodeDomainPowerTrace32 (InstrHandle,selectorString, timeout, maximumCodeDomainPowers, arraySize, out actualArraySize);
    }
 
    /// <summary>
    /// The public name ConfigureMidambleShift maps to the CfgMidambleShift entry points.
    /// midambleAutoDetectionMode takes the RFmxTdscdmaMXMidambleAutoDetectionMode values as ints.
    /// </summary>
    internal static int ConfigureMidambleShift (RFmxInstrMXHandle instrumentHandle,string selectorString, int midambleAutoDetectionMode, int maximumNumberOfUsers, int midambleShift)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.CfgMidambleShift64 (instrumentHandle,selectorString, midambleAutoDetectionMode, maximumNumberOfUsers, midambleShift);
      else
        return RFmxTdscdmaMXNativeMethods.CfgMidambleShift32 (instrumentHandle,selectorString, midambleAutoDetectionMode, maximumNumberOfUsers, midambleShift);
    }
 
    /// <summary>
    /// slotType takes the RFmxTdscdmaMXModAccSlotType values as ints.
    /// </summary>
    internal static int ModAccConfigureSlotType (RFmxInstrMXHandle InstrHandle,string selectorString, int slotType)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.ModAccConfigureSlotType64 (InstrHandle,selectorString, slotType);
      else
        return RFmxTdscdmaMXNativeMethods.ModAccConfigureSlotType32 (InstrHandle,selectorString, slotType);
    }
 
    internal static int ModAccFetchPilotEvm (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, out System.Double rmsPilotEvm, out System.Double peakPilotEvm, out System.Double pilotRho, out System.Double rmsPilotMagnitudeError, out System.Double rmsPilotPhaseError)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.ModAccFetchPilotEvm64 (InstrHandle,selectorString, timeout, out rmsPilotEvm, out peakPilotEvm, out pilotRho, out rmsPilotMagnitudeError, out rmsPilotPhaseError);
      else
        return RFmxTdscdmaMXNativeMethods.ModAccFetchPilotEvm32 (InstrHandle,selectorString, timeout, out rmsPilotEvm, out peakPilotEvm, out pilotRho, out rmsPilotMagnitudeError, out rmsPilotPhaseError);
    }
 
    internal static int SlotPowerConfigureMeasurementLength (RFmxInstrMXHandle InstrHandle, string selectorString, int measurementLength)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.SlotPowerConfigureMeasurementLength64 (InstrHandle,selectorString, measurementLength);
      else
        return RFmxTdscdmaMXNativeMethods.SlotPowerConfigureMeasurementLength32 (InstrHandle,selectorString, measurementLength);
    }
 
    /// <summary>
    /// slotPower and slotPowerDelta share one arraySize and one actualArraySize.
    /// </summary>
    internal static int SlotPowerFetchPowers (RFmxInstrMXHandle InstrHandle,string selectorString, System.Double timeout, ref System.Double[] slotPower, ref System.Double[] slotPowerDelta, System.Int32 arraySize, out System.Int32 actualArraySize)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.SlotPowerFetchPowers64 (InstrHandle,selectorString, timeout, slotPower, slotPowerDelta, arraySize, out actualArraySize);
      else
        return RFmxTdscdmaMXNativeMethods.SlotPowerFetchPowers32 (InstrHandle,selectorString, timeout, slotPower, slotPowerDelta, arraySize, out actualArraySize);
    }
 
    internal static int ConfigurePilot (RFmxInstrMXHandle InstrHandle,string selectorString, int pilotCode)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.ConfigurePilot64 (InstrHandle,selectorString, pilotCode);
      else
        return RFmxTdscdmaMXNativeMethods.ConfigurePilot32 (InstrHandle,selectorString, pilotCode);
    }
 
    /// <summary>
    /// Uses two calls. The first passes a null buffer of size zero to learn the length needed, and
    /// the second fills a buffer of that length.
    /// </summary>
    internal static int GetAllNamedResultNames (RFmxInstrMXHandle instrumentHandle, string selectorString, out string resultNames, out int defaultResultExists)
    {
      int __arraySize;
      int __actualArraySize;
      StringBuilder resultNamesBuffer;
      int __returnValue;
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess) {
        __arraySize = 0;
        // The size query. Only a negative status is treated as failure, so zero or positive
        // statuses go on to the fill call.
        __returnValue = RFmxTdscdmaMXNativeMethods.GetAllNamedResultNames64 (instrumentHandle, selectorString, null, __arraySize, out __actualArraySize, out defaultResultExists);
        // On failure resultNames is set to null, because out parameters must be assigned before
        // returning.
        if (__returnValue < 0) {
          resultNames = null;
          return __returnValue;
        }
      
        // The buffer is sized to the length reported by the query. If the names grow between the
        // two calls, the second call still gets only this length.
        resultNamesBuffer = new StringBuilder (__actualArraySize);
        // The second call writes its reported size into __arraySize, which is then ignored. Its
        // status is returned even when it is negative, and resultNames is still taken from the
        // buffer.
        __returnValue = RFmxTdscdmaMXNativeMethods.GetAllNamedResultNames64 (instrumentHandle, selectorString, resultNamesBuffer, __actualArraySize, out __arraySize, out defaultResultExists);
        resultNames = resultNamesBuffer.ToString ();
        return __returnValue;
      }
      else
      {
        // The 32-bit path repeats the 64-bit path step for step.
        __arraySize = 0;
        __returnValue = RFmxTdscdmaMXNativeMethods.GetAllNamedResultNames32 (instrumentHandle, selectorString, null, __arraySize, out __actualArraySize, out defaultResultExists);
        if (__returnValue < 0) {
          resultNames = null;
          return __returnValue;
        }

        resultNamesBuffer = new StringBuilder (__actualArraySize);
        __returnValue = RFmxTdscdmaMXNativeMethods.GetAllNamedResultNames32 (instrumentHandle, selectorString, resultNamesBuffer, __actualArraySize, out __arraySize, out defaultResultExists);
        resultNames = resultNamesBuffer.ToString ();
        return __returnValue;
      }
    }
 
    /// <summary>
    /// traceIndex selects the trace, and the array is pinned just like the other trace fetches.
    /// </summary>
    unsafe internal static int ACPFetchAbsolutePowersTrace (RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] absolutePowersTrace, int arraySize, out int actualArraySize)
    {
      fixed (float* __absolutePowersTracePtr = absolutePowersTrace) {
        if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
          return RFmxTdscdmaMXNativeMethods.ACPFetchAbsolutePowersTrace64 (InstrHandle,selectorString, timeout, traceIndex, out x0, out dx, __absolutePowersTracePtr, arraySize, out actualArraySize);
        else
          return RFmxTdscdmaMXNativeMethods.ACPFetchAbsolutePowersTrace32 (InstrHandle,selectorString, timeout, traceIndex, out x0, out dx, __absolutePowersTracePtr, arraySize, out actualArraySize);
        }
    }
 
    /// <summary>
    /// Same pinning pattern as ACPFetchAbsolutePowersTrace, for the relative powers trace.
    /// </summary>
    unsafe internal static int ACPFetchRelativePowersTrace (RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] relativePowersTrace, int arraySize, out int actualArraySize)
    {
      fixed (float* __relativePowersTracePtr = relativePowersTrace) {
        if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
          return RFmxTdscdmaMXNativeMethods.ACPFetchRelativePowersTrace64 (InstrHandle,selectorString, timeout, traceIndex, out x0, out dx, __relativePowersTracePtr, arraySize, out actualArraySize);
        else
          return RFmxTdscdmaMXNativeMethods.ACPFetchRelativePowersTrace32 (InstrHandle,selectorString, timeout, traceIndex, out x0, out dx, __relativePowersTracePtr, arraySize, out actualArraySize);
        }
    }
 
    internal static int ConfigureReferenceLevelUnits (RFmxInstrMXHandle instrumentHandle, System.String selectorString, int referenceLevelUnits)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.ConfigureReferenceLevelUnits64 (instrumentHandle, selectorString, referenceLevelUnits);
      else
        return RFmxTdscdmaMXNativeMethods.ConfigureReferenceLevelUnits32 (instrumentHandle, selectorString, referenceLevelUnits);
    }
 
    /// <summary>
    /// Convert.ToInt32 maps reset to 1 for true and 0 for false, since the entry point takes an
    /// int. reserved is passed through unchanged.
    /// </summary>
    internal static int AnalyzeIQ1Waveform (RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, ComplexSingle[] complexWaveformData, int arraySize, bool reset, long reserved)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.AnalyzeIQ1Waveform64 (instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData, arraySize, Convert.ToInt32(reset), reserved);
      else
        return RFmxTdscdmaMXNativeMethods.AnalyzeIQ1Waveform32 (instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData, arraySize, Convert.ToInt32(reset), reserved);
    }
 
    /// <summary>
    /// Same bool-to-int conversion as AnalyzeIQ1Waveform, applied to a float spectrum array.
    /// </summary>
    internal static int AnalyzeSpectrum1Waveform (RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, float[] spectrumData, int arraySize, bool reset, long reserved)
    {
      if (RFmxTdscdmaMXNativeMethods.isSixtyFourBitProcess)
        return RFmxTdscdmaMXNativeMethods.AnalyzeSpectrum1Waveform64 (instrumentHandle, selectorString, resultName, x0, dx, spectrumData, arraySize, Convert.ToInt32(reset), reserved);
      else
        return RFmxTdscdmaMXNativeMethods.AnalyzeSpectrum1Waveform32 (instrumentHandle, selectorString, resultName, x0, dx, spectrumData, arraySize, Convert.ToInt32(reset), reserved);
    }
 
  }
}

namespace NationalInstruments.RFmx.TdscdmaMX
{
  /// <summary>Specifies whether to compute the average of the ACP measurement results.</summary>
  /// <remarks>
  /// <para>The averaging count is set by the RFmxTdscdmaMX_SetAcpAveragingCount function.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXAcpAveragingEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the averaging type to use when you set the AcpAveragingEnabled property to True</summary> 
  public enum RFmxTdscdmaMXAcpAveragingType
  {
    /// <summary>Root Mean Square (RMS)</summary> 
    Rms = 0,
    /// <summary>Log</summary> 
    Log = 1,
    /// <summary>Scalar</summary> 
    Scalar = 2,
    /// <summary>Maximum</summary> 
    Maximum = 3,
    /// <summary>Minimum</summary> 
    Minimum = 4,
  }
  
  /// <summary>Specifies the FFT overlap mode.</summary> 
  public enum RFmxTdscdmaMXAcpFftOverlapMode
  {
    /// <summary>None</summary> 
    Disabled = 0,
    /// <summary>Automatic</summary> 
    Automatic = 1,
  }
  
  /// <summary>Specifies whether the signal analyzer estimates the test signal's input power range while you are using the RFmxTdscdmaMX_SelfCalibrate function or RFmxTdscdmaMX Initiate function with the AcpIFOutputPowerOffset property set to 0.</summary> 
  public enum RFmxTdscdmaMXAcpIFOutputPowerOffsetAuto
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the tradeoff between speed and dynamic range of the ACP measurement.</summary>
  /// <remarks>
  /// <para>You can use the RFmxTdscdmaMX_SpectrumConfigurePowerRange
  /// and RFmxTdscdmaMX_SetAcpIFOutputPowerOffset function to
  /// configure input power range when you set this property to Normal
  /// or SequentialFft.</para>
  /// <para>Refer to the RFmxtdscdmaMX ACP MethodologyTopics for more information
  /// about how the RFmxTdscdmaMX_SpectrumConfigurePowerRange function
  /// works with the ACP measurement.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXAcpMeasurementMethod
  {
    /// <summary>The ACP measurement is optimized for speed</summary> 
    Normal = 0,
    /// <summary>The ACP measurement is optimized for dynamic range.</summary> 
    DynamicRange = 1,
    /// <summary>The ACP measurement uses sequential FFTs to widen the dynamic range of a single FFT.</summary> 
    SequentialFft = 2,
  }
  
  /// <summary>Specifies whether to compensate for the thermal noise of the signal analyzer.</summary>
  /// <remarks>
  /// <para>You can use the RFmxTdscdmaMX_SetAcpNoiseCalibrationDataAutoDirectory
  /// function to store noise calibration data to an auto-generated
  /// file name and use the RFmxTdscdmaMX_SetAcpNoiseCalibrationDataDirectory
  /// function to specify an alternate directory to store the noise
  /// calibration data to.</para>
  /// <para>You need to call the RFmxTdscdmaMX_AcpNoiseCal function before calling
  /// the RFmxTdscdmaMX_AcpCfgRfAttenuation or RFmxTdscdmaMX_AcpCfgDigitalGain,
  /// functions. These functions invalidate noise calibration data
  /// by modifying the instrument setup.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXAcpNoiseCompensationEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether RBW is set according to the TDSCDMA standard.</summary> 
  public enum RFmxTdscdmaMXAcpRbwAutoBandwidth
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the shape of the RBW filter.</summary>
  /// <remarks>
  /// <para>The filter shape can be rectangular or Gaussian.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXAcpRbwFilterType
  {
    /// <summary>FFT based filter response.</summary> 
    FftBased = 0,
    /// <summary>Approximates the response of an analog filter.</summary> 
    Gaussian = 1,
    /// <summary>Ideal brick-wall filter response</summary> 
    Flat = 2,
  }
  
  /// <summary>Specifies whether to set the sweep time according to the TDSCDMA standard.</summary> 
  public enum RFmxTdscdmaMXAcpSweepTimeAuto
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether to compute the average of the CDA results.</summary>
  /// <remarks>
  /// <para>The averaging count is set by the RFmxTdscdmaMX_SetCdaAveragingCount function.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXCdaAveragingEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether the signal analyzer applies the IQ impairments measured during the IQ impairment calibration to the IQ data captured with the signal analyzer.</summary>
  /// <remarks>
  /// <para>The signal analyzer applies the impairments only if the following conditions are true:</para>
  /// <list type="table"><listheader><term/><description/></listheader><item><term/><description>The IQ impairment calibration data is valid. You must call the 
  /// RFmxTdscdmaMX_CdaIqImpairmentsCal function before calling RFmxTdscdmaMX_CdaCfgFrequency 
  /// or RFmxTdscdmaMX_CdaCfgRfAttenuation.</description></item>
  /// <item><term/><description>The analyzer center frequency and IQ rate match the frequency of 
  /// the calibration signal and the IQ rate that was specified in 
  /// the RFmxTdscdmaMX_CdaIqImpairmentsCal function.</description></item></list>
  /// </remarks> 
  public enum RFmxTdscdmaMXCdaIQGainImbalanceRemovalEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether the signal analyzer applies the IQ impairments measured during the IQ impairment calibration to the IQ data captured with the signal analyzer.</summary>
  /// <remarks>
  /// <para>The signal analyzer applies the impairments only if the following conditions are true:</para>
  /// <list type="table"><listheader><term/><description/></listheader><item><term/><description>The IQ impairment calibration data is valid. You must call the 
  /// RFmxTdscdmaMX_CdaIqImpairmentsCal function before calling RFmxTdscdmaMX_CdaCfgFrequency 
  /// or RFmxTdscdmaMX_CdaCfgRfAttenuation.</description></item>
  /// <item><term/><description>The analyzer center frequency and IQ rate match the frequency of 
  /// the calibration signal and the IQ rate that was specified in 
  /// the RFmxTdscdmaMX_CdaIqImpairmentsCal function.</description></item></list>
  /// </remarks> 
  public enum RFmxTdscdmaMXCdaIQOffsetRemovalEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether the signal analyzer applies the IQ impairments measured during the IQ impairment calibration to the IQ data captured with the signal analyzer.</summary>
  /// <remarks>
  /// <para>The signal analyzer applies the impairments only if the following conditions are true:</para>
  /// <list type="table"><listheader><term/><description/></listheader><item><term/><description>The IQ impairment calibration data is valid. You must call the 
  /// RFmxTdscdmaMX_CdaIqImpairmentsCal function before calling RFmxTdscdmaMX_CdaCfgFrequency 
  /// or RFmxTdscdmaMX_CdaCfgRfAttenuation.</description></item>
  /// <item><term/><description>The analyzer center frequency and IQ rate match the frequency of 
  /// the calibration signal and the IQ rate that was specified in 
  /// the RFmxTdscdmaMX_CdaIqImpairmentsCal function.</description></item></list>
  /// </remarks> 
  public enum RFmxTdscdmaMXCdaIQQuadratureErrorRemovalEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the units of power for the CDA measurement downlink waveform.</summary> 
  public enum RFmxTdscdmaMXCdaPowerUnit
  {
    /// <summary>Relative power unit. In Relative power unit, RFmxTdscdmaMX expresses the mean or peak powers in dB relative to half the channel power for symbol EVM and in dB relative to total slot power for code domain error.</summary> 
    dB = 0,
    /// <summary>Absolute power unit. In Absolute power unit, RFmxTdscdmaMX expresses the mean or peak powers in dBm or dBm/Hz as specified.</summary> 
    dBm = 1,
  }
  
  /// <summary>Specifies whether the measurement applies an RRC filter to the EVM results.</summary>
  public enum RFmxTdscdmaMXCdaRrcFilterEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Indicates that the downlink signal spectral content is flipped across its center so that positive frequencies appear at negative offsets and vice versa. This inversion can happen because of the effects of down-conversion using either the high-side or low-side mixing.</summary>
  /// <remarks>
  /// <para>By setting this property to True, RFmxTdscdmaMX can accurately analyze
  /// the downlink signal.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXCdaSpectrumInverted
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies how the CDA measurement finds the first symbol in the downlink slot.</summary> 
  public enum RFmxTdscdmaMXCdaSynchronizationMode
  {
    /// <summary>Indicates that the measurement attempts to find the first symbol in the downlink slot.</summary> 
    Slot = 0,
  }
  
  /// <summary>Specifies which channels are active in the HS-PDSCH transmission.</summary>
  /// <remarks>
  /// <para>The setting for this property is configurable for the ModAcc, CDA, PVT, and SlotPower 
  /// measurements.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXChannelConfigurationMode
  {
    /// <summary>Indicates that RFmxTdscdmaMX detects the configuration of channels automatically.</summary> 
    AutoDetect = 0,
    /// <summary>Indicates a user-defined configuration of channels.</summary> 
    UserDefined = 1,
  }
  
  /// <summary>Specifies the type of physical channel for the downlink signal.</summary> 
  public enum RFmxTdscdmaMXChannelType
  {
    /// <summary>Idle, or empty, channel.</summary> 
    Idle = 0,
    /// <summary>Dedicated Physical CHannel (DPCH) is an uplink or downlink physical channel carrying data that is allocated to one device.</summary> 
    Dpch = 1,
    /// <summary>Enhanced-Dedicated CHannel (E-DCH) carries control information and data from the E-DCH Dedicated Physical Data CHannel (E-DPDCH). One E-DPCH is transmitted per subframe.</summary> 
    Edch = 2,
    /// <summary>High Speed Synchronization Indicator CHannel (HS-SICH) carries symbols from the HS-SICH uplink channelization code.</summary> 
    Hssich = 3,
  }
  
  /// <summary>Specifies whether to compute the average of the CHP measurement results.</summary>
  /// <remarks>
  /// <para>The averaging count is set by the RFmxTdscdmaMX_SetChpAveragingCount function.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXChpAveragingEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the averaging type to use when you set the ChpAveragingEnabled property to True</summary> 
  public enum RFmxTdscdmaMXChpAveragingType
  {
    /// <summary>Root Mean Square (RMS)</summary> 
    Rms = 0,
    /// <summary>Log</summary> 
    Log = 1,
    /// <summary>Scalar</summary> 
    Scalar = 2,
    /// <summary>Maximum</summary> 
    Maximum = 3,
    /// <summary>Minimum</summary> 
    Minimum = 4,
  }
  
  /// <summary>Specifies whether RBW is set according to the TDSCDMA standard.</summary> 
  public enum RFmxTdscdmaMXChpRbwAutoBandwidth
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the shape of the RBW filter.</summary>
  /// <remarks>
  /// <para>The filter shape can be rectangular or Gaussian.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXChpRbwFilterType
  {
    /// <summary>FFT based filter response.</summary> 
    FftBased = 0,
    /// <summary>Approximates the response of an analog filter.</summary> 
    Gaussian = 1,
    /// <summary>Ideal brick-wall filter response</summary> 
    Flat = 2,
  }
  
  /// <summary>Specifies whether to set the sweep time according to the TDSCDMA standard.</summary> 
  public enum RFmxTdscdmaMXChpSweepTimeAuto
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>
  /// These strings are passed as terminal names, so their exact spelling and case matter. Changing
  /// a value changes which line gets selected.
  /// </summary>
  public static class RFmxTdscdmaMXConstants
  {
    /// <summary>Specifies the physical channel interface line.</summary> 
    public const string Pfi0 = "PFI0";
    
    /// <summary>Specifies the physical channel interface line.</summary> 
    public const string Pfi1 = "PFI1";
    
    /// <summary>Specifies the PXI_Trig0 trigger line.</summary> 
    public const string PxiTriggerLine0 = "PXI_Trig0";
    
    /// <summary>Specifies the PXI_Trig1 trigger line.</summary> 
    public const string PxiTriggerLine1 = "PXI_Trig1";
    
    /// <summary>Specifies the PXI_Trig2 trigger line.</summary> 
    public const string PxiTriggerLine2 = "PXI_Trig2";
    
    /// <summary>Specifies the PXI_Trig3 trigger line.</summary> 
    public const string PxiTriggerLine3 = "PXI_Trig3";
    
    /// <summary>Specifies the PXI_Trig4 trigger line.</summary> 
    public const string PxiTriggerLine4 = "PXI_Trig4";
    
    /// <summary>Specifies the PXI_Trig5 trigger line.</summary> 
    public const string PxiTriggerLine5 = "PXI_Trig5";
    
    /// <summary>Specifies the PXI_Trig6 trigger line.</summary> 
    public const string PxiTriggerLine6 = "PXI_Trig6";
    
    /// <summary>Specifies the PXI_Trig7 trigger line.</summary> 
    public const string PxiTriggerLine7 = "PXI_Trig7";
    
    /// <summary>Specifies the PXI Star trigger line.</summary> 
    public const string PxiStarLine = "PXI_STAR";
    
    /// <summary>Specifies the PXIe_DStarB line.</summary> 
    public const string PxieDStarBLine = "PXIe_DStarB";
    
    /// <summary>Specifies the TimerEvent.</summary> 
    public const string TimerEvent = "TimerEvent";
  }
  
  /// <summary>Specifies whether to enable the digital edge trigger and specifies which edge of the digital waveform triggers the acquisition.</summary> 
  public enum RFmxTdscdmaMXDigitalEdgeTriggerEdge
  {
    /// <summary>Triggers on the rising edge of the digital waveform</summary> 
    Rising = 0,
    /// <summary>Triggers on the falling edge of the digital waveform</summary> 
    Falling = 1,
  }
  
  /// <summary>Specifies whether the trigger level is relative to the maximum power level of the acquired record.</summary>
  /// <remarks>
  /// <para>After examining the power of the acquired signal, the RF analyzer searches for an edge that meets the level and slope conditions. If the power increases above the power set in the Level property in the RFmxTdscdmaMXIQPowerEdgeTriggerLevel
  /// instance, the RF analyzer returns the relative time at which that rising edge occurred.</para>
  /// <para>Because the RF analyzer needs to examine the power of the actual signal, the delay between the trigger being received and reported is normally not constant. The trigger delay can be constant if you use the RFmxTdscdmaMX_SetBurstTriggerDelayAdjustmentEnabled
  /// function to vary the RF analyzer minimum quite time between bursts.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXIQPowerEdgeTriggerLevelType
  {
    /// <summary>The RF analyzer interprets the value specified in the Level property RFmxTdscdmaMXIQPowerEdgeTriggerLevel
    /// instance as a level relative to the maximum power level.</summary> 
    Relative = 0,
    /// <summary>The RF analyzer interprets the value specified in the Level property RFmxTdscdmaMXIQPowerEdgeTriggerLevel
    /// instance as an absolute level</summary> 
    Absolute = 1,
  }
  
  /// <summary>Specifies whether to enable the IQ power edge trigger and specifies the slope of the edge present on the signal to which you want the RF analyzer to respond.</summary>
  /// <remarks>
  /// <para>After examining the power of the acquired signal, the RF analyzer searches for an edge that meets the level and slope conditions. If the power increases above the power set in the Level property in the RFmxTdscdmaMXIQPowerEdgeTriggerLevel
  /// instance, the RF analyzer returns the relative time at which that rising edge occurred.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXIQPowerEdgeTriggerSlope
  {
    /// <summary>Indicates that trigger asserts on a rising edge</summary> 
    Rising = 0,
    /// <summary>Indicates that trigger asserts on a falling edge.</summary> 
    Falling = 1,
  }
  
  /// <summary>Specifies whether RFmx can only perform restricted configuration changes and how RFmx can restrict configuration changes.</summary>
  /// <remarks>
  /// <para>Certain configurations must remain constant between calls to the Initiate
  /// method when you set the LimitedConfigurationChange property
  /// to Frequency, ReferenceLevel, or FrequencyAndReferenceLevel.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXLimitedConfigurationChange
  {
    /// <summary>RFmxTdscdmaMX does not restrict configuration changes between calls to the Initiate method.</summary> 
    Disabled = 0,
    /// <summary>Configurations for ReferenceLevel and Frequency cannot be changed between calls to the Initiate method.</summary> 
    NoChange = 1,
    /// <summary>You can only change frequency configurations between calls to the Initiate method.</summary> 
    Frequency = 2,
    /// <summary>You can only change reference level configurations between calls to the Initiate method.</summary> 
    ReferenceLevel = 3,
    /// <summary>You can only change frequency or reference level configurations between calls to the Initiate method.</summary> 
    FrequencyAndReferenceLevel = 4,
    /// <summary>You can only change the frequency and reference level of the device under test attached to the selected ports.</summary> 
    SelectedPortsFrequencyAndReferenceLevel = 5,
  }
  
  /// <summary>Specifies the measurement types for which RFmxTdscdmaMX performs limited self-calibration during RFmxTdscdmaMX_Initiate or RFmxTdscdmaMX_PerformOpen or RFmxTdscdmaMX_SelfCalibrate. You can use this property by itself or in conjunction with the RFmxTdscdmaMX_SetSelfCalibrateStep function.</summary>
  /// <remarks>
  /// <para>You can use this property by itself or in conjunction with the.
  /// RFmxTdscdmaMX_SetSelfCalibrateStep function.</para>
  /// <para>Refer to the Limited Self Calibration in RFmxTdscdmaMX section under the RFmxTdscdmaMX Devices topic to determine the measurements 
  /// that support self-calibration.</para>
  /// </remarks> 
  [System.Flags]
  public enum RFmxTdscdmaMXMeasurementTypes
  {
    /// <summary>Modulation Accuracy measurement</summary> 
    ModAcc = 0x0001,
    /// <summary>Adjacent Channel Power measurement</summary> 
    Acp = 0x0002,
    /// <summary>Channel Power measurement</summary> 
    Chp = 0x0004,
    /// <summary>Occupied Bandwidth measurement</summary> 
    Obw = 0x0008,
    /// <summary>Spectral Emission Mask measurement</summary> 
    Sem = 0x0010,
    /// <summary>Code Domain Analyzer measurement</summary> 
    Cda = 0x0020,
    /// <summary>Power versus Time measurement</summary> 
    Pvt = 0x0040,
    /// <summary>Slot Power measurement</summary> 
    SlotPower = 0x0080,
  }
  
  /// <summary>Configures autodetection of midamble shift.</summary> 
  public enum RFmxTdscdmaMXMidambleAutoDetectionMode
  {
    /// <summary>No autodetection of midamble shift</summary> 
    Off = 0,
    /// <summary>Midamble shift is auto detected</summary> 
    MidambleShift = 1,
  }
  
  /// <summary>Specifies whether to compute the average of the ModAcc measurement results.</summary> 
  public enum RFmxTdscdmaMXModAccAveragingEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the detected modulation type when you set the ChannelConfigurationMode property to AutoDetect.</summary>
  /// <remarks>
  /// <para>You cannot retrieve the value of this property while the ChannelConfigurationMode 
  /// property is set to UserDefined.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXModAccDetectedModulationType
  {
    /// <summary>Quadrature phase shift keying (QPSK) modulation format</summary> 
    ModulationTypeQpsk = 0,
    /// <summary>8 phase shift keying (8PSK) modulation format</summary> 
    ModulationType8Psk = 1,
    /// <summary>16 quadrature amplitude modulation (16QAM) modulation format</summary> 
    ModulationType16Qam = 2,
  }
  
  /// <summary>Specifies whether the signal analyzer applies the IQ impairments measured during the IQ impairment calibration to the IQ data captured with the signal analyzer.</summary>
  /// <remarks>
  /// <para>The signal analyzer applies the impairments only if the following conditions are true:</para>
  /// <list type="table"><listheader><term/><description/></listheader><item><term/><description>The IQ impairment calibration data is valid. You must call the 
  /// RFmxTdscdmaMX_ModAccIqImpairmentsCal function before calling RFmxTdscdmaMX_ModAccCfgFrequency 
  /// or RFmxTdscdmaMX_ModAccCfgRfAttenuation.</description></item>
  /// <item><term/><description>The analyzer center frequency and IQ rate match the frequency of 
  /// the calibration signal and the IQ rate that was specified in 
  /// the RFmxTdscdmaMX_ModAccIqImpairmentsCal function.</description></item></list>
  /// </remarks> 
  public enum RFmxTdscdmaMXModAccIQGainImbalanceRemovalEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether the signal analyzer applies the IQ impairments measured during the IQ impairment calibration to the IQ data captured with the signal analyzer.</summary>
  /// <remarks>
  /// <para>The signal analyzer applies the impairments only if the following conditions are true:</para>
  /// <list type="table"><listheader><term/><description/></listheader><item><term/><description>The IQ impairment calibration data is valid. You must call the 
  /// RFmxTdscdmaMX_ModAccIqImpairmentsCal function before calling RFmxTdscdmaMX_ModAccCfgFrequency 
  /// or RFmxTdscdmaMX_ModAccCfgRfAttenuation.</description></item>
  /// <item><term/><description>The analyzer center frequency and IQ rate match the frequency of 
  /// the calibration signal and the IQ rate that was specified in 
  /// the RFmxTdscdmaMX_ModAccIqImpairmentsCal function.</description></item></list>
  /// </remarks> 
  public enum RFmxTdscdmaMXModAccIQOffsetRemovalEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether the signal analyzer applies the IQ impairments measured during the IQ impairment calibration to the IQ data captured with the signal analyzer.</summary>
  /// <remarks>
  /// <para>The signal analyzer applies the impairments only if the following conditions are true:</para>
  /// <list type="table"><listheader><term/><description/></listheader><item><term/><description>The IQ impairment calibration data is valid. You must call the 
  /// RFmxTdscdmaMX_ModAccIqImpairmentsCal function before calling RFmxTdscdmaMX_ModAccCfgFrequency 
  /// or RFmxTdscdmaMX_ModAccCfgRfAttenuation.</description></item>
  /// <item><term/><description>The analyzer center frequency and IQ rate match the frequency of 
  /// the calibration signal and the IQ rate that was specified in 
  /// the RFmxTdscdmaMX_ModAccIqImpairmentsCal function.</description></item></list>
  /// </remarks> 
  public enum RFmxTdscdmaMXModAccIQQuadratureErrorRemovalEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies whether the measurement applies an RRC filter to the EVM results.</summary>
  public enum RFmxTdscdmaMXModAccRrcFilterEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the type of slot.</summary> 
  public enum RFmxTdscdmaMXModAccSlotType
  {
    /// <summary>Specifies the slot type as traffic.</summary> 
    Traffic = 0,
    /// <summary>Specifies the slot type as pilot.</summary> 
    Pilot = 1,
  }
  
  /// <summary>Indicates that the downlink signal spectral content is flipped across its center so that positive frequencies appear at negative offsets and vice versa. This inversion can happen because of the effects of down-conversion using either the high-side or low-side mixing.</summary>
  /// <remarks>
  /// <para>By setting this property to True, RFmxTdscdmaMX can accurately analyze
  /// the downlink signal.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXModAccSpectrumInverted
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies how the modulation accuracy measurement finds the first symbol in the uplink slot.</summary>
  /// <remarks>
  /// <para>For more information about finding the first symbol, refer to the Synchronization
  /// topic.</para>
  /// <para>You cannot currently use the Subframe synchronization mode
  /// for a signal containing an Idle Time Slot (ITS) uplink slot.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXModAccSynchronizationMode
  {
    /// <summary>Indicates that the measurement attempts to find the first symbol in the uplink slot.</summary> 
    Slot = 0,
    /// <summary>Indicates that the measurement attempts to find the first symbol in the uplink subframe. When you set the SynchronizationMode property to Subframe, the modulation accuracy measurement adjusts the MeasurementOffset property to find the first symbol in the uplink subframe.</summary> 
    Subframe = 1,
  }
  
  /// <summary>Specifies the modulation type.</summary>
  /// <remarks>
  /// <para>The modulation types specified in this property can be for the common channels 
  /// or for the high-speed downlink shared channel (HS-PDSCH) channels. 
  /// Each has an independent modulation scheme. The HS-PDSCH channel modulation 
  /// type can be any of the values in the.  This property has no effect when 
  /// you set the ChannelConfigurationMode property to AutoDetect.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXModulationType
  {
    /// <summary>Indicates that the Modulation type is QPSK.</summary> 
    ModulationTypeQpsk = 0,
    /// <summary>Indicates that the Modulation type is 8PSK.</summary> 
    ModulationType8Psk = 1,
    /// <summary>Indicates that the Modulation type is 16QAM.</summary> 
    ModulationType16Qam = 2,
  }
  
  /// <summary>Specifies whether to compute the average of the OBW measurement results.</summary>
  /// <remarks>
  /// <para>The averaging count is set by the RFmxTdscdmaMX_SetObwAveragingCount function.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXObwAveragingEnabled
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the averaging type to use when you set the ObwAveragingEnabled property to True</summary> 
  public enum RFmxTdscdmaMXObwAveragingType
  {
    /// <summary>Root Mean Square (RMS)</summary> 
    Rms = 0,
    /// <summary>Log</summary> 
    Log = 1,
    /// <summary>Scalar</summary> 
    Scalar = 2,
    /// <summary>Maximum</summary> 
    Maximum = 3,
    /// <summary>Minimum</summary> 
    Minimum = 4,
  }
  
  /// <summary>Specifies whether RBW is set according to the TDSCDMA standard.</summary> 
  public enum RFmxTdscdmaMXObwRbwAutoBandwidth
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
  
  /// <summary>Specifies the shape of the RBW filter.</summary>
  /// <remarks>
  /// <para>The filter shape can be rectangular or Gaussian.</para>
  /// </remarks> 
  public enum RFmxTdscdmaMXObwRbwFilterType
  {
    /// <summary>FFT based filter response.</summary> 
    FftBased = 0,
    /// <summary>Approximates the response of an analog filter.</summary> 
    Gaussian = 1,
    /// <summary>Ideal brick-wall filter response</summary> 
    Flat = 2,
  }
  
  /// <summary>Specifies whether to set the sweep time according to the TDSCDMA standard.</summary> 
  public enum RFmxTdscdmaMXObwSweepTimeAuto
  {
    /// <summary>False</summary> 
    False = 0,
    /// <summary>True</summary> 
    True = 1,
  }
}
