using NationalInstruments.RFmx.TdscdmaMX.Internal;

namespace NationalInstruments.RFmx.TdscdmaMX
{
    /// <summary>
    /// Provides access to the results of the Spectral Emission Mask (SEM) measurement.
    /// </summary>
    public sealed class RFmxTdscdmaMXSemResults : RFmxTdscdmaMXSubObject
    {
        internal RFmxTdscdmaMXSemResults(RFmxTdscdmaMX session) : base(session)
        {
        }

        /// <summary>
        /// Fetches the integrated power of the carrier.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="carrierAbsoluteIntegratedPower">Returns the carrier integrated power, in dBm.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchCarrierAbsoluteIntegratedPower(string selectorString, double timeout, out double carrierAbsoluteIntegratedPower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchCarrierAbsoluteIntegratedPower(selectorString_, timeout, out carrierAbsoluteIntegratedPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the margin of the lower offset segment named by the selector string.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="measurementStatus">Returns whether the segment passed the mask test.</param>
        /// <param name="margin">Returns the margin from the mask, in dB.</param>
        /// <param name="marginFrequency">Returns the frequency at which the margin occurs, in Hz.</param>
        /// <param name="marginAbsolutePower">Returns the power at the margin frequency, in dBm.</param>
        /// <param name="marginRelativePower">Returns the power at the margin frequency relative to the carrier, in dB.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchLowerOffsetMargin(string selectorString, double timeout, out RFmxTdscdmaMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchLowerOffsetMargin(selectorString_, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the margins of all lower offset segments.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="measurementStatus">Returns the mask test status of each lower offset segment. The array is replaced when its length does not match.</param>
        /// <param name="margin">Returns the margin of each lower offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <param name="marginFrequency">Returns the margin frequency of each lower offset segment, in Hz. The array is replaced when its length does not match.</param>
        /// <param name="marginAbsolutePower">Returns the absolute power at the margin of each lower offset segment, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="marginRelativePower">Returns the relative power at the margin of each lower offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxTdscdmaMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchLowerOffsetMarginArray(selectorString_, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the integrated and peak powers of the lower offset segment named by the selector string.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="absoluteIntegratedPower">Returns the integrated power of the segment, in dBm.</param>
        /// <param name="relativeIntegratedPower">Returns the integrated power of the segment relative to the carrier, in dB.</param>
        /// <param name="absolutePeakPower">Returns the peak power of the segment, in dBm.</param>
        /// <param name="peakFrequency">Returns the frequency of the peak power, in Hz.</param>
        /// <param name="relativePeakPower">Returns the peak power of the segment relative to the carrier, in dB.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchLowerOffsetPower(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchLowerOffsetPower(selectorString_, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the integrated and peak powers of all lower offset segments.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="absoluteIntegratedPower">Returns the integrated power of each lower offset segment, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="relativeIntegratedPower">Returns the integrated power relative to the carrier of each lower offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <param name="absolutePeakPower">Returns the peak power of each lower offset segment, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="peakFrequency">Returns the peak power frequency of each lower offset segment, in Hz. The array is replaced when its length does not match.</param>
        /// <param name="relativePeakPower">Returns the peak power relative to the carrier of each lower offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchLowerOffsetPowerArray(selectorString_, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower, ref absolutePeakPower, ref peakFrequency, ref relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the overall pass or fail status of the SEM measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="measurementStatus">Returns whether the spectrum stayed within the mask.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchMeasurementStatus(string selectorString, double timeout, out RFmxTdscdmaMXSemMeasurementStatus measurementStatus)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchMeasurementStatus(selectorString_, timeout, out measurementStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the spectrum and the relative and absolute masks of the SEM measurement.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="spectrum">Returns the spectrum, in dBm. A new spectrum is created when null is passed.</param>
        /// <param name="relativeMask">Returns the relative mask, in dB. A new spectrum is created when null is passed.</param>
        /// <param name="absoluteMask">Returns the absolute mask, in dBm. A new spectrum is created when null is passed.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> relativeMask, ref Spectrum<float> absoluteMask)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchSpectrum(selectorString_, timeout, ref spectrum, ref relativeMask, ref absoluteMask);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the margin of the upper offset segment named by the selector string.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="measurementStatus">Returns whether the segment passed the mask test.</param>
        /// <param name="margin">Returns the margin from the mask, in dB.</param>
        /// <param name="marginFrequency">Returns the frequency at which the margin occurs, in Hz.</param>
        /// <param name="marginAbsolutePower">Returns the power at the margin frequency, in dBm.</param>
        /// <param name="marginRelativePower">Returns the power at the margin frequency relative to the carrier, in dB.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchUpperOffsetMargin(string selectorString, double timeout, out RFmxTdscdmaMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchUpperOffsetMargin(selectorString_, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the margins of all upper offset segments.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="measurementStatus">Returns the mask test status of each upper offset segment. The array is replaced when its length does not match.</param>
        /// <param name="margin">Returns the margin of each upper offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <param name="marginFrequency">Returns the margin frequency of each upper offset segment, in Hz. The array is replaced when its length does not match.</param>
        /// <param name="marginAbsolutePower">Returns the absolute power at the margin of each upper offset segment, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="marginRelativePower">Returns the relative power at the margin of each upper offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxTdscdmaMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchUpperOffsetMarginArray(selectorString_, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the integrated and peak powers of the upper offset segment named by the selector string.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="absoluteIntegratedPower">Returns the integrated power of the segment, in dBm.</param>
        /// <param name="relativeIntegratedPower">Returns the integrated power of the segment relative to the carrier, in dB.</param>
        /// <param name="absolutePeakPower">Returns the peak power of the segment, in dBm.</param>
        /// <param name="peakFrequency">Returns the frequency of the peak power, in Hz.</param>
        /// <param name="relativePeakPower">Returns the peak power of the segment relative to the carrier, in dB.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchUpperOffsetPower(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchUpperOffsetPower(selectorString_, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>
        /// Fetches the integrated and peak powers of all upper offset segments.
        /// </summary>
        /// <param name="selectorString">Specifies the selector string. Use "" for the default signal, or a string built with the Build*String methods of RFmxTdscdmaMX.</param>
        /// <param name="timeout">Specifies the time, in seconds, to wait for the measurement results.</param>
        /// <param name="absoluteIntegratedPower">Returns the integrated power of each upper offset segment, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="relativeIntegratedPower">Returns the integrated power relative to the carrier of each upper offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <param name="absolutePeakPower">Returns the peak power of each upper offset segment, in dBm. The array is replaced when its length does not match.</param>
        /// <param name="peakFrequency">Returns the peak power frequency of each upper offset segment, in Hz. The array is replaced when its length does not match.</param>
        /// <param name="relativePeakPower">Returns the peak power relative to the carrier of each upper offset segment, in dB. The array is replaced when its length does not match.</param>
        /// <returns>Returns the status code of this method: 0 for success, a positive value for a warning.</returns>
        public int FetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorString_ = RFmxTdscdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SEMFetchUpperOffsetPowerArray(selectorString_, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower, ref absolutePeakPower, ref peakFrequency, ref relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }
    }
}
