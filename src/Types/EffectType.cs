namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// エフェクト種類
    /// </summary>
    public enum EffectType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = -1,
        /// <summary>
        /// スタンダード
        /// </summary>
        Standard = 0,
        /// <summary>
        /// ライン
        /// </summary>
        Line = 1,
        /// <summary>
        /// コミック
        /// </summary>
        Comic = 2,
        /// <summary>
        /// リアル
        /// </summary>
        Real = 3,
        /// <summary>
        /// シルエット
        /// </summary>
        Silhouette = 4,
        /// <summary>
        /// グラフティスキャン
        /// </summary>
        GraffitiScan = 5,
        /// <summary>
        /// でかスタンプ
        /// </summary>
        StampStandard = 6,
        /// <summary>
        /// でかスタンプ（ライン）
        /// </summary>
        StampLine = 7,
        /// <summary>
        /// でかスタンプ（コミック）
        /// </summary>
        StampComic = 8,
        /// <summary>
        /// POPスタンプ（星）
        /// </summary>
        PopStar = 9,
        /// <summary>
        /// POPスタンプ（サークル）
        /// </summary>
        PopCircle = 10,
        /// <summary>
        /// POPスタンプ（ストライプ）
        /// </summary>
        PopStripe = 11,
        /// <summary>
        /// 飾り枠（スタンダード）
        /// </summary>
        DecorativeBorderStandard = 12,
        /// <summary>
        /// 飾り枠（コミック）
        /// </summary>
        DecorativeBorderComic = 13,
        /// <summary>
        /// 飾り枠（シルエット）
        /// </summary>
        DecorativeBorderSilhouette = 14,
    }
}
