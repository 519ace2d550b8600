/*
 * Makes five toggle buttons act as one selector whose checked index is the pattern value. A click
 * lets the button toggle itself, then the PatternType setter syncs the rest and ValueChanged
 * fires; setting the property from code raises no event.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// パターン（ベタ、網、星、玉、しま）を選ぶコントロールです。選ばれているボタンをもう一度押すと未指定になります。
    /// </summary>
    public partial class PatternSelector : UserControl
    {
        /// <summary>
        /// ボタンの並び。添字は PatternType の値です。
        /// </summary>
        private readonly ImageToggleButton[] _buttons;

        /// <summary>
        /// パターンがクリックで変更された際に発生するイベントです。
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 既定値で初期化します。
        /// </summary>
        public PatternSelector()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the buttons; array order fixes the
            // mapping, e.g. index 0 is black, 4 is stripe.
            _buttons = new[] { _blackButton, _halfButton, _starButton, _circleButton, _stripeButton };
        }

        /// <summary>
        /// 選ばれているパターンを取得または設定します。None はどれも選ばれていない状態です。
        /// </summary>
        public PatternType PatternType
        {
            // FindIndex yields -1 when nothing is checked.
            get { return (PatternType)Array.FindIndex(_buttons, b => b.Checked); }
            set
            {
                for (int i = 0; i < _buttons.Length; i++)
                {
                    // A value matching no index unchecks all buttons.
                    _buttons[i].Checked = i == (int)value;
                }
            }
        }

        private void PatternButton_Click(object sender, EventArgs e)
        {
            // The clicked button has already toggled itself; the others follow it.
            var clicked = (ImageToggleButton)sender;
            PatternType = clicked.Checked ? (PatternType)Array.IndexOf(_buttons, clicked) : PatternType.None;
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
    }
}
