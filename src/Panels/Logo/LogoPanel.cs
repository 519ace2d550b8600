/*
 * Handles a click on the logo button by first raising OnEditPanelChanging, so that listeners can
 * refuse to leave the current edit panel. If no listener refuses, it cancels stamp creation,
 * empties the navigation panel and switches the edit panel to Home. These three steps run inside a
 * DoubleClickGuarder created on MainForm.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Logo
{
    public partial class LogoPanel : PanelBase
    {
        public LogoPanel()
            : base()
        {
            this.InitializeComponent();
        }

        private void LogoPanel_Load(object sender, EventArgs e)
        {
        }

        private void LogoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            EditPanelChangingEventArgs args = new EditPanelChangingEventArgs();
            base.OnEditPanelChanging(args);
            // Any handler that sets Cancel on these shared args stops the whole transition.
            if (!args.Cancel)
            {
                using (DoubleClickGuarder guarder = new DoubleClickGuarder(this.MainForm))
                {
                    // スタンプ更新をキャンセルする
                    this.OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.None));

                    // ステップ進行を空にしてから、遷移する
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Empty));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Home));
                }
            }
        }
    }
}
