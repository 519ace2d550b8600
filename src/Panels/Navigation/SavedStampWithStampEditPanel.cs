/*
 * Navigation panel with four steps for the saved-stamp flow that includes stamp editing. A button
 * acts only when _index is past its own step, so the user can go back to earlier steps but not
 * forward. Each accepted click raises the base class events inside a DoubleClickGuarder on
 * MainForm. The guarder is disposed once the events have been raised.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Navigation
{
    public partial class SavedStampWithStampEditPanel : NavigationPanelBase
    {

        /// <summary>
        /// The order of these Add calls fixes the button for each index in UpdatePanel: _button1 is
        /// step 0 and _button4 is step 3. Reordering them shifts which button is checked and
        /// enabled.
        /// </summary>
        protected SavedStampWithStampEditPanel()
        {
            InitializeComponent();
            
            _buttons.Add(_button1);
            _buttons.Add(_button2);
            _buttons.Add(_button3);
            _buttons.Add(_button4);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the buttons are registered before MainForm is
        /// set for the guarders.
        /// </summary>
        public SavedStampWithStampEditPanel(MainForm form)
            : this()
        {
            MainForm = form;
        }

        private void SavedStampWithEditPanel_Load(object sender, EventArgs e)
        {

        }

        private void Button1_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // The click acts only from a later step. For example, with _index 2, buttons 1 and 2
            // act but button 3, the current step, does nothing.
            if (_index > 0)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    // The creation mode is raised first, then navigation to the SavedStamp panel
                    // type at step 0, then the saved-stamp selection edit panel.
                    OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(Types.StampCreationMode.SavedStamp));
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(Types.NavigationPanelType.SavedStamp, 0));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(Types.EditPanelType.SavedStampSelection));
                }
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            if (_index > 1)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    // Keeps this navigation type and moves back to step 1, stamp editing.
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(Types.NavigationPanelType.SavedStampWithStampEdit, 1));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampEditing));
                }
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            if (_index > 2)
            {
                using (new DoubleClickGuarder(MainForm))
                {
                    // Moves back to step 2, the preview edit panel.
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithStampEdit, 2));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Preview));
                }
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // The final step only writes debug output and raises no event.
            DebugUtility.Output();
        }
    }
}
