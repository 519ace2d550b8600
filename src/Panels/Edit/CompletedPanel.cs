/*
 * Shows the finished stamp image centred on a canvas and lets the user send it to a printer or go
 * back to the home panel. On Load the panel reads the image bytes and sizes from its data packet,
 * builds a bitmap, picks a size-label image from the resources and subscribes to its
 * PrintManager's events. The print button collects a usage choice, a confirmation and, for WiFi
 * output, a printer. It then opens a progress dialog and hands a PrintJob to the manager. The
 * manager's events are passed to the UI thread, where they open and close the sheet holder and
 * progress dialogs and report the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Prints;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    public class CompletedPanel : EditPanelBase
    {
        #region Designer

        private IContainer components = null;
        private ImageButton _printButton;
        private ImageButton _homeButton;
        private PictureBox _canvasPictureBox;
        private PictureBox _toolbarPictureBox;
        private TransparentPictureBox _stampSizePictureBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The bitmap is created in CompletedPanel_Load and belongs to this panel. Print jobs
            // get their own clone, so disposing it here leaves a queued job's image untouched.
            if (disposing && (_displayedImage != null))
            {
                _displayedImage.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._printButton = new ImageButton();
            this._homeButton = new ImageButton();
            this._canvasPictureBox = new PictureBox();
            this._toolbarPictureBox = new PictureBox();
            this._stampSizePictureBox = new TransparentPictureBox();
            ((ISupportInitialize)(this._canvasPictureBox)).BeginInit();
            ((ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
            ((ISupportInitialize)(this._stampSizePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _printButton
            // 
            this._printButton.Anchor = AnchorStyles.Bottom;
            this._printButton.BackColor = Color.Transparent;
            this._printButton.DisabledImage = null;
            this._printButton.HoverImage = null;
            this._printButton.Location = new Point(51, 504);
            this._printButton.Name = "_printButton";
            this._printButton.NormalImage = Resources.print_btn_print;
            this._printButton.PressedImage = Resources.print_btn_print_d;
            this._printButton.Size = new Size(310, 44);
            this._printButton.TabIndex = 0;
            this._printButton.Click += new EventHandler(this.PrintButton_Click);
            // 
            // _homeButton
            // 
            this._homeButton.Anchor = AnchorStyles.Bottom;
            this._homeButton.BackColor = Color.Transparent;
            this._homeButton.DisabledImage = null;
            this._homeButton.HoverImage = null;
            this._homeButton.Location = new Point(367, 504);
            this._homeButton.Name = "_homeButton";
            this._homeButton.NormalImage = Resources.print_btn_home;
            this._homeButton.PressedImage = Resources.print_btn_home_d;
            this._homeButton.Size = new Size(310, 44);
            this._homeButton.TabIndex = 1;
            this._homeButton.Click += new EventHandler(this.HomeButton_Click);
            // 
            // _canvasPictureBox
            // 
            this._canvasPictureBox.Anchor = AnchorStyles.None;
            this._canvasPictureBox.BackColor = Color.Transparent;
            this._canvasPictureBox.BackgroundImage = Resources.pictsp;
            this._canvasPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this._canvasPictureBox.Location = new Point(25, 0);
            this._canvasPictureBox.Name = "_canvasPictureBox";
            this._canvasPictureBox.Size = new Size(678, 494);
            this._canvasPictureBox.TabIndex = 2;
            this._canvasPictureBox.TabStop = false;
            this._canvasPictureBox.Paint += new PaintEventHandler(this.PictureBox_Paint);
            // 
            // _toolbarPictureBox
            // 
            this._toolbarPictureBox.Anchor = AnchorStyles.Bottom;
            this._toolbarPictureBox.BackColor = Color.Transparent;
            this._toolbarPictureBox.BackgroundImage = Resources.print_btn_bkg;
            this._toolbarPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this._toolbarPictureBox.Location = new Point(41, 494);
            this._toolbarPictureBox.Name = "_toolbarPictureBox";
            this._toolbarPictureBox.Size = new Size(646, 64);
            this._toolbarPictureBox.TabIndex = 3;
            this._toolbarPictureBox.TabStop = false;
            // 
            // _stampSizePictureBox
            // 
            this._stampSizePictureBox.Anchor = AnchorStyles.None;
            this._stampSizePictureBox.BackColor = Color.Transparent;
            this._stampSizePictureBox.BackgroundImageLayout = ImageLayout.None;
            this._stampSizePictureBox.Location = new Point(468, 414);
            this._stampSizePictureBox.Name = "_stampSizePictureBox";
            this._stampSizePictureBox.Size = new Size(160, 38);
            this._stampSizePictureBox.TabIndex = 5;
            this._stampSizePictureBox.TabStop = false;
            // 
            // CompletedPanel
            // 
            this.BackgroundImage = Resources.cate_bkg;
            this.Controls.Add(this._stampSizePictureBox);
            this.Controls.Add(this._printButton);
            this.Controls.Add(this._homeButton);
            this.Controls.Add(this._canvasPictureBox);
            this.Controls.Add(this._toolbarPictureBox);
            this.Name = "CompletedPanel";
            this.Load += new EventHandler(this.CompletedPanel_Load);
            ((ISupportInitialize)(this._canvasPictureBox)).EndInit();
            ((ISupportInitialize)(this._toolbarPictureBox)).EndInit();
            ((ISupportInitialize)(this._stampSizePictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor & Destructor

        public CompletedPanel():
            base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before MainForm is set.
        /// UpdateMainMenu, UpdateGuidancePanel and the menu handler all read MainForm, which the
        /// parameterless form leaves unset.
        /// </summary>
        public CompletedPanel(MainForm form) : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The data argument is ignored; the image comes from the Data property in
        /// CompletedPanel_Load, which calls this with null.
        /// </summary>
        public override void InitializePanel(object data)
        {
            this.UpdateMainMenu();
            this.UpdateGuidancePanel();
        }
        public override bool QueryLeaveEditPanel()
        {
            // Always false, whatever the print state.
            return false;
        }
        /// <summary>
        /// メインメニューを更新する。
        /// </summary>
        protected override void UpdateMainMenu()
        {
            // Items are reached by position, so this depends on the order of entries in
            // MainForm.MainMenu. Item 0 keeps whatever state the previous panel gave it.
            this.MainForm.MainMenu.Items[1].Visible = false;
            this.MainForm.MainMenu.Items[2].Visible = true;
            this.MainForm.MainMenu.Items[3].Visible = false;
            this.MainForm.MainMenu.Items[4].Visible = false;
            this.MainForm.MainMenu.Items[5].Visible = true;
        }
        /// <summary>
        /// ガイダンス表示欄を更新する。
        /// </summary>
        protected override void UpdateGuidancePanel()
        {
            // Message is set on every call, but HelpPage changes only for the modes listed below.
            // Any other mode, such as None, keeps the page the previous panel chose.
            GuidanceUtility.Message = "製版できます。";

            if (this.MainForm.StampCreationMode == StampCreationMode.BasicStamp ||
                this.MainForm.StampCreationMode == StampCreationMode.BasicStampWithTextEdit ||
                this.MainForm.StampCreationMode == StampCreationMode.DownloadStamp ||
                this.MainForm.StampCreationMode == StampCreationMode.DownloadStampWithTextEdit)
            {
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC014.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.ImageStamp)
            {
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC009.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.FreestyleStamp)
            {
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC021.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStamp)
            {
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC024.htm";
            }
            else if (this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithStampEdit ||
                     this.MainForm.StampCreationMode == StampCreationMode.SavedStampWithTextEdit)
            {
                // Both saved-stamp edit modes reuse the freestyle help page.
                GuidanceUtility.HelpPage = "_RESOURCE/html/STC021.htm";
            }
        }
        /// <summary>
        /// 「ファイル」メニュー表示時の処理。
        /// </summary>
        public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            // The base call runs first so that the visibility and enabled state set here for the
            // first two items win over whatever it set.
            base.OnFileToolStripMenuItemDropDownOpening(sender, e);

            // sender is cast directly, so this handler must only be attached to a
            // ToolStripMenuItem's drop-down opening.
            ToolStripMenuItem menuitem = (ToolStripMenuItem)sender;
            menuitem.DropDownItems[0].Visible = true;
            menuitem.DropDownItems[0].Enabled = true;
            menuitem.DropDownItems[1].Visible = true;
            menuitem.DropDownItems[1].Enabled = true;
        }

        #endregion

        #region Field

        /// <summary>
        /// Never changed, so the stamp is drawn at exactly the display size.
        /// </summary>
        private float _presentMagnification = 1.0f;
        /// <summary>
        /// One manager per panel. Its events are wired in CompletedPanel_Load, and it is shared
        /// with the progress and sheet holder dialogs.
        /// </summary>
        private PrintManager _printManager = new PrintManager();
        /// <summary>
        /// Image bytes as received from the data packet; converted together with _imageSize into
        /// _displayedImage.
        /// </summary>
        private byte[] _rawImage;
        private Size _imageSize;
        private Bitmap _displayedImage;
        /// <summary>
        /// Size drawn on the canvas. It comes from the packet separately from _imageSize, and the
        /// bitmap is scaled to it when painted.
        /// </summary>
        private Size _displayedSize;
        /// <summary>
        /// Non-null only between a confirmed print click and PrintCompleted, which closes and
        /// clears it.
        /// </summary>
        private StampPrintingDialog _stampPrintingDialog = null;
        /// <summary>
        /// Created on a SheetHolderRequest and cleared by the next progress or completion event.
        /// </summary>
        private SheetHolderDialog _sheetHolderDialog = null;

        #endregion

        #region Event handler

        private void CompletedPanel_Load(object sender, EventArgs e)
        {
            this.InitializePanel(null);

            // Data must be a DataPacketBase; anything else throws InvalidCastException here,
            // before any print event is wired.
            DataPacketBase dataPacket = (DataPacketBase)this.Data;
            _rawImage = dataPacket.image;
            _imageSize = dataPacket.stampSize;

            // The bitmap is built at the stored stamp size, not the display size; the display size
            // only affects drawing in PictureBox_Paint.
            _displayedImage = ImageUtility.ConvertRawToBitmap(_rawImage, _imageSize);
            _displayedSize = dataPacket.displaySize;

            //表示規格もリソースから
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Resources.ResourceManager manager =
            new System.Resources.ResourceManager("Dordario.Pomrie.Properties.Resources", myAssembly);
            // Width and height are joined with no separator, so 20 and 30 give "sizedisp_2030".
            // GetObject returns null when no such resource exists, which leaves the size label
            // blank.
            string resourceid = string.Format("sizedisp_{0}{1}", ApplicationConfig.SelectedStamp.Size.Width, ApplicationConfig.SelectedStamp.Size.Height);
            _stampSizePictureBox.BackgroundImage = (Image)manager.GetObject(resourceid);

            // These handlers must be attached before PrintButton_Click calls Print, or the dialogs
            // would never be updated or closed.
            _printManager.SheetHolderRequest += this.PrintManager_SheetHolderRequest;
            _printManager.PrintProgressChanged += this.PrintManager_PrintProgressChanged;
            _printManager.PrintCompleted += this.PrintManager_PrintCompleted;
            _printManager.PrintError += this.PrintManager_PrintError;
        }
        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            // 表示実寸
            Int32 dispWidth = (Int32)(_displayedSize.Width * _presentMagnification);
            // With the magnification fixed at 1.0 these equal _displayedSize; the cast drops any
            // fraction.
            Int32 dispHeight = (Int32)(_displayedSize.Height * _presentMagnification);

            // 中央表示
            Int32 dispX = (_canvasPictureBox.Width / 2 - (dispWidth / 2));
            // Integer halves centre the image. On the 678 by 494 canvas, a 200 by 100 image lands
            // at 339 - 100 = 239 and 247 - 50 = 197. A display size larger than the canvas gives
            // negative offsets and is clipped on both sides.
            Int32 dispY = (_canvasPictureBox.Height / 2 - (dispHeight / 2));

            // White pixels are made transparent in the stored bitmap itself so the canvas
            // background shows through. Because the change is made in place, the clone sent for
            // printing later carries the same transparency.
            _displayedImage.MakeTransparent(Color.White);
            e.Graphics.DrawImage(_displayedImage, dispX, dispY, dispWidth, dispHeight);
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Stays false, meaning normal printing, when cloth printing is disabled in the
            // configuration.
            bool isCloth = false;
            if(ApplicationConfig.ClothPrintingEnabled)
            {
                // Register relabels the Yes and No buttons of the next message box. Unregister
                // afterwards restores the default labels for the boxes that follow.
                MessageBoxManager.Register();
                MessageBoxManager.Yes = "通常";
                MessageBoxManager.No = "布転写シート";
                CenteredMessageBox _cmesgbox = new CenteredMessageBox(this.ParentForm);
                //※[通常][布転写シート]
                DialogResult _result = _cmesgbox.Show(
                     "用途を選択してください。", 
                     "pomrie", 
                     MessageBoxButtons.YesNo, 
                     MessageBoxIcon.Information);
                //通常が選択されるとYesが返答される。
                isCloth = (_result == DialogResult.No);
                MessageBoxManager.Unregister();
            }
            CenteredMessageBox cmesgbox = new CenteredMessageBox(this.ParentForm);
            // _resultC is reused by the WiFi printer dialog below, so cancelling either dialog
            // stops the print.
            DialogResult _resultC = cmesgbox.Show("製版します。\r\nよろしいですか？", "pomrie", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (_resultC == DialogResult.OK)
            {
                // Stays null for print types other than WiFi.
                object printerInfo = null;
                if (ApplicationConfig.SelectedPrint.Type == PrintType.WiFi)
                {
                    using (PrinterSelectionDialog printerSelectionDialog
                               = new PrinterSelectionDialog())
                    {
                        _resultC = printerSelectionDialog.ShowDialog(this);
                        if (_resultC == DialogResult.OK)
                        {
                            printerInfo = printerSelectionDialog.SelectedWifiPrinterInfo;
                        }
                    }
                }

                if (_resultC == DialogResult.OK)
                {
                    // The progress dialog is shown modeless before Print so the manager's events
                    // can update it and later close it.
                    _stampPrintingDialog = new StampPrintingDialog();
                    _stampPrintingDialog.PrintManager = _printManager;
                    _stampPrintingDialog.Show(this);

                    // The image is cloned so the job holds its own bitmap, separate from the one
                    // this panel paints and disposes.
                    PrintJob job = new PrintJob()
                    {
                        Type = ApplicationConfig.SelectedPrint.Type,
                        PrinterInfo = printerInfo,
                        Image = (Image)_displayedImage.Clone(),
                        SizeCode = ApplicationConfig.SelectedStamp.SizeCode,
                        ClothPrintingEnabled = isCloth
                    };
                    _printManager.Print(job);
                }
            }
        }
        // 最初の画面へ
        private void HomeButton_Click(object sender, EventArgs e)
        {
            // デバッグ出力
            DebugUtility.Output();

            // スタンプ作成画面を離れるとき
            EditPanelChangingEventArgs args = new EditPanelChangingEventArgs();
            // Listeners may set Cancel to keep the user on this panel.
            OnEditPanelChanging(args);
            if (!args.Cancel)
            {
                using (new DoubleClickGuarder(this.MainForm))
                {
                    // パネル遷移。
                    OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(StampCreationMode.None));
                    // The three notifications go out in this order: mode cleared, navigation
                    // emptied, then Home shown.
                    OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Empty));
                    OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.Home));
                }
            }
        }
        private void PrintManager_SheetHolderRequest(object sender, SheetHolderRequestEventArgs e)
        {
            // Invoke runs the delegate on the panel's UI thread and waits for it to finish, so the
            // dialogs are created and changed on the thread that owns this panel.
            this.Invoke(
                (MethodInvoker)
                    delegate()
                    {
                        _sheetHolderDialog = new SheetHolderDialog();
                        _sheetHolderDialog.PrintManager = _printManager;
                        // Owned by the progress dialog so it stays in front of it.
                        _sheetHolderDialog.Show(_stampPrintingDialog);
                    });
        }
        private void PrintManager_PrintProgressChanged(object sender, PrintProgressChangedEventArgs e)
        {
            this.Invoke(
                (MethodInvoker)
                    delegate()
                    {
                        // The first progress report after a sheet holder request closes that
                        // dialog.
                        if (_sheetHolderDialog != null)
                        {
                            _sheetHolderDialog.Close();
                            _sheetHolderDialog.Dispose();
                            _sheetHolderDialog = null;
                        }

                        // Progress is forwarded only when both the dialog and the event argument
                        // exist.
                        if (_stampPrintingDialog != null && e != null)
                            _stampPrintingDialog.Progress = e.ProgressPercentage;
                    });
        }
        private void PrintManager_PrintCompleted(object sender, PrintCompletedEventArgs e)
        {

            this.Invoke(
                (MethodInvoker)
                    delegate()
                    {
                        if (_sheetHolderDialog != null)
                        {
                            _sheetHolderDialog.Close();
                            _sheetHolderDialog.Dispose();
                            _sheetHolderDialog = null;
                        }

                        // Both dialogs are closed before any result box is shown.
                        if (_stampPrintingDialog != null)
                        {
                            _stampPrintingDialog.Close();
                            _stampPrintingDialog.Dispose();
                            _stampPrintingDialog = null;
                        }

                        // Success needs no cancel, no error and no UserState. A cancel or error
                        // with a null UserState falls through both branches and shows nothing.
                        if (e.Cancelled == false && e.Error == null && e.UserState == null)
                        {
                            CenteredMessageBox _cmesgbox = new CenteredMessageBox(this.ParentForm);
                            _cmesgbox.Show("製版を完了しました。", "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (e.UserState != null)
                        {
                            // 印刷エラー
                            string message = String.Empty;

                            // UserState must be a PrintErrorInfo; its Type selects the message.
                            PrintErrorInfo info = (PrintErrorInfo)e.UserState;
                            // A Type not listed here leaves message empty, and the error box is
                            // still shown with that empty text.
                            switch (info.Type)
                            {
                                case PrinterErrorType.A:
                                    message = "製版に失敗しました。\r\nシートホルダーを確認してください。";
                                    break;
                                case PrinterErrorType.B:
                                    message = "製版に失敗しました。\r\nリリースレバーを戻してください。";
                                    break;
                                case PrinterErrorType.C:
                                    message = "プリンターヘッドが温度異常です。";
                                    break;
                                case PrinterErrorType.D:
                                    message = "タイムアウトしました。\r\nやり直してください。";
                                    break;
                                case PrinterErrorType.E:
                                    message = "製版に失敗しました。\r\nプリンターエラーが発生しました。";
                                    break;
                                case PrinterErrorType.F:
                                    message = "プリンターが見つかりません。";
                                    break;
                            }

                            CenteredMessageBox _cmesgbox = new CenteredMessageBox(this.ParentForm);
                            _cmesgbox.Show(message, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    });
        }
        private void PrintManager_PrintError(object sender, PrintErrorEventArgs e)
        {
            // Always shows the same message, whatever e holds. Both dialogs stay open, and closing
            // them is left to PrintCompleted.
            this.Invoke(
                (MethodInvoker)
                    delegate()
                    {
                        CenteredMessageBox _cmesgbox = new CenteredMessageBox(this.ParentForm);
                        String message = "製版に失敗しました。\r\nシートホルダーを確認してください。";
                        _cmesgbox.Show(message, "pomrie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
        }

        #endregion

    }
}
