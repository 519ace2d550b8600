/*
 * Displays a stamp image at an adjustable zoom inside a scrolling panel. Setting DataPacket
 * converts the raw image to a bitmap, sizes the picture box and renders the bitmap into the
 * inherited ImageCanvas. PictureBox_Paint then draws that canvas centred in the picture box.
 * Reduce, Expand, the Magnification setter and a resize all go through ReduceAndExpand. It keeps
 * the scroll position, lets CalcPictureBoxSize update PresentMagnification and the box size, then
 * redraws and refreshes Parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;
using Ionic.Zip;

namespace Dordario.Pomrie.Canvases
{
    public class PreviewCanvas : CanvasBase
    {
		#region デザイナ

		private IContainer components;

		/// <summary>
		/// Also releases the bitmap that the DataPacket setter creates and this class owns.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			if (disposing && (_originalImage != null)) {
				_originalImage.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._pictureBox = new System.Windows.Forms.PictureBox();
			this._panel = new CustomPanel();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this._panel.SuspendLayout();
			this.SuspendLayout();

			// _pictureBox
			this._pictureBox.BackColor = System.Drawing.SystemColors.Control;
			this._pictureBox.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.editsp_bkg2;
			this._pictureBox.Location = new System.Drawing.Point(0, 0);
			this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
			this._pictureBox.Name = "_pictureBox";
			this._pictureBox.Size = new System.Drawing.Size(728, 500);
			this._pictureBox.TabIndex = 8;
			this._pictureBox.TabStop = false;
			this._pictureBox.Paint += new PaintEventHandler(PictureBox_Paint);

			// panel
			this._panel.AutoScroll = true;
			this._panel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.editsp_bkg2;
			this._panel.Controls.Add(this._pictureBox);
			this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._panel.Location = new System.Drawing.Point(0, 0);
			this._panel.Name = "_panel";
			this._panel.Size = new System.Drawing.Size(728, 500);
			this._panel.TabIndex = 0;
			this._panel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);

			// this
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this._panel);
			this.Name = "PreviewControl";
			this.Size = new System.Drawing.Size(728, 500);
			this.Load += new System.EventHandler(this.PreviewControl_Load);
			this.Resize += new System.EventHandler(this.PreviewControl_Resize);
            
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this._panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion
        #region ------ メンバ変数 ------
		PictureBox _pictureBox;
		CustomPanel _panel;

		Image _originalImage = null;
		DataPacketBase _dataPacket = null;
		#endregion
		#region ------ プロパティ ------

		/// <summary>
		/// スタンプ内容を設定する.
		/// </summary>
		public DataPacketBase DataPacket {
			set {
				_dataPacket = value;
				if (_originalImage != null) {
					_originalImage.Dispose();
				}
				_originalImage = ImageUtility.ConvertRawToBitmap(value.image, value.stampSize);

				// ピクチャーボックスのサイズをイメージに合わせて再調整する
				_pictureBox.Size = CalcPictureBoxSize(1.0f);
				// A factor of 1.0 leaves PresentMagnification at its current value, rounded to
				// tenths, so this records the box size for the current zoom.
				OriginalPictureBoxSize = _pictureBox.Size;

				InvalidateScreen();
			}
		}

		/// <summary>
		/// 倍率そのものを制御する。
		/// </summary>
		[Browsable(false)]
		public override float Magnification {
			set {
				// Turns the absolute zoom into a ratio to the value the getter returns; for
				// example, setting 1.2 while at 1.0 passes 1.2, which counts as an expansion.
				ReduceAndExpand(value / Magnification);
			}
		}
        #endregion
        #region ------ インスタンス生成 ------

        public PreviewCanvas() {
			InitializeComponent();
		}
        #endregion
        #region ------ パブリックメソッド ------
        public void Initialize() {
			// スクロールバーの位置を中央に持ってくる
			MoveScrollBerToCenter(_panel);
		}

		/// <summary>
		/// 縮小する
		/// </summary>
		public void Reduce() {
			// Each step multiplies by 0.9 and CalcPictureBoxSize rounds the result, so 1.0 goes to
			// 0.9 and then to 0.8; Expand's 1.1 goes 1.0, 1.1, 1.2.
			ReduceAndExpand(0.90f);
		}

		/// <summary>
		/// 拡大する
		/// </summary>
		public void Expand() {
			ReduceAndExpand(1.10f);
		}
		#endregion
		#region ------ オーバーライドメソッド ------

		/// <summary>
		/// ピクチャーボックスのサイズを算出する
		/// </summary>
		/// <param name="magnification"></param>
		/// <returns></returns>
		public override System.Drawing.Size CalcPictureBoxSize(float magnification) {
			// もし小刻み縮小する場合、表示上は現れていない倍率が計算されて特定のタイミングで現れることになるが
			// その時は一足飛びに表示されてしまうので、縮小は滑らかになるようコントロールする
			float neoMagnification = PresentMagnification;
			neoMagnification *= magnification;

			neoMagnification *= 10.0f;
			neoMagnification += 0.5f;
			// Rounds to the nearest tenth and stores it, so this call changes state: 0.9 × 0.9 =
			// 0.81 gives 8.1 + 0.5 = 8.6, truncated to 8, which is 0.8.
			PresentMagnification = (int)neoMagnification / 10.0f;
			
			var phyStampSize = ApplicationConfig.SelectedStamp.DisplaySize;

			// The box is 1.2 times the scaled display size, leaving a margin around the stamp; a
			// 200×100 display at zoom 1.0 gives 240×120.
			int width = (int)(phyStampSize.Width * 1.2f * PresentMagnification);
			int height = (int)(phyStampSize.Height * 1.2f * PresentMagnification);

			// The box is never smaller than the control, so small images still fill the view: in a
			// 728×500 control the 240×120 case becomes 728×500.
			width = System.Math.Max(width, this.Size.Width);
			height = System.Math.Max(height, this.Size.Height);

			return new System.Drawing.Size(width, height);
		}
		#endregion
		#region ------ プライベートメソッド ------

		/// <summary>
		/// イメージをグラフィックに描画する
		/// </summary>
		/// <param name="g"></param>
		/// <param name="imageSize"></param>
		private void DrawDisplayedImage(Graphics g, Size imageSize) {
			Size phyStampSize = ApplicationConfig.SelectedStamp.DisplaySize;
			float phyToImgFactor = (float)phyStampSize.Width / ApplicationConfig.SelectedStamp.StampSize.Width;
			float factor = phyToImgFactor * PresentMagnification;

			var stampSize = ApplicationConfig.SelectedStamp.StampSize;
			
			// The scale comes from widths only and is applied to both axes; display width 200,
			// stamp width 100 and zoom 1.2 give 2.4, so a 100-pixel stamp is drawn 240 wide at the
			// origin.
			g.DrawImage(_originalImage, 0, 0, stampSize.Width * factor, stampSize.Height * factor);
		}

		/// <summary>
		/// 画面を更新する。
		/// </summary>
		private void InvalidateScreen(bool invalidateScreen = true) {
			if (_dataPacket != null) {
				var imageSize = GetDisplayedImageSize(_dataPacket.displaySize);

				using (Graphics g = Graphics.FromImage(ImageCanvas)) {
					// Nearest-neighbour keeps each stamp pixel a sharp block when scaled up
					// instead of blurring it.
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
					DrawDisplayedImage(g, imageSize);
				}

				if (invalidateScreen) {
					Parent.Refresh();
				}
			}
		}

		/// <summary>
		/// 拡大・縮小のメソッド
		/// </summary>
		/// <param name="magnification"></param>
		private void ReduceAndExpand(float magnification) {
			bool canReduceOrExpand = false;
			// Growing needs IsExpandable and shrinking needs IsReducible; a ratio of exactly 1.0,
			// as a resize produces, always recomputes the size.
			if (magnification > 1.0f) {
				canReduceOrExpand = IsExpandable;
			}
			else if (magnification < 1.0f) {
				canReduceOrExpand = IsReducible;
			}
			else {
				canReduceOrExpand = true;
			}

			if (canReduceOrExpand) {
				// 拡大縮小直前のスクロール位置を取得する
				this.SuspendRedraw();
				float hor, ver;
				GetScrollPosition(_panel, out hor, out ver);

				// もし拡大の結果はみ出しがなくなる場合、位置を中央に持ってくる
				if (_pictureBox.Width <= this.Width) {
					// When the box fits inside the control in a dimension there is no offset to
					// keep, so the restored position there is the centre.
					hor = 0.5f;
				}
				if (_pictureBox.Height <= this.Height) {
					ver = 0.5f;
				}

				_pictureBox.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// ピクチャーボックスのサイズを、現在の倍率を元に再計算して調整する
				_pictureBox.Size = CalcPictureBoxSize(magnification);

				// ひとつ前のスクロール位置を再現する
				SetScrollPosition(_panel, hor, ver);

				_pictureBox.Cursor = System.Windows.Forms.Cursors.Arrow;
				// The canvas is redrawn without its own refresh, because the single Parent.Refresh
				// below runs after redraw resumes.
				InvalidateScreen(false);
				this.ResumeRedraw(false);

				if (Parent != null) {
					Parent.Refresh();
				}
			}
		}
		#endregion
		#region ------ イベントハンドラ ------

		private void PreviewControl_Load(object sender, EventArgs e)
		{
			// コントロールをフォーカスすることでホイールスクロールが利くようにする
			_pictureBox.Focus();
		}

		// -----------------------
		// リサイズ時イベントハンドラ
		// -----------------------
		private void PreviewControl_Resize(object sender, EventArgs e)
		{
			// Resets the box to the control size; assigning the same magnification then runs
			// ReduceAndExpand with ratio 1.0 to refit the box.
			_pictureBox.Size = Size;

			// 現在の倍率を元に、再計算する。
			var magnification = Magnification;
			Magnification = magnification;
		}

		// ----------------------------------------
		// ピクチャーボックスの再描画イベントハンドラ
		// ----------------------------------------
		private void PictureBox_Paint(object sender, PaintEventArgs e)
		{
			if (_dataPacket != null) {
				Size imageSize = ImageCanvas.Size;
				// Centres the canvas using integer halves; a box 728 wide and a canvas 240 wide
				// give x = 364 − 120 = 244.
				Point imagePoint = new Point(_pictureBox.Width / 2 - imageSize.Width / 2,
															_pictureBox.Height / 2 - imageSize.Height / 2);
				e.Graphics.DrawImage(ImageCanvas, imagePoint);
			}
		}

		// --------------------------
		// スクロール位置変更イベントハンドラ
		// --------------------------
		private void Panel_Scroll(object sender, ScrollEventArgs e)
		{
			// 別のコントロールに被せっているので、スクロールの切り替わりでは残像が発生する。
			// よってParentのRefreshを呼び出すことで問題を回避しています。
			Parent.Refresh();
		}

		#endregion
	}
}
