namespace Dordario.Pomrie.Types
{
    // メインメニュー(ファイル、編集、設定、配置、表示、ツール)の項目位置。MainFormのメニューの並びと同じ値を持つ。

    #region トップレベル

    /// <summary>メインメニューの位置(画像選択)</summary>
    public enum MainMenuIndex { NavigationPanel = 1, File, Printer, Custom, Help }

    /// <summary>メインメニューの位置(切り抜き)</summary>
    public enum MainMenuItemType { Home = 1, Filling, Tool, Edit, View }

    /// <summary>メインメニューの位置(切り抜き修正)</summary>
    public enum MenuType { Edit = 1, View, Image, PrintOrder, Help }

    /// <summary>メインメニューの位置(効果調整)</summary>
    public enum ToolStripMenuItemIndex { File = 1, Edit, Help, View, Option }

    #endregion

    #region ファイルメニュー

    /// <summary>ファイルメニューの位置(切り抜き)</summary>
    public enum HomeSubMenuType { Reselect, ToPrintLeaveEdit }

    /// <summary>ファイルメニューの位置(切り抜き修正)</summary>
    public enum FileSubMenuType { Save, Close }

    /// <summary>ファイルメニューの位置(効果調整)</summary>
    public enum ToolStripMenuItemsOfFile { Save, SaveAs }

    /// <summary>ファイルメニューの位置(スタンプ編集)</summary>
    public enum FileMenuItemIndex { Print, Save }

    #endregion

    #region 編集メニュー

    /// <summary>編集メニューの位置(切り抜き、切り抜き修正)。全削除は区切り線、削除は「削除」</summary>
    public enum EditSubMenuType { Undo, Redo, AllDelete = 5, AllDeleteEdit = 4 }

    /// <summary>編集メニューの位置(効果調整)。全消去は区切り線、選択削除は「削除」</summary>
    public enum ToolStripMenuItemsOfEdit { Undo, Redo, ClearAll = 5, SelectAll = 4 }

    /// <summary>編集メニューの位置(スタンプ編集)</summary>
    public enum EditMenuItemIndex { Undo, Redo, Copy, Paste, Delete }

    #endregion

    #region 設定・配置・表示メニュー

    /// <summary>設定メニューの位置。表示倍率設定は区切り線、配置設定はプリンター設定</summary>
    public enum SettingMenuItemIndex { TextSetting, ItemSetting, FrameSetting, ZoomSetting, PlacementSetting }

    /// <summary>配置メニューの位置</summary>
    public enum PlacementMenuItemIndex { VerticalPlacement, SidePlacement }

    /// <summary>表示メニューの位置(切り抜き、切り抜き修正)。どちらも「表示倍率」</summary>
    public enum ViewSubMenuType { LeaveEdit = 5, Zoom100 = 5 }

    /// <summary>表示メニューの位置(効果調整)</summary>
    public enum ToolStripMenuItemsOfView { Zoom400 = 5 }

    /// <summary>表示メニューの位置(スタンプ編集)</summary>
    public enum ViewMenuItemIndex { Preview = 5 }

    #endregion
}
