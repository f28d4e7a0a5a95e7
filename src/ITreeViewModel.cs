using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace PluginsCommonAccessLibrary
{
    // ツリービューの ViewModel クラスが持つべき機能を定義
    public interface ITreeViewModel
    {
        // ツールバーに登録するコマンドの列挙
        IEnumerable<ICommand> ToolBarCommands { get; }

        // 表示するツリーのフィルタ
        Predicate<ITreeNode> Filter { get; set;}

        // ツリーの一番上の列を表示する。
        void ShowRootTreeNodes(IEnumerable<ITreeNode> trees);
    }
}
