using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 画像のラジオボタン。チェックされると(クリックでもコードからでも)同じ親の同じ型のボタンのチェックを外す。
    /// </summary>
    public class ImageRadioButton : ImageToggleButton
    {
        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                base.Checked = value;
                if (value && Parent != null)
                {
                    foreach (Control control in Parent.Controls)
                    {
                        if (control != this && control.GetType() == GetType())
                        {
                            ((ImageRadioButton)control).Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>クリックでは常にチェックする</summary>
        protected override bool CheckedOnClick
        {
            get { return true; }
        }
    }
}
