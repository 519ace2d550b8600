using System;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 编辑面板类型
    /// </summary>
    [Serializable]
    public enum EditPanelType
    {
        /// <summary>
        /// Default value before any panel has been chosen.
        /// </summary>
        None,
        /// <summary>
        /// 初期画面を表示する
        /// </summary>
        Home,
        /// <summary>
        /// 撮影された画像の選択画面を表示する
        /// </summary>
        ImageSelection,
        /// <summary>
        /// 静止画の切り取りを表示する
        /// </summary>
        Cropping,
        /// <summary>
        /// 合成画面を表示する
        /// </summary>
        Trimming,
        /// <summary>
        /// 合成画面（補正）を表示する
        /// </summary>
        TrimmingCorrection,
        /// <summary>
        /// 画像オプション・エフェクトを表示する
        /// </summary>
        EffectSelection,
        /// <summary>
        /// 画像オプション・エフェクトの調整を表示する
        /// </summary>
        EffectAdjustment,
        /// <summary>
        /// スタンプの項目を表示する
        /// </summary>
        StampCategorySelection,
        /// <summary>
        /// スタンプの素材を表示する
        /// </summary>
        StampSelection,
        /// <summary>
        /// テキスト作成を表示する
        /// </summary>
        TextEditing,
        /// <summary>
        /// スタンプのサイズ設定を表示する
        /// </summary>
        StampSizeSelection,
        /// <summary>
        /// スタンプの編集を表示する
        /// </summary>
        StampEditing,
        /// <summary>
        /// 画像オプション・枠取りを表示する
        /// </summary>
        FrameSelection,
        /// <summary>
        /// 保存スタンプを表示する
        /// </summary>
        SavedStampSelection,
        /// <summary>
        /// 印刷プレビューを表示する
        /// </summary>
        Preview,
        /// <summary>
        /// 印刷完了画面を表示する
        /// </summary>
        Completed,
        /// <summary>
        /// スタンプ市場を表示する
        /// </summary>
        StampMarket,
        /// <summary>
        /// 「Pomrieの使い方」を表示する
        /// </summary>
        HowToUse,
    };
}
