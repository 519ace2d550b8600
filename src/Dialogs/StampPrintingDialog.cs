/*
 * Shows a progress message while a stamp is being prepared, centred over its owner, which it
 * disables on load and re-enables on close.
 */
using System.Windows.Forms;
using Dordario.Pomrie.Prints;
namespace Dordario.Pomrie.Dialogs
{
    public partial class StampPrintingDialog : Form
    {
        public PrintManager PrintManager { get; set; }

        private int _progress;
        /// <summary>
        /// Values below 50 show the preparation message and 50 or more show the main message; the
        /// number itself is only stored.
        /// </summary>
        public int Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;

                if (_progress < 50)
                {
                    _label.Text = "製版準備中...";
                }
                else
                {
                    _label.Text = "製版中...";
                }
            }
        }

        public StampPrintingDialog()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;

                // Adds an extra window class style bit to the parameters the dialog's window is
                // created with.
                p.ClassStyle |= 0x200;

                return p;
            }
        }

        private void StampPrintingDialog_Load(object sender, System.EventArgs e)
        {
            if (Owner != null)
            {
                int offsetX, offsetY;
                // Integer centring: an owner at (100, 50) sized 800×600 with a 300×104 dialog
                // gives (350, 298).
                offsetX = Owner.Location.X + (Owner.Width - Width) / 2;
                offsetY = Owner.Location.Y + (Owner.Height - Height) / 2;
                Location = new System.Drawing.Point(offsetX, offsetY);

                Owner.Enabled = false;
            }

            Progress = 0;
        }

        private void StampPrintingDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Owner != null)
            {
                Owner.Enabled = true;
            }
        }
    }
}
