/*
 * Shows a preview of the trimmed user image with its trimming mask laid over it, and lets the user
 * choose an image effect. On Load the panel takes the EffectingPacket from Data and keeps it. It
 * then turns the raw mask and raw image into bitmaps and draws both, scaled and centred in the
 * same rectangle, into a new bitmap for the preview box. Picking an effect or clicking Next builds
 * a new packet from the kept one plus the chosen effect number. It then raises the navigation and
 * edit panel change events that open the effect adjustment panel, and Dispose releases the two
 * bitmaps built in Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Dialogs;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
	/// <summary>エフェクト選択パネル</summary>
	public class EffectSelectionPanel : EditPanelBase
	{
		//=========================================================================================
		// フィールド
		//=========================================================================================
		/// <summary>トリミング済み画像情報</summary>
		private EffectingPacket _trimmedImagePacket;
		/// <summary>画像Bitmap</summary>
		private Bitmap _image;
		/// <summary>マスク画像Bitmap</summary>
		private Bitmap _maskImage;
		/// <summary>コンポーネント</summary>
		private System.ComponentModel.IContainer components;
		/// <summary>エフェクト選択コントロール</summary>
		private Dordario.Pomrie.Controls.EffectSelector _effectSelector;
		/// <summary>プレビュー画像</summary>
		private System.Windows.Forms.PictureBox pictureBox;
		/// <summary>ツールバー背景</summary>
		private System.Windows.Forms.PictureBox _toolbarPictureBox;
		/// <summary>次へボタン</summary>
		private Dordario.Pomrie.Controls.ImageButton _nextButton;

		//=========================================================================================
		// メソッド
		//=========================================================================================
		#region 初期化・終了
		//-----------------------------------------------------------------------------------------
		/// <summary>コンストラクタ</summary>
		public EffectSelectionPanel()
		{
			// InitializeComponent creates the child controls and wires the Load, Paint, Click and
			// EffectSelected handlers, so the panel reacts to none of these events before it runs.
			InitializeComponent();
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="form">メインフォーム</param>
		public EffectSelectionPanel(MainForm form)
			: this()
		{
			// UpdateMainMenu and the file menu handler reach the menus through MainForm, so a
			// panel needs it set before Load runs InitializePanel.
			this.MainForm = form;
		}

		/// <summary>パネルの初期化</summary>
		/// <param name="data">未使用</param>
		public override void InitializePanel(object data)
		{
			//主メニューを更新する
			UpdateMainMenu();
			//案内パネルを更新する
			UpdateGuidancePanel();
		}

		/// <summary>主メニューを更新する</summary>
		protected override void UpdateMainMenu()
		{
			// Menu items are addressed by position, so reordering the main menu changes which
			// menus these lines show or hide; index 0 is left as it is.
			this.MainForm.MainMenu.Items[1].Visible = false;			//編集メニュー(非表示)
			this.MainForm.MainMenu.Items[2].Visible = true;	//スタンプ設定メニュー(表示)
			this.MainForm.MainMenu.Items[3].Visible = false;//本体転送メニュー(非表示)
			this.MainForm.MainMenu.Items[4].Visible = false;	//印刷設定メニュー(非表示)
			this.MainForm.MainMenu.Items[5].Visible = true;			//ツールメニュー(表示)
		}

		/// <summary>案内パネルを更新する</summary>
		protected override void UpdateGuidancePanel()
		{
			// GuidanceUtility holds static values, so these replace whatever message and help page
			// the previous panel set.
			GuidanceUtility.Message		= "画像変換のスタイルを選んでください。";		//案内メッセージ
			GuidanceUtility.HelpPage	= "_RESOURCE/html/STC006.htm";		//案内ヘルプページ
		}

		#endregion

		#region イベント処理
		//-----------------------------------------------------------------------------------------
		/// <summary>ファイルメニュー：ドロップダウン表示前イベント</summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		public override void OnFileToolStripMenuItemDropDownOpening(object sender, EventArgs e)
		{
			//ファイルメニューのイベント処理
			base.OnFileToolStripMenuItemDropDownOpening(sender, e);
			//ファイルメニュー項目：ドロップダウン表示前イベント
			ToolStripMenuItem menu = (ToolStripMenuItem)sender;
			// The base handler runs first and sets its own defaults, and this panel then forces
			// the first two file menu entries to be visible and enabled; both are addressed by
			// index.
			menu.DropDownItems[0].Visible = true;			//開く(表示)
			menu.DropDownItems[0].Enabled = true;			//開く(有効)
			menu.DropDownItems[1].Visible = true;			//名前を付けて保存(表示)
			menu.DropDownItems[1].Enabled = true;			//名前を付けて保存(有効)
		}

		/// <summary>ロード</summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void EffectSelectionPanel_Load(object sender, EventArgs e)
		{
			
			//見た目を初期化する
			InitializePanel(null);

			//トリミング済み画像情報を取り出す
			EffectingPacket imagePacket = (EffectingPacket)Data;
			//トリミング済み画像情報をフィールドに持つ
			_trimmedImagePacket = imagePacket;

			//**--------------------------------------
			//** トリミングパターンの画像変換
			//**--------------------------------------
			//トリミングパターンの画像をBitmapに変換してマスクをつくる
			Bitmap stampMask = ImageUtility.ConvertRawToBitmap(imagePacket.rawTrimmingMaskImage, imagePacket.stampSize, false);
			
			//変換テーブルを用意して色置換(黒を白に置き換える。)
			ColorMap[] replaceColor = new ColorMap[1];
			// The one-entry map turns black into white. Together with the gray made transparent,
			// the mask ends up white where the pattern was black and see-through where it was
			// gray, so drawn over the image it whites out everything but the gray image area.
			replaceColor[0] = new ColorMap();
			replaceColor[0].OldColor = Color.Black;
			replaceColor[0].NewColor = Color.White;

			//スタンプマスクサイズの灰色部分（画像部分）を透過させておく　
			stampMask.MakeTransparent(Color.Gray);

			//後で透過させるのに備えて色情報を変換しておく
			_maskImage = ImageUtility.SwapColor(stampMask, replaceColor);
			
			//マスクの灰色を透過させる
			_maskImage.MakeTransparent(Color.Gray);

			//**--------------------------------------
			//** ユーザー画像の画像変換
			//**--------------------------------------
			//ユーザー画像をBitmapに変換
			_image = ImageUtility.ConvertRawToBitmap(imagePacket.image, imagePacket.stampSize, true);

			//画像がある場合は表示する
			if (_image != null)
			{
				//ボックスと同じサイズの白いBitmapを用意
				Bitmap image = new Bitmap(pictureBox.Width, pictureBox.Height);
				//白いBitmapをGraphicsにしておく
				Graphics graphics = Graphics.FromImage(image);

				//スタンプサイズの縦横比でトリミング縦横を分ける(トリミングに合わせたい。)
				if (_image.Height > _image.Width)
				{
					//縦横比に合わせたサイズになるように、高さを合わせた時の幅を求めておく
					int trimmedWidth = (int)((float)pictureBox.Width * ( (float)_image.Width / (float)_image.Height ) );
					//Graphicsに切り抜き画像を書く（ボックスの高さに合わせて、縦横比を保ったままセンタリングして切り落とす。）
					graphics.DrawImage(_image, (pictureBox.Width / 2) - (trimmedWidth / 2), 0, trimmedWidth, pictureBox.Height);
					//Graphicsに切り抜きマスク画像を書く
					graphics.DrawImage(_maskImage, (pictureBox.Width / 2) - (trimmedWidth / 2), 0, trimmedWidth, pictureBox.Height);
				}
				//スタンプサイズの縦横比でトリミング縦横を分ける(トリミングに合わせたい。)
				else
				{
					//縦横比に合わせたサイズになるように、幅を合わせた時の高さを求めておく
					int trimmedHeight = (int)((float)pictureBox.Height * ((float)_image.Height / (float)_image.Width));
					//Graphicsに切り抜き画像を書く（ボックスの幅に合わせて、縦横比を保ったままセンタリングして切り落とす。）
					graphics.DrawImage(_image, 0, (pictureBox.Height / 2) - (trimmedHeight / 2), pictureBox.Width, trimmedHeight);
					//Graphicsに切り抜きマスク画像を書く
					graphics.DrawImage(_maskImage, 0, (pictureBox.Height / 2) - (trimmedHeight / 2), pictureBox.Width, trimmedHeight);
				}

				// Both bitmaps were drawn into the same rectangle, so the mask lines up with the
				// image. For a 200x200 box and a 150x300 image, the tall branch gives trimmedWidth
				// = 200 * 0.5 = 100 and x = 100 - 50 = 50, so both land at (50, 0, 100, 200). A
				// square image takes the else branch and fills the whole box.
				graphics.Dispose();
				//Graphicsを元にBitmapを作成して取り込む
				pictureBox.Image = image;
			}

			//ピクチャーボックスの背景色を完全透過にしておく
			pictureBox.BackColor = Color.FromArgb(0, 255, 255, 255);
		}

		/// <summary>ピクチャーボックス描画</summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void PictureBox_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>エフェクトが選択された</summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void EffectSelector_EffectSelected(object sender, EventArgs e)
		{
			// Choosing an effect in the selector moves straight to the next step, with the same
			// result as pressing Next.
			NextButton_Click(this, EventArgs.Empty);
		}

		/// <summary>次へボタンクリック</summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private void NextButton_Click(object sender, EventArgs e)
		{
			//デバッグ出力
			DebugUtility.Output();

			//エフェクト情報を作る
			EffectingPacket imagePacket = new EffectingPacket();
			//トリミングマスク済み画像情報からディープコピーで生成
			byte[] trimmedImage = _trimmedImagePacket.image;
			// The image bytes are cloned so the next panel can change its copy without touching
			// the trimmed image this panel keeps. rawTrimmingMaskImage below is assigned, not
			// cloned, so it stays shared.
			imagePacket.image = (byte[])trimmedImage.Clone();
			// Every other field is copied from the kept packet; only effectNumber comes from this
			// panel. It is taken from the selector's EffectType, which InitializeComponent sets to
			// Standard, so pressing Next without choosing sends the standard effect.
			imagePacket.stampSize = _trimmedImagePacket.stampSize;
			imagePacket.displaySize = _trimmedImagePacket.displaySize;
			//生画像のトリミングマスクをそのまま渡す
			imagePacket.rawTrimmingMaskImage = _trimmedImagePacket.rawTrimmingMaskImage;
			//選択されたエフェクトを設定する
			imagePacket.effectNumber = (int)_effectSelector.EffectType;
			//トリミング拡大率情報付き
			imagePacket.trimmingImageMagnify = _trimmedImagePacket.trimmingImageMagnify;

			//DoubleClickガード
			using (DoubleClickGuarder guarder = new DoubleClickGuarder(this.MainForm))
			{
				//ナビゲーションパネルを「エフェクト適用」に変える
				OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.FromImage, 5));

				//エフェクト調整画面を開く
				OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.EffectAdjustment, imagePacket));
			}
		}

		#endregion

		//-----------------------------------------------------------------------------------------
		/// <summary>後始末をする</summary>
		/// <param name="disposing">マネージリソース解放フラグ</param>
		protected override void Dispose(bool disposing)
		{
			//マネージリソースを解放するかを判定する
			if (disposing && (components != null))
			{
				//コンポーネントを解放する
				components.Dispose();
			}
			// _image and _maskImage are created in Load and owned by this panel; the
			// null-conditional calls cover a panel that is disposed before Load ever ran.
			if (disposing)
			{
				_image?.Dispose();
				_maskImage?.Dispose();
			}

			//基底クラスのメソッドを実行する
			base.Dispose(disposing);
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>初期化処理</summary>
		private void InitializeComponent()
		{
			this._effectSelector = new Dordario.Pomrie.Controls.EffectSelector();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this._toolbarPictureBox = new System.Windows.Forms.PictureBox();
			this._nextButton = new Dordario.Pomrie.Controls.ImageButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// _effectSelector
			// 
			this._effectSelector.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._effectSelector.EffectType = Dordario.Pomrie.Types.EffectType.Standard;
			this._effectSelector.Location = new System.Drawing.Point(16, 232);
			this._effectSelector.Margin = new System.Windows.Forms.Padding(0);
			this._effectSelector.Name = "_effectSelector";
			this._effectSelector.Size = new System.Drawing.Size(696, 252);
			this._effectSelector.TabIndex = 0;
			this._effectSelector.EffectSelected += new System.EventHandler(this.EffectSelector_EffectSelected);
			// 
			// pictureBox
			// 
			this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox.BackColor = System.Drawing.Color.White;
			this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox.Location = new System.Drawing.Point(261, 15);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(200, 200);
			this.pictureBox.TabIndex = 12;
			this.pictureBox.TabStop = false;
			this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
			// 
			// _toolbarPictureBox
			// 
			this._toolbarPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._toolbarPictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg;
			this._toolbarPictureBox.Location = new System.Drawing.Point(0, 500);
			this._toolbarPictureBox.Name = "_toolbarPictureBox";
			this._toolbarPictureBox.Size = new System.Drawing.Size(728, 72);
			this._toolbarPictureBox.TabIndex = 13;
			this._toolbarPictureBox.TabStop = false;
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
			this._nextButton.TabIndex = 1;
			this._nextButton.Click += new System.EventHandler(this.NextButton_Click);
			// 
			// EffectSelectionPanel
			// 
			this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.editsp_bkg;
			this.Controls.Add(this._nextButton);
			this.Controls.Add(this.pictureBox);
			this.Controls.Add(this._effectSelector);
			this.Controls.Add(this._toolbarPictureBox);
			this.Name = "EffectSelectionPanel";
			this.Load += new System.EventHandler(this.EffectSelectionPanel_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._toolbarPictureBox)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
