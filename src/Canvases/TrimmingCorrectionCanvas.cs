/*
 * Hosts an editable, zoomable preview in which the user paints strokes over a cropped stamp image
 * to adjust its trimming mask, then exports the image and mask as raw buffers. The TrimedImage
 * setter loads a packet and crops the working image, and mouse events feed strokes to the base
 * class. InvalidateScreen redraws through DrawDisplayedImage into ImageCanvas, which the picture
 * box's Paint handler centres on screen. Rendering layers are cached per magnification and rebuilt
 * after undo or redo. CreatePacket renders the strokes again at stamp scale through
 * MakeTrimmingCorrectedImage to produce the output buffers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

using Dordario.Pomrie.Properties;

namespace Dordario.Pomrie.Canvases
{
	/// <summary>
	/// トリミングの補正を行うキャンバスです。
	/// </summary>
	public class TrimmingCorrectionCanvas : CanvasBase
	{
		#region グローバル変数

		/// <summary>
		/// Stays null until TrimedImage is set; Paint and Resize check it before drawing, and
		/// InvalidateScreen and CreatePacket need it set.
		/// </summary>
		private TrimmingPacket _trimingImagePacket = null;
		private Image _originalImage = null;
		private Image _editingImage = null;
		/// <summary>
		/// Brush passed with each new stroke; SelectEraser and SelectRestoration swap it together
		/// with _strokeMode.
		/// </summary>
		private Brush _drawBrush = Brushes.AliceBlue;

		private int _strokeThickness = 10;
		private bool _mouseDown = false;
		private MakeMouseIcon _roundMouseIcon = new MakeMouseIcon();

		/// <summary>
		/// Passed to MouseDownProcessing as the stroke type; SelectEraser sets it true and
		/// SelectRestoration sets it false.
		/// </summary>
		private bool _strokeMode = true;
		/// <summary>
		/// Read by GetStrokeColor; DrawDisplayedImage clears it for on-screen colours and
		/// MakeTrimmingCorrectedImage sets it for export colours.
		/// </summary>
		private bool _drawMonocrome = false;
		/// <summary>
		/// Starts at a value no real zoom takes, so the first DrawDisplayedImage call always builds
		/// the layers.
		/// </summary>
		private float _pastMagnification = -999.0f;
		/// <summary>
		/// These 1x1 placeholders exist only so the first rebuild has an object to Dispose before
		/// storing the real cached copies.
		/// </summary>
		private Bitmap _pastMaskImage = new Bitmap(1, 1);
		private Bitmap _pastImage = new Bitmap(1, 1);

		/// <summary>
		/// Set after a successful undo or redo so the next draw rebuilds the cached layers even
		/// though the zoom is unchanged.
		/// </summary>
		private bool _undoRedo = false;

		/// <summary>
		/// Undo and redo availability captured at mouse down, compared at mouse up to decide
		/// whether a status event is needed.
		/// </summary>
		private bool _undoable;
		private bool _redoable;

		#endregion

		#region プロパティ

		/// <summary>
		/// ストローク（笛）の太さ＃の取得／設定
		/// </summary>
		public int StrokeThickness
		{
			set
			{
				_strokeThickness = value;
				// The cursor circle is scaled to screen size and truncated, e.g. thickness 10 at
				// zoom 1.456 gives a 14 px cursor.
				_pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));
			}
		}

		/// <summary> 編集するイメージの設定（引数に与えるのは、補正の対象となる画像です） </summary>
		public TrimmingPacket TrimedImage
		{
			set
			{
				this._trimingImagePacket = value;
				this._originalImage = value.image;
				// The working image is the packet's crop at its stored magnify; only when that
				// magnify is not 1 is it cut down again below.
				this._editingImage = ImageUtility.GetCrropedImage(this._trimingImagePacket, this._trimingImagePacket.trimmingImageMagnify);

				if (_trimingImagePacket.trimmingImageMagnify != 1.0f) //縮小拡大が働いた場合の処理
				{
					// The using disposes the uncropped bitmap once the clone is taken, so
					// _editingImage ends up holding only the clone.
					using (Bitmap bmp = (Bitmap)this._editingImage)
					{
						var stampSize = ApplicationConfig.SelectedStamp.TrimmingSize; //切り抜きサイズ
						// Centres the stamp's trimming size in the image, e.g. a 600x400 image
						// with a 200x100 trim gives a rectangle at (200,150).
						var trimArea = new Rectangle(new Point((_editingImage.Width / 2) - stampSize.Width / 2, (_editingImage.Height / 2) - stampSize.Height / 2), stampSize); //現在の画像の、切り抜かれた部分をRectで生成
						this._editingImage = bmp.Clone(trimArea, bmp.PixelFormat); //トリミング編集ダイアログでトリミングした時点の画像を切り抜く。
					}
				}
				this.InvalidateScreen(true);
			}
		}

		/// <summary> 倍率の設定（倍率以外の設定は行いません）改め、「倍率の上書き」 </summary>
		[ System.ComponentModel.Browsable(false)]
		public override float Magnification
		{
			set
			{
				// Turns an absolute zoom into a factor relative to the current one, e.g. setting
				// 3.0 while at 2.0 passes 1.5, which ReduceAndExpand then treats as an expansion.
				ReduceAndExpand(value / base.Magnification);
			}
		}

		#endregion

		#region Public メソッド
		public	TrimmingCorrectionCanvas()
		{
			InitializeComponent();
		}

		/// <summary>
		/// キャンバスの初期化を行います。※OpenTrimingImageを行った後、もしくはDialogで表示する時に呼んでください。
		/// </summary>
		public void Initilize()
		{
			// Resets the zoom to 1, then sizes the cursor to match and discards any strokes from
			// an earlier session.
			this.PresentMagnification = 1;
			this._pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));
			this.HandStrokes.ClearStrokes();
		}

		/// <summary> キャンバスの縮小 </summary>
		public void Reduce()
		{
			ReduceAndExpand(0.9f);
		}

		/// <summary> キャンバスの拡大 </summary>
		public void Expand()
		{
			ReduceAndExpand(1.1f);
		}

		/// <summary> キャンバスのUndo（一つ戻る） </summary>
		public void Undo()
		{
			// The redraw and the forced layer rebuild happen only when the base class reports that
			// a step was actually undone.
			if (UndoProcessing())
			{
				this._undoRedo = true;
				InvalidateScreen();
			}
		}

		/// <summary> キャンバスのRedo（一つ進む） </summary>
		public void Redo()
		{
			if (RedoProcessing())
			{
				this._undoRedo = true;
				InvalidateScreen();
			}
		}

		/// <summary> 消しゴムにタッチパネルの設定を変更 </summary>
		public void SelectEraser()
		{
			// The eraser paints a checker texture, the same pattern used behind the mask, so
			// erased parts look like the mask background.
			_drawBrush = new TextureBrush(Resources.ichimatsu);
			_strokeMode = true;
		}

		/// <summary> 笛にタッチパネルの設定を変更 </summary>
		public void SelectRestoration()
		{
			// AliceBlue is made transparent after strokes are drawn, so restoration strokes show
			// the photo beneath the mask.
			_drawBrush = Brushes.AliceBlue;
			_strokeMode = false;
		}

		/// <summary> 編集された画像の取得 </summary>
		public EffectingPacket CreatePacket()
		{
			byte[] mask;
			// The mask comes back through the out parameter; both buffers are sized to the
			// packet's stamp size.
			byte[] buffer = this.MakeTrimmingCorrectedImage(this._trimingImagePacket.stampSize, out mask);

			return
				new EffectingPacket()
				{
					image									= buffer,
					stampSize							= this._trimingImagePacket.stampSize,
					displaySize						= this._trimingImagePacket.displaySize,
					rawTrimmingMaskImage	= mask,
					effectNumber					= -1,
					trimmingImageMagnify	= this._trimingImagePacket.trimmingImageMagnify,
				};
		}

		/// <summary>
		/// ストローク（笛）の色の取得
		/// </summary>
		/// <param name="oneStroke">ストローク（笛）クラスの受け取り</param>
		/// <param name="strokeType"></param>
		/// <returns>ストロークを書くblushを返します</returns>
		public override Brush GetStrokeColor(HandDrawStroke oneStroke, bool strokeType)
		{
			Brush color;
			// On screen each stroke keeps its own brush; for export, strokes whose StrokeType is
			// true become white and the rest gray, which MakeTrimmingCorrectedImage then remaps.
			if (!_drawMonocrome)
			{
				color = oneStroke.colors[0];
			}
			else
			{
				if (oneStroke.StrokeType)
				{
					color = Brushes.White; // 白を消し
				}
				else
				{
					color = Brushes.Gray; // 修復はセルパートの塗りつぶし
				}
			}
			return color;
		}
		#endregion

		#region Private メソッド
		/// <summary> ロード時の初期化 </summary>
		private void TrimmingCorrectionCanvas_Load(object sender, EventArgs e)
		{
			// Records the starting picture box size and starts in restoration mode with an
			// unscaled cursor.
			this.OriginalPictureBoxSize = this._pictureBox.Size = this.Size;
			this._pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor(_strokeThickness);

			SelectRestoration();
		}

		/// <summary> キャンバスのResizeに合わせて、コントローラーも拡大 </summary>
		private void TrimmingCorrectionCanvas_Resize(object sender, EventArgs e)
		{
			this._pictureBox.Size = this.Size;
			if (this._trimingImagePacket != null)
			{
				float currentMagnification = base.Magnification;
				// Assigning the same zoom gives ReduceAndExpand a factor of 1, which is always
				// allowed, so the view is relaid out and redrawn at the new control size.
				this.Magnification = currentMagnification; //現在の倍率をキープし、ReduceAndExpandを実行させ、再描画
			}
		}

		/// <summary>
		/// ピクチャーボックスのマウスダウンイベント
		/// </summary>
		private void PictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			// The _mouseDown flag ignores a repeated press until the matching release.
			if ((e.Button == MouseButtons.Left) && (!_mouseDown))
			{
				_undoable = IsUndoable;
				_redoable = IsRedoable;

				this.MouseDownProcessing(e, this._strokeMode, this._strokeThickness, this._drawBrush, this._pictureBox.Size);
				// Passing false refreshes only the picture box while drawing, not the parent's
				// background.
				InvalidateScreen(false);

				this._mouseDown = true;
			}

			if (e.Button == MouseButtons.Right) //右クリックがクリックされたとき
			{
				// Right click toggles between 1:1 and a fit-to-view zoom.
				if (this.PresentMagnification != 1.0f) //右クリックがクリックされたときに倍率が等倍でなければ
				{
					this.PresentMagnification = 1.0f; //倍率を等倍にする
				}
				else
				{
					float horizontalMagnification = (float)(this._pictureBox.Width) / (float)(this.ImageCanvas.Width);
					float verticalMagnification = (float)(this._pictureBox.Height) / (float)(this.ImageCanvas.Height);
					// Takes the smaller ratio so both sides fit, with 20% margin, e.g. box 728x500
					// and canvas 400x250 give ratios 1.82 and 2.0, so the zoom becomes 1.82 * 0.8
					// = 1.456.
					if (horizontalMagnification < verticalMagnification)
					{
						this.PresentMagnification = horizontalMagnification * 0.8f;
					}
					else
					{
						this.PresentMagnification = verticalMagnification * 0.8f;
					}
				}
				this._pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * this.PresentMagnification));
				this.InvalidateScreen();
			}
		}

		/// <summary> マウス移動時に発生するイベント </summary>
		private void PictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Left) && this._mouseDown)
			{
				this.MouseMoveProcessing(e, this._drawBrush, this._pictureBox.Size);
				this.InvalidateScreen(false);
			}
		}

		/// <summary> マウスUP時に発生するイベント</summary>
		private void PictureBox_MouseUp(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Left) && this._mouseDown)
			{
				InvalidateScreen();

				// A status event is raised only if the stroke changed whether undo or redo is
				// available.
				if (_undoable != IsUndoable || _redoable != IsRedoable)
				{
					SendStatusChangedEvent();
				}

				this._mouseDown = false;
			}
		}

		/// <summary> ピクチャーボックスのペイント </summary>
		private void PictureBox_Paint(object sender, PaintEventArgs e)
		{
			if (this._trimingImagePacket != null)
			{
				Size paintSize = ImageCanvas.Size;
				// Centres the canvas, e.g. a 400x250 canvas in a 728x500 box is drawn at
				// (164,125).
				Point paintLocation = new Point((_pictureBox.Width / 2) - (paintSize.Width / 2), (_pictureBox.Height / 2) - (paintSize.Height / 2));
				e.Graphics.DrawImage(ImageCanvas, paintLocation);
			}
		}

		/// <summary> パネル内スクロール操作時 </summary>
		private void Panel_Scroll(object sender, ScrollEventArgs e)
		{
			// Scrolling moves the picture box over the parent's background, so the parent is
			// repainted.
			this.Parent.Refresh(); //BackGroundを書いている親を更新することで、Cavaseの背景を再描画する。
		}

		private void DrawDisplayedImage(Graphics g, Size imageSize)
		{
			PointF displayedImageCenter = new PointF(imageSize.Width / 2f, imageSize.Height / 2f);
			Bitmap maskImage = null;
			Bitmap photoImage = null;

			// Mask and photo layers are rebuilt only when the zoom changed or an undo or redo
			// happened; otherwise the kept copies are reused.
			if ((this.PresentMagnification != this._pastMagnification) || this._undoRedo)
			{
				using (Bitmap bmp = ImageUtility.ConvertRawToBitmap(this._trimingImagePacket.rawTrimmingMaskImage, this._trimingImagePacket.stampSize, false))
				{
					// Black mask pixels become transparent so the checker fill shows there, and
					// gray is cleared after drawing so the photo shows through those areas.
					bmp.MakeTransparent(Color.Black);

					Bitmap targetBmp = new Bitmap(imageSize.Width, imageSize.Height);
					TextureBrush tBrush = new TextureBrush(Resources.ichimatsu);

					using (Graphics graphics = Graphics.FromImage(targetBmp))
					{
						graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

						graphics.FillRectangle(tBrush, 0, 0, imageSize.Width, imageSize.Height);
						graphics.DrawImage(
								bmp
							, 0
							, 0
							, targetBmp.Width
							, targetBmp.Height
							);
					}
					tBrush.Dispose();
					targetBmp.MakeTransparent(Color.Gray);
					_pastMagnification = this.PresentMagnification;
					_pastMaskImage.Dispose();
					_pastMaskImage = (Bitmap)targetBmp.Clone();
					maskImage = targetBmp;
				}
				{
					// The photo layer is the stamp size times the zoom, drawn from the working
					// image scaled by display width over stamp width.
					Bitmap photoBmp = new Bitmap((int)(this._trimingImagePacket.stampSize.Width * this.PresentMagnification), (int)(this._trimingImagePacket.stampSize.Height * this.PresentMagnification));
					if (this._originalImage != null)
					{
						float expantionRate = (float)(ApplicationConfig.SelectedStamp.DisplaySize.Width) / (float)(ApplicationConfig.SelectedStamp.StampSize.Width);
						float pictureAdjustmentMagnification = expantionRate * this.PresentMagnification;

						using (Graphics g2 = Graphics.FromImage(photoBmp))
						{
							// With Scroll Lock on, the photo is scaled with nearest-neighbour
							// sampling.
							if (Control.IsKeyLocked(Keys.Scroll))
							{
								g2.InterpolationMode = InterpolationMode.NearestNeighbor;
							}

							Size drawImageSize = ApplicationConfig.SelectedStamp.StampSize;
							g2.DrawImage(
									this._editingImage
								, 0f
								, 0f
								, drawImageSize.Width * pictureAdjustmentMagnification
								, drawImageSize.Height * pictureAdjustmentMagnification
								);
						}
						_pastImage.Dispose();
						_pastImage = (Bitmap)photoBmp.Clone();
						photoImage = photoBmp;
					}

					this._undoRedo = false;
				}
			}
			else
			{
				maskImage = _pastMaskImage;
				photoImage = _pastImage;
			}

			// Strokes are drawn onto whichever mask bitmap was chosen, the kept copy included,
			// before AliceBlue areas are cleared.
			using (Graphics g2 = Graphics.FromImage(maskImage))
			{
				_drawMonocrome = false; //編集中ベースレイヤーへの描画指定（フラグをカラー側に倒す）
				this.DrawHandDrawingStrokes(g2, this.PresentMagnification, displayedImageCenter);
			}

			maskImage.MakeTransparent(Color.AliceBlue);

			{
				Brush backgroundBrush = new SolidBrush(Color.White); //白で壁画を塗りつぶし
				g.FillRectangle(backgroundBrush, new Rectangle(new Point(), imageSize));
				backgroundBrush.Dispose();
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
				// Photo first, then mask on top, over a white base.
				g.DrawImage(photoImage, 0, 0);
				g.DrawImage(maskImage, 0, 0);
			}
			// The layers just rebuilt are drawn once; the kept copies are reused next time.
			if (maskImage != _pastMaskImage)
			{
				maskImage.Dispose();
			}
			if (photoImage != _pastImage)
			{
				photoImage.Dispose();
			}
		}

		private byte[] MakeTrimmingCorrectedImage(Size stampSize, out byte[] maskImage)
		{
			// Stroke coordinates are centred on the stamp, and the ratio is the inverse of the
			// packet's display rate, scaling screen strokes back to stamp pixels.
			var displayImageCenter = new PointF(stampSize.Width / 2f, stampSize.Height / 2f);	

			var rawMask = ImageUtility.ConvertRawToBitmap(this._trimingImagePacket.rawTrimmingMaskImage, this._trimingImagePacket.stampSize, false);
			// Black in the stored mask becomes white before strokes are drawn over it.
			ColorMap[] cm1 = {new ColorMap(){OldColor = Color.Black, NewColor = Color.White}};
			Bitmap trimingMaskImage = ImageUtility.SwapColor(rawMask, cm1);
			rawMask.Dispose();

			Bitmap restoreImage = new Bitmap(this._trimingImagePacket.stampSize.Width, this._trimingImagePacket.stampSize.Height);	
            float ratio = 1 / this._trimingImagePacket.DisplayRate();
			using (Graphics graphics = Graphics.FromImage(restoreImage))
			{
				this._drawMonocrome = true; //保存時の笛を白色で塗る
				DrawHandDrawingStrokes(graphics, ratio, displayImageCenter);
			}

			Bitmap maskBitmap = new Bitmap(this._trimingImagePacket.stampSize.Width, this._trimingImagePacket.stampSize.Height);

			using (Graphics graphics = Graphics.FromImage(maskBitmap))
			{
				graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
				graphics.DrawImage(trimingMaskImage, 0, 0);
				graphics.DrawImage(restoreImage, 0, 0, this._trimingImagePacket.stampSize.Width, this._trimingImagePacket.stampSize.Height);
			}

			trimingMaskImage.Dispose();
			restoreImage.Dispose();

			// The final mapping turns white (old black areas and white strokes) into black and
			// gray strokes into white.
			ColorMap[] cm2 = { new ColorMap() { OldColor = Color.White, NewColor = Color.Black }, new ColorMap() { OldColor = Color.Gray, NewColor = Color.White } };
			Bitmap resultMaskImage = ImageUtility.SwapColor(maskBitmap, cm2);
			maskBitmap.Dispose();

			Bitmap canvasBitmap = new Bitmap(this._trimingImagePacket.stampSize.Width, this._trimingImagePacket.stampSize.Height);
			if (this._originalImage != null)
			{
				float stampOffsetX = this._trimingImagePacket.pictureOffset.X * _trimingImagePacket.trimmingImageMagnify;
				float stampOffsetY = this._trimingImagePacket.pictureOffset.Y * _trimingImagePacket.trimmingImageMagnify;
				// Its result is not stored; the working image below is drawn at the origin without
				// an offset.
				ImageUtility.GetCrropedImageLocation(displayImageCenter, new PointF(stampOffsetX, stampOffsetY));

				using (Graphics graphics = Graphics.FromImage(canvasBitmap))
				{
					graphics.DrawImage(
							this._editingImage
						, 0
						, 0
						);
				}
			}

			// The photo is flattened onto white at stamp size before conversion; the mask and
			// image are converted with different final flags.
			using (Bitmap bmp = new Bitmap(this._trimingImagePacket.stampSize.Width, this._trimingImagePacket.stampSize.Height))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					Brush backgroundBrush = new SolidBrush(Color.White); //白で壁画を塗りつぶし
					g.FillRectangle(backgroundBrush, 0, 0, stampSize.Width, stampSize.Height);
					backgroundBrush.Dispose();
					g.DrawImage(canvasBitmap, 0, 0, stampSize.Width, stampSize.Height);
					canvasBitmap.Dispose();
				}

				maskImage = ImageUtility.ConvertBitmapToRaw(resultMaskImage, this._trimingImagePacket.stampSize, false);
				resultMaskImage.Dispose();
				return ImageUtility.ConvertBitmapToRaw(bmp, this._trimingImagePacket.stampSize, true);
			}
		}

		/// <summary>
		/// Renders into ImageCanvas first; the default refresh repaints the parent and its
		/// background, while false refreshes only the picture box for cheaper updates during
		/// strokes.
		/// </summary>
		private void InvalidateScreen(bool invalidateScreen = true)
		{
			Size displayImageSize = GetDisplayedImageSize(this._trimingImagePacket.displaySize);
			Graphics g = Graphics.FromImage(this.ImageCanvas);
			this.DrawDisplayedImage(g, displayImageSize);
			g.Dispose();

			if (invalidateScreen)
			{
				this.Parent.Refresh(); //バックグラウンドの再描画
			}
			else
			{
				this._pictureBox.Refresh();
			}
		}

		private void ReduceAndExpand(float magnification)
		{
			bool canReduceOrExpand = false;

			// A factor above 1 needs IsExpandable and below 1 needs IsReducible, while exactly 1
			// is always allowed, which is how Resize forces a relayout.
			if (magnification > 1)
			{
				canReduceOrExpand = this.IsExpandable;
			}
			else if (magnification < 1)
			{
				canReduceOrExpand = this.IsReducible;
			}
			else
			{
				canReduceOrExpand = true;
			}

			if (canReduceOrExpand)
			{
				this.SuspendRedraw();

				float x, y;
				// The scroll position is kept as a fraction and reapplied after resizing; an axis
				// that fits inside the control is centred at 0.5.
				this.GetScrollPosition(this._panel, out x, out y);

				if (this._pictureBox.Width <= this.Width)
				{
					x = 0.5f;
				}
				if (this._pictureBox.Height <= this.Height)
				{
					y = 0.5f;
				}

				this._pictureBox.Cursor = Cursors.WaitCursor; // 砂時計表示
                // The wait cursor covers the resize and redraw, and the round cursor is rebuilt at
                // the new zoom afterwards.
                this._pictureBox.Size = this.CalcPictureBoxSize(magnification);
				this.SetScrollPosition(this._panel, x, y);
				this.InvalidateScreen(false);

				this.ResumeRedraw(false);

				this.Parent.Refresh(); //BackGroundを書いている親を更新することで、Cavaseの背景を再描画する。
				this._pictureBox.Cursor = _roundMouseIcon.MakeRoundCursor((int)(_strokeThickness * PresentMagnification));

				// Raised on every accepted zoom change, including a factor of 1.
				SendStatusChangedEvent();
			}
		}
		#endregion

		#region FormDesignerが自動生成したメソッド
		/// <summary> 使用されているリソースをすべてクリーンアップします。</summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components before the base class disposes the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this._pictureBox = new System.Windows.Forms.PictureBox();
			this._panel = new CustomPanel();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this._panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _pictureBox
			// 
			this._pictureBox.BackgroundImage = Properties.Resources.editsp_bkg;
			this._pictureBox.Location = new System.Drawing.Point(0, 0);
			this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
			this._pictureBox.Name = "_pictureBox";
			this._pictureBox.Size = new System.Drawing.Size(728, 500);
			this._pictureBox.TabIndex = 8;
			this._pictureBox.TabStop = false;
			this._pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
			this._pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDown);
			this._pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
			this._pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
			// 
			// _panel
			// 
			this._panel.AutoScroll = true;
			this._panel.Controls.Add(this._pictureBox);
			this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._panel.Location = new System.Drawing.Point(0, 0);
			this._panel.Name = "_panel";
			this._panel.Size = new System.Drawing.Size(728, 500);
			this._panel.TabIndex = 0;
			this._panel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Panel_Scroll);
			// 
			// TrimmingCorrectionCanvas
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.Add(this._panel);
			this.Name = "TrimmingCorrectionCanvas";
			this.Size = new System.Drawing.Size(728, 500);
			this.Load += new System.EventHandler(this.TrimmingCorrectionCanvas_Load);
			this.Resize += new System.EventHandler(this.TrimmingCorrectionCanvas_Resize);
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this._panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private PictureBox _pictureBox;
		private CustomPanel _panel;
	}
	#endregion//FormDesignerが自動生成したメソッド
}
