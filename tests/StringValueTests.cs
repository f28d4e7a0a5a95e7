/*
 * xUnit tests for StringValue: clones equal the original, equality is ordinal and case-sensitive,
 * a null text equals its clone and hashes to 0, and type matching accepts only StringValue.
 */
using PluginsCommonAccessLibrary.BaseValueTypes;
using Xunit;

namespace PluginsCommonAccessLibrary.Tests
{
    public class StringValueTests
    {
        [Fact]
        public void CloneEqualsOriginal()
        {
            var value = new StringValue("abc");
            Assert.Equal(value, value.Clone());
            Assert.Equal("abc", value.ModelValue);
        }

        [Fact]
        public void EqualsIsOrdinalAndCaseSensitive()
        {
            var value = new StringValue("abc");
            // A string built from characters is a separate instance, so this checks equality by
            // contents, not by reference.
            Assert.Equal(value, new StringValue(new string(new[] { 'a', 'b', 'c' })));
            Assert.NotEqual(value, new StringValue("ABC"));
            // A null text differs from any non-null one.
            Assert.NotEqual(value, new StringValue(null));
        }

        [Fact]
        public void NullTextsAreEqualAndHashToZero()
        {
            var empty = new StringValue(null);
            Assert.Equal(empty, empty.Clone());
            Assert.Equal(0, empty.GetHashCode());
        }

        [Fact]
        public void CompareTypeAcceptsOnlyStringValue()
        {
            var value = new StringValue("abc");
            Assert.True(value.CompareType(new StringValue("x")));
            Assert.False(value.CompareType(new NumericValue<int>(1)));
        }
    }
}
