/*
 * xUnit tests for IpValue: clones equal the original and share its hash, equality compares
 * addresses, type matching rejects other wrapper types, and a null address is allowed.
 */
using System.Net;
using PluginsCommonAccessLibrary.BaseValueTypes;
using Xunit;

namespace PluginsCommonAccessLibrary.Tests
{
    public class IpValueTests
    {
        [Theory]
        [InlineData("127.0.0.1")]
        [InlineData("::1")]
        [InlineData("fe80::1%2")]
        public void CloneEqualsOriginalWithAnotherAddressInstance(string text)
        {
            var address = IPAddress.Parse(text);
            var value = new IpValue(address);
            var clone = (IpValue)value.Clone();

            Assert.Same(address, value.ModelValue);
            Assert.Equal(value, clone);
            Assert.Equal(value.GetHashCode(), clone.GetHashCode());
            // The clone holds its own address object, so the equality above must rest on address
            // contents, not on reference.
            Assert.NotSame(address, clone.ModelValue);
        }

        [Fact]
        public void CompareTypeAcceptsOnlyIpValue()
        {
            var value = new IpValue(IPAddress.Loopback);
            Assert.True(value.CompareType(new IpValue(IPAddress.Any)));
            Assert.False(value.CompareType(new StringValue("127.0.0.1")));
        }

        [Fact]
        public void EqualsComparesByAddress()
        {
            var value = new IpValue(IPAddress.Loopback);
            Assert.Equal(value, new IpValue(IPAddress.Parse("127.0.0.1")));
            Assert.NotEqual(value, new IpValue(IPAddress.Any));
            // A StringValue with the same text is not equal, so equality also requires the IpValue
            // type.
            Assert.False(value.Equals(new StringValue("127.0.0.1")));
        }

        [Fact]
        public void ValuesWithoutAddressAreEqualAndHashToZero()
        {
            // A null address is accepted; two such values are equal and hash to 0, but differ from
            // any real address.
            var empty = new IpValue(null);
            Assert.Equal(empty, new IpValue(null));
            Assert.Equal(0, empty.GetHashCode());
            Assert.Equal(empty, empty.Clone());
            Assert.NotEqual(empty, new IpValue(IPAddress.Loopback));
        }
    }
}
