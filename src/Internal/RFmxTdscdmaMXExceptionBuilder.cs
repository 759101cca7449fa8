/*
 * Creates the exception objects the TD-SCDMA layer throws, each with a localized message taken
 * from the assembly's embedded resources. Every message starts with the "xExceptionMessagePrefix"
 * resource text and a colon, then the specific description. The private constructor leaves the
 * static factory methods as the only way to use the class. Callers throw the returned exception
 * themselves.
 */
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    using NationalInstruments.RFmx.InstrMX;
    using NationalInstruments.Restricted;

    internal class RFmxTdscdmaMXExceptionBuilder : ExceptionBuilderBase
    {
        #region Private Members

        /// <summary>
        /// Private so the class is never instantiated; all members are static.
        /// </summary>
        private RFmxTdscdmaMXExceptionBuilder()
        {
        }

        /// <summary>
        /// Looks up strings in the "NationalInstruments.RFmx.TdscdmaMX.Internal.Resource" resources
        /// of this assembly. ResourceManager.GetString returns null for a name that isn't there.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("NationalInstruments.RFmx.TdscdmaMX.Internal.Resource", Assembly.GetExecutingAssembly());

        internal static string GetResourceString(string resourceStringName)
        {
            return ResourceManager.GetString(resourceStringName);
        }

        private static string GetCompleteErrorDescription(string errorDescription)
        {
            // Produces "prefix: description", with the prefix resolved from resources in the
            // current UI culture.
            return string.Format(CultureInfo.CurrentCulture, "{0}: {1}", GetResourceString("xExceptionMessagePrefix"), errorDescription);
        }

        #endregion

        #region Internal Methods

        internal static Exception DisposedObject(string objectName)
        {
            return new ObjectDisposedException(objectName, GetCompleteErrorDescription(GetResourceString("xObjectDisposed")));
        }

        internal static Exception NullValue(string paramName)
        {
            return new ArgumentNullException(paramName, GetCompleteErrorDescription(GetResourceString("xArgumentNull")));
        }

        /// <summary>
        /// Unlike the other factories, this one uses the caller's description text directly rather
        /// than a resource name.
        /// </summary>
        internal static Exception RFmxException(string description)
        {
            return new RFmxException(GetCompleteErrorDescription(description));
        }

        internal static Exception ArraySizeMismatch(string parameterNames)
        {
            // The parameter names follow a second colon, giving "prefix: mismatch text: a,b".
            return new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0}: {1}", GetCompleteErrorDescription(GetResourceString("xArraySizeMismatch")), parameterNames));
        }

        internal static Exception InvalidSelectorStringException(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidSelectorString")), paramName);
        }

        internal static Exception EmptySignal(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xEmptySignalName")), paramName);
        }

        #endregion
    }
}
