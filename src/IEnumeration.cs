using System.Collections.Generic;

namespace PluginsCommonAccessLibrary
{
    // 列挙型定義に対するアクセス方法を提供する
    public interface IEnumeration : ITypableValue
    {
        // 値と文字列の列挙が定義されている辞書
        Dictionary<int, string> Enumerations { get; }

        // 現在選択されている値、文字列ペア
        KeyValuePair<int, string> SelectedValue { get; set; }
    }
}
