/*
 * Tree node that carries a settable typed value and reports validation errors.
 */
using System.ComponentModel;

namespace PluginsCommonAccessLibrary
{
    public interface ITreeNodeAttribute : ITreeNode, IDataErrorInfo
    {
        ITypableValue Value { get; set; }
    }
}
