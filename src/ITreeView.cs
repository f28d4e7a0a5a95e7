namespace PluginsCommonAccessLibrary
{
    // ツリービューを表示する。
    public interface ITreeView
    {
        // ビュー モデルへのアクセス
        ITreeViewModel ViewModel { get; }
    }
}
