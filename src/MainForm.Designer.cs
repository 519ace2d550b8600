using System;
using System.Windows.Forms;

namespace Dordario.Pomrie
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._mainMenu = new System.Windows.Forms.MenuStrip();
            this._logoPanel = new Dordario.Pomrie.Panels.Logo.LogoPanel();
            this._guidancePanel = new Dordario.Pomrie.Panels.Guidance.GuidancePanel();
            this._navigationHost = new System.Windows.Forms.Panel();
            this._editHost = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // _mainMenu (ファイル、編集、設定、配置、表示、ツール。位置はパネルが参照する)
            // 
            this._mainMenu.Items.AddRange(new ToolStripItem[] {
                MenuItem("ファイル(&F)", (s, e) => CurrentEditPanel.OnFileToolStripMenuItemDropDownOpening(s, e),
                    MenuItem("印刷(&P)", (s, e) => CurrentEditPanel.OnPrintToolStripMenuItemClick(s, e)),
                    MenuItem("保存(&S)", (s, e) => CurrentEditPanel.OnSaveToolStripMenuItemClick(s, e))),
                MenuItem("編集(&E)", (s, e) => CurrentEditPanel.OnEditToolStripMenuItemDropDownOpening(s, e),
                    MenuItem("元に戻す(&U)", (s, e) => CurrentEditPanel.OnUndoToolStripMenuItemClick(s, e)),
                    MenuItem("やり直し(&R)", (s, e) => CurrentEditPanel.OnRedoToolStripMenuItemClick(s, e)),
                    MenuItem("コピー(&C)", (s, e) => CurrentEditPanel.OnCopyToolStripMenuItemClick(s, e)),
                    MenuItem("貼り付け(&V)", null),
                    MenuItem("削除(&D)", (s, e) => CurrentEditPanel.OnDeleteToolStripMenuItemClick(s, e)),
                    new ToolStripSeparator(),
                    MenuItem("次を選択(&N)", (s, e) => CurrentEditPanel.OnSelectNextToolStripMenuItemClick(s, e)),
                    MenuItem("すべて選択(&A)", (s, e) => CurrentEditPanel.OnSelectAllToolStripMenuItemClick(s, e)),
                    MenuItem("選択解除", (s, e) => CurrentEditPanel.OnDeselectToolStripMenuItemClick(s, e)),
                    MenuItem("回転", (s, e) => CurrentEditPanel.OnRotationToolStripMenuItemClick(s, e)),
                    new ToolStripSeparator()),
                MenuItem("設定(&S)", (s, e) => CurrentEditPanel.OnSettingToolStripMenuItemDropDownOpening(s, e),
                    MenuItem("文字設定", (s, e) => CurrentEditPanel.OnTextSettingToolStripMenuItemClick(s, e)),
                    MenuItem("アイテム設定", (s, e) => CurrentEditPanel.OnItemSettingToolStripMenuItemClick(s, e)),
                    MenuItem("フレーム設定", (s, e) => CurrentEditPanel.OnFrameSettingToolStripMenuItemClick(s, e)),
                    new ToolStripSeparator(),
                    MenuItem("プリンター設定(&P)...", PrinterSettingToolStripMenuItem_Click)),
                MenuItem("配置(&L)", (s, e) => CurrentEditPanel.OnPlacementToolStripMenuItemDropDownOpening(s, e),
                    MenuItem("上下の配置", null,
                        MenuItem("上揃え", (s, e) => CurrentEditPanel.OnTopToolStripMenuItemClick(s, e)),
                        MenuItem("上下中央", (s, e) => CurrentEditPanel.OnVerticalToolStripMenuItemClick(s, e)),
                        MenuItem("下揃え", (s, e) => CurrentEditPanel.OnBottomToolStripMenuItemClick(s, e))),
                    MenuItem("左右の配置", null,
                        MenuItem("左揃え", (s, e) => CurrentEditPanel.OnLeftToolStripMenuItemClick(s, e)),
                        MenuItem("左右中央", (s, e) => CurrentEditPanel.OnHorizontalToolStripMenuItemClick(s, e)),
                        MenuItem("右揃え", (s, e) => CurrentEditPanel.OnRightToolStripMenuItemClick(s, e)))),
                MenuItem("表示(&V)", (s, e) => CurrentEditPanel.OnViewToolStripMenuItemDropDownOpening(s, e),
                    MenuItem("中止", (s, e) => CurrentEditPanel.OnStopToolStripMenuItemClick(s, e)),
                    MenuItem("最新の情報に更新", (s, e) => CurrentEditPanel.OnRefreshToolStripMenuItemClick(s, e)),
                    MenuItem("戻る", (s, e) => CurrentEditPanel.OnBackToolStripMenuItemClick(s, e)),
                    MenuItem("進む", (s, e) => CurrentEditPanel.OnForwardToolStripMenuItemClick(s, e)),
                    new ToolStripSeparator(),
                    MenuItem("表示倍率", null,
                        MenuItem("400%", (s, e) => CurrentEditPanel.OnZoom400ToolStripMenuItemClick(s, e)),
                        MenuItem("200%", (s, e) => CurrentEditPanel.OnZoom200ToolStripMenuItemClick(s, e)),
                        MenuItem("100%", (s, e) => CurrentEditPanel.OnZoom100ToolStripMenuItemClick(s, e)),
                        MenuItem("75%", (s, e) => CurrentEditPanel.OnZoom75ToolStripMenuItemClick(s, e))),
                    MenuItem("文字のサイズ", null,
                        MenuItem("最大", (s, e) => CurrentEditPanel.OnMaximumToolStripMenuItemClick(s, e)),
                        MenuItem("大", (s, e) => CurrentEditPanel.OnLargeToolStripMenuItemClick(s, e)),
                        MenuItem("中", (s, e) => CurrentEditPanel.OnMediumToolStripMenuItemClick(s, e)),
                        MenuItem("小", (s, e) => CurrentEditPanel.OnSmallToolStripMenuItemClick(s, e)),
                        MenuItem("最小", (s, e) => CurrentEditPanel.OnMinimumToolStripMenuItemClick(s, e)))),
                MenuItem("ツール(&T)", null)});
            this._mainMenu.Location = new System.Drawing.Point(0, 0);
            this._mainMenu.Name = "_mainMenu";
            this._mainMenu.Size = new System.Drawing.Size(892, 24);
            // 
            // _logoPanel
            // 
            this._logoPanel.Location = new System.Drawing.Point(0, 24);
            this._logoPanel.Name = "_logoPanel";
            this._logoPanel.Size = new System.Drawing.Size(164, 70);
            // 
            // _guidancePanel
            // 
            this._guidancePanel.Location = new System.Drawing.Point(164, 24);
            this._guidancePanel.Name = "_guidancePanel";
            this._guidancePanel.Size = new System.Drawing.Size(728, 70);
            // 
            // _navigationHost
            // 
            this._navigationHost.Location = new System.Drawing.Point(0, 94);
            this._navigationHost.Name = "_navigationHost";
            this._navigationHost.Size = new System.Drawing.Size(164, 572);
            // 
            // _editHost
            // 
            this._editHost.Location = new System.Drawing.Point(164, 94);
            this._editHost.Name = "_editHost";
            this._editHost.Size = new System.Drawing.Size(728, 572);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this._navigationHost);
            this.Controls.Add(this._editHost);
            this.Controls.Add(this._logoPanel);
            this.Controls.Add(this._guidancePanel);
            this.Controls.Add(this._mainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Dordario.Pomrie.Properties.Resources.program;
            this.MainMenuStrip = this._mainMenu;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pomrie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// メニュー項目を作る。子項目があれば handler はドロップダウンを開く時に、なければクリック時に呼ばれる
        /// </summary>
        private static ToolStripMenuItem MenuItem(string text, EventHandler handler, params ToolStripItem[] items)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.DropDownItems.AddRange(items);
            if (handler != null && items.Length > 0)
                item.DropDownOpening += handler;
            else if (handler != null)
                item.Click += handler;
            return item;
        }

        #endregion

        private System.Windows.Forms.MenuStrip _mainMenu;
        private Dordario.Pomrie.Panels.Logo.LogoPanel _logoPanel;
        private Dordario.Pomrie.Panels.Guidance.GuidancePanel _guidancePanel;
        private System.Windows.Forms.Panel _navigationHost;
        private System.Windows.Forms.Panel _editHost;
    }
}
