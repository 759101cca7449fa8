/*
 * Builds selector strings, the slash-separated paths that pick a signal, a result or a numbered
 * offset, segment or channel. PrependSignalString and BuildResultString add the "signal::" and
 * "result::" qualifiers. AppendNumber joins a prefix and a number onto an existing selector. The
 * signal prefix is also exposed through SignalStringPrefix, so parameter checks detect and strip
 * the same text that is added here.
 */
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    
    internal static class RFmxTdscdmaMXBuildStringUtility
    {
        #region Private Members

        /// <summary>
        /// Exposed through SignalStringPrefix. Selector validation and qualifier stripping compare
        /// against this exact value, case-insensitively.
        /// </summary>
        private static string SignalNamePrefix = "signal::";
        private static string ResultNamePrefix = "result::";
        private static string ChannelNamePrefix = "channel";
        private static string OffsetNamePrefix = "offset";
        private const string SlotNumberPrefix = "slot";
        private const string SegmentNamePrefix = "segment";
        private const string AllNumberString = "::all";
        /// <summary>
        /// Passing -1 as a number selects every instance: BuildChannelString("", -1) gives
        /// "channel::all" instead of "channel-1".
        /// </summary>
        private const int AllNumber = -1;
        #endregion

        #region Internal Methods

        internal static string SignalStringPrefix { get { return SignalNamePrefix; } }

        /// <summary>
        /// Signal "s1" with selector "result::r" gives "signal::s1/result::r", and with an empty
        /// selector gives "signal::s1". With an empty or null signal name, the selector is returned
        /// unchanged, and a null selector then yields "".
        /// </summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(signalName) && !string.IsNullOrEmpty(selectorString))
            {
                sb.AppendFormat("{0}{1}/{2}", SignalNamePrefix, signalName, selectorString);
            }
            else if (!string.IsNullOrEmpty(signalName))
            {
                sb.AppendFormat("{0}{1}", SignalNamePrefix, signalName);
            }
            else
            {
                sb.Append(selectorString);
            }

            return sb.ToString();
        }

        /// <summary>
        /// The prefix test ignores case, so "Result::r" is kept as is rather than becoming
        /// "result::Result::r". A null or empty name returns "".
        /// </summary>
        internal static string BuildResultString(string resultName)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(resultName))
            {
                if (resultName.StartsWith(ResultNamePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    sb.Append(resultName);
                }
                else
                {
                    sb.AppendFormat("{0}{1}", ResultNamePrefix, resultName);
                }
            }

            return sb.ToString();
        }

        internal static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            return AppendNumber(OffsetNamePrefix, offsetNumber, selectorString);
        }

        internal static string BuildSegmentString(string selectorString, int segmentNumber)
        {
            return AppendNumber(SegmentNamePrefix, segmentNumber, selectorString);
        }

        internal static string BuildChannelString(string selectorString, int channelNumber)
        {
            return AppendNumber(ChannelNamePrefix, channelNumber, selectorString);
        }

        private static string AppendNumber(string prefix, int number, string selector)
        {
            StringBuilder sb = new StringBuilder();
            // Invariant culture keeps the digits in a form the selector parser expects, whatever
            // the current locale.
            string numString = number == AllNumber ? AllNumberString : number.ToString(CultureInfo.InvariantCulture);

            if (string.IsNullOrEmpty(selector))
            {
                sb.AppendFormat("{0}{1}", prefix, numString);
            }
            else
            {
                // Selector "result::r", prefix "offset", number 2 gives "result::r/offset2". With
                // no selector there is no leading slash, only "offset2".
                sb.AppendFormat("{0}/{1}{2}", selector, prefix, numString);
            }

            return sb.ToString();
        }
        #endregion
    }
}
