/*
 * xUnit tests for NumericValue<T>: equality by value and printing of the number, ordering against
 * another wrapper or a bare number, and the type argument as part of both equality and type
 * matching.
 */
using PluginsCommonAccessLibrary.BaseValueTypes;
using Xunit;

namespace PluginsCommonAccessLibrary.Tests
{
    public class NumericValueTests
    {
        [Fact]
        public void CloneEqualsByValueAndPrintsTheNumber()
        {
            var value = new NumericValue<int>(42);
            Assert.Equal(value, value.Clone());
            Assert.Equal(42, value.ModelValue);
            Assert.Equal("42", value.ToString());
            Assert.NotEqual(value, new NumericValue<int>(43));
        }

        [Fact]
        public void CompareToOrdersAgainstWrapperAndPlainValue()
        {
            var three = new NumericValue<int>(3);
            var five = new NumericValue<int>(5);
            Assert.True(three.CompareTo(five) < 0);
            Assert.True(five.CompareTo(three) > 0);
            Assert.Equal(0, three.CompareTo(new NumericValue<int>(3)));
            // CompareTo also accepts a plain int and orders it the same way as a wrapped one.
            Assert.True(three.CompareTo(5) < 0);
            Assert.True(five.CompareTo(3) > 0);
            Assert.Equal(0, three.CompareTo(3));
        }

        [Fact]
        public void OtherTypeArgumentNeitherEqualsNorMatchesType()
        {
            var asInt = new NumericValue<int>(7);
            var asLong = new NumericValue<long>(7);
            // An int wrapper and a long wrapper both holding 7 are neither equal nor of matching
            // type, so T counts as part of the type.
            Assert.False(asInt.Equals(asLong));
            Assert.False(asInt.CompareType(asLong));
            Assert.True(asInt.CompareType(new NumericValue<int>(8)));
        }
    }
}
