/*
 * Base class for step navigation panels. Subclasses add their step buttons to _buttons in step
 * order, and UpdatePanel(index) moves the panel to a step. UpdatePanel stores the step in _index,
 * checks that step's button, enables it and every earlier button, and disables every later one.
 * Subclass click handlers compare against _index to decide whether a click acts.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Dordario.Pomrie.Panels.Navigation
{
    public partial class NavigationPanelBase : PanelBase
    {

        public Types.NavigationPanelType NavigationPanelType
        {
            get;
            set;
        }

        #region メソッド

        public NavigationPanelBase()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// The value -1 means no step has been reached, and UpdatePanel then disables every button.
        /// </summary>
        protected int _index = -1;
        protected List<Controls.ImageRadioButton> _buttons = new List<Controls.ImageRadioButton>();

        private static readonly ReadOnlyCollection<int> BalloonPosY = new ReadOnlyCollection<int>(new int[] { 28, 80, 132, 184,
            236, 288, 340, 392 });

        public void UpdatePanel(int index)
        {
            SuspendLayout();

            _index = index;

            if (_index != -1)
            {
                // With four buttons and index 2, buttons 0 to 2 are enabled, button 2 is checked
                // and button 3 is disabled. Checked is only ever set to true here. If index is at
                // or past Count, every button is enabled and none is newly checked.
                for (int i = 0; i < _buttons.Count; i++)
                {
                    if (i == index)
                        _buttons[i].Checked = true;
                    
                    _buttons[i].Enabled = i <= index;

                    // イメージが中途半端に残るバグに対策
                    _buttons[i].Invalidate();
                }
            }
            else
            {
                // The other buttons' Checked state is left as it was.
                foreach (var button in _buttons)
                {
                    button.Enabled = false;
                }
            }


            ResumeLayout();
        }
    }
}
