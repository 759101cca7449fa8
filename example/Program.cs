// The library's example: opens an instrument session, configures a TD-SCDMA signal, analyses an IQ
// record it builds, initiates once, lists the named results and prints one result of each measurement.
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.TdscdmaMX;

namespace TdscdmaExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Without a command-line argument the session opens the resource "RFSA1", and the
            // chosen name is echoed in the first line of output.
            string resourceName = args.Length > 0 ? args[0] : "RFSA1";
            // The using block disposes the session when Main leaves it, so both signal objects are
            // disposed explicitly before that.
            using (RFmxInstrMX instrSession = new RFmxInstrMX(resourceName, string.Empty))
            {
                // The parameterless call returns the default signal; the named call returns a
                // second signal. The tests show that a repeated name gives back the same object.
                RFmxTdscdmaMX tdscdma = instrSession.GetTdscdmaSignalConfiguration();
                RFmxTdscdmaMX named = instrSession.GetTdscdmaSignalConfiguration("uplink");
                Console.WriteLine("Opened session {0}; signals: default, {1}", resourceName, named.SignalConfigurationName);

                // An empty selector string addresses the signal as a whole, not an offset, channel
                // or result within it.
                tdscdma.ConfigureFrequency(string.Empty, 2.01e9);
                tdscdma.ConfigureReferenceLevel(string.Empty, -10.0);
                tdscdma.ConfigureSoftwareEdgeTrigger(string.Empty, 0.0, true);
                // The frequency is read back to show that the setting from the ConfigureFrequency
                // call above took effect.
                tdscdma.GetCenterFrequency(string.Empty, out double centerFrequency);
                Console.WriteLine("Center frequency read back: {0} Hz", centerFrequency);

                // The measurement types are flags, so OR-ing them selects all eight measurements
                // in the single SelectMeasurements call that follows.
                RFmxTdscdmaMXMeasurementTypes all = RFmxTdscdmaMXMeasurementTypes.ModAcc | RFmxTdscdmaMXMeasurementTypes.Acp | RFmxTdscdmaMXMeasurementTypes.Chp | RFmxTdscdmaMXMeasurementTypes.Obw | RFmxTdscdmaMXMeasurementTypes.Sem | RFmxTdscdmaMXMeasurementTypes.Cda | RFmxTdscdmaMXMeasurementTypes.Pvt | RFmxTdscdmaMXMeasurementTypes.SlotPower;
                tdscdma.SelectMeasurements(string.Empty, all, true);

                // A record of 2000 samples at 1.28 MS/s: a tone 100 kHz above the centre, -20 dBm.
                ComplexSingle[] samples = new ComplexSingle[2000];
                // The amplitude is the square root of the linear power: sqrt(10^(-20/10)) =
                // sqrt(0.01) = 0.1. The sample power is then |x|² = 0.01, which is 10·log10(0.01)
                // = -20 dBm.
                double amplitude = Math.Sqrt(Math.Pow(10.0, -20.0 / 10.0));
                for (int i = 0; i < samples.Length; i++)
                {
                    // The phase advances 2π·100e3/1.28e6 per sample, so the tone completes one
                    // turn every 12.8 samples, and the 2000 samples span 1.5625 ms.
                    double phase = 2 * Math.PI * 100e3 * i / 1.28e6;
                    samples[i] = new ComplexSingle((float)(amplitude * Math.Cos(phase)), (float)(amplitude * Math.Sin(phase)));
                }
                ComplexWaveform<ComplexSingle> iq = ComplexWaveform<ComplexSingle>.FromArray1D(samples);
                // Timing starts at 0 s and steps 1/1.28e6 s (781.25 ns) per sample, matching the
                // rate used for the phase above.
                iq.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(0.0), new PrecisionTimeSpan(1 / 1.28e6));
                // The selector tests show this gives "result::analysed". AnalyzeIQ1Waveform below
                // takes the bare name, while every fetch addresses that record through this
                // prefixed selector.
                string analysed = RFmxTdscdmaMX.BuildResultString("analysed");
                tdscdma.AnalyzeIQ1Waveform(string.Empty, "analysed", iq, true, 0);
                Console.WriteLine("Analysed an IQ record of {0} samples", samples.Length);

                tdscdma.Initiate(string.Empty, string.Empty);
                tdscdma.WaitForMeasurementComplete(string.Empty, 10.0);
                tdscdma.GetAllNamedResultNames(string.Empty, out string[] resultNames, out bool defaultResultExists);
                Console.WriteLine("Initiated once; named results: {0}; default result: {1}", string.Join(", ", resultNames), defaultResultExists);

                tdscdma.ModAcc.Results.FetchCompositeEvm(analysed, 10.0, out double rmsEvm, out _, out _, out double frequencyError, out _, out _, out _);
                Console.WriteLine("ModAcc: RMS composite EVM {0:F3} %, frequency error {1:F1} Hz", rmsEvm, frequencyError);
                tdscdma.Cda.Results.FetchSymbolEvm(analysed, 10.0, out _, out _, out _, out _, out _, out _, out double meanSymbolPower);
                Console.WriteLine("CDA: mean symbol power {0:F2} dBm", meanSymbolPower);
                tdscdma.Pvt.Results.FetchPowers(analysed, 10.0, out double onPower, out _);
                Console.WriteLine("PVT: mean on power {0:F2} dBm", onPower);
                // The fetch fills these arrays through ref. The print below reads slotPower[0], so
                // it needs the fetch to return at least one slot.
                double[] slotPower = null;
                double[] slotPowerDelta = null;
                tdscdma.SlotPower.Results.FetchPowers(analysed, 10.0, ref slotPower, ref slotPowerDelta);
                Console.WriteLine("SlotPower: {0} slot(s), first {1:F2} dBm", slotPower.Length, slotPower[0]);
                tdscdma.Acp.Results.FetchCarrierAbsolutePower(analysed, 10.0, out double acpCarrierPower);
                Console.WriteLine("ACP: carrier power {0:F2} dBm", acpCarrierPower);
                tdscdma.Chp.Results.FetchCarrierAbsolutePower(analysed, 10.0, out double chpPower);
                Console.WriteLine("CHP: carrier power {0:F2} dBm", chpPower);
                tdscdma.Obw.Results.FetchMeasurement(analysed, 10.0, out double occupiedBandwidth, out _, out _, out _);
                Console.WriteLine("OBW: occupied bandwidth {0:F0} Hz", occupiedBandwidth);
                tdscdma.Sem.Results.FetchCarrierAbsoluteIntegratedPower(analysed, 10.0, out double semCarrierPower);
                Console.WriteLine("SEM: carrier integrated power {0:F2} dBm", semCarrierPower);

                // Each signal is disposed before the using block ends and disposes the session.
                named.Dispose();
                tdscdma.Dispose();
            }
            // Failures reach the caller as exceptions, not as a return code, so Main returns 0
            // whenever it gets this far.
            return 0;
        }
    }
}
