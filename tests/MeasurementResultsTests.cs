/*
 * Synthetic IQ records, or in one test a spectrum, are fed into the default signal of a fresh
 * session, and each measurement's fetched results are compared with what the record determines.
 * Power follows from the tone's amplitude, frequency error from its offset, and trace length and
 * timing from the record. xUnit builds a new instance for every test, so the constructor opens a
 * session and Dispose closes it each time. AnalyzeTone is the shared producer: it writes one
 * complex tone, optionally silent after a burst, and analyses it into the default result that the
 * fetches read with an empty selector.
 */
using System;
using System.Threading;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.TdscdmaMX;
using Xunit;

namespace NationalInstruments.RFmx.TdscdmaMX.Tests
{
    /// <summary>Results of each measurement on records the tests build, checked against what the record determines.</summary>
    public sealed class MeasurementResultsTests : IDisposable
    {
        /// <summary>
        /// 1.28 MS/s gives 781.25 ns per sample, so the default 2560-sample record spans 2 ms.
        /// </summary>
        private const double SampleInterval = 1 / 1.28e6;
        /// <summary>
        /// A non-zero start time lets the trace checks tell the record's offset apart from a zero
        /// default.
        /// </summary>
        private const double StartTime = 2.5e-3;
        private readonly RFmxInstrMX _instr = new RFmxInstrMX("ResultsTests", string.Empty);
        private readonly RFmxTdscdmaMX _signal;

        public MeasurementResultsTests()
        {
            // Centre frequency 2.01 GHz; the CHP and OBW tests derive their expected frequencies
            // from it.
            _signal = _instr.GetTdscdmaSignalConfiguration();
            _signal.ConfigureFrequency(string.Empty, 2.01e9);
        }

        public void Dispose()
        {
            _instr.Dispose();
        }

        /// <summary>Analyses a tone of the given power (dBm), offset from the centre (Hz); samples off the burst are power-less.</summary>
        private void AnalyzeTone(double powerDbm, double offsetFrequency, int sampleCount = 2560, int burstLength = int.MaxValue, double sampleInterval = SampleInterval)
        {
            // For -10 dBm the amplitude is sqrt(0.1) ≈ 0.316, so each on-sample has |x|² = 0.1,
            // which is -10 dBm.
            double amplitude = Math.Sqrt(Math.Pow(10, powerDbm / 10));
            ComplexSingle[] samples = new ComplexSingle[sampleCount];
            // Samples from burstLength onwards keep their default 0+0j and carry no power. The
            // default int.MaxValue fills the whole record; (2560, 1280) leaves the second half
            // silent.
            for (int i = 0; i < Math.Min(sampleCount, burstLength); i++)
            {
                // The phase uses the sampleInterval parameter, so the ACP and SEM tests can sample
                // at 7.68 MS/s while keeping the tone at its intended offset.
                double phase = 2 * Math.PI * offsetFrequency * i * sampleInterval;
                samples[i] = new ComplexSingle((float)(amplitude * Math.Cos(phase)), (float)(amplitude * Math.Sin(phase)));
            }
            ComplexWaveform<ComplexSingle> iq = ComplexWaveform<ComplexSingle>.FromArray1D(samples);
            iq.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(StartTime), new PrecisionTimeSpan(sampleInterval));
            // An empty result name writes the default result, which every fetch here reads with
            // string.Empty.
            _signal.AnalyzeIQ1Waveform(string.Empty, string.Empty, iq, true, 0);
        }

