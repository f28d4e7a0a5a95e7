/*
 * Wraps any comparable value type, such as a number, as a typed setting value that can be cloned,
 * type-checked, ordered and compared by value. Because it is a struct, it is copied on assignment,
 * and ModelValue and Clone return boxed copies.
 */
using System;

namespace PluginsCommonAccessLibrary.BaseValueTypes
{
    public struct NumericValue<T> : ITypableValue, IComparable where T : struct, IComparable
    {
        // コンストラクタ
        public NumericValue(T value)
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
            return new NumericValue<T>(_value);
        }

        #endregion

        #region IValueChecking メンバー

        public bool CompareType(ITypableValue value)
        {
            return value is NumericValue<T>;
        }

        #endregion

        #region IComparable メンバー

        public int CompareTo(object obj)
        {
            // Another wrapper is unwrapped to its boxed inner value, so T.CompareTo receives a T,
            // and any other object is passed on unchanged. For example, wrapper 3 compared with
            // wrapper 5 becomes 3.CompareTo(5), which is negative.
            if (obj is NumericValue<T>)
                obj = ((NumericValue<T>)obj).ModelValue;
            return _value.CompareTo(obj);
        }

        #endregion

        //ToString、 GetHashCode、Equalsのオーバーライド
        public override string ToString()
        {
            return _value.ToString();
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Only a wrapper with the same T can match, so a NumericValue<int> never equals a
            // NumericValue<long> holding the same number.
            if (!(obj is NumericValue<T>))
                return false;
            var v = (NumericValue<T>)obj;
            return _value.Equals(v.ModelValue);
        }

        readonly T _value;
    }
}
