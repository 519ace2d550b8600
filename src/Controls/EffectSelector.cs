/*
 * Shows fifteen image-effect buttons and maps the checked one to an EffectType by its position in
 * an array. Reading or writing EffectType scans or updates every button. A click on any button
 * raises EffectSelected so the host can read the new value.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 15種類の画像変換から1つを選ぶコントロールです。
    /// </summary>
    public partial class EffectSelector : UserControl
    {
        /// <summary>
        /// ボタンの並び。添字は EffectType の値です。
        /// </summary>
        private readonly ImageRadioButton[] _buttons;

        /// <summary>
        /// 画像変換がクリックで選ばれた際に発生するイベントです。発生時には EffectType が選ばれた値になっています。
        /// </summary>
        public event EventHandler EffectSelected;

        /// <summary>
        /// 既定値で初期化します。
        /// </summary>
        public EffectSelector()
        {
            InitializeComponent();
            // The order here must match the EffectType values, because each button's index is cast
            // directly to and from EffectType; reordering this list would swap effects.
            _buttons = new[]
            {
                _standardButton, _lineButton, _comicButton, _realButton, _silhouetteButton, _graffitiScanButton,
                _stampStandardButton, _stampLineButton, _stampComicButton,
                _popStarButton, _popCircleButton, _popStripeButton,
                _decorativeBorderStandardButton, _decorativeBorderComicButton, _decorativeBorderSilhouetteButton,
            };
        }

        /// <summary>
        /// 選ばれている画像変換を取得または設定します。
        /// </summary>
        public EffectType EffectType
        {
            // If no button is checked, FindIndex returns -1, so the property yields
            // (EffectType)(-1).
            get { return (EffectType)Array.FindIndex(_buttons, b => b.Checked); }
            set
            {
                for (int i = 0; i < _buttons.Length; i++)
                {
                    // Every button is set explicitly, so a value outside 0 to 14 leaves all
                    // buttons unchecked.
                    _buttons[i].Checked = i == (int)value;
                }
            }
        }

        private void EffectButton_Click(object sender, EventArgs e)
        {
            // The radio button is already checked here, so EffectType reads the new choice.
            if (EffectSelected != null)
            {
                EffectSelected(this, EventArgs.Empty);
            }
        }
    }
}
