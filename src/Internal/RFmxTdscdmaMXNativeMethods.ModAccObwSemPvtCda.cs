/*
 * Sends each measurement configure, fetch, attribute, trigger, wait and analysis call to one of
 * two entry points. The choice is made by IsSixtyFourBitProcess: the variant ending in 64 when it
 * is true, the one ending in 32 otherwise. Every method passes its arguments through in the same
 * order and returns the integer status it gets back, without checking it. The only changes are
 * bool flags converted to int and back. Most trace and per-offset array methods pin their managed
 * arrays with fixed and pass element pointers that are valid only during the call, while a few
 * pass the array references themselves.
 */
using System;
using System.Security;
using NationalInstruments.RFmx.InstrMX.Internal;
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
	internal static partial class RFmxTdscdmaMXNativeMethods
	{
        /// <summary>
        /// Pins the caller's float array and passes a pointer to its first element, along with
        /// arraySize as a separate count. x0, dx and actualArraySize come back through out
        /// parameters. arraySize is never compared with y.Length here, so keeping arraySize within
        /// the array's length is the caller's responsibility.
        /// </summary>
        internal static int ModAccFetchEvmTrace(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double x0,out double dx,ref float[] y,int arraySize,out int actualArraySize)
        {
            // The unsafe block is required because pointer types appear in it, and the assembly
            // must be built with unsafe code allowed.
            unsafe
            {
                // fixed stops the garbage collector from moving y while the pointer is in use, and
                // the pin is released as soon as the return leaves the statement. By the language
                // rules, a null or zero-length y gives a null pointer instead of throwing, and
                // that null pointer is what the selected variant receives.
                fixed(float* yTemp=y)
                    return IsSixtyFourBitProcess?
                        ModAccFetchEvmTrace64(instrumentHandle, selectorString,timeout,out x0,out dx,yTemp,arraySize,out actualArraySize):
                        ModAccFetchEvmTrace32(instrumentHandle, selectorString,timeout,out x0,out dx,yTemp,arraySize,out actualArraySize);
            }
        }
		/// <summary>
		/// Scalar fetch with no buffers, so nothing is pinned. The three out values are passed
		/// straight through to the variant that runs, and the status it returns is returned
		/// unchanged.
		/// </summary>
		internal static int ModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double iQOriginOffset,out double iQGainImbalance,out double iQQuadratureError)
			{
				// A conditional expression evaluates only the chosen branch, so exactly one
				// variant runs per call and the other is never touched.
				return IsSixtyFourBitProcess?
					ModAccFetchIQImpairments64(instrumentHandle, selectorString,timeout,out iQOriginOffset,out iQGainImbalance,out iQQuadratureError):
					ModAccFetchIQImpairments32(instrumentHandle, selectorString,timeout,out iQOriginOffset,out iQGainImbalance,out iQQuadratureError);
			}
        /// <summary>
        /// Follows the same pin-and-forward pattern as ModAccFetchEvmTrace, using the
        /// magnitudeError array as the buffer.
        /// </summary>
        internal static int ModAccFetchMagnitudeErrorTrace(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double x0,out double dx,ref float[] magnitudeError,int arraySize,out int actualArraySize)
        {
            unsafe
            {
                // The pointer is valid only inside this statement, so the variant can use it only
                // for the length of the call.
                fixed(float* magnitudeErrorTemp=magnitudeError)
                    return IsSixtyFourBitProcess?
                        ModAccFetchMagnitudeErrorTrace64(instrumentHandle, selectorString,timeout,out x0,out dx,magnitudeErrorTemp,arraySize,out actualArraySize):
                        ModAccFetchMagnitudeErrorTrace32(instrumentHandle, selectorString,timeout,out x0,out dx,magnitudeErrorTemp,arraySize,out actualArraySize);
            }
        }
		/// <summary>
		/// Only a count comes back. The status is returned as received and is not inspected here.
		/// </summary>
		internal static int ModAccFetchNumberOfDetectedChannels(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out int numberOfDetectedChannels)
			{
				return IsSixtyFourBitProcess?
					ModAccFetchNumberOfDetectedChannels64(instrumentHandle, selectorString,timeout,out numberOfDetectedChannels):
					ModAccFetchNumberOfDetectedChannels32(instrumentHandle, selectorString,timeout,out numberOfDetectedChannels);
			}
		/// <summary>
		/// Three power values come back through out parameters, with no buffers involved.
		/// </summary>
		internal static int ModAccFetchMidambleAndDataPower(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double midamblePower,out double dataField1Power,out double dataField2Power)
			{
				return IsSixtyFourBitProcess?
					ModAccFetchMidambleAndDataPower64(instrumentHandle, selectorString,timeout,out midamblePower,out dataField1Power,out dataField2Power):
					ModAccFetchMidambleAndDataPower32(instrumentHandle, selectorString,timeout,out midamblePower,out dataField1Power,out dataField2Power);
			}
        /// <summary>
        /// Follows the same pin-and-forward pattern as the other trace fetches, using
        /// meanPhaseError as the buffer.
        /// </summary>
        internal static int ModAccFetchPhaseErrorTrace(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double x0,out double dx,ref float[] meanPhaseError,int arraySize,out int actualArraySize)
        {
            unsafe
            {
                // As with the other trace fetches, a null or empty meanPhaseError gives a null
                // pointer.
                fixed(float* meanPhaseErrorTemp=meanPhaseError)
                    return IsSixtyFourBitProcess?
                        ModAccFetchPhaseErrorTrace64(instrumentHandle, selectorString,timeout,out x0,out dx,meanPhaseErrorTemp,arraySize,out actualArraySize):
                        ModAccFetchPhaseErrorTrace32(instrumentHandle, selectorString,timeout,out x0,out dx,meanPhaseErrorTemp,arraySize,out actualArraySize);
            }
        }
        /// <summary>
        /// Pins an array of ComplexSingle elements. fixed compiles only because ComplexSingle is an
        /// unmanaged type. Unlike the float traces, this fetch has no x0/dx outputs, only
        /// actualArraySize.
        /// </summary>
        internal static int ModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,ref ComplexSingle[] recoveredWaveform,int arraySize,out int actualArraySize)
        {
            unsafe
            {
                // The pointer is to the first ComplexSingle, and arraySize is passed separately
                // exactly as given.
                fixed(ComplexSingle* recoveredWaveformTemp=recoveredWaveform)
                    return IsSixtyFourBitProcess?
                        ModAccFetchConstellationTrace64(instrumentHandle, selectorString,timeout,recoveredWaveformTemp,arraySize,out actualArraySize):
                        ModAccFetchConstellationTrace32(instrumentHandle, selectorString,timeout,recoveredWaveformTemp,arraySize,out actualArraySize);
            }
        }
		/// <summary>
		/// Enable flag, count and type all arrive as plain ints and are not range-checked here. A
		/// zero or negative averagingCount reaches the variant unchanged.
		/// </summary>
		internal static int OBWConfigureAveraging(RFmxInstrMXHandle instrumentHandle,string selectorString,int averagingEnabled,int averagingCount,int averagingType)
			{
				return IsSixtyFourBitProcess?
					OBWConfigureAveraging64(instrumentHandle, selectorString,averagingEnabled,averagingCount,averagingType):
					OBWConfigureAveraging32(instrumentHandle, selectorString,averagingEnabled,averagingCount,averagingType);
			}
		/// <summary>
		/// rbwAuto is an int flag passed alongside rbw, and both are forwarded even when one of
		/// them is meant to be ignored.
		/// </summary>
		internal static int OBWConfigureRBWFilter(RFmxInstrMXHandle instrumentHandle,string selectorString,int rbwAuto,double rbw,int rbwFilterType)
			{
				return IsSixtyFourBitProcess?
					OBWConfigureRBWFilter64(instrumentHandle, selectorString,rbwAuto,rbw,rbwFilterType):
					OBWConfigureRBWFilter32(instrumentHandle, selectorString,rbwAuto,rbw,rbwFilterType);
			}
		/// <summary>
		/// sweepTimeAuto and sweepTimeInterval are forwarded together, as with the RBW pair.
		/// </summary>
		internal static int OBWConfigureSweepTime(RFmxInstrMXHandle instrumentHandle,string selectorString,int sweepTimeAuto,double sweepTimeInterval)
			{
				return IsSixtyFourBitProcess?
					OBWConfigureSweepTime64(instrumentHandle, selectorString,sweepTimeAuto,sweepTimeInterval):
					OBWConfigureSweepTime32(instrumentHandle, selectorString,sweepTimeAuto,sweepTimeInterval);
			}
		/// <summary>
		/// Four scalar results come back through out parameters. Nothing is pinned.
		/// </summary>
		internal static int OBWFetchMeasurement(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double occupiedBandwidth,out double absolutePower,out double startFrequency,out double stopFrequency)
			{
				return IsSixtyFourBitProcess?
					OBWFetchMeasurement64(instrumentHandle, selectorString,timeout,out occupiedBandwidth,out absolutePower,out startFrequency,out stopFrequency):
					OBWFetchMeasurement32(instrumentHandle, selectorString,timeout,out occupiedBandwidth,out absolutePower,out startFrequency,out stopFrequency);
			}
		/// <summary>
		/// Passes the spectrum array reference itself instead of a pinned pointer. Because ref is
		/// not repeated at the call, the variant can read or fill the array but cannot replace the
		/// caller's variable.
		/// </summary>
		internal static int OBWFetchSpectrum(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double x0,out double dx,ref float[] spectrum,int arraySize,out int actualArraySize)
			{
				return IsSixtyFourBitProcess?
					OBWFetchSpectrum64(instrumentHandle, selectorString,timeout,out x0,out dx,spectrum,arraySize,out actualArraySize):
					OBWFetchSpectrum32(instrumentHandle, selectorString,timeout,out x0,out dx,spectrum,arraySize,out actualArraySize);
			}
		/// <summary>
		/// Carries only the handle and selector string, and returns the variant's status.
		/// </summary>
		internal static int ResetToDefault(RFmxInstrMXHandle instrumentHandle,string selectorString)
			{
				return IsSixtyFourBitProcess?
					ResetToDefault64(instrumentHandle, selectorString):
					ResetToDefault32(instrumentHandle, selectorString);
			}
		/// <summary>
		/// attributeIdentifier is forwarded as a raw int, with no check that it is known.
		/// </summary>
		internal static int ResetAttribute(RFmxInstrMXHandle instrumentHandle,string selectorString,int attributeIdentifier)
			{
				return IsSixtyFourBitProcess?
					ResetAttribute64(instrumentHandle, selectorString,attributeIdentifier):
					ResetAttribute32(instrumentHandle, selectorString,attributeIdentifier);
			}
		/// <summary>
		/// uint measurements is passed unchanged, while enableAllTraces becomes 1 for true and 0
		/// for false through Convert.ToInt32.
		/// </summary>
		internal static int SelectMeasurements(RFmxInstrMXHandle instrumentHandle,string selectorString,uint measurements,bool enableAllTraces)
			{
				// Both branches convert the flag the same way, so the value the variant sees does
				// not depend on process bitness.
				return IsSixtyFourBitProcess?
					SelectMeasurements64(instrumentHandle, selectorString,measurements,Convert.ToInt32(enableAllTraces)):
					SelectMeasurements32(instrumentHandle, selectorString,measurements,Convert.ToInt32(enableAllTraces));
			}
		/// <summary>
		/// Declared public, but because the containing class is internal its effective
		/// accessibility is still internal.
		/// </summary>
		public static int SEMConfigureAveraging(RFmxInstrMXHandle instrumentHandle,string selectorString,int averagingEnabled,int averagingCount,int averagingType)
			{
				return IsSixtyFourBitProcess?
					SEMConfigureAveraging64(instrumentHandle, selectorString,averagingEnabled,averagingCount,averagingType):
					SEMConfigureAveraging32(instrumentHandle, selectorString,averagingEnabled,averagingCount,averagingType);
			}
		/// <summary>
		/// Same auto-flag-plus-interval shape as OBWConfigureSweepTime, but routed to the SEM
		/// entries.
		/// </summary>
		public static int SEMConfigureSweepTime(RFmxInstrMXHandle instrumentHandle,string selectorString,int sweepTimeAuto,double sweepTimeInterval)
			{
				return IsSixtyFourBitProcess?
					SEMConfigureSweepTime64(instrumentHandle, selectorString,sweepTimeAuto,sweepTimeInterval):
					SEMConfigureSweepTime32(instrumentHandle, selectorString,sweepTimeAuto,sweepTimeInterval);
			}
		/// <summary>
		/// Single out value. A failing status still leaves carrierAbsoluteIntegratedPower assigned,
		/// because out parameters must be assigned.
		/// </summary>
		public static int SEMFetchCarrierAbsoluteIntegratedPower(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double carrierAbsoluteIntegratedPower)
			{
				return IsSixtyFourBitProcess?
					SEMFetchCarrierAbsoluteIntegratedPower64(instrumentHandle, selectorString,timeout,out carrierAbsoluteIntegratedPower):
					SEMFetchCarrierAbsoluteIntegratedPower32(instrumentHandle, selectorString,timeout,out carrierAbsoluteIntegratedPower);
			}
		/// <summary>
		/// measurementStatus comes back as a raw int, and any mapping to a named status is left to
		/// the caller.
		/// </summary>
		public static int SEMFetchLowerOffsetMargin(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out int measurementStatus,out double margin,out double marginFrequency,out double marginAbsolutePower,out double marginRelativePower)
			{
				return IsSixtyFourBitProcess?
					SEMFetchLowerOffsetMargin64(instrumentHandle, selectorString,timeout,out measurementStatus,out margin,out marginFrequency,out marginAbsolutePower,out marginRelativePower):
					SEMFetchLowerOffsetMargin32(instrumentHandle, selectorString,timeout,out measurementStatus,out margin,out marginFrequency,out marginAbsolutePower,out marginRelativePower);
			}
        /// <summary>
        /// Array form of the lower-offset margin fetch. One arraySize is shared by five arrays, so
        /// each of them should hold at least arraySize elements.
        /// </summary>
        public static int SEMFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,ref int[] measurementStatus,ref double[] margin,ref double[] marginFrequency,ref double[] marginAbsolutePower,ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            // Needed for the int* and double* pointers below.
            unsafe
            {
                // Stacked fixed statements nest, so all five arrays stay pinned at once until the
                // inner block exits. Each array is pinned on its own, and any null or empty one
                // gives a null pointer only for that slot.
                fixed(int* measurementStatusTemp=measurementStatus)
                fixed(double* marginTemp=margin)
                fixed(double* marginFrequencyTemp=marginFrequency)
                fixed(double* marginAbsolutePowerTemp=marginAbsolutePower)
                fixed(double* marginRelativePowerTemp=marginRelativePower)
                {
                    // The int* for statuses and the four double* pointers are passed in the
                    // declared order, and that order must match the variant's parameter order.
                    return IsSixtyFourBitProcess?
                        SEMFetchLowerOffsetMarginArray64(instrumentHandle, selectorString,timeout,measurementStatusTemp,marginTemp,marginFrequencyTemp,marginAbsolutePowerTemp,marginRelativePowerTemp,arraySize,out actualArraySize):
                        SEMFetchLowerOffsetMarginArray32(instrumentHandle, selectorString,timeout,measurementStatusTemp,marginTemp,marginFrequencyTemp,marginAbsolutePowerTemp,marginRelativePowerTemp,arraySize,out actualArraySize);
                }
            }
        }
		/// <summary>
		/// Scalar counterpart of SEMFetchLowerOffsetPowerArray, returning five out values.
		/// </summary>
		public static int SEMFetchLowerOffsetPower(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double absoluteIntegratedPower,out double relativeIntegratedPower,out double absolutePeakPower,out double peakFrequency,out double relativePeakPower)
			{
				return IsSixtyFourBitProcess?
					SEMFetchLowerOffsetPower64(instrumentHandle, selectorString,timeout,out absoluteIntegratedPower,out relativeIntegratedPower,out absolutePeakPower,out peakFrequency,out relativePeakPower):
					SEMFetchLowerOffsetPower32(instrumentHandle, selectorString,timeout,out absoluteIntegratedPower,out relativeIntegratedPower,out absolutePeakPower,out peakFrequency,out relativePeakPower);
			}
        /// <summary>
        /// Pins five double arrays that share one arraySize and one actualArraySize output.
        /// </summary>
        public static int SEMFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,ref double[] absoluteIntegratedPower,ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                // As in the margin array fetch, the five pins nest and are all released together
                // when the block ends.
                fixed(double* absoluteIntegratedPowerTemp=absoluteIntegratedPower)
                fixed(double* relativeIntegratedPowerTemp=relativeIntegratedPower)
                fixed(double* absolutePeakPowerTemp=absolutePeakPower)
                fixed(double* peakFrequencyTemp=peakFrequency)
                fixed(double* relativePeakPowerTemp=relativePeakPower)
                {
                    // Pointer order matches the parameter order: absolute integrated, relative
                    // integrated, absolute peak, peak frequency, relative peak.
                    return IsSixtyFourBitProcess?
                        SEMFetchLowerOffsetPowerArray64(instrumentHandle, selectorString,timeout,absoluteIntegratedPowerTemp,relativeIntegratedPowerTemp,absolutePeakPowerTemp,peakFrequencyTemp,relativePeakPowerTemp,arraySize,out actualArraySize):
                        SEMFetchLowerOffsetPowerArray32(instrumentHandle, selectorString,timeout,absoluteIntegratedPowerTemp,relativeIntegratedPowerTemp,absolutePeakPowerTemp,peakFrequencyTemp,relativePeakPowerTemp,arraySize,out actualArraySize);
                }
            }
        }
		/// <summary>
		/// Single int status out parameter, forwarded as received.
		/// </summary>
		public static int SEMFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out int measurementStatus)
			{
				return IsSixtyFourBitProcess?
					SEMFetchMeasurementStatus64(instrumentHandle, selectorString,timeout,out measurementStatus):
					SEMFetchMeasurementStatus32(instrumentHandle, selectorString,timeout,out measurementStatus);
			}
		/// <summary>
		/// Three float arrays share one arraySize and a single x0/dx pair, so sample i of each
		/// array refers to the same x position.
		/// </summary>
		public static int SEMFetchSpectrum(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double x0,out double dx,ref float[] spectrum,ref float[] relativeMask,ref float[] absoluteMask, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                // All three arrays are pinned together for the duration of the call.
                fixed(float* spectrumTemp=spectrum)
                fixed(float* relativeMaskTemp=relativeMask)
                fixed(float* absoluteMaskTemp=absoluteMask)
                {
                    // Returns the variant's status while the pins are still held, and the pins are
                    // released afterwards.
                    return IsSixtyFourBitProcess?
                        SEMFetchSpectrum64(instrumentHandle, selectorString,timeout,out x0,out dx,spectrumTemp,relativeMaskTemp,absoluteMaskTemp,arraySize,out actualArraySize):
                        SEMFetchSpectrum32(instrumentHandle, selectorString,timeout,out x0,out dx,spectrumTemp,relativeMaskTemp,absoluteMaskTemp,arraySize,out actualArraySize);
                }
            }
        }
		/// <summary>
		/// Upper-offset counterpart of SEMFetchLowerOffsetMargin, with the same five outputs in the
		/// same order.
		/// </summary>
		public static int SEMFetchUpperOffsetMargin(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out int measurementStatus,out double margin,out double marginFrequency,out double marginAbsolutePower,out double marginRelativePower)
			{
				return IsSixtyFourBitProcess?
					SEMFetchUpperOffsetMargin64(instrumentHandle, selectorString,timeout,out measurementStatus,out margin,out marginFrequency,out marginAbsolutePower,out marginRelativePower):
					SEMFetchUpperOffsetMargin32(instrumentHandle, selectorString,timeout,out measurementStatus,out margin,out marginFrequency,out marginAbsolutePower,out marginRelativePower);
			}
        /// <summary>
        /// Upper-offset counterpart of SEMFetchLowerOffsetMarginArray, following the same pinning
        /// rules and shared arraySize.
        /// </summary>
        public static int SEMFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,ref int[] measurementStatus,ref double[] margin,ref double[] marginFrequency,ref double[] marginAbsolutePower,ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                // Five independent pins, nested. A null array gives a null pointer only in its own
                // position.
                fixed(int* measurementStatusTemp=measurementStatus)
                fixed(double* marginTemp=margin)
                fixed(double* marginFrequencyTemp=marginFrequency)
                fixed(double* marginAbsolutePowerTemp=marginAbsolutePower)
                fixed(double* marginRelativePowerTemp=marginRelativePower)
                {
                    // Pointer arguments follow the same order as the lower-offset version.
                    return IsSixtyFourBitProcess?
                        SEMFetchUpperOffsetMarginArray64(instrumentHandle, selectorString,timeout,measurementStatusTemp,marginTemp,marginFrequencyTemp,marginAbsolutePowerTemp,marginRelativePowerTemp,arraySize,out actualArraySize):
                        SEMFetchUpperOffsetMarginArray32(instrumentHandle, selectorString,timeout,measurementStatusTemp,marginTemp,marginFrequencyTemp,marginAbsolutePowerTemp,marginRelativePowerTemp,arraySize,out actualArraySize);
                }
            }
        }
		/// <summary>
		/// Upper-offset scalar power fetch with five out values.
		/// </summary>
		public static int SEMFetchUpperOffsetPower(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,out double absoluteIntegratedPower,out double relativeIntegratedPower,out double absolutePeakPower,out double peakFrequency,out double relativePeakPower)
			{
				return IsSixtyFourBitProcess?
					SEMFetchUpperOffsetPower64(instrumentHandle, selectorString,timeout,out absoluteIntegratedPower,out relativeIntegratedPower,out absolutePeakPower,out peakFrequency,out relativePeakPower):
					SEMFetchUpperOffsetPower32(instrumentHandle, selectorString,timeout,out absoluteIntegratedPower,out relativeIntegratedPower,out absolutePeakPower,out peakFrequency,out relativePeakPower);
			}
		/// <summary>
		/// Unlike SEMFetchLowerOffsetPowerArray, the five arrays are passed as references with no
		/// fixed block, and ref is not carried into the call.
		/// </summary>
		public static int SEMFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout,ref double[] absoluteIntegratedPower,ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower, int arraySize, out int actualArraySize)
			{
				return IsSixtyFourBitProcess?
					SEMFetchUpperOffsetPowerArray64(instrumentHandle, selectorString,timeout,absoluteIntegratedPower,relativeIntegratedPower,absolutePeakPower,peakFrequency,relativePeakPower,arraySize,out actualArraySize):
					SEMFetchUpperOffsetPowerArray32(instrumentHandle, selectorString,timeout,absoluteIntegratedPower,relativeIntegratedPower,absolutePeakPower,peakFrequency,relativePeakPower,arraySize,out actualArraySize);
			}
		/// <summary>
		/// Takes only the instrument handle, with no selector string, so the call is not scoped by
		/// a selector.
		/// </summary>
		internal static int SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle)
			{
				return IsSixtyFourBitProcess?
					SendSoftwareEdgeTrigger64(instrumentHandle):
					SendSoftwareEdgeTrigger32(instrumentHandle);
			}
		/// <summary>
		/// The variant names append 64 or 32 to SetAttributeF64, which gives SetAttributeF6464 and
		/// SetAttributeF6432.
		/// </summary>
		internal static int SetAttributeF64(RFmxInstrMXHandle instrumentHandle,string selectorString,int attributeID,double attrVal)
			{
				return IsSixtyFourBitProcess?
					SetAttributeF6464(instrumentHandle, selectorString,attributeID,attrVal):
					SetAttributeF6432(instrumentHandle, selectorString,attributeID,attrVal);
			}
		/// <summary>
		/// attrVal is passed as a string reference, and a null value is forwarded as is.
		/// </summary>
		internal static int SetAttributeString(RFmxInstrMXHandle instrumentHandle,string selectorString,int attributeID,string attrVal)
			{
				return IsSixtyFourBitProcess?
					SetAttributeString64(instrumentHandle, selectorString,attributeID,attrVal):
					SetAttributeString32(instrumentHandle, selectorString,attributeID,attrVal);
			}
		/// <summary>
		/// Same naming pattern as the F64 setter: SetAttributeI3264 and SetAttributeI3232.
		/// </summary>
		internal static int SetAttributeI32(RFmxInstrMXHandle instrumentHandle,string selectorString,int attributeID,int attrVal)
			{
				return IsSixtyFourBitProcess?
					SetAttributeI3264(instrumentHandle, selectorString,attributeID,attrVal):
					SetAttributeI3232(instrumentHandle, selectorString,attributeID,attrVal);
			}
		/// <summary>
		/// Takes a timeout but no selector string, unlike WaitForMeasurementComplete.
		/// </summary>
		internal static int WaitForAcquisitionComplete(RFmxInstrMXHandle instrumentHandle,double timeout)
			{
				return IsSixtyFourBitProcess?
					WaitForAcquisitionComplete64(instrumentHandle, timeout):
					WaitForAcquisitionComplete32(instrumentHandle, timeout);
			}
		/// <summary>
		/// Handle, selector and timeout are forwarded unchanged.
		/// </summary>
		internal static int WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle,string selectorString,double timeout)
			{
				return IsSixtyFourBitProcess?
					WaitForMeasurementComplete64(instrumentHandle, selectorString,timeout):
					WaitForMeasurementComplete32(instrumentHandle, selectorString,timeout);
			}
		/// <summary>
		/// Passes the ComplexSingle array y directly, without fixed. reset goes in as 0 or 1, and
		/// averagingDone is rebuilt from an int afterwards.
		/// </summary>
		internal static int AnalyzeIQ(RFmxInstrMXHandle instrumentHandle,string selectorString,string resultName,double x0,double dx,ComplexSingle[] y,int numberOfSamples,bool reset,out bool averagingDone)
			{
				// Starts at 0, and the out argument overwrites it during the call.
				int averagingDoneTemp=0;
				// The status is stored instead of returned at once so that averagingDone can be
				// set before the method returns.
				int status=IsSixtyFourBitProcess?
				AnalyzeIQ64(instrumentHandle, selectorString,resultName,x0,dx,y,numberOfSamples,Convert.ToInt32(reset),out averagingDoneTemp):
				AnalyzeIQ32(instrumentHandle, selectorString,resultName,x0,dx,y,numberOfSamples,Convert.ToInt32(reset),out averagingDoneTemp);
				// Convert.ToBoolean maps any nonzero value to true, so 1 gives true, 0 gives
				// false, and 2 also gives true. This assignment happens whatever the status is.
				averagingDone=Convert.ToBoolean(averagingDoneTemp);
				// Returns the variant's status as received.
				return status;
			}
		/// <summary>
		/// Same flow as AnalyzeIQ, but with a float array y.
		/// </summary>
		internal static int AnalyzeSpectrum(RFmxInstrMXHandle instrumentHandle,string selectorString,string resultName,double x0,double dx,float[] y,int numberOfSamples,bool reset,out bool averagingDone)
			{
				// Overwritten by the out argument, as in AnalyzeIQ.
				int averagingDoneTemp=0;
				// Holds the status so the bool conversion below can run first.
				int status=IsSixtyFourBitProcess?
				AnalyzeSpectrum64(instrumentHandle, selectorString,resultName,x0,dx,y,numberOfSamples,Convert.ToInt32(reset),out averagingDoneTemp):
				AnalyzeSpectrum32(instrumentHandle, selectorString,resultName,x0,dx,y,numberOfSamples,Convert.ToInt32(reset),out averagingDoneTemp);
				// Nonzero becomes true, for example 1 gives true and 0 gives false, and the
				// assignment happens even when the status reports a failure.
				averagingDone=Convert.ToBoolean(averagingDoneTemp);
				return status;
			}
		/// <summary>
		/// Takes only an enable flag and a count, with no averaging type, unlike the OBW, SEM and
		/// PvT averaging setters.
		/// </summary>
		internal static int ModAccConfigureAveraging(RFmxInstrMXHandle InstrHandle,string selectorString,int averagingEnabled,int averagingCount)
			{
				return IsSixtyFourBitProcess?
					ModAccConfigureAveraging64(InstrHandle, selectorString,averagingEnabled,averagingCount):
					ModAccConfigureAveraging32(InstrHandle, selectorString,averagingEnabled,averagingCount);
			}
		/// <summary>
		/// measurementMethod is forwarded as a raw int.
		/// </summary>
		internal static int PvtConfigureMeasurementMethod(RFmxInstrMXHandle InstrHandle,string selectorString,int measurementMethod)
			{
				return IsSixtyFourBitProcess?
					PvtConfigureMeasurementMethod64(InstrHandle, selectorString,measurementMethod):
					PvtConfigureMeasurementMethod32(InstrHandle, selectorString,measurementMethod);
			}
		/// <summary>
		/// Takes the same three-int shape as the OBW and SEM averaging setters.
		/// </summary>
		internal static int PvtConfigureAveraging(RFmxInstrMXHandle InstrHandle,string selectorString,int averagingEnabled,int averagingCount,int averagingType)
			{
				return IsSixtyFourBitProcess?
					PvtConfigureAveraging64(InstrHandle, selectorString,averagingEnabled,averagingCount,averagingType):
					PvtConfigureAveraging32(InstrHandle, selectorString,averagingEnabled,averagingCount,averagingType);
			}
		/// <summary>
		/// Both ints are forwarded unchanged, and measurementOffset is not range-checked here.
		/// </summary>
		internal static int CdaConfigureSynchronizationModeAndOffset(RFmxInstrMXHandle InstrHandle,string selectorString,int synchronizationMode,int measurementOffset)
			{
				return IsSixtyFourBitProcess?
					CdaConfigureSynchronizationModeAndOffset64(InstrHandle, selectorString,synchronizationMode,measurementOffset):
					CdaConfigureSynchronizationModeAndOffset32(InstrHandle, selectorString,synchronizationMode,measurementOffset);
			}
		/// <summary>
		/// spreadingFactor and channelizationCode are passed as given. Whether they form a valid
		/// pair is not checked here.
		/// </summary>
		internal static int CdaConfigureMeasurementChannel(RFmxInstrMXHandle InstrHandle,string selectorString,int spreadingFactor,int channelizationCode)
			{
				return IsSixtyFourBitProcess?
					CdaConfigureMeasurementChannel64(InstrHandle, selectorString,spreadingFactor,channelizationCode):
					CdaConfigureMeasurementChannel32(InstrHandle, selectorString,spreadingFactor,channelizationCode);
			}
		/// <summary>
		/// powerUnit is a raw int and is forwarded unchanged.
		/// </summary>
		internal static int CdaConfigurePowerUnit(RFmxInstrMXHandle InstrHandle,string selectorString,int powerUnit)
			{
				return IsSixtyFourBitProcess?
					CdaConfigurePowerUnit64(InstrHandle, selectorString,powerUnit):
					CdaConfigurePowerUnit32(InstrHandle, selectorString,powerUnit);
			}
		/// <summary>
		/// Two-int averaging setter, the same shape as ModAccConfigureAveraging but sent to the CDA
		/// entries.
		/// </summary>
		internal static int CdaConfigureAveraging(RFmxInstrMXHandle InstrHandle,string selectorString,int averagingEnabled,int averagingCount)
			{
				return IsSixtyFourBitProcess?
					CdaConfigureAveraging64(InstrHandle, selectorString,averagingEnabled,averagingCount):
					CdaConfigureAveraging32(InstrHandle, selectorString,averagingEnabled,averagingCount);
			}
		/// <summary>
		/// Returns one double peak value and two ints, a spreading factor and a code.
		/// </summary>
		internal static int ModAccFetchDataCde(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out double maximumPeakDataCde,out int peakDataCdeSpreadingFactor,out int peakDataCdeCode)
			{
				return IsSixtyFourBitProcess?
					ModAccFetchDataCde64(InstrHandle, selectorString,timeout,out maximumPeakDataCde,out peakDataCdeSpreadingFactor,out peakDataCdeCode):
					ModAccFetchDataCde32(InstrHandle, selectorString,timeout,out maximumPeakDataCde,out peakDataCdeSpreadingFactor,out peakDataCdeCode);
			}
		/// <summary>
		/// Adds a fourth out value, a channel count, to the CDE-style fetch.
		/// </summary>
		internal static int ModAccFetchDataActiveCde(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out double maximumPeakDataActiveCde,out int peakDataActiveCdeSpreadingFactor,out int peakDataActiveCdeCode,out int peakDataActiveCdeNumberOfChannels)
			{
				return IsSixtyFourBitProcess?
					ModAccFetchDataActiveCde64(InstrHandle, selectorString,timeout,out maximumPeakDataActiveCde,out peakDataActiveCdeSpreadingFactor,out peakDataActiveCdeCode,out peakDataActiveCdeNumberOfChannels):
					ModAccFetchDataActiveCde32(InstrHandle, selectorString,timeout,out maximumPeakDataActiveCde,out peakDataActiveCdeSpreadingFactor,out peakDataActiveCdeCode,out peakDataActiveCdeNumberOfChannels);
			}
		/// <summary>
		/// Same three-output shape as ModAccFetchDataCde.
		/// </summary>
		internal static int ModAccFetchDataRcde(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out double maximumPeakDataRcde,out int peakDataRcdeSpreadingFactor,out int peakDataRcdeCode)
			{
				return IsSixtyFourBitProcess?
					ModAccFetchDataRcde64(InstrHandle, selectorString,timeout,out maximumPeakDataRcde,out peakDataRcdeSpreadingFactor,out peakDataRcdeCode):
					ModAccFetchDataRcde32(InstrHandle, selectorString,timeout,out maximumPeakDataRcde,out peakDataRcdeSpreadingFactor,out peakDataRcdeCode);
			}
		/// <summary>
		/// The out int is forwarded straight through, and any conversion to a status type is done
		/// by the caller.
		/// </summary>
		internal static int PvtFetchMeasurementStatus(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out int measurementStatusTemp)
			{
				return IsSixtyFourBitProcess?
					PvtFetchMeasurementStatus64(InstrHandle, selectorString,timeout,out measurementStatusTemp):
					PvtFetchMeasurementStatus32(InstrHandle, selectorString,timeout,out measurementStatusTemp);
			}
		/// <summary>
		/// Two out power values, with no buffers.
		/// </summary>
		internal static int PvtFetchPowers(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out double meanAbsoluteOnPower,out double meanAbsoluteOffPower)
			{
				return IsSixtyFourBitProcess?
					PvtFetchPowers64(InstrHandle, selectorString,timeout,out meanAbsoluteOnPower,out meanAbsoluteOffPower):
					PvtFetchPowers32(InstrHandle, selectorString,timeout,out meanAbsoluteOnPower,out meanAbsoluteOffPower);
			}
		/// <summary>
		/// The segment status int is followed by five doubles, all as out parameters forwarded in
		/// order.
		/// </summary>
		internal static int PvtFetchSegmentMeasurement(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out int segmentStatusTemp,out double segmentMargin,out double segmentMarginTime,out double segmentMeanAbsolutePower,out double segmentMaximumAbsolutePower,out double segmentMinimumAbsolutePower)
			{
				return IsSixtyFourBitProcess?
					PvtFetchSegmentMeasurement64(InstrHandle, selectorString,timeout,out segmentStatusTemp,out segmentMargin,out segmentMarginTime,out segmentMeanAbsolutePower,out segmentMaximumAbsolutePower,out segmentMinimumAbsolutePower):
					PvtFetchSegmentMeasurement32(InstrHandle, selectorString,timeout,out segmentStatusTemp,out segmentMargin,out segmentMarginTime,out segmentMeanAbsolutePower,out segmentMaximumAbsolutePower,out segmentMinimumAbsolutePower);
			}
		/// <summary>
		/// Same outputs as ModAccFetchIQImpairments, but sent to the separate CDA entry points.
		/// </summary>
		internal static int CdaFetchIQImpairments(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out double iqOriginOffset,out double iqGainImbalance,out double iqQuadratureError)
			{
				return IsSixtyFourBitProcess?
					CdaFetchIQImpairments64(InstrHandle, selectorString,timeout,out iqOriginOffset,out iqGainImbalance,out iqQuadratureError):
					CdaFetchIQImpairments32(InstrHandle, selectorString,timeout,out iqOriginOffset,out iqGainImbalance,out iqQuadratureError);
			}
		/// <summary>
		/// Six out power values, in the same order as the parameters.
		/// </summary>
		internal static int CdaFetchCodeDomainPower(RFmxInstrMXHandle InstrHandle,string selectorString,double timeout,out double meanTotalPower,out double meanTotalActivePower,out double meanActivePower,out double maximumPeakActivePower,out double meanInactivePower,out double maximumPeakInactivePower)
			{
				return IsSixtyFourBitProcess?
					CdaFetchCodeDomainPower64(InstrHandle, selectorString,timeout,out meanTotalPower,out meanTotalActivePower,out meanActivePower,out maximumPeakActivePower,out meanInactivePower,out maximumPeakInactivePower):
					CdaFetchCodeDomainPower32(InstrHandle, selectorString,timeout,out meanTotalPower,out meanTotalActivePower,out meanActivePower,out maximumPeakActivePower,out meanInactivePower,out maximumPeakInactivePower);
			}
	}
}
