/*
 * Edit step built round a TrimmingCanvas: on load it fills the canvas from the panel's Data, and
 * it keeps the zoom, undo, redo and delete buttons and menu items in step with the canvas state.
 * Canvas StatusChanged events refresh the buttons, menu handlers forward to the same canvas calls
 * as the buttons, and the Next button asks the canvas for a packet and, when one comes back,
 * raises the navigation and edit-panel change events that move on to trimming correction.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Configurations;
namespace Dordario.Pomrie.Panels.Edit
{
	public partial class TrimmingPanel : EditPanelBase
	{
        public TrimmingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Menu updates and the Next handler reach the form through MainForm, which is set here
        /// after the designer initialisation.
        /// </summary>
        public TrimmingPanel(MainForm form)
            : this()
        {
            MainForm = form;
        }

        /// <summary>
        /// Ignores data; the canvas content comes from the Data property in the Load handler
        /// instead.
        /// </summary>
        public override void InitializePanel(object data)
		{
            UpdateMainMenu();
            UpdateGuidancePanel();
        }

        protected override void UpdateMainMenu()
        {
            // Items are indexed by casting the enum, so the menu's item order has to match
            // MainMenuItemType; only Tool is hidden in this step.
            MainForm.MainMenu.Items[(int)MainMenuItemType.Home].Visible = true;
            MainForm.MainMenu.Items[(int)MainMenuItemType.Filling].Visible = true;
            MainForm.MainMenu.Items[(int)MainMenuItemType.Tool].Visible = false;
            MainForm.MainMenu.Items[(int)MainMenuItemType.Edit].Visible = true;
            MainForm.MainMenu.Items[(int)MainMenuItemType.View].Visible = true;
        }

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "マウスで大まかになぞって画像を切り抜いてください。";
            GuidanceUtility.HelpPage = "_RESOURCE/html/STC004.htm";
        }

        protected override void UpdateControlEnabled()
        {
            // Each button mirrors one canvas flag; this runs on load and after every canvas
            // StatusChanged.
            _reductionButton.Enabled = _trimmingCanvas.IsReducible;
            _expansionButton.Enabled = _trimmingCanvas.IsExpandable;
            _undoButton.Enabled = _trimmingCanvas.IsUndoable;
            _redoButton.Enabled = _trimmingCanvas.IsRedoable;
            _allDeleteButton.Enabled = _trimmingCanvas.IsAllDeletable;
        }

        public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);

            var item = (ToolStripMenuItem)sender;

            item.DropDownItems[(int)HomeSubMenuType.Reselect].Visible = true;
            item.DropDownItems[(int)HomeSubMenuType.Reselect].Enabled = true;

            item.DropDownItems[(int)HomeSubMenuType.ToPrintLeaveEdit].Visible = true;
            item.DropDownItems[(int)HomeSubMenuType.ToPrintLeaveEdit].Enabled = true;
        }

        public override void OnEditToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnEditToolStripMenuItemDropDownOpening(sender, e);

            bool canDelete = false;

            canDelete = _trimmingCanvas.IsAllDeletable;

            var item = (ToolStripMenuItem)sender;

            item.DropDownItems[(int)EditSubMenuType.Undo].Visible = true;
            item.DropDownItems[(int)EditSubMenuType.Undo].Enabled = _trimmingCanvas.IsUndoable;

            item.DropDownItems[(int)EditSubMenuType.Redo].Visible = true;
            item.DropDownItems[(int)EditSubMenuType.Redo].Enabled = _trimmingCanvas.IsRedoable;

            // AllDelete is always enabled here, while AllDeleteEdit follows IsAllDeletable, the
            // same flag that drives the delete button.
            item.DropDownItems[(int)EditSubMenuType.AllDelete].Visible = true;
            item.DropDownItems[(int)EditSubMenuType.AllDelete].Enabled = true;

            item.DropDownItems[(int)EditSubMenuType.AllDeleteEdit].Visible = true;
            item.DropDownItems[(int)EditSubMenuType.AllDeleteEdit].Enabled = canDelete;
        }

        public override void OnUndoToolStripMenuItemClick(object sender, EventArgs e)
        {
            _trimmingCanvas.Undo();
        }

        public override void OnRedoToolStripMenuItemClick(object sender, EventArgs e)
        {
            _trimmingCanvas.Redo();
        }

        public override void OnDeleteToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Mirrors AllDeleteButton_Click: the three buttons are disabled directly after
            // clearing, while the zoom buttons keep their state until the canvas next reports a
            // status change.
            _trimmingCanvas.AllDelete();
            _undoButton.Enabled = false;
            _redoButton.Enabled = false;
            _allDeleteButton.Enabled = false;
        }

        public override void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            base.OnViewToolStripMenuItemDropDownOpening(sender, e);

            var item = (ToolStripMenuItem)sender;
            item.DropDownItems[(int)ViewSubMenuType.LeaveEdit].Visible = true;
            item.DropDownItems[(int)ViewSubMenuType.LeaveEdit].Enabled = true;
        }

        public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stamp = ApplicationConfig.SelectedStamp;

            float zoom;
            // The cast forces a float division: a stamp height of 240 over a display height of 480
            // gives 0.5, so the 400% item passes 2.0, where dividing the whole numbers would give
            // 0.
            zoom = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            _trimmingCanvas.ChangePictureBoxSize(zoom * 4);
        }

        public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stamp = ApplicationConfig.SelectedStamp;
            float zoom;
            zoom = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            _trimmingCanvas.ChangePictureBoxSize(zoom * 2);
        }

        public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stamp = ApplicationConfig.SelectedStamp;

            float zoom;
            zoom = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            _trimmingCanvas.ChangePictureBoxSize(zoom * 1);
        }

        public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var stamp = ApplicationConfig.SelectedStamp;

            float zoom;
            zoom = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;

            // Uses 0.75 of the base ratio; with the 240/480 stamp above that is 0.375.
            _trimmingCanvas.ChangePictureBoxSize(zoom * 0.75f);
        }

        #region Event Handler
        private void TrimmingPanel_Load(object sender, EventArgs e)
        {
            // Order matters: the canvas is initialised before its image is assigned, and the
            // buttons are refreshed only once the image is in place.
            InitializePanel(null);
            _trimmingCanvas.Initilize();
            // Any Data that is not a TrimmingPacket makes this cast throw.
            _trimmingCanvas.CroppedImage = (TrimmingPacket)Data;
            UpdateControlEnabled();
        }

        private void TrimmingCanvas_StatusChanged(object sender, EventArgs e)
        {
            UpdateControlEnabled();
        }

        private void ReductionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCanvas.Reduce();
        }

        private void ExpansionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCanvas.Expand();
        }

        private void UndoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCanvas.Undo();
        }

        private void RedoButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCanvas.Redo();
        }

        private void AllDeleteButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            _trimmingCanvas.AllDelete();
            _undoButton.Enabled = false;
            _redoButton.Enabled = false;
            _allDeleteButton.Enabled = false;
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // A null packet means there is nothing to pass on, so the click then does nothing.
            var packet = _trimmingCanvas.CreatePacket();

            if (packet != null)
            {
                // The guard wraps both events so that the panel switch they trigger runs under it;
                // the navigation step is updated before the edit panel changes to
                // TrimmingCorrection, with the packet carried in the event's Data.
                using (new DoubleClickGuarder(MainForm))
                {
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 3));

                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.TrimmingCorrection, packet));
                }
            }
        }
        #endregion
    }
}
