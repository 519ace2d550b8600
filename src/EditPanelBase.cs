/*
 * Base panel for edit screens that stores a panel type and two untyped data slots and declares
 * virtual hooks for derived panels. The lifecycle and update hooks do nothing here, and
 * QueryLeaveEditPanel allows leaving. Each DropDownOpening handler hides a fixed run of leading
 * items in the opened menu, so a derived panel that wants an item visible must override that
 * handler. The click handlers are empty, so an item that no override handles does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Dordario.Pomrie.Types;

using System.ComponentModel;


namespace Dordario.Pomrie.Panels.Edit
{
    public class EditPanelBase : PanelBase
    {
        public EditPanelBase()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Plain stored values; nothing in this class reads them.
        /// </summary>
        private EditPanelType _editPanelType;
        /// <summary>
        /// Data and InitialData are separate fields, and setting one does not touch the other.
        /// </summary>
        private object _data;
        private object _initialData;


        #endregion

        #region Members

        public EditPanelType EditPanelType
        {
            get { return _editPanelType; }
            set { _editPanelType = value; }
        }
        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public object InitialData
        {
            get { return _initialData; }
            set { _initialData = value; }
        }

        #endregion

        #region Methods

        #region Public method

        /// <summary>
        /// Empty by default, and callers get no result back, so overriding is optional.
        /// </summary>
        public virtual void InitializePanel(object data)
        {
        }

        public virtual void UninitializePanel()
        {
        }

        /// <summary>
        /// Always returns true here; only an override can refuse the leave.
        /// </summary>
        public virtual bool QueryLeaveEditPanel()
        {
            return true;
        }

        #endregion

        #region Protected method

        /// <summary>
        /// Empty hooks that only derived panels can call.
        /// </summary>
        protected virtual void UpdateMainMenu()
        {
        }

        protected virtual void UpdateGuidancePanel()
        {
        }

        protected virtual void UpdateControlEnabled()
        {
        }
        #endregion

        #endregion
        #region Menu events

        /// <summary>
        /// Hides the first two items. sender must be a ToolStripMenuItem with at least two
        /// drop-down items, or the cast or the index throws. Items at later indexes are left as
        /// they are. The hiding runs on every opening, so an item shown earlier is hidden again.
        /// </summary>
        public virtual void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.DropDownItems[0].Visible = false;
            menu.DropDownItems[1].Visible = false;
        }
        public virtual void OnSaveToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnPrintToolStripMenuItemClick(object sender, EventArgs e)
        {
        }


        public virtual void OnHomeToolStripMenuItemClick(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Hides items 0 to 10, eleven in all, so the opened menu needs at least that many items.
        /// </summary>
        public virtual void OnEditToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.DropDownItems[0].Visible = false;
            menu.DropDownItems[1].Visible = false;
            menu.DropDownItems[2].Visible = false;
            menu.DropDownItems[3].Visible = false;
            menu.DropDownItems[4].Visible = false;
            menu.DropDownItems[5].Visible = false;
            menu.DropDownItems[6].Visible = false;
            menu.DropDownItems[7].Visible = false;
            menu.DropDownItems[8].Visible = false;
            menu.DropDownItems[9].Visible = false;
            menu.DropDownItems[10].Visible = false;
        }


        /// <summary>
        /// Clicking one of these items does nothing unless a derived panel overrides the handler.
        /// </summary>
        public virtual void OnUndoToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnRedoToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnCopyToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnDeleteToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnSelectNextToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnSelectAllToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnDeselectToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnRotationToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides items 0 to 3; the same cast and item-count rules apply.
        /// </summary>
        public virtual void OnSettingToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.DropDownItems[0].Visible = false;
            menu.DropDownItems[1].Visible = false;
            menu.DropDownItems[2].Visible = false;
            menu.DropDownItems[3].Visible = false;
        }
        public virtual  void OnTextSettingToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnItemSettingToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnFrameSettingToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides items 0 and 1 only.
        /// </summary>
        public virtual void OnPlacementToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.DropDownItems[0].Visible = false;
            menu.DropDownItems[1].Visible = false;
        }
        public virtual void OnTopToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnBottomToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnLeftToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnRightToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnCenterToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnVerticalToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnHorizontalToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides items 0 to 6, seven in all.
        /// </summary>
        public virtual void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.DropDownItems[0].Visible = false;
            menu.DropDownItems[1].Visible = false;
            menu.DropDownItems[2].Visible = false;
            menu.DropDownItems[3].Visible = false;
            menu.DropDownItems[4].Visible = false;
            menu.DropDownItems[5].Visible = false;
            menu.DropDownItems[6].Visible = false;
        }

        //メニュー用
        public virtual void OnStopToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnRefreshToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnBackToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnForwardToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// One handler per zoom preset, all empty here.
        /// </summary>
        public virtual void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnMaximumToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnLargeToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnMediumToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnSmallToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        public virtual void OnMinimumToolStripMenuItemClick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Designer container; it stays null unless components are added, and Dispose skips it in
        /// that case.
        /// </summary>
        private IContainer components=null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditPanelBase
            // 
            this.Name = "EditPanelBase";
            this.Size = new System.Drawing.Size(728, 572);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
