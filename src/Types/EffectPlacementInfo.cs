using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// エフェクト調節用ツールの配置に必要な情報を格納した構造体です。
    /// </summary>
    public struct EffectPlacementInfo
    {
        /// <summary>
        /// 調節ツールボックス全体の高さを取得又は設定します。
        /// </summary>
        public int AdjustmentToolBoxHeight { get; set; }

        /// <summary>
        /// 反転効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool InversionEnabled { get; set; }

        /// <summary>
        /// 反転効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point InversionLabelLocation { get; set; }

        /// <summary>
        /// 反転効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point InversionControlLocation { get; set; }

        /// <summary>
        /// 反転効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int InversionDefaultValue { get; set; }

        /// <summary>
        /// グレー効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool GrayEnabled { get; set; }

        /// <summary>
        /// 濃い色ラベルの位置を設定又は取得します。
        /// </summary>
        public Point BlackLabelLocation { get; set; }

        /// <summary>
        /// グレー効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point GrayLabelLocation { get; set; }

        /// <summary>
        /// グレー効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point GrayControlLocation { get; set; }

        /// <summary>
        /// 濃い色コントロールの初期値を設定又は取得します。
        /// </summary>
        public int BlackDefaultValue { get; set; }

        /// <summary>
        /// グレー効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int GrayDefaultValue { get; set; }

        /// <summary>
        /// 濃さ効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool ContrastEnabled { get; set; }

        /// <summary>
        /// 濃さ ラベルの位置を取得又は設定します。
        /// </summary>
        public Point ContrastLabelLocation { get; set; }

        /// <summary>
        /// 濃さ コントロールの位置を取得又は設定します。
        /// </summary>
        public Point ContrastControlLocation { get; set; }

        /// <summary>
        /// 濃さ コントロールの初期値を取得又は設定します。
        /// </summary>
        public int ContrastDefaultValue { get; set; }

        /// <summary>
        /// 濃さ コントロールの最小値を取得又は設定します。
        /// </summary>
        public int ContrastMinimumValue { get; set; }

        /// <summary>
        /// 濃さ コントロールの最大値を取得又は設定します。
        /// </summary>
        public int ContrastMaximunValue { get; set; }

        /// <summary>
        /// 抽出効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool ExtractionEnabled { get; set; }

        /// <summary>
        /// 抽出効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point ExtractionLabelLocation { get; set; }

        /// <summary>
        /// 抽出効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point ExtractionControlLocation { get; set; }

        /// <summary>
        /// 抽出効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int ExtractionDefaultValue { get; set; }

        /// <summary>
        /// 抽出効果ツールの最小値を取得又は設定します。
        /// </summary>
        public int ExtractionMinimumValue { get; set; }

        /// <summary>
        /// 抽出効果ツールの最大値を取得又は設定します。
        /// </summary>
        public int ExtractionMaximunValue { get; set; }

        /// <summary>
        /// 太さ効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool ThicknessEnabled { get; set; }

        /// <summary>
        /// 太さ効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point ThicknessLabelLocation { get; set; }

        /// <summary>
        /// 太さ効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point ThicknessControlLocation { get; set; }

        /// <summary>
        /// 太さ効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int ThicknessDefaultValue { get; set; }

        /// <summary>
        /// パターン効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool PatternEnabled { get; set; }

        /// <summary>
        /// パターン効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point PatternLabelLocation { get; set; }

        /// <summary>
        /// パターン効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point PatternControlLocation { get; set; }

        /// <summary>
        /// パターン効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int PatternDefaultValue { get; set; }

        /// <summary>
        /// 歪み効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool DistortionEnabled { get; set; }

        /// <summary>
        /// 歪み効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point DistortionLabelLocation { get; set; }

        /// <summary>
        /// 歪み効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point DistortionControlLocation { get; set; }

        /// <summary>
        /// 歪み効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int DistortionDefaultValue { get; set; }

        /// <summary>
        /// ボカシ効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool BlurEnabled { get; set; }

        /// <summary>
        /// ボカシ効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point BlurLabelLocation { get; set; }

        /// <summary>
        /// ボカシ効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point BlurControlLocation { get; set; }

        /// <summary>
        /// ボカシ効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int BlurDefaultValue { get; set; }

        /// <summary>
        /// 縁太さ効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool EdgeThicknessEnabled { get; set; }

        /// <summary>
        /// 縁太さ効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point EdgeThicknessLabelLocation { get; set; }

        /// <summary>
        /// 縁太さ効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point EdgeThicknessControlLocation { get; set; }

        /// <summary>
        /// 縁太さ効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int EdgeThicknessDefaultValue { get; set; }

        /// <summary>
        /// 縁太さ効果ツールの最小値を取得又は設定します。
        /// </summary>
        public int EdgeThicknessMinimumValue { get; set; }

        /// <summary>
        /// 縁太さ効果ツールの最大値を取得又は設定します。
        /// </summary>
        public int EdgeThicknessMaximunValue { get; set; }

        /// <summary>
        /// 縁パターン効果ツールの有効性を示す値を取得又は設定します。
        /// </summary>
        public bool EdgePatternEnabled { get; set; }

        /// <summary>
        /// 縁パターン効果ツールのラベルの位置を取得又は設定します。
        /// </summary>
        public Point EdgePatternLabelLocation { get; set; }

        /// <summary>
        /// 縁パターン効果ツールの入力コントロールの位置を取得又は設定します。
        /// </summary>
        public Point EdgePatternControlLocation { get; set; }

        /// <summary>
        /// 縁パターン効果ツールの初期値を取得又は設定します。
        /// </summary>
        public int EdgePatternDefaultValue { get; set; }
    }
}
