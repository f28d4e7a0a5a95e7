namespace PluginsCommonAccessLibrary
{
    // ツリービューを取得するためのインターフェース
    public interface ITreeViewModule
    {
        // ビューを作成して返却する。
        ITreeView CreateView();
    }
}
