using System.ComponentModel;

namespace PluginsCommonAccessLibrary
{
    /// <summary>
    /// ユーザが変更できるTreeNodeです。
    /// </summary>
    public interface ITreeNodeParameter : ITreeNode, IDataErrorInfo
    {
        /// <summary>
        /// ノードの値
        /// </summary>
        ITypableValue Value { get; set; }
    }
}