        [Fact]
        public void ModAccTracesCarryTheRecordTiming()
        {
            // A tone at the centre should show no error: EVM 0, rho 1 and frequency error 0 after
            // rounding.
            AnalyzeTone(-10, 0);
            _signal.ModAcc.Results.FetchCompositeEvm(string.Empty, 10, out double rmsEvm, out _, out double rho, out double frequencyError, out _, out _, out _);
            Assert.Equal((0.0, 1.0, 0.0), (Math.Round(rmsEvm, 3), Math.Round(rho, 6), Math.Round(frequencyError, 3)));

            AnalogWaveform<float> evm = null;
            _signal.ModAcc.Results.FetchEvmTrace(string.Empty, 10, ref evm);
            AnalogWaveform<float> maximumPhaseError = null;
            _signal.ModAcc.Results.FetchMaximumPhaseErrorTrace(string.Empty, 10, ref maximumPhaseError);
            // Both traces must have one point per record sample and copy the record's start time
            // and sample interval.
            foreach (AnalogWaveform<float> trace in new[] { evm, maximumPhaseError })
            {
                Assert.Equal(2560, trace.SampleCount);
                Assert.Equal(StartTime, trace.PrecisionTiming.TimeOffset.TotalSeconds);
                Assert.Equal(SampleInterval, trace.PrecisionTiming.SampleInterval.TotalSeconds);
            }

            // Re-analysing replaces the default result. The frequency error must now equal the 10
            // kHz offset, and rho read through the generic attribute getter must still be 1.
            AnalyzeTone(-10, 10e3);
            _signal.ModAcc.Results.FetchCompositeEvm(string.Empty, 10, out _, out _, out _, out frequencyError, out _, out _, out _);
            _signal.GetAttributeDouble(string.Empty, (int)RFmxTdscdmaMXPropertyId.ModAccResultsCompositeRho, out double rhoAttribute);
            Assert.Equal(10e3, frequencyError, 3);
            Assert.Equal(1.0, rhoAttribute, 6);
        }

