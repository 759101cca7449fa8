/*
 * Checks arguments before they reach the native session and throws the exceptions built by
 * RFmxTdscdmaMXExceptionBuilder. Selector handling works in two directions.
 * ValidateAndUpdateSelectorString refuses a selector that already carries a signal qualifier and
 * then prepends one built from the signal name. ValidateAndRemoveSignalQualifier strips that
 * qualifier from a signal name. The array check returns the shared length, so callers can size
 * loops or buffers from it.
 */
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
    using System;
    using System.Text;

    using NationalInstruments.Restricted;

    internal static class RFmxTdscdmaMXParameterCheck
    {
        #region Internal Methods

        /// <summary>
        /// Constrained to reference types so the null comparison is meaningful. It throws
        /// ArgumentNullException with the localized message.
        /// </summary>
        internal static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
            {
                throw RFmxTdscdmaMXExceptionBuilder.NullValue(parameterName);
            }
        }

        /// <summary>
        /// Only the exact empty string is rejected; whitespace-only names pass.
        /// </summary>
        public static void ValidateSignalNotEmpty(string value, string parameterName)
        {
            if (value.Equals(string.Empty))
            {
                throw RFmxTdscdmaMXExceptionBuilder.EmptySignal(parameterName);
            }
        }

        /// <summary>
        /// The signal qualifier comes only from signalName, so a selector starting with "signal::"
        /// (any case) is rejected. "result::r" with signal "s1" becomes "signal::s1/result::r".
        /// </summary>
        public static string ValidateAndUpdateSelectorString(string selectorString, string signalName)
        {
            ValidateNotNull(selectorString, "selectorString");
            if (selectorString.StartsWith(RFmxTdscdmaMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw RFmxTdscdmaMXExceptionBuilder.InvalidSelectorStringException("selectorString");
            }

            return RFmxTdscdmaMXBuildStringUtility.PrependSignalString(signalName, selectorString);
        }

        /// <summary>
        /// Null arrays are skipped. The method returns the length that all the non-null arrays
        /// share, or 0 when all are null; a differing length, an empty array among them included,
        /// throws with the names of the non-null arrays.
        /// </summary>
        public static int ValidateArrayParameterSizesAreEqual(string[] arrayParameterNames, params Array[] arrayParameters)
        {
            int requiredSize = 0;
            // -1 marks that no non-null array has been seen yet. Because of it, the first non-null
            // array, even an empty one, sets the length the rest must match.
            int commonSize = -1;
            foreach (var parameter in arrayParameters)
            {
                if (parameter != null)
                {
                    if (commonSize == -1)
                    {
                        commonSize = parameter.Length;
                        requiredSize = commonSize;
                    }
                    else
                    {
                        if (parameter.Length != commonSize)
                        {
                            // For names {"a","b","c"} and arrays of lengths 3, null, 2, this
                            // throws with "a,c".
                            throw RFmxTdscdmaMXExceptionBuilder.ArraySizeMismatch(GetNonNullArrayParameterNames(arrayParameterNames, arrayParameters));
                        }
                    }
                }
            }

            return requiredSize;
        }

        /// <summary>
        /// Assumes arrayParameterNames is index-aligned with arrayParameters and at least as long.
        /// </summary>
        private static string GetNonNullArrayParameterNames(string[] arrayParameterNames, Array[] arrayParameters)
        {
            StringBuilder names = new StringBuilder();
            for (int i = 0; i < arrayParameters.Length; i++)
            {
                if (arrayParameters[i] != null)
                {
                    names.AppendFormat("{0}{1}", arrayParameterNames[i], ",");
                }
            }

            if (names.Length > 0)
            {
                // Drops the trailing comma left by the loop.
                names.Remove(names.Length - 1, 1);
            }

            return names.ToString();
        }

        /// <summary>
        /// Extension form of string.Contains that takes a StringComparison, for case-insensitive
        /// substring tests.
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }
        /// <summary>
        /// "SIGNAL::s1" returns "s1" because the prefix test ignores case. A name without the
        /// prefix is returned unchanged, and a null name throws ArgumentNullException naming
        /// parameterName.
        /// </summary>
        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);
            if (!signalName.StartsWith(RFmxTdscdmaMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return signalName;
            }
            else
            {
                return signalName.Substring(RFmxTdscdmaMXBuildStringUtility.SignalStringPrefix.Length);
            }
        }

        #endregion
    }
}
