/*
 * A borderless, centred form that shows the splash resource stretched to fill 480×300.
 */
using System.Windows.Forms;

namespace Dordario.Pomrie.Dialogs
{
    /// <summary>
    /// 起動中に表示するスプラッシュスクリーン
    /// </summary>
    public partial class SplashScreen : Form
    {
        #region メソッド

        /// <summary>コンストラクタ</summary>
        public SplashScreen()
        {
            InitializeComponent();
        }

        #endregion
    }
}
