using System;

namespace PluginsCommonAccessLibrary
{
    // 型をチェックが可能な値を格納するクラスが実装するインターフェース
    public interface ITypableValue : ICloneable
    {
        // 型をチェックする
        bool CompareType(ITypableValue value);

        // 値を格納している変数へのオブジェクト参照を取得する。
        object ModelValue { get; }

        // ヌル値を返す。
        ITypableValue NullValue { get; }
    }
}
