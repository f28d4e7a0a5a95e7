/*
 * Wraps a text value, which may be null, as a typed setting value. A clone shares the same
 * immutable string, and two values are equal when they hold the same characters.
 */
using System;

namespace PluginsCommonAccessLibrary.BaseValueTypes
{
	public class StringValue : ITypableValue
	{
		// コンストラクタ
		public StringValue(string value)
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

		#endregion

		#region ICloneable メンバー

		public object Clone()
		{
			return new StringValue(_value);
		}

		#endregion

		#region IValueChecking メンバー

		public bool CompareType(ITypableValue value)
		{
			return value is StringValue;
		}

		#endregion

		public override bool Equals(object obj)
		{
			if (!(obj is StringValue)) return false;
			var v = (StringValue)obj;
			// String equality here is ordinal and case-sensitive, and two null texts are equal and
			// both hash to zero.
			return Equals(this.ModelValue, v.ModelValue);
		}

		public override int GetHashCode()
		{
			if (_value == null) return 0;
			return _value.GetHashCode();
		}

		readonly string _value;
	}
}
