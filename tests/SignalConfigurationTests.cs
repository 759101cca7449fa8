/*
 * Each test opens a session under its own resource name and checks how signal objects behave. It
 * covers lookup by name and prefix, disposal, clone and delete, setting and resetting
 * configuration, initiating and listing named results, and how driver errors and bad arguments
 * surface. The name-to-object map is held by the session: equal names give the same object until
 * it is disposed or deleted, after which a new object is made.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.TdscdmaMX;
using Xunit;

namespace NationalInstruments.RFmx.TdscdmaMX.Tests
{
    public class SignalConfigurationTests
    {
        [Fact]
        public void SameNameGivesSameObjectAndEmptyNamesAreRefused()
        {
            // This signal is obtained inside the session but disposed only after the session has
            // ended. Dispose must still succeed and set IsDisposed.
            RFmxTdscdmaMX outlived;
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests1", string.Empty))
            {
                outlived = instr.GetTdscdmaSignalConfiguration("B");
                RFmxTdscdmaMX first = instr.GetTdscdmaSignalConfiguration("A");
                // "A" and "signal::A" name the same signal, and the default signal is reachable as
                // "default@TDSCDMA".
                Assert.Same(first, instr.GetTdscdmaSignalConfiguration("signal::A"));
                Assert.Same(instr.GetTdscdmaSignalConfiguration(), instr.GetTdscdmaSignalConfiguration("default@TDSCDMA"));
                Assert.NotSame(first, instr.GetTdscdmaSignalConfiguration());
                // An empty name, a prefix with no name after it, and null are all refused.
                Assert.Throws<ArgumentException>(() => instr.GetTdscdmaSignalConfiguration(string.Empty));
                Assert.Throws<ArgumentException>(() => instr.GetTdscdmaSignalConfiguration("signal::"));
                Assert.Throws<ArgumentNullException>(() => instr.GetTdscdmaSignalConfiguration(null));

                first.Dispose();
                Assert.True(first.IsDisposed);
                Assert.Throws<ObjectDisposedException>(() => first.ConfigureFrequency(string.Empty, 1e9));
                // Once disposed, a name gives a new object on the next lookup instead of the
                // disposed one.
                Assert.NotSame(first, instr.GetTdscdmaSignalConfiguration("A"));
            }
            outlived.Dispose();
            Assert.True(outlived.IsDisposed);
        }

        [Fact]
        public void CloneCopiesSettingsAndDeleteDropsTheSignal()
        {
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests2", string.Empty))
            {
                RFmxTdscdmaMX original = instr.GetTdscdmaSignalConfiguration("original");
                original.ConfigureReferenceLevel(string.Empty, -12.5);
                // The clone gets its own name in the session map and carries the original's -12.5
                // dBm reference level.
                original.CloneSignalConfiguration("copy", out RFmxTdscdmaMX copy);
                copy.GetReferenceLevel(string.Empty, out double copiedLevel);
                Assert.Equal(-12.5, copiedLevel);
                Assert.Same(copy, instr.GetTdscdmaSignalConfiguration("copy"));

                // Deleting disposes the object, and a later lookup of "copy" creates a new signal
                // whose reference level is back at the 0.0 default.
                copy.DeleteSignalConfiguration();
                Assert.Throws<ObjectDisposedException>(() => copy.GetReferenceLevel(string.Empty, out _));
                instr.GetTdscdmaSignalConfiguration("copy").GetReferenceLevel(string.Empty, out double freshLevel);
                Assert.Equal(0.0, freshLevel);
            }
        }

        [Fact]
        public void ConfigurationReadsBackAndResets()
        {
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests3", string.Empty))
            {
                RFmxTdscdmaMX signal = instr.GetTdscdmaSignalConfiguration();
                // ConfigureRF sets the centre frequency, reference level and external attenuation
                // together; each is read back through its own getter.
                signal.ConfigureRF(string.Empty, 2.01e9, -5.0, 1.5);
                signal.GetCenterFrequency(string.Empty, out double frequency);
                signal.GetReferenceLevel(string.Empty, out double level);
                signal.GetExternalAttenuation(string.Empty, out double attenuation);
                Assert.Equal((2.01e9, -5.0, 1.5), (frequency, level, attenuation));

                signal.ModAcc.Configuration.ConfigureSlotType(string.Empty, RFmxTdscdmaMXModAccSlotType.Pilot);
                signal.ModAcc.Configuration.GetSlotType(string.Empty, out RFmxTdscdmaMXModAccSlotType slotType);
                Assert.Equal(RFmxTdscdmaMXModAccSlotType.Pilot, slotType);

                signal.SetAttributeString(string.Empty, (int)RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource, "PFI0");
                signal.GetAttributeString(string.Empty, (int)RFmxTdscdmaMXPropertyId.DigitalEdgeTriggerSource, out string source);
                Assert.Equal("PFI0", source);

                // Values are kept per selector: 3 stored under "offset1" leaves the empty selector
                // reading the unset value 0.
                signal.SetAttributeInt("offset1", (int)RFmxTdscdmaMXPropertyId.AcpNumberOfOffsets, 3);
                signal.GetAttributeInt("offset1", (int)RFmxTdscdmaMXPropertyId.AcpNumberOfOffsets, out int perOffset);
                signal.GetAttributeInt(string.Empty, (int)RFmxTdscdmaMXPropertyId.AcpNumberOfOffsets, out int unset);
                Assert.Equal((3, 0), (perOffset, unset));

                // ResetAttribute restores one setting to 0.0, and ResetToDefault restores the
                // rest, such as the frequency. Commit must then return 0.
                signal.ResetAttribute(string.Empty, RFmxTdscdmaMXPropertyId.ReferenceLevel);
                signal.GetReferenceLevel(string.Empty, out level);
                Assert.Equal(0.0, level);
                signal.ResetToDefault(string.Empty);
                signal.GetCenterFrequency(string.Empty, out frequency);
                Assert.Equal(0.0, frequency);
                Assert.Equal(0, signal.Commit(string.Empty));
            }
        }

        [Fact]
        public void InitiateMeasuresAndReportsDone()
        {
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests4", string.Empty))
            {
                RFmxTdscdmaMX signal = instr.GetTdscdmaSignalConfiguration();
                signal.ConfigureReferenceLevel(string.Empty, -20.0);
                signal.SelectMeasurements(string.Empty, RFmxTdscdmaMXMeasurementTypes.Chp, true);
                // The result is named "r1", and the wait and status calls address it as
                // "result::r1" through BuildResultString.
                signal.Initiate(string.Empty, "r1");
                signal.WaitForMeasurementComplete(RFmxTdscdmaMX.BuildResultString("r1"), 10.0);
                signal.CheckMeasurementStatus(RFmxTdscdmaMX.BuildResultString("r1"), out bool done);
                Assert.True(done);
                // A ModAcc fetch on this result must not throw, even though only CHP was selected
                // above.
                signal.ModAcc.Results.FetchCompositeEvm("result::r1", 10.0, out _, out _, out _, out _, out _, out _, out _);
                signal.Cda.Results.FetchSymbolEvm("result::r1", 10.0, out _, out _, out _, out _, out _, out _, out double power);
                // No IQ record was analysed here, and the CDA symbol power is expected to equal
                // the -20 dBm reference level.
                Assert.Equal(-20.0, power, 3);
                signal.AutoLevel(string.Empty, 1e-3, out double referenceLevel);
                Assert.True(referenceLevel >= -20.0);
                // Abort, trigger disable and software trigger all report 0.
                Assert.Equal(0, signal.AbortMeasurements(string.Empty));
                Assert.Equal(0, signal.DisableTrigger(string.Empty));
                Assert.Equal(0, signal.SendSoftwareEdgeTrigger());
            }
        }

        [Fact]
        public void NamedResultsAreListedAndCleared()
        {
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests5", string.Empty))
            {
                RFmxTdscdmaMX signal = instr.GetTdscdmaSignalConfiguration();
                // Two named initiates are listed in order. No unnamed initiate ran, so no default
                // result exists.
                signal.Initiate(string.Empty, "a");
                signal.Initiate(string.Empty, "b");
                signal.GetAllNamedResultNames(string.Empty, out string[] names, out bool defaultExists);
                Assert.Equal(new[] { "a", "b" }, names);
                Assert.False(defaultExists);

                // ClearNamedResult takes the prefixed selector, while GetAllNamedResultNames
                // returns bare names.
                signal.ClearNamedResult("result::a");
                signal.GetAllNamedResultNames(string.Empty, out names, out _);
                Assert.Equal(new[] { "b" }, names);
                signal.ClearAllNamedResults(string.Empty);
                signal.GetAllNamedResultNames(string.Empty, out names, out _);
                Assert.Empty(names);
            }
        }

        [Fact]
        public void DriverErrorBecomesRFmxExceptionWithTextAndCode()
        {
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests6", string.Empty))
            {
                RFmxTdscdmaMX signal = instr.GetTdscdmaSignalConfiguration();
                RFmxException error = Assert.Throws<RFmxException>(() => signal.Chp.Results.FetchCarrierAbsolutePower("result::none", 10.0, out _));
                // The message ends in "Error code: N", so the text after the last space parses as
                // that code.
                int code = int.Parse(error.Message.Substring(error.Message.LastIndexOf(' ') + 1));
                signal.GetErrorString(code, out string text);
                Assert.StartsWith("TD-SCDMA measurement error: No record for result \"none\"", error.Message);
                Assert.EndsWith("Error code: " + code, error.Message);
                Assert.True(code < 0 && text.Length > 0);

                // The error was raised as an exception and is not left pending: GetError and
                // GetWarning both report 0 and an empty text.
                signal.GetError(out int pending, out string pendingText);
                signal.GetWarning(out int warning, out _);
                Assert.Equal((0, string.Empty, 0), (pending, pendingText, warning));
            }
        }

        [Fact]
        public void SelectorStringsAreChecked()
        {
            using (RFmxInstrMX instr = new RFmxInstrMX("SignalTests7", string.Empty))
            {
                RFmxTdscdmaMX signal = instr.GetTdscdmaSignalConfiguration();
                // A null selector, a selector naming another signal, and channel arrays of
                // different lengths (2 against 3, or 2 against 0) each raise an argument
                // exception.
                Assert.Throws<ArgumentNullException>(() => signal.ConfigureFrequency(null, 1e9));
                Assert.Throws<ArgumentException>(() => signal.ConfigureFrequency("signal::other", 1e9));
                Assert.Throws<ArgumentException>(() => signal.ConfigureUserDefinedChannelArray(string.Empty, new int[2], new RFmxTdscdmaMXChannelType[3], null, null, null));
                Assert.Throws<ArgumentException>(() => signal.ConfigureUserDefinedChannelArray(string.Empty, new[] { 5, 6 }, new RFmxTdscdmaMXChannelType[0], null, null, null));
            }
        }
    }
}
