using System;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// エフェクト選択画面のツールボックス種類
    /// </summary>
    [Serializable]
    public enum EffectToolBoxType
    {
        /// <summary>
        /// 無し
        /// </summary>
        None,
        /// <summary>
        /// 画像のエフェクト調整の調整
        /// </summary>
        Adjustment,
        /// <summary>
        /// 画像のエフェクト調整の縁取り
        /// </summary>
        Edge,
        /// <summary>
        /// 画像のエフェクト調整のスタンプ
        /// </summary>
        Stamp,
        /// <summary>
        /// 画像のエフェクト調整の手描き
        /// </summary>
        Hand,
    }
}
