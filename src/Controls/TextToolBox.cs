/*
 * Edits the settings of a text layer (string, font, character spacing, color, direction, alignment
 * and aspect-ratio lock) by mapping each public property straight onto its child control, and
 * reports user actions through four events. Only the spacing has state of its own: it lives in
 * _characterSpacing and is mirrored into the label and the enabled state of the plus and minus
 * buttons. User edits end in OnParameterChanged, which raises ParameterChanged. The add, clone and
 * delete buttons raise their own events, and IsLayerSelected enables or disables clone and delete
 * together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 文字ツールボックス。文字列、フォント、字間、色、方向、配置、縦横比の固定を編集し、
    /// 文字の追加、複製、削除を通知する
    /// </summary>
    public partial class TextToolBox : UserControl
    {
        #region 定数

        /// <summary>字間の標準値(%)</summary>
        private const int DefaultCharacterSpacing = 30;

        /// <summary>字間の一段の変化量(%)</summary>
        private const int CharacterSpacingStep = 10;

        /// <summary>字間の最大値(%)</summary>
        private const int MaximumCharacterSpacing = 100;

        #endregion

        #region Field

        /// <summary>
        /// Backing value for CharacterSpacing. The initializer sets 30 without going through the
        /// setter, so the label and button states stay as the designer left them until the property
        /// is first assigned.
        /// </summary>
        private int _characterSpacing = DefaultCharacterSpacing;

        #endregion

        #region コンストラクタ

        public TextToolBox()
        {
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 編集中の文字列
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        /// <summary>
        /// フォント名
        /// </summary>
        public string FontName
        {
            get { return _fontComboBox.Text; }
            set { _fontComboBox.Text = value; }
        }

        /// <summary>
        /// 字間(文字幅に対する最大の割合、%)
        /// </summary>
        public int CharacterSpacing
        {
            get { return _characterSpacing; }
            set
            {
                // The setter stores any value unclamped, and only the click handlers clamp. At 0
                // or 100 the matching button is disabled: from 30, three minus clicks reach 0 and
                // disable minus.
                _characterSpacing = value;
                _spacingLabel.Text = "字間 " + value;
                _spacingMinusButton.Enabled = value > 0;
                _spacingPlusButton.Enabled = value < MaximumCharacterSpacing;
            }
        }

        /// <summary>
        /// 文字の色
        /// </summary>
        public TextColor TextColor
        {
            // Reads as Black whenever the white button is unchecked, including when neither button
            // is checked.
            get { return _whiteButton.Checked ? TextColor.White : TextColor.Black; }
            set
            {
                _blackButton.Checked = (value == TextColor.Black);
                // A value that is neither Black nor White unchecks both buttons, after which the
                // getter reports Black.
                _whiteButton.Checked = (value == TextColor.White);
            }
        }

        /// <summary>
        /// 文字の方向
        /// </summary>
        public TextDirection TextDirection
        {
            // Vertical only when its button is checked, otherwise Horizontal.
            get { return _verticalButton.Checked ? TextDirection.Vertical : TextDirection.Horizontal; }
            set
            {
                _horizontalButton.Checked = (value == TextDirection.Horizontal);
                _verticalButton.Checked = (value == TextDirection.Vertical);
            }
        }

        /// <summary>
        /// 縦横比を固定するか
        /// </summary>
        public bool KeepAspectRatio
        {
            get { return _keepAspectRatioCheckBox.Checked; }
            set { _keepAspectRatioCheckBox.Checked = value; }
        }

        /// <summary>
        /// 文字の配置
        /// </summary>
        public TextAlignment TextAlign
        {
            get
            {
                // Left wins if checked, then Right. Center is returned whenever neither is
                // checked, so it is also the result when no button is checked at all.
                if (_leftButton.Checked)
                {
                    return TextAlignment.Left;
                }
                return _rightButton.Checked ? TextAlignment.Right : TextAlignment.Center;
            }
            set
            {
                _leftButton.Checked = (value == TextAlignment.Left);
                _centerButton.Checked = (value == TextAlignment.Center);
                _rightButton.Checked = (value == TextAlignment.Right);
            }
        }

        /// <summary>
        /// 文字が選択されているか。複製と削除のボタンを切り替える
        /// </summary>
        public bool IsLayerSelected
        {
            // Reads back the delete button's enabled state, which the setter always keeps equal to
            // the clone button's.
            get { return _deleteButton.Enabled; }
            set
            {
                _cloneButton.Enabled = value;
                _deleteButton.Enabled = value;
                Invalidate();
            }
        }

        #endregion

        #region イベント

        /// <summary>文字の設定が利用者によって変更された</summary>
        [Category("動作")]
        [Description("文字の設定変更")]
        public event EventHandler ParameterChanged;

        /// <summary>追加ボタン押下</summary>
        [Category("動作")]
        [Description("追加ボタン押下")]
        public event EventHandler AddClicked;

        /// <summary>複製ボタン押下</summary>
        [Category("動作")]
        [Description("複製ボタン押下")]
        public event EventHandler CloneClicked;

        /// <summary>削除ボタン押下</summary>
        [Category("動作")]
        [Description("削除ボタン押下")]
        public event EventHandler DeleteClicked;

        private void OnParameterChanged()
        {
            // Does nothing when there are no subscribers. The CharacterSpacing setter never calls
            // this, so spacing changes are reported only by the spacing click handlers.
            if (ParameterChanged != null)
            {
                ParameterChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// フォント一覧を読み込み、未選択なら先頭のフォントを選ぶ
        /// </summary>
        private void TextToolBox_Load(object sender, EventArgs e)
        {
            // Keeps the name set before loading and restores it after Initialize. It falls back to
            // the first entry only when the restored name selected nothing and the list is not
            // empty.
            string fontName = FontName;
            _fontComboBox.Initialize();
            FontName = fontName;
            if (_fontComboBox.SelectedIndex == -1 && _fontComboBox.Items.Length > 0)
            {
                _fontComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 文字列、フォント、色、方向、配置、縦横比の変更を通知する
        /// </summary>
        private void Parameter_Changed(object sender, EventArgs e)
        {
            OnParameterChanged();
        }

        private void SpacingMinusButton_Click(object sender, EventArgs e)
        {
            // Steps down by 10, never below 0: 30 becomes 20, and a value of 5 set from code
            // becomes 0.
            CharacterSpacing = Math.Max(0, _characterSpacing - CharacterSpacingStep);
            OnParameterChanged();
        }

        private void SpacingCenterButton_Click(object sender, EventArgs e)
        {
            // Resets to the default of 30 regardless of the current value.
            CharacterSpacing = DefaultCharacterSpacing;
            OnParameterChanged();
        }

        private void SpacingPlusButton_Click(object sender, EventArgs e)
        {
            // Steps up by 10, capped at 100: a value of 95 set from code becomes 100.
            CharacterSpacing = Math.Min(MaximumCharacterSpacing, _characterSpacing + CharacterSpacingStep);
            OnParameterChanged();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Each button handler calls DebugUtility.Output before raising its event. Nothing is
            // raised when no handler is attached.
            DebugUtility.Output();
            if (AddClicked != null)
            {
                AddClicked(this, EventArgs.Empty);
            }
        }

        private void CloneButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (CloneClicked != null)
            {
                CloneClicked(this, EventArgs.Empty);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (DeleteClicked != null)
            {
                DeleteClicked(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