        [Fact]
        public void RecordReplacedWhileItsResultsAreFetchedGivesWholeResults()
        {
            // Each record is constant (0.1 or 0.2 real), so either one analysed on its own gives
            // an EVM of 0. The records are large so that analyses and fetches overlap in time.
            ComplexWaveform<ComplexSingle>[] records = new ComplexWaveform<ComplexSingle>[2];
            for (int r = 0; r < records.Length; r++)
            {
                ComplexSingle[] samples = new ComplexSingle[40000];
                Array.Fill(samples, new ComplexSingle(0.1f * (r + 1), 0f));
                records[r] = ComplexWaveform<ComplexSingle>.FromArray1D(samples);
                records[r].PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(StartTime), new PrecisionTimeSpan(SampleInterval));
            }
            _signal.AnalyzeIQ1Waveform(string.Empty, string.Empty, records[0], true, 0);
            // The background thread keeps swapping the default result between the two records
            // while the main thread fetches. A non-zero EVM would mean a fetch saw parts of two
            // different records.
            Thread analyser = new Thread(() =>
            {
                for (int i = 0; i < 1000; i++)
                {
                    _signal.AnalyzeIQ1Waveform(string.Empty, string.Empty, records[i % 2], true, 0);
                }
            });
            analyser.Start();
            int mixed = 0;
            for (int i = 0; i < 500; i++)
            {
                _signal.ModAcc.Results.FetchCompositeEvm(string.Empty, 10, out double rmsEvm, out _, out _, out _, out _, out _, out _);
                mixed += rmsEvm == 0 ? 0 : 1;
            }
            // Joining first makes sure every analysis has finished before the count is checked.
            analyser.Join();
            Assert.Equal(0, mixed);
        }

        [Fact]
        public void CdaCodeDomainTraceHasOneValuePerChannel()
        {
            // With 4 channels, each code-domain value is expected to be a quarter of the -10 dBm
            // total: -10 - 10·log10(4) ≈ -16.021 dBm.
            _signal.ConfigureNumberOfChannels(string.Empty, 4);
            AnalyzeTone(-10, 0);
            _signal.Cda.Results.FetchSymbolEvm(string.Empty, 10, out _, out _, out _, out _, out _, out _, out double symbolPower);
            float[] codeDomainPowers = null;
            _signal.Cda.Results.FetchMeanCodeDomainPowerTrace(string.Empty, 10, ref codeDomainPowers);
            Assert.Equal(-10, symbolPower, 3);
            Assert.Equal(4, codeDomainPowers.Length);
            Assert.Equal(-10 - 10 * Math.Log10(4), codeDomainPowers[0], 3);
        }

        [Fact]
        public void PvtSplitsTheBurstFromTheOffPart()
        {
            // The first 1280 of 2560 samples carry the tone. The on-power must be -10 dBm, the off
            // part below -70 dBm, and the power trace must keep the record's length and timing.
            AnalyzeTone(-10, 0, 2560, 1280);
            _signal.Pvt.Results.FetchPowers(string.Empty, 10, out double onPower, out double offPower);
            _signal.Pvt.Results.FetchMeasurementStatus(string.Empty, 10, out RFmxTdscdmaMXPvtMeasurementStatus status);
            AnalogWaveform<float> power = null;
            AnalogWaveform<float> limit = null;
            _signal.Pvt.Results.FetchSignalPowerTrace(string.Empty, 10, ref power, ref limit);
            Assert.Equal(-10, onPower, 3);
            Assert.True(offPower < -70);
            Assert.Equal(RFmxTdscdmaMXPvtMeasurementStatus.Pass, status);
            Assert.Equal((2560, StartTime, SampleInterval), (power.SampleCount, power.PrecisionTiming.TimeOffset.TotalSeconds, power.PrecisionTiming.SampleInterval.TotalSeconds));
            Assert.Equal(-10, power.GetRawData()[0], 3);
        }

        [Fact]
        public void SlotPowerGivesOneValuePerSlot()
        {
            // Only the first 864 samples carry the tone. Two slot values are expected, and each
            // delta is the difference from the first slot, e.g. delta[1] = power[1] - power[0].
            AnalyzeTone(-10, 0, 2560, 864);
            double[] slotPower = null;
            double[] slotPowerDelta = null;
            _signal.SlotPower.Results.FetchPowers(string.Empty, 10, ref slotPower, ref slotPowerDelta);
            Assert.Equal(2, slotPower.Length);
            Assert.Equal(-10, slotPower[0], 3);
            Assert.Equal(slotPower[1] - slotPower[0], slotPowerDelta[1], 6);

            // The measurement length is changed without a new analysis, and the next fetch on the
            // same record must then return 7 slots.
            _signal.SlotPower.Configuration.ConfigureMeasurementLength(string.Empty, 1);
            _signal.SlotPower.Results.FetchPowers(string.Empty, 10, ref slotPower, ref slotPowerDelta);
            Assert.Equal(7, slotPower.Length);
        }

        [Fact]
        public void AcpFindsPowerInTheOffsetItFallsIn()
        {
            _signal.Acp.Configuration.ConfigureNumberOfOffsets(string.Empty, 3);
            // At 7.68 MS/s the record spans a wider band, and the tone sits 1.599 MHz above the
            // centre. The test expects it outside the carrier (below -100 dBm), inside upper
            // offset 0, and absent from lower offset 0 and upper offset 1.
            AnalyzeTone(-10, 1.599e6, 2560, int.MaxValue, 1 / 7.68e6);
            _signal.Acp.Results.FetchCarrierAbsolutePower(string.Empty, 10, out double carrierPower);
            Assert.True(carrierPower < -100);
            double[] lowerRelative = null, upperRelative = null, lowerAbsolute = null, upperAbsolute = null;
            _signal.Acp.Results.FetchOffsetMeasurementArray(string.Empty, 10, ref lowerRelative, ref upperRelative, ref lowerAbsolute, ref upperAbsolute);
            Assert.Equal(3, upperAbsolute.Length);
            Assert.Equal(-10, upperAbsolute[0], 3);
            // The relative result is the absolute offset power minus the carrier power, both in
            // dB.
            Assert.Equal(upperAbsolute[0] - carrierPower, upperRelative[0], 6);
            Assert.True(lowerAbsolute[0] < -100 && upperAbsolute[1] < -100);
        }

        [Fact]
        public void ChpMeasuresTheCarrierPower()
        {
            // A 2560-point spectrum with a 500 Hz step spans 1.28 MHz, so it starts 640 kHz below
            // the 2.01 GHz centre. The -23 dBm tone lies inside the carrier, so the carrier power
            // must be -23.
            AnalyzeTone(-23, 100e3);
            _signal.Chp.Results.FetchCarrierAbsolutePower(string.Empty, 10, out double power);
            Spectrum<float> spectrum = null;
            _signal.Chp.Results.FetchSpectrum(string.Empty, 10, ref spectrum);
            Assert.Equal(-23, power, 3);
            Assert.Equal(2560, spectrum.SampleCount);
            Assert.Equal(2.01e9 - 0.64e6, spectrum.StartFrequency, 3);
            Assert.Equal(500, spectrum.FrequencyIncrement, 6);
        }

        [Fact]
        public void ObwOfASuppliedSpectrumHolds99PercentOfThePower()
        {
            // The bins start 50 kHz below the centre in 1 kHz steps, so bin 50 is at the centre.
            // Bins 40 to 60 hold -30 dB and the rest -200 dB. The 21 lit bins give 21 kHz, from
            // centre - 10.5 kHz to centre + 10.5 kHz, and 21 × (-30 dBm) sums to -30 +
            // 10·log10(21) ≈ -16.78 dBm.
            float[] bins = new float[101];
            for (int i = 0; i < bins.Length; i++)
            {
                bins[i] = i >= 40 && i <= 60 ? -30f : -200f;
            }
            _signal.AnalyzeSpectrum1Waveform(string.Empty, "spectrum", Spectrum<float>.FromArray1D(bins, 2.01e9 - 50e3, 1e3), true, 0);
            _signal.Obw.Results.FetchMeasurement("result::spectrum", 10, out double bandwidth, out double power, out double start, out double stop);
            Assert.Equal((21e3, 2.01e9 - 10.5e3, 2.01e9 + 10.5e3), (bandwidth, start, stop));
            Assert.Equal(-30 + 10 * Math.Log10(21), power, 3);

            // A spectrum-only result has no modulation data, so the ModAcc fetch must throw an
            // RFmxException that carries a negative error code.
            RFmxException error = Assert.Throws<RFmxException>(() => _signal.ModAcc.Results.FetchCompositeEvm("result::spectrum", 10, out _, out _, out _, out _, out _, out _, out _));
            Assert.Contains("Error code: -", error.Message);
        }

        [Fact]
        public void SemComparesEachOffsetWithItsLimit()
        {
            // The offset count is set through the generic integer attribute, not a Configure
            // method.
            _signal.SetAttributeInt(string.Empty, (int)RFmxTdscdmaMXPropertyId.SemNumberOfOffsets, 3);
            AnalyzeTone(-10, 0, 2560, int.MaxValue, 1 / 7.68e6);
            _signal.Sem.Results.FetchMeasurementStatus(string.Empty, 10, out RFmxTdscdmaMXSemMeasurementStatus status);
            RFmxTdscdmaMXSemLowerOffsetMeasurementStatus[] offsetStatus = null;
            double[] margin = null, frequency = null, absolutePower = null, relativePower = null;
            _signal.Sem.Results.FetchLowerOffsetMarginArray(string.Empty, 10, ref offsetStatus, ref margin, ref frequency, ref absolutePower, ref relativePower);
            Assert.Equal(RFmxTdscdmaMXSemMeasurementStatus.Pass, status);
            Assert.Equal(3, margin.Length);
            Assert.All(offsetStatus, s => Assert.Equal(RFmxTdscdmaMXSemLowerOffsetMeasurementStatus.Pass, s));

            // Moving the tone to -1.599 MHz puts it in lower offset 0. That offset, selected as
            // "offset0", must fail with a negative margin, and the overall status must become
            // Fail.
            AnalyzeTone(-10, -1.599e6, 2560, int.MaxValue, 1 / 7.68e6);
            _signal.Sem.Results.FetchLowerOffsetMargin("offset0", 10, out RFmxTdscdmaMXSemLowerOffsetMeasurementStatus failed, out double negativeMargin, out _, out _, out _);
            _signal.Sem.Results.FetchMeasurementStatus(string.Empty, 10, out status);
            Assert.Equal((RFmxTdscdmaMXSemLowerOffsetMeasurementStatus.Fail, RFmxTdscdmaMXSemMeasurementStatus.Fail), (failed, status));
            Assert.True(negativeMargin < 0);
        }
    }
}
