/*
 * The static selector builders are checked without a session. BuildResultString adds "result::"
 * unless any-case form of it is already present, keeps an empty string empty and rejects null. The
 * offset, channel and segment builders append their numbered part after a "/" only when the
 * selector is non-empty. Index -1 gives "channel::all", not a number.
 */
using System;
using NationalInstruments.RFmx.TdscdmaMX;
using Xunit;

namespace NationalInstruments.RFmx.TdscdmaMX.Tests
{
    public class SelectorStringTests
    {
        [Fact]
        public void BuildResultStringAddsThePrefixOnce()
        {
            Assert.Equal("result::r1", RFmxTdscdmaMX.BuildResultString("r1"));
            Assert.Equal("RESULT::r1", RFmxTdscdmaMX.BuildResultString("RESULT::r1"));
            Assert.Equal(string.Empty, RFmxTdscdmaMX.BuildResultString(string.Empty));
            Assert.Throws<ArgumentNullException>(() => RFmxTdscdmaMX.BuildResultString(null));
        }

        [Fact]
        public void BuildNumberedStringsAppendToTheSelector()
        {
            Assert.Equal("offset2", RFmxTdscdmaMX.BuildOffsetString(string.Empty, 2));
            Assert.Equal("result::r1/offset2", RFmxTdscdmaMX.BuildOffsetString("result::r1", 2));
            Assert.Equal("channel::all", RFmxTdscdmaMX.BuildChannelString(string.Empty, -1));
            Assert.Equal("result::r1/channel0/segment3", RFmxTdscdmaMX.BuildSegmentString(RFmxTdscdmaMX.BuildChannelString("result::r1", 0), 3));
            Assert.Throws<ArgumentNullException>(() => RFmxTdscdmaMX.BuildSegmentString(null, 1));
        }
    }
}
