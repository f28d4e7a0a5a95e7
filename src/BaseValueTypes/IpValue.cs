/*
 * Wraps a network address as a typed setting value. It exposes the address as its model value and
 * clones by copying the address bytes. It accepts only other address values as the same type and
 * compares by address.
 */
using System.Net;
using System.Net.Sockets;

namespace PluginsCommonAccessLibrary.BaseValueTypes
{
    public class IpValue : ITypableValue
    {
        // コンストラクタ
        public IpValue(IPAddress value)
        {
            _value = value;
        }

        #region ITypableValue メンバー

        public object ModelValue
        {
            get { return _value; }
        }

        public ITypableValue NullValue
        {
            get { return null; }
        }

        public object Clone()
        {
            // Builds a new address from a copy of the bytes, and of an IPv6 address's scope, so
            // the clone equals the original without sharing an address instance with it. A value
            // with no address clones to another with none.
            if (_value == null) return new IpValue(null);
            if (_value.AddressFamily == AddressFamily.InterNetworkV6)
                return new IpValue(new IPAddress(_value.GetAddressBytes(), _value.ScopeId));
            return new IpValue(new IPAddress(_value.GetAddressBytes()));
        }

        public bool CompareType(ITypableValue value)
        {
            return value is IpValue;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is IpValue)) return false;
            var v = (IpValue)obj;
            // The static Equals treats two null addresses as equal, which matches the zero hash
            // returned below.
            return Equals(_value, v._value);
        }

        public override int GetHashCode()
        {
            if (_value == null) return 0;
            return _value.GetHashCode();
        }

        #endregion

        readonly IPAddress _value;
    }
}
