/*
 * Drives the hand-drawing tool strip: three pen buttons, three width buttons and a delete-all
 * button laid out by the designer code, with the black pen and medium width checked at start.
 * PenType and ThicknessType are not stored; each read derives them from the buttons' Checked
 * flags, and the setters write those flags. Clicks on pen or width buttons raise PenChanged, and
 * the delete button raises DeleteClicked. Setting the properties from code raises neither event.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 手書きのツールボックスです（ペン、太さ、削除）。
    /// </summary>
    public partial class HandToolBox : UserControl
    {
        #region Events

        /// <summary>
        /// ペンまたは太さがクリックで変更された際に発生するイベントです。
        /// </summary>
        public event EventHandler PenChanged;

        /// <summary>
        /// 削除ボタンがクリックされた際に発生するイベントです。
        /// </summary>
        public event EventHandler DeleteClicked;

        #endregion

        #region Constructors

        /// <summary>
        /// 既定値で初期化します。
        /// </summary>
        public HandToolBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// 選ばれているペンを取得または設定します。
        /// </summary>
        public DrawPenType PenType
        {
            get
            {
                // Buttons are tested in a fixed order, so if more than one is checked the first
                // match wins: black pen before white pen before eraser.
                if (_blackPenButton.Checked) return DrawPenType.BlackPen;
                if (_whitePenButton.Checked) return DrawPenType.WhitePen;
                if (_eraserButton.Checked) return DrawPenType.Eraser;
                // None results when no pen button is checked, for example after PenType is set to
                // None.
                return DrawPenType.None;
            }
            set
            {
                // Any value other than the three pens, including None, unchecks all three pen
                // buttons.
                _blackPenButton.Checked = value == DrawPenType.BlackPen;
                _whitePenButton.Checked = value == DrawPenType.WhitePen;
                _eraserButton.Checked = value == DrawPenType.Eraser;
            }
        }

        /// <summary>
        /// 選ばれている線の太さを取得または設定します。
        /// </summary>
        public ThicknessType ThicknessType
        {
            get
            {
                if (_thinButton.Checked) return ThicknessType.Thin;
                if (_mediumButton.Checked) return ThicknessType.Medium;
                if (_thickButton.Checked) return ThicknessType.Thick;
                // Same fallback as PenType: None means no width button is checked.
                return ThicknessType.None;
            }
            set
            {
                // Setting ThicknessType.None, or any unlisted value, unchecks all three width
                // buttons.
                _thinButton.Checked = value == ThicknessType.Thin;
                _mediumButton.Checked = value == ThicknessType.Medium;
                _thickButton.Checked = value == ThicknessType.Thick;
            }
        }

        /// <summary>
        /// 削除ボタンを押せるかどうかを設定します。
        /// </summary>
        public bool CanDeletable
        {
            // Write-only, so the enabled state cannot be read back through this control.
            set { _deleteButton.Enabled = value; }
        }

        #endregion

        #region Private methods

        private void PenButton_Click(object sender, EventArgs e)
        {
            // Pen and thickness buttons report through the same event; the host reads both values.
            if (PenChanged != null)
            {
                PenChanged(this, EventArgs.Empty);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (DeleteClicked != null)
            {
                DeleteClicked(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
