/*
 * Describes a node of the settings tree as seen by a bound view, with its children, commands,
 * display template, availability and status. Property change notification lets the view refresh
 * when these change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace PluginsCommonAccessLibrary
{
    // ツリービュー要素として用いるインターフェース
    public interface ITreeNode : INotifyPropertyChanged
    {
        // ノードの名前
        string Name { get; }

        // 子ノードの列挙
        List<ITreeNode> Children { get; }

        // コンテキスト メニュー コマンドのリスト
        ObservableCollection<ICommand> ContextCommand { get; }

        // ツリー ノード プロパティ描画に使用するテンプレート定義名
        string DataTemplate { get; }

        // 使用可能かどうか
        bool IsEnabled { get; }

        // 表示可能かどうか
        bool IsVisible { get; }

        // 同型のツリーノードか確認する
        bool CompareType(ITreeNode node);

        // ノードの状態を取得する
        Statuses Status { get; }
    }

    // ツリーノードの状態を列挙した型
    public enum Statuses
    {
        /// <summary>
        /// Unknown is zero, so it is the value of any status field that has not been assigned.
        /// </summary>
        Unknown = 0,
        Normal = 1,
        Changed = 2,
        Error = 3,
    }
}
