/*
 * Shows a finished stamp image for confirmation and leads the user to the next step: save and
 * complete, reopen for editing, or only confirm. PreviewPanel_Load reads the incoming data packet
 * and decides the preview mode from its type and flags. It also keeps the raw image bytes, alpha
 * channel and a bitmap copy in fields. NextButton_Click and EditButton_Click use that mode and the
 * kept packet to choose which file to write and which panels and navigation steps to switch to.
 * Zoom handlers and the reduce/expand buttons drive the preview canvas and then refresh the
 * buttons' enabled state.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Layers;
using Dordario.Pomrie.Configurations;

namespace Dordario.Pomrie.Panels.Edit
{
    public class PreviewPanel : EditPanelBase
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageButton _reductionButton;
        private ImageButton _expansionButton;
        private ImageButton _inkImageButton;
        private ImageButton _nextButton;
        private ImageButton _editButton;
        private PictureBox _toolbarPictureBox;
        private TransparentPictureBox transparentPictureBox1;
        private TransparentPictureBox _stampSizePictureBox;
        private Canvases.PreviewCanvas _previewCanvas;

        private byte[] _image;
        private Size _imageSize;
        private byte[] _imageAlfaChannel;
        private Bitmap _displayedImage;
        private Size _displayedSize;
        private object _stampImageData;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; it is only disposed when called from
            // Dispose() rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // _displayedImage is created by this panel in PreviewPanel_Load and only lent to
            // InkImageDialog, so the panel owns it and releases it here.
            if (disposing && (_displayedImage != null))
            {
                _displayedImage.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Dordario.Pomrie.Types.HandDrawStrokes handDrawStrokes1 = new Dordario.Pomrie.Types.HandDrawStrokes();
            this._reductionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._expansionButton = new Dordario.Pomrie.Controls.ImageButton();
            this._inkImageButton = new Dordario.Pomrie.Controls.ImageButton();
            this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
            this._editButton = new Dordario.Pomrie.Controls.ImageButton();
            this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
            this.transparentPictureBox1 = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._stampSizePictureBox = new Dordario.Pomrie.Controls.TransparentPictureBox();
            this._previewCanvas = new Dordario.Pomrie.Canvases.PreviewCanvas();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._stampSizePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _reductionButton
            // 
            this._reductionButton.BackColor = System.Drawing.Color.Transparent;
            this._reductionButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_small_x;
            this._reductionButton.HoverImage = null;
            this._reductionButton.Location = new System.Drawing.Point(30, 12);
            this._reductionButton.Name = "_reductionButton";
            this._reductionButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_small;
            this._reductionButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_small_d;
            this._reductionButton.Size = new System.Drawing.Size(48, 48);
            this._reductionButton.TabIndex = 1;
            this._reductionButton.Click += new System.EventHandler(this.ReductionButton_Click);
            // 
            // _expansionButton
            // 
            this._expansionButton.BackColor = System.Drawing.Color.Transparent;
            this._expansionButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_large_x;
            this._expansionButton.HoverImage = null;
            this._expansionButton.Location = new System.Drawing.Point(86, 12);
            this._expansionButton.Name = "_expansionButton";
            this._expansionButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_large;
            this._expansionButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.editsp_btn_large_d;
            this._expansionButton.Size = new System.Drawing.Size(48, 48);
            this._expansionButton.TabIndex = 2;
            this._expansionButton.Click += new System.EventHandler(this.ExpansionButton_Click);
            // 
            // _inkImageButton
            // 
            this._inkImageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._inkImageButton.BackColor = System.Drawing.Color.Transparent;
            this._inkImageButton.DisabledImage = null;
            this._inkImageButton.HoverImage = null;
            this._inkImageButton.Location = new System.Drawing.Point(30, 515);
            this._inkImageButton.Name = "_inkImageButton";
            this._inkImageButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_inkimg;
            this._inkImageButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_inkimg_d;
            this._inkImageButton.Size = new System.Drawing.Size(168, 42);
            this._inkImageButton.TabIndex = 3;
            this._inkImageButton.Click += new System.EventHandler(this.InkImageButton_Click);
            // 
            // _nextButton
            // 
            this._nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._nextButton.BackColor = System.Drawing.Color.Transparent;
            this._nextButton.DisabledImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next_x;
            this._nextButton.HoverImage = null;
            this._nextButton.Location = new System.Drawing.Point(600, 515);
            this._nextButton.Name = "_nextButton";
            this._nextButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next;
            this._nextButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_next_d;
            this._nextButton.Size = new System.Drawing.Size(98, 42);
            this._nextButton.TabIndex = 5;
            this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // _editButton
            // 
            this._editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._editButton.BackColor = System.Drawing.Color.Transparent;
            this._editButton.DisabledImage = null;
            this._editButton.HoverImage = null;
            this._editButton.Location = new System.Drawing.Point(200, 515);
            this._editButton.Name = "_editButton";
            this._editButton.NormalImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_stampedit;
            this._editButton.PressedImage = global::Dordario.Pomrie.Properties.Resources.sbar_btn_stampedit_d;
            this._editButton.Size = new System.Drawing.Size(168, 42);
            this._editButton.TabIndex = 4;
            this._editButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
            this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
            this._toolbarPictureBox.TabIndex = 5;
            this._toolbarPictureBox.TabStop = false;
            // 
            // transparentPictureBox1
            // 
            this.transparentPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.transparentPictureBox1.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.kakunin_sizedisp;
            this.transparentPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPictureBox1.Location = new System.Drawing.Point(374, 515);
            this.transparentPictureBox1.Name = "transparentPictureBox1";
            this.transparentPictureBox1.Size = new System.Drawing.Size(70, 42);
            this.transparentPictureBox1.TabIndex = 6;
            this.transparentPictureBox1.TabStop = false;
            // 
            // _stampSizePictureBox
            // 
            this._stampSizePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._stampSizePictureBox.BackColor = System.Drawing.Color.Transparent;
            this._stampSizePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._stampSizePictureBox.Location = new System.Drawing.Point(444, 515);
            this._stampSizePictureBox.Name = "_stampSizePictureBox";
            this._stampSizePictureBox.Size = new System.Drawing.Size(138, 42);
            this._stampSizePictureBox.TabIndex = 6;
            this._stampSizePictureBox.TabStop = false;
            // 
            // _previewCanvas
            // 
            this._previewCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._previewCanvas.HandStrokes = handDrawStrokes1;
            this._previewCanvas.Location = new System.Drawing.Point(0, 0);
            this._previewCanvas.Name = "_previewCanvas";
            this._previewCanvas.OriginalPictureBoxSize = new System.Drawing.Size(728, 500);
            this._previewCanvas.PresentMagnification = 1F;
            this._previewCanvas.Size = new System.Drawing.Size(728, 500);
            this._previewCanvas.TabIndex = 0;
            this._previewCanvas.UndoRedoPoint = 0;
            // 
            // PreviewPanel
            // 
            this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.editsp_bkg;
            this.Controls.Add(this._stampSizePictureBox);
            this.Controls.Add(this.transparentPictureBox1);
            this.Controls.Add(this._expansionButton);
            this.Controls.Add(this._editButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._inkImageButton);
            this.Controls.Add(this._reductionButton);
            this.Controls.Add(this._toolbarPictureBox);
            this.Controls.Add(this._previewCanvas);
            this.Name = "PreviewPanel";
            this.Load += new System.EventHandler(this.PreviewPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._stampSizePictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The designer needs the parameterless constructor; runtime code goes through the MainForm
        /// overload, which chains to it so controls exist before MainForm is set.
        /// </summary>
        public PreviewPanel()
        {
            // このメソッドは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }
		
        /// <summary>
        /// Stays None until PreviewPanel_Load runs; NextButton_Click compares against OnlyConfirm,
        /// so None and the two other modes all lead to a save attempt.
        /// </summary>
        private PreviewMode _previewMode = PreviewMode.None;

        public PreviewPanel(MainForm form) : this()
        {
            MainForm = form;
        }

        /// <summary>
        /// The data argument is ignored here; the packet is read from Data in PreviewPanel_Load
        /// instead.
        /// </summary>
        public override void InitializePanel(object data)
        {
            this.UpdateMainMenu();
            this.UpdateGuidancePanel();
        }   

        /// <summary>
        /// Shows items 2, 4 and 5 and hides items 1 and 3 of the main menu; item 0 is left as it
        /// is.
        /// </summary>
        protected override void UpdateMainMenu()
        {
            this.MainForm.MainMenu.Items[1].Visible = false;

            this.MainForm.MainMenu.Items[2].Visible = true;

            this.MainForm.MainMenu.Items[3].Visible = false;

            this.MainForm.MainMenu.Items[4].Visible = true;

            this.MainForm.MainMenu.Items[5].Visible = true;
        }

        /// <summary>
        /// Picks the guidance text and help page from the current creation mode. A mode not listed
        /// here leaves whatever message and page were set before.
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            if (this.MainForm.StampCreationMode == StampCreationMode.BasicStamp
                || this.MainForm.StampCreationMode == StampCreationMode.DownloadStamp)
            {
                GuidanceUtility.Message = "完成したスタンプを確認して決定します。\r\n色のシミュレーションができます。";
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC013.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.BasicStampWithTextEdit
                || this.MainForm.StampCreationMode == StampCreationMode.DownloadStampWithTextEdit)
            {
                GuidanceUtility.Message = "完成したスタンプを確認して保存します。\r\n色のシミュレーションができます。";
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC013.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.ImageStamp)
            {
                GuidanceUtility.Message = "完成したスタンプを確認して保存します。\r\n色のシミュレーションができます。";
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC008.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.FreestyleStamp)
            {
                GuidanceUtility.Message = "完成したスタンプを確認して保存します。\r\n色のシミュレーションができます。";
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC020.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStamp)
            {
                GuidanceUtility.Message = "製版するスタンプを確認します。\r\n色のシミュレーションまたはスタンプ編集ができます。";
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC023.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithStampEdit
                || this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithTextEdit)
            {
                GuidanceUtility.Message = "完成したスタンプを確認して保存します。\r\n色のシミュレーションができます。";
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC020.htm";
            }
        }

        /// <summary>
        /// Called after every magnification change so the reduce and expand buttons follow the
        /// canvas's own limits.
        /// </summary>
        protected override void UpdateControlEnabled()
        {
            _reductionButton.Enabled = _previewCanvas.IsReducible;
            _expansionButton.Enabled = _previewCanvas.IsExpandable;
        }

        public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            // The base handler runs first so the two items made visible and enabled below are not
            // overwritten by it.
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);
            
            ToolStripMenuItem fileMenu = (ToolStripMenuItem)sender;

            fileMenu.DropDownItems[0].Visible = true;
            fileMenu.DropDownItems[0].Enabled = true;
            
            fileMenu.DropDownItems[1].Visible = true;
            fileMenu.DropDownItems[1].Enabled = true;
        }

        public override void OnViewToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            // Only drop-down item 5 of the View menu is forced on; the rest keep the state the
            // base handler gave them.
            base.OnViewToolStripMenuItemDropDownOpening(sender, e);

            ToolStripMenuItem viewMenu = (ToolStripMenuItem)sender;

            viewMenu.DropDownItems[5].Visible = true;
            viewMenu.DropDownItems[5].Enabled = true;
        }

        /// <summary>
        /// Each zoom level multiplies the stamp-to-display height ratio; for a stamp height of 200
        /// and display height of 100 the ratio is 2, so this sets a magnification of 8.
        /// </summary>
        public override void OnZoom400ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;
            float magnification = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;
            _previewCanvas.Magnification = magnification * 4f;
            UpdateControlEnabled();
        }

        /// <summary>
        /// Same ratio as the other zoom handlers, doubled; with a ratio of 2 the canvas gets 4.
        /// </summary>
        public override void OnZoom200ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;
            float magnification = (float) stamp.StampSize.Height / stamp.DisplaySize.Height;
            _previewCanvas.Magnification = magnification * 2f;
            UpdateControlEnabled();
        }

        /// <summary>
        /// At 100% the canvas magnification equals the ratio itself, the same value
        /// PreviewPanel_Load gives PresentMagnification.
        /// </summary>
        public override void OnZoom100ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;
            float magnification = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;
            _previewCanvas.Magnification = magnification * 1f;
            UpdateControlEnabled();
        }

        /// <summary>
        /// With a ratio of 2 this gives 1.5.
        /// </summary>
        public override void OnZoom75ToolStripMenuItemClick(object sender, EventArgs e)
        {
            StampInfo stamp = ApplicationConfig.SelectedStamp;
            float magnification = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;
            _previewCanvas.Magnification = magnification * 0.75f;
            UpdateControlEnabled();
        }

        /// <summary>
        /// The order matters: the canvas needs PresentMagnification and DataPacket set before
        /// Initialize is called.
        /// </summary>
        private void PreviewPanel_Load(object sender, EventArgs e)
        {
            InitializePanel(null);
            StampInfo stamp = ApplicationConfig.SelectedStamp;
            // Starting magnification is stamp height over display height, computed in float so a
            // 150 by 100 pair gives 1.5 rather than 1.
            _previewCanvas.PresentMagnification = (float)stamp.StampSize.Height / stamp.DisplaySize.Height;
            // Defaults to the whole packet; the checks below reassign it only for the editable
            // packet types.
            this._stampImageData = (DataPacketBase)this.Data;
            this._previewCanvas.DataPacket = (DataPacketBase)this.Data;
            this._previewCanvas.Initialize();

            bool enableEdit = false;

            // Text and stamp editing packets are editable only when their editingEnable flag is
            // set; otherwise they fall to ConfirmAndSave.
            if (this.Data is TextEditingPacket)
            {
                TextEditingPacket textEditingPacket = (TextEditingPacket)(this.Data);
                if (textEditingPacket.editingEnable)
                {
                    enableEdit = true;
                    this._stampImageData = (TextEditingPacket)(this.Data);
                }
            }

            if (this.Data is StampEditingPacket)
            {
                StampEditingPacket stampEditingPacket = (StampEditingPacket)(this.Data);
                if (stampEditingPacket.editingEnable)
                {
                    enableEdit = true;
                    this._stampImageData = (StampEditingPacket)(this.Data);
                }
            }

            // Mono import and effect adjustment packets are always editable, whatever their flags.
            if (this.Data is StampEditingMonoImportPacket)
            {
                enableEdit = true;
                this._stampImageData = (StampEditingMonoImportPacket)(this.Data);
            }

            if (this.Data is EffectAdjustmentPacket)
            {
                enableEdit = true;
                this._stampImageData = (EffectAdjustmentPacket)(this.Data);
            }

            if (enableEdit)
            {
                this._previewMode = PreviewMode.Editable;
                _editButton.Enabled = true;
                _editButton.Visible = true;
            }
            else
            {
                this._previewMode = PreviewMode.ConfirmAndSave;
                _editButton.Enabled = false;
                _editButton.Visible = false;
            }

            // A packet of any other type with editingEnable false becomes OnlyConfirm, which makes
            // NextButton_Click skip saving. Text and stamp packets never reach OnlyConfirm because
            // they are excluded here.
            if(!(this.Data is TextEditingPacket) && !(this.Data is StampEditingPacket)
                && !(this.Data is StampEditingMonoImportPacket) && !(this.Data is EffectAdjustmentPacket))
            {
                DataPacketBase data = (DataPacketBase)this.Data;
                if (!data.editingEnable)
                { 
                    this._previewMode = PreviewMode.OnlyConfirm;
                }
            }


            // The raw bytes, size and alpha channel are kept so NextButton_Click can build the
            // completed packet and SaveFile can write a PNG without going back to Data.
            DataPacketBase packet = (DataPacketBase)this.Data;
            this._image = packet.image;
            this._imageSize = packet.stampSize;
            this._imageAlfaChannel = packet.imageAlfaChannel;
            this._displayedImage = ImageUtility.ConvertRawToBitmap(this._image, this._imageSize);
            this._displayedSize = packet.displaySize;




            System.Reflection.
                Assembly myAssembly =
                System.Reflection.Assembly.GetExecutingAssembly();
            System.Resources.ResourceManager res = new System.Resources.
                        ResourceManager("Dordario.Pomrie.Properties.Resources", myAssembly);

            // The size image resource name is built from the selected stamp's width and height
            // placed side by side; for 30 and 60 it is kakunin_sizedisp_3060. If no such resource
            // exists, GetObject returns null and the box shows no image.
            string resourceName = string.Format("kakunin_sizedisp_{0}{1}", ApplicationConfig.SelectedStamp.Size.Width, ApplicationConfig.SelectedStamp.Size.Height);
            _stampSizePictureBox.BackgroundImage = (Image)res.GetObject(resourceName);


            // In these cases the next button is re-skinned with the save images, since pressing it
            // writes a file.
            if (this.Data is EffectAdjustmentPacket || this.Data is StampEditingMonoImportPacket || _previewMode == PreviewMode.ConfirmAndSave)
            {
                this._nextButton.DisabledImage = null;
                this._nextButton.NormalImage = Dordario.Pomrie.Properties.Resources.sbar_btn_save;
                this._nextButton.PressedImage = Dordario.Pomrie.Properties.Resources.sbar_btn_save_d;
            }
        }

        /// <summary>
        /// Reduce and Expand change the canvas magnification in steps; the button state is
        /// refreshed afterwards so a limit reached by this click disables the button at once.
        /// </summary>
        void ReductionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            this._previewCanvas.Reduce();
            UpdateControlEnabled();
        }

        void ExpansionButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            this._previewCanvas.Expand();
            UpdateControlEnabled();
        }

        /// <summary>
        /// The dialog only borrows _displayedImage; it is not disposed with the dialog because the
        /// panel disposes it in Dispose.
        /// </summary>
        void InkImageButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            using (InkImageDialog simulationDialog = new InkImageDialog())
            {
                simulationDialog.Image = this._displayedImage;
                simulationDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Each branch raises mode, navigation and edit-panel changes in that order, and only then
        /// removes this preview panel, so the new editing panel exists before the current one is
        /// deleted.
        /// </summary>
        void EditButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            using (DoubleClickGuarder guarder = new DoubleClickGuarder(this.MainForm))
            {
                // A stamp editing packet is handed on unchanged to the stamp editing panel at
                // navigation step 1.
                if (this._stampImageData is StampEditingPacket)
                {
                    this.OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.SavedStampWithStampEdit));
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithStampEdit, 1));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampEditing, this._stampImageData));
                    this.MainForm.DeleteEditPanel(EditPanelType.Preview);
                    return;
                }


                // A text editing packet goes back to the text editing panel, also at step 1.
                if (this._stampImageData is TextEditingPacket)
                {

                    this.OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.SavedStampWithTextEdit));
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithTextEdit, 1));
                    this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.TextEditing, this._stampImageData));

                    this.MainForm.DeleteEditPanel(EditPanelType.Preview);
                    return;
                }

                // Imported or effect-adjusted images have no layout container, so one is built
                // here from the raw image before switching to stamp editing.
                if (this._stampImageData is StampEditingMonoImportPacket || this._stampImageData is EffectAdjustmentPacket)
                {

                    //------save lxp--------
                    // A saved picture reopened for editing (saveLxpFile false) is not saved again.
                    StampEditingMonoImportPacket monoImportPacket = this._stampImageData as StampEditingMonoImportPacket;
                    // An effect adjustment packet fails the cast, so monoImportPacket is null and
                    // the image is always saved for it.
                    if (monoImportPacket == null || monoImportPacket.saveLxpFile)
                    {
                        SaveLxpFile();
                    }

                     // SaveLxpFile reports its own failure, so editing continues even if the PNG
                     // could not be written.
                     Bitmap image;
                     StampLayoutContainer stampLayout;
                     SetStampLayoutContainer(out image, out stampLayout);
                     StampEditingPacket stampEditingPacket = new StampEditingPacket();
                     SetPacketParameter(stampEditingPacket, image, stampLayout);

                     this.OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.SavedStampWithStampEdit));
                     this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithStampEdit, 1));
                     this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampEditing, stampEditingPacket));
                     // The panels deleted depend on which path produced the image; the effect path
                     // also removes every intermediate image-processing panel so none remain
                     // behind the new editing panel.
                     if (this._stampImageData is StampEditingMonoImportPacket)
                     {
                         this.MainForm.DeleteEditPanel(EditPanelType.ImageSelection);
                         this.MainForm.DeleteEditPanel(EditPanelType.Preview);
                     }
                     else if (this._stampImageData is EffectAdjustmentPacket)
                     {
                         this.MainForm.DeleteEditPanel(EditPanelType.ImageSelection);
                         this.MainForm.DeleteEditPanel(EditPanelType.Cropping);
                         this.MainForm.DeleteEditPanel(EditPanelType.Trimming);
                         this.MainForm.DeleteEditPanel(EditPanelType.TrimmingCorrection);
                         this.MainForm.DeleteEditPanel(EditPanelType.EffectSelection);
                         this.MainForm.DeleteEditPanel(EditPanelType.EffectAdjustment);
                         this.MainForm.DeleteEditPanel(EditPanelType.Preview);
                     }
                    return;
                }


            }
        }

        /// <summary>
        /// Saving happens first; a failed save shows a message and returns before any panel change,
        /// so the user stays on this preview.
        /// </summary>
        void NextButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            if (this._previewMode != PreviewMode.OnlyConfirm)
            {
                // All saved files go into the folder of the currently selected stamp under the
                // save data path.
                string savedataPath = Path.Combine((PathUtility.SaveDataPath), ApplicationConfig.SelectedStamp.FolderName);
                // Text editing containers are written as .cxl and stamp editing containers as
                // .lxc, each named with a fourteen-digit local timestamp down to the second.
                // Nothing is written when saveEnable is false.
                if (this._stampImageData is TextEditingPacket)
                {
                    TextEditingPacket packet = (TextEditingPacket)(this._stampImageData);
                    if (packet.saveEnable)
                    {
                        string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".cxl";
                        bool result = packet.container.Save(Path.Combine(savedataPath, fileName));
                        if (!result)
                        {
                            CenteredMessageBox message = new CenteredMessageBox(this.ParentForm);
                            const string NotEnoughSpace = "スタンプデータを保存できません。\r\n書き込むための空き容量が足りません。\r\n空き容量を増やしてから保存してください";
                            message.Show(NotEnoughSpace, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                if (this._stampImageData is StampEditingPacket)
                {
                    StampEditingPacket packet = (StampEditingPacket)(this._stampImageData);
                    if (packet.saveEnable)
                    {
                        string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".lxc";
                        bool result = packet.container.Save(Path.Combine(savedataPath, fileName));
                        if (!result)
                        {
                            CenteredMessageBox message = new CenteredMessageBox(this.ParentForm);
                            const string NotEnoughSpace = "スタンプデータを保存できません。\r\n書き込むための空き容量が足りません。\r\n空き容量を増やしてから保存してください";
                            message.Show(NotEnoughSpace, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // Mono imports are written as .lxp only when saveLxpFile is set, using SaveFile
                // rather than a container.
                if (this._stampImageData is StampEditingMonoImportPacket)
                {
                    StampEditingMonoImportPacket packet = (StampEditingMonoImportPacket)(this._stampImageData);
                    if (packet.saveLxpFile)
                    {
                        string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".lxp";
                        bool result = SaveFile(Path.Combine(savedataPath, fileName));
                        if (!result)
                        {
                            CenteredMessageBox message = new CenteredMessageBox(this.ParentForm);
                            string NotEnoughSpace = "スタンプデータを保存できません。\r\n書き込むための空き容量が足りません。\r\n空き容量を増やしてから保存してください";
                            message.Show(NotEnoughSpace, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                // Every other packet type, including effect adjustment packets, is always written
                // as an .lxp image here.
                if (!(this._stampImageData is TextEditingPacket) && !(this._stampImageData is StampEditingPacket) && !(this._stampImageData is StampEditingMonoImportPacket))
                {
                    string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".lxp";
                    bool result = SaveFile(Path.Combine(savedataPath, fileName));
                    if (!result)
                    {
                        CenteredMessageBox message = new CenteredMessageBox(this.ParentForm);
                        const string NotEnoughSpace = "スタンプデータを保存できません。\r\n書き込むための空き容量が足りません。\r\n空き容量を増やしてから保存してください";
                        message.Show(NotEnoughSpace, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            // The completed packet carries the image, stamp size and display size but not the
            // alpha channel.
            DataPacketBase completedPacket = new DataPacketBase();
            completedPacket.image = this._image;
            completedPacket.stampSize = this._imageSize;
            completedPacket.displaySize = this._displayedSize;

            using (DoubleClickGuarder guarder = new DoubleClickGuarder(this.MainForm))
            {
                // The mono import check comes before the creation mode checks, so it wins whatever
                // the mode is. Each later branch passes the step index its navigation type
                // expects, for example 7 for the image path.
                if (this.Data is StampEditingMonoImportPacket)
                {
                     this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampMonoImport, 2));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.BasicStamp
                    || this.MainForm.StampCreationMode == StampCreationMode.DownloadStamp)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Simple, 2));
                }

                else if (this.MainForm.StampCreationMode == StampCreationMode.BasicStampWithTextEdit
                    || this.MainForm.StampCreationMode == StampCreationMode.DownloadStampWithTextEdit)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SimpleWithTextEdit, 3));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.ImageStamp)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 7));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.FreestyleStamp)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Freestyle, 3));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStamp)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStamp, 2));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithStampEdit)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithStampEdit, 3));
                }
                else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithTextEdit)
                {
                    this.OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.SavedStampWithTextEdit, 3));
                }

                // Raised even when no navigation branch matched, so the completed panel is always
                // reached once saving succeeded.
                this.OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Completed, completedPacket));
            }
        }

        /// <summary>
        /// Rejoins the raw image with its alpha channel and writes the result in PNG format,
        /// whatever extension the path has. Any exception is turned into false, so callers cannot
        /// tell a full disk from other failures.
        /// </summary>
        private bool SaveFile(string path)
        {
            try
            {
                using (Bitmap bitmap = ImageUtility.ConvertRawToBitmap(this._image, this._imageAlfaChannel, this._imageSize))
                {
                    bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Used by EditButton_Click; unlike the save branches in NextButton_Click it returns
        /// nothing, so its caller carries on after a failure.
        /// </summary>
        private void SaveLxpFile()
        {
            string savedataPath = Path.Combine((PathUtility.SaveDataPath), ApplicationConfig.SelectedStamp.FolderName);

            string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".lxp";
            bool result = SaveFile(Path.Combine(savedataPath, fileName));
            if (!result)
            {
                CenteredMessageBox message = new CenteredMessageBox(this.ParentForm);
                string NotEnoughSpace = "スタンプデータを保存できません。\r\n書き込むための空き容量が足りません。\r\n空き容量を増やしてから保存してください";
                message.Show(NotEnoughSpace, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Builds a layout holding one image layer at the origin, sized to the packet's stamp size.
        /// The same bitmap is returned in image and assigned to the layer, so the layer and the
        /// caller share one object.
        /// </summary>
        private void SetStampLayoutContainer(out Bitmap image, out StampLayoutContainer stampLayout)
        {
            DataPacketBase packet = (DataPacketBase)(this._stampImageData);

            LayerManager layerManager = new LayerManager();
            ImageLayer imageLayer = new ImageLayer();
            layerManager.AddImageLayer(imageLayer);
            imageLayer.Location = new PointF(0, 0);
            imageLayer.PartOriginalSize = packet.stampSize;
            image = imageLayer.Image = ImageUtility.ConvertRawToBitmap(packet.image, packet.stampSize);

            //StampLayout
            stampLayout = new StampLayoutContainer();
            PrinterInfo printer = ApplicationConfig.SelectedPrinter;

            // The layout is tied to the selected printer's name.
            stampLayout.SetStampLayout(printer.Name, image, null, layerManager);
        }

        /// <summary>
        /// Fills a fresh stamp editing packet from the bitmap built by SetStampLayoutContainer,
        /// which must run first.
        /// </summary>
        private void SetPacketParameter(StampEditingPacket packet, Bitmap image, StampLayoutContainer stampLayout)
        {
            packet.stampSize = new Size(image.Width, image.Height);
            // Selecting the stamp by pixel size changes the global selected stamp, so DisplaySize
            // must be read after this call.
            ApplicationConfig.SelectStamp(image.Width, image.Height, GraphicsUnit.Pixel);
            packet.displaySize = ApplicationConfig.SelectedStamp.DisplaySize;
            packet.container = stampLayout;

            // Both flags are set so the new packet is editable and gets saved as .lxc when the
            // user later presses next.
            packet.editingEnable = true;
            packet.saveEnable = true;
            // The alpha channel has one byte per pixel, all 255, which makes the whole image
            // opaque; a 100 by 50 image gives 5000 bytes.
            Byte[] imageAlfaChannel = new Byte[image.Width * image.Height];
            for (int i = 0; i < image.Width * image.Height; i++)
            {
                imageAlfaChannel[i] = 255;
            }

            packet.imageAlfaChannel = imageAlfaChannel;
        }
    }
}
