/*
 * Holds fixed application data: the stamp size folder names and one adjustment tool layout per
 * image conversion number. Each layout comes from Placement, which takes a string of tool letters
 * and optional default slider values. It walks the letters left to right, gives each enabled tool
 * a label and control position, and advances an x cursor by that tool's width plus a 16 pixel gap.
 * Entries are read by array index, so reordering them changes which conversion gets which layout.
 */
using System.Drawing;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Utilities
{
    /// <summary>
    /// アプリケーション共通の定義
    /// </summary>
    public static class Define
    {
        #region 公開フィールド

        /// <summary>
        /// スタンプサイズ別フォルダ名(PrinterInfo.configのFolderNameと同じ)
        /// </summary>
        public static readonly string[] StampSizeFolderNames = new string[]
        {
            "15x15", "30x30", "45x45", "30x15", "60x15", "60x30", "90x45", "15x30", "15x60", "30x60", "45x90",
        };

        #endregion

        #region 画像変換

        /// <summary>
        /// 画像変換番号（EffectType の値）ごとの調節ツールの配置情報
        /// </summary>
        public static readonly EffectPlacementInfo[] EFFECT_PLACEMENT_INFO = new EffectPlacementInfo[]
        {
            Placement("IGC"),                                           // スタンダード
            Placement("IET"),                                           // ライン
            Placement("IGE", black: 48, gray: 128),                     // コミック
            Placement("IGC", black: 16, gray: 240),                     // リアル
            Placement("IEP", extraction: 230),                          // シルエット
            Placement("IET", extraction: 100, thickness: 1),            // グラフティスキャン
            Placement("IGC", stamp: true),                              // でかスタンプ
            Placement("IET", thickness: 1, stamp: true),                // でかスタンプ（ライン）
            Placement("IGE", black: 48, gray: 128, stamp: true),        // でかスタンプ（コミック）
            Placement("IGP", pattern: PatternType.Star),                // POPスタンプ（星）
            Placement("IGP", pattern: PatternType.Circle),              // POPスタンプ（サークル）
            Placement("IGP", pattern: PatternType.Stripe),              // POPスタンプ（ストライプ）
            Placement("IGC", edge: 8),                                  // 飾り枠（スタンダード）
            Placement("IGE", black: 48, gray: 128, edge: 8),            // 飾り枠（コミック）
            Placement("IEP", extraction: 230, edge: 8),                 // 飾り枠（シルエット）
        };

        /// <summary>
        /// 調節ツールを tools の順（I 反転、G 黒とグレー、C コントラスト、E 線の抽出、T 線の太さ、P パターン）に
        /// 左から並べた配置情報を作ります。黒とグレーがあれば2段分の高さになります。印と縁のツールは共通の位置です。
        /// </summary>
        private static EffectPlacementInfo Placement(string tools, int black = 80, int gray = 160, int extraction = 128,
                                                     int thickness = 0, PatternType pattern = PatternType.None,
                                                     bool stamp = false, int edge = 0)
        {
            // Only the black-and-gray tool stacks two sliders, so any layout containing G gets the
            // taller box and a lower baseline for the single-row tools.
            bool twoRows = tools.Contains("G");
            // Distortion, blur and the two edge tools sit at fixed positions whatever the tool
            // string. Distortion and blur are enabled only for stamp entries, with defaults 25 and
            // 30. The edge pattern defaults to Black only when an edge thickness above 0 is given.
            var info = new EffectPlacementInfo
            {
                AdjustmentToolBoxHeight = twoRows ? 104 : 70,
                BlackDefaultValue = black,
                GrayDefaultValue = gray,
                ContrastMinimumValue = -100,
                ContrastMaximunValue = 100,
                ExtractionMaximunValue = 255,
                ExtractionDefaultValue = extraction,
                ThicknessDefaultValue = thickness,
                PatternDefaultValue = (int)pattern,
                DistortionEnabled = stamp,
                DistortionLabelLocation = new Point(52, 16),
                DistortionControlLocation = new Point(108, 16),
                DistortionDefaultValue = stamp ? 25 : 0,
                BlurEnabled = stamp,
                BlurLabelLocation = new Point(326, 16),
                BlurControlLocation = new Point(382, 16),
                BlurDefaultValue = stamp ? 30 : 0,
                EdgeThicknessEnabled = true,
                EdgeThicknessLabelLocation = new Point(55, 16),
                EdgeThicknessControlLocation = new Point(127, 16),
                EdgeThicknessDefaultValue = edge,
                EdgeThicknessMaximunValue = 20,
                EdgePatternEnabled = true,
                EdgePatternLabelLocation = new Point(341, 16),
                EdgePatternControlLocation = new Point(421, 16),
                EdgePatternDefaultValue = edge > 0 ? (int)PatternType.Black : (int)PatternType.None,
            };
            int x = 16;
            int y = twoRows ? 32 : 16;
            foreach (char tool in tools)
            {
                var label = new Point(x, y);
                var control = new Point(x + 56, y);
                switch (tool)
                {
                    case 'I':
                        info.InversionEnabled = true;
                        info.InversionLabelLocation = label;
                        info.InversionControlLocation = new Point(x + 64, y + 8);
                        x += 96;
                        break;
                    case 'G':
                        info.GrayEnabled = true;
                        // The black and gray labels use absolute y values 8 and 56 rather than y,
                        // since this tool fills both rows of the box.
                        info.BlackLabelLocation = new Point(x, 8);
                        info.GrayLabelLocation = new Point(x, 56);
                        info.GrayControlLocation = new Point(x + 56, 8);
                        x += 244;
                        break;
                    case 'C':
                        info.ContrastEnabled = true;
                        info.ContrastLabelLocation = label;
                        info.ContrastControlLocation = control;
                        x += 244;
                        break;
                    case 'E':
                        info.ExtractionEnabled = true;
                        info.ExtractionLabelLocation = label;
                        info.ExtractionControlLocation = control;
                        x += 244;
                        break;
                    case 'T':
                        info.ThicknessEnabled = true;
                        info.ThicknessLabelLocation = label;
                        info.ThicknessControlLocation = control;
                        x += 244;
                        break;
                    case 'P':
                        info.PatternEnabled = true;
                        info.PatternLabelLocation = label;
                        info.PatternControlLocation = new Point(x + 80, y);
                        // The pattern tool is the widest at 328 pixels, against 244 for the slider
                        // tools and 96 for inversion.
                        x += 328;
                        break;
                }
                // The 16 pixel gap is added after every letter, including one that matches no
                // case, so an unknown letter still shifts later tools right.
                x += 16;
            }
            return info;
        }

        #endregion
    }
}
