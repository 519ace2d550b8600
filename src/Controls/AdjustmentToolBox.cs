/*
 * Presents the image-adjustment tools for one effect and gathers their changes into a single
 * ValueChanged event. The public properties hold no state of their own; each reads or writes the
 * matching inner control, and black and gray share the two thumbs of one DoubleTrackBar.
 * UpdateEffectPlacementInfo is called when the effect changes: it hides every child, loads the
 * effect's defaults and ranges, then positions and shows only the tool pairs the effect enables.
 * Hosts subscribe to ValueChanged and read all properties back, because the event carries no
 * detail.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 画像変換の調整ツールボックスです（反転、黒・グレー、コントラスト、線の抽出と太さ、パターン）。
    /// </summary>
    public partial class AdjustmentToolBox : UserControl
    {
        #region Events

        /// <summary>
        /// 値が変更された際に発生するイベントです。
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// 既定値で初期化します。
        /// </summary>
        public AdjustmentToolBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// 反転するかどうかを取得または設定します。
        /// </summary>
        public bool Inversion
        {
            get { return _inversionCheckBox.Checked; }
            set { _inversionCheckBox.Checked = value; }
        }

        /// <summary>
        /// 黒にする明るさ（0～255）を取得または設定します。
        /// </summary>
        public int BlackValue
        {
            get { return _blackGrayTrackBar.TopValue; }
            set { _blackGrayTrackBar.TopValue = value; }
        }

        /// <summary>
        /// グレーにする明るさ（0～255、黒以上）を取得または設定します。
        /// </summary>
        public int GrayValue
        {
            get { return _blackGrayTrackBar.BottomValue; }
            set { _blackGrayTrackBar.BottomValue = value; }
        }

        /// <summary>
        /// コントラストを取得または設定します。
        /// </summary>
        public int ContrastValue
        {
            get { return _contrastTrackBar.Value; }
            set { _contrastTrackBar.Value = value; }
        }

        /// <summary>
        /// 線の抽出量を取得または設定します。
        /// </summary>
        public int ExtractionValue
        {
            get { return _extractionTrackBar.Value; }
            set { _extractionTrackBar.Value = value; }
        }

        /// <summary>
        /// 線の太さを取得または設定します。
        /// </summary>
        public int ThicknessValue
        {
            get { return _thicknessTrackBar.Value; }
            set { _thicknessTrackBar.Value = value; }
        }

        /// <summary>
        /// パターンを取得または設定します。
        /// </summary>
        public PatternType PatternType
        {
            get { return _patternSelector.PatternType; }
            set { _patternSelector.PatternType = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// 画像変換の配置情報に合わせて、コントロールの表示、位置、範囲と初期値を整えます。
        /// </summary>
        /// <param name="info">画像変換の配置情報</param>
        public void UpdateEffectPlacementInfo(EffectPlacementInfo info)
        {
            // Layout is suspended so that the many visibility and location changes are laid out
            // once, at ResumeLayout.
            SuspendLayout();

            // Everything is hidden and reset first; only the tools this effect offers come back.
            foreach (Control control in Controls)
            {
                control.SetEnabledAndVisible(false);
            }
            // Any non-zero InversionDefaultValue checks the box, e.g. 1 or -1.
            Inversion = info.InversionDefaultValue != 0;
            BlackValue = info.BlackDefaultValue;
            GrayValue = info.GrayDefaultValue;
            // Ranges go before values, so a default outside the previous range is accepted.
            _contrastTrackBar.Minimum = info.ContrastMinimumValue;
            _contrastTrackBar.Maximum = info.ContrastMaximunValue;
            ContrastValue = info.ContrastDefaultValue;
            _extractionTrackBar.Minimum = info.ExtractionMinimumValue;
            _extractionTrackBar.Maximum = info.ExtractionMaximunValue;
            ExtractionValue = info.ExtractionDefaultValue;
            // Thickness keeps the 0 to 5 range set in InitializeComponent and only its value is
            // replaced here, so its default has to fit that range.
            ThicknessValue = info.ThicknessDefaultValue;
            // The integer is cast straight to PatternType; C# accepts a number that has no
            // matching member.
            PatternType = (PatternType)info.PatternDefaultValue;

            // Each enabled tool comes back as a label plus its control, at the locations given in
            // info; tools whose flag is false stay hidden, yet their defaults above are still
            // applied.
            if (info.InversionEnabled)
            {
                Show(_inversionLabel, info.InversionLabelLocation);
                Show(_inversionCheckBox, info.InversionControlLocation);
            }
            if (info.GrayEnabled)
            {
                Show(_blackLabel, info.BlackLabelLocation);
                Show(_grayLabel, info.GrayLabelLocation);
                // The black/gray tool has two labels but one control, so GrayEnabled governs all
                // three.
                Show(_blackGrayTrackBar, info.GrayControlLocation);
            }
            if (info.ContrastEnabled)
            {
                Show(_contrastLabel, info.ContrastLabelLocation);
                Show(_contrastTrackBar, info.ContrastControlLocation);
            }
            if (info.ExtractionEnabled)
            {
                Show(_extractionLabel, info.ExtractionLabelLocation);
                Show(_extractionTrackBar, info.ExtractionControlLocation);
            }
            if (info.ThicknessEnabled)
            {
                Show(_thicknessLabel, info.ThicknessLabelLocation);
                Show(_thicknessTrackBar, info.ThicknessControlLocation);
            }
            if (info.PatternEnabled)
            {
                Show(_patternLabel, info.PatternLabelLocation);
                Show(_patternSelector, info.PatternControlLocation);
            }

            // ResumeLayout without an argument performs the pending layout immediately.
            ResumeLayout();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Location is set before the control is shown, so it never appears at its previous place.
        /// </summary>
        private static void Show(Control control, System.Drawing.Point location)
        {
            control.Location = location;
            control.SetEnabledAndVisible(true);
        }

        private void Tool_ValueChanged(object sender, EventArgs e)
        {
            // Every tool reports through this one event; the host reads all the values.
            if (ValueChanged != null)
            {
                // The sender is the toolbox, not the inner control that fired.
                ValueChanged(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
