using System;
using System.Drawing;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// クリックでチェック状態が切り替わる画像ボタン。Click の前に Checked を切り替える。
    /// </summary>
    public class ImageToggleButton : ImageButton
    {
        private bool _checked;

        /// <summary>チェック時の画像</summary>
        public Image CheckedImage { get; set; }

        /// <summary>チェック状態</summary>
        public virtual bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                Invalidate();
            }
        }

        protected override Image CurrentImage
        {
            get { return (Enabled && !Pressed && Checked) ? CheckedImage : base.CurrentImage; }
        }

        /// <summary>
        /// Click ハンドラが新しい状態を読めるよう、先に Checked を切り替える。
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = CheckedOnClick;
            base.OnClick(e);
        }

        /// <summary>クリック後の Checked</summary>
        protected virtual bool CheckedOnClick
        {
            get { return !Checked; }
        }
    }
}
