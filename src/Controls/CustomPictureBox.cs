/*
 * A PictureBox that paints itself double-buffered, only in WM_PAINT, to reduce flicker, and that
 * can take keyboard focus.
 */
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    public class CustomPictureBox : PictureBox
    {
        public CustomPictureBox()
        {            
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.Selectable, true);
        }
    }
}
