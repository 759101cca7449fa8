/*
 * Reads and writes session attributes by ID and selector string, for int, double, bool and string
 * values. The overloads taking RFmxTdscdmaMXPropertyId cast the enum to int and call the int-ID
 * overloads. Those forward to the matching GetAttribute/SetAttribute call on Session.Impl, which
 * takes the selector first and the ID second. Each method returns the status code from Impl
 * unchanged and checks nothing itself, so callers must inspect it. The getters hand back the
 * attribute through an out parameter.
 */
namespace NationalInstruments.RFmx.TdscdmaMX.Internal
{
    internal sealed class RFmxTdscdmaMXProperties : RFmxTdscdmaMXSubObject
    {
        #region Public Methods

        /// <summary>
        /// The owning RFmxTdscdmaMX session is passed to the base class, which exposes it as
        /// Session for every forwarded call.
        /// </summary>
        public RFmxTdscdmaMXProperties(RFmxTdscdmaMX session) : base(session)
        {
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// The typed enum overloads only convert the ID. All behaviour lives in the int overloads
        /// below, so a change made there applies to both.
        /// </summary>
        internal int GetInt(RFmxTdscdmaMXPropertyId propertyId, string selectorString, out int value)
        {
            return this.GetInt((int)propertyId, selectorString, out value);
        }

        internal int GetDouble(RFmxTdscdmaMXPropertyId propertyId, string selectorString, out double value)
        {
            return this.GetDouble((int)propertyId, selectorString, out value);
        }

        internal int GetBool(RFmxTdscdmaMXPropertyId propertyId, string selectorString, out bool value)
        {
            return this.GetBool((int)propertyId, selectorString, out value);
        }

        internal int GetString(RFmxTdscdmaMXPropertyId propertyId, string selectorString, out string value)
        {
            return this.GetString((int)propertyId, selectorString, out value);
        }

        internal int SetInt(RFmxTdscdmaMXPropertyId propertyId, string selectorString, int value)
        {
            return this.SetInt((int)propertyId, selectorString, value);
        }

        internal int SetDouble(RFmxTdscdmaMXPropertyId propertyId, string selectorString, double value)
        {
            return this.SetDouble((int)propertyId, selectorString, value);
        }

        internal int SetBool(RFmxTdscdmaMXPropertyId propertyId, string selectorString, bool value)
        {
            return this.SetBool((int)propertyId, selectorString, value);
        }

        internal int SetString(RFmxTdscdmaMXPropertyId propertyId, string selectorString, string value)
        {
            return this.SetString((int)propertyId, selectorString, value);
        }

        /// <summary>
        /// Note the swapped argument order: this method takes the property ID first, but Impl takes
        /// the selector string first.
        /// </summary>
        internal int GetInt(int propertyId, string selectorString, out int value)
        {
            return this.Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int GetDouble(int propertyId, string selectorString, out double value)
        {
            return this.Session.Impl.GetAttributeF64(selectorString, propertyId, out value);
        }

        internal int GetBool(int propertyId, string selectorString, out bool value)
        {
            return this.Session.Impl.GetAttributeBool(selectorString, propertyId, out value);
        }

        internal int GetString(int propertyId, string selectorString, out string value)
        {
            return this.Session.Impl.GetAttributeString(selectorString, propertyId, out value);
        }

        internal int SetInt(int propertyId, string selectorString, int value)
        {
            return this.Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int SetDouble(int propertyId, string selectorString, double value)
        {
            return this.Session.Impl.SetAttributeF64(selectorString, propertyId, value);
        }

        internal int SetBool(int propertyId, string selectorString, bool value)
        {
            return this.Session.Impl.SetAttributeBool(selectorString, propertyId, value);
        }

        internal int SetString(int propertyId, string selectorString, string value)
        {
            return this.Session.Impl.SetAttributeString(selectorString, propertyId, value);
        }

        #endregion
    }
}
