/*
 * UserControl base for panels that report mode, navigation and edit-panel changes to whoever
 * subscribes. Subclasses raise the four events through the protected On methods. MainForm is set
 * by the creator of the panel and is not assigned by this class.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Events;

namespace Dordario.Pomrie.Panels
{
    public partial class PanelBase : UserControl
    {
        public event EventHandler<StampCreationModeChangedEventArgs> StampCreationModeChanged;

        public event EventHandler<NavigationPanelChangedEventArgs> NavigationPanelChanged;

        public event EventHandler<EditPanelChangingEventArgs> EditPanelChanging;

        public event EventHandler<EditPanelChangedEventArgs> EditPanelChanged;

        /// <summary>
        /// Stays null until a caller or subclass constructor assigns it.
        /// </summary>
        public MainForm MainForm
        {
            get;
            set;
        }

        protected void OnStampCreationModeChanged(StampCreationModeChangedEventArgs e)
        {
            // Raising an event with no subscribers does nothing, because the handler is only
            // called when it is not null.
            if (StampCreationModeChanged != null)
                StampCreationModeChanged(this, e);
        }

        protected void OnNavigationPanelChanged(NavigationPanelChangedEventArgs e)
        {
            if (NavigationPanelChanged != null)
                NavigationPanelChanged(this, e);
        }

        protected void OnEditPanelChanging(EditPanelChangingEventArgs e)
        {
            if (EditPanelChanging != null)
                EditPanelChanging(this, e);
        }

        protected void OnEditPanelChanged(EditPanelChangedEventArgs e)
        {
            if (EditPanelChanged != null)
                EditPanelChanged(this, e);
        }

        #region メソッド

        /// <summary>
        /// InitializeComponent turns on double buffering and sets a zero margin for every derived
        /// panel.
        /// </summary>
        public PanelBase()
        {
            InitializeComponent();
        }

        #endregion
    }
}
