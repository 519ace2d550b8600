/*
 * A navigation panel with no step buttons. The second constructor also records the owning MainForm
 * in the base class.
 */
namespace Dordario.Pomrie.Panels.Navigation
{
    /// <summary>
    /// 段階のないナビゲーションパネル(ホーム画面で表示する)
    /// </summary>
    public partial class EmptyPanel : NavigationPanelBase
    {
        #region メソッド

        public EmptyPanel()
        {
            InitializeComponent();
        }

        public EmptyPanel(MainForm form) : this()
        {
            MainForm = form;
        }

        #endregion
    }
}
