/*
 * A user control that lets the user place an image behind a fixed crop frame and turns the
 * placement into a TrimmingPacket for a stamp. The image is drawn at _imagePosition (top-left, in
 * picture-box pixels) scaled by PresentMagnification. A half-transparent overlay bitmap,
 * _drawingFrame, masks everything outside a frame of _displayedSize centred on _framePos. Mouse
 * drag, wheel, double click, Reduce/Expand, ChangePictureBoxSize and RotatePicture all adjust
 * those two values and redraw. FitToScreenSize must run before the overlay exists; the Load and
 * Paint handlers call it, and it rebuilds the overlay and re-centres the frame whenever the
 * control size changes. CreatePacket then converts the frame-relative placement into stamp pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dordario.Pomrie.Properties;

using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Canvases {
    public partial class CroppingCanvas : CanvasBase {
        /// <summary>初期化処理を行います。
        /// </summary>
        public CroppingCanvas() {
            // Builds the picture box and hooks its click, paint and mouse handlers; the wheel
            // handler is not hooked here but in the Load handler.
            InitializeComponent();
        }

        /// <summary>表示フレームサイズを取得します。
        /// <value>表示フレームサイズ</value>
        /// </summary>
        public Size DisplaySize {
            // _displayedSize is the frame size in picture-box pixels; drag limits, the
            // double-click fit and CreatePacket all read it, and the overlay is redrawn here
            // around the current frame centre.
            set {
                _displayedSize = value;
                DrawViewFrame(_framePos, _displayedSize);
            }
        }

        /// <summary>編集中の画像のイメージを設定します。
        /// <value>編集中の画像</value>
        /// </summary>
        public Bitmap EditingImage {
            // Every new image starts at 1x centred in the picture box, and the fit below may then
            // shrink it.
            set {
                _editingImage = value;
                PresentMagnification = 1.0f;

                // 編集中の画像の貼り付け開始点を算出
                _imagePosition = new Point(
                    _pictureBox.Width / 2 - _editingImage.Width / 2, 
                    _pictureBox.Height / 2 - _editingImage.Height / 2);

                // 編集中の画像の貼り付け開始点、倍率補正を算出
                if (_editingImage.Width > _editingImage.Height) {
                    // The image is first centred at 1x. If its longer side exceeds the box, it is
                    // scaled to fit that side and recentred: 1456 wide in a 728 box gives 0.5.
                    // Otherwise it stays at 1x.
                    if (_editingImage.Width > _pictureBox.Width) {
                        PresentMagnification = (float)_pictureBox.Width / (float)_editingImage.Width;
                        Size tempSize = new Size(
                            (int)(_editingImage.Width * PresentMagnification),
                            (int)(_editingImage.Height * PresentMagnification));
                        _imagePosition = new Point(_pictureBox.Width / 2 - tempSize.Width / 2, _pictureBox.Height / 2 - tempSize.Height / 2);
                    }
                } else {
                    // Square or taller images are tested against the box height instead: 1000 high
                    // in a 500-high box gives 0.5, then the image is recentred from its scaled
                    // size. Only the longer side is tested, so a 700x600 image in a 728x500 box
                    // stays at 1x.
                    if (_editingImage.Height > _pictureBox.Height) {
                        PresentMagnification = (float)_pictureBox.Height / (float)_editingImage.Height;
                        Size tempSize = new Size(
                            (int)(_editingImage.Width * PresentMagnification),
                            (int)(_editingImage.Height * PresentMagnification));
                        _imagePosition = new Point(_pictureBox.Width / 2 - tempSize.Width / 2, _pictureBox.Height / 2 - tempSize.Height / 2);
                    }
                }
            }
        }

        /// <summary>
        /// 倍率を設定します。
        /// </summary>
        public override float Magnification {
            // Only the factor changes; _imagePosition is kept, so the image grows or shrinks about
            // its top-left corner, unlike ChangePictureBoxSize, which keeps the centre fixed.
            set {
                PresentMagnification = value;
                Parent.Refresh();
            }
        }

        /// <summary>
        /// 縮小ボタン状態を取得します。
        /// </summary>
        /// <returns>実行が可能であればtrue,不可能であればfalse</returns>
        public override bool IsReducible {
            get {
                // 0.05 is the lower clamp used by ReduceAndExpand and the wheel handler; at
                // exactly 0.05 this returns false.
                if (PresentMagnification > 0.05f)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// 拡大ボタン状態を取得します。
        /// </summary>
        /// <returns>実行が可能であればtrue,不可能であればfalse</returns>
        public override bool IsExpandable {
            get {
                // 6.0 is the upper clamp used by ReduceAndExpand and the wheel handler; at exactly
                // 6.0 this returns false.
                if (PresentMagnification < 6.0f)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>画像位置の初期化を行います。
        /// </summary>
        public void Initilize() {
            // 編集中の画像の貼り付け倍率を決定
            PresentMagnification = 1.0f;
            // Places the top-left one full frame width and height up and left of the frame centre:
            // centre (364,250) with a 200x100 frame gives (164,150). The Load handler uses the
            // same formula.
            _imagePosition.X = _framePos.X - _displayedSize.Width;
            _imagePosition.Y = _framePos.Y - _displayedSize.Height;
        }

        /// <summary>スタンプサイズを変更します。
        /// </summary>
        /// <param name="cropSize">スタンプのサイズ</param>
        /// <param name="printSize">プリントのサイズ</param>
        public void SetStampSize(Size cropSize, Size printSize) {
            // CreatePacket scales display pixels to stamp pixels by _stampSize.Width /
            // _displayedSize.Width, so this changes the output scale without touching the
            // on-screen frame.
            this._stampSize = cropSize;
            this._printSize = printSize;
            Parent.Refresh();
        }

        /// <summary>
        /// 画像を90度回転させます。
        /// </summary>
        public void RotatePicture() {
            // Keeps the displayed centre fixed through the turn: a 400x200 image at 1x at
            // (100,150) has centre (300,250); after the turn it is 200x400 and moves to (200,50).
            if (_editingImage != null) {
                // 回転前の表示イメージの実サイズを算出
                int beforeWidth = (int)(_editingImage.Width * PresentMagnification);
                int beforeHeight = (int)(_editingImage.Height * PresentMagnification);
                // 回転前の表示イメージの中心座標を算出
                int beforeCenterX = _imagePosition.X + beforeWidth / 2;
                int beforeCenterY = _imagePosition.Y + beforeHeight / 2;
                // 画像を90度回転
                _editingImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                // 回転後の表示イメージの実サイズを算出
                beforeWidth = (int)(_editingImage.Width * PresentMagnification);
                beforeHeight = (int)(_editingImage.Height * PresentMagnification);
                // 画像の位置を補正
                _imagePosition.X = beforeCenterX - beforeWidth / 2;
                _imagePosition.Y = beforeCenterY - beforeHeight / 2;
                Parent.Refresh();
            }
        }

        /// <summary>
        /// 縮小倍率を適用します。
        /// </summary>
        public void Reduce() {
            // The step is added, not multiplied, so at 0.10 one press halves the size while at 2.0
            // it changes it by 2.5%.
            ReduceAndExpand(-0.05f);
        }

        /// <summary>
        /// 拡大倍率を適用します。
        /// </summary>
        public void Expand() {
            // Same additive 0.05 step upwards, clamped at 6.0 in ReduceAndExpand.
            ReduceAndExpand(0.05f);
        }

        /// <summary>トリミング情報を作成します。
        /// </summary>
        /// <returns>トリミング情報</returns>
        public TrimmingPacket CreatePacket() {
            // Returns null when no image is set; otherwise all geometry is first found in
            // picture-box pixels and then scaled to stamp pixels.
            TrimmingPacket packet = null;
            if (_editingImage != null) {
                // 切り出し座標を設定
                Point croppingPosition = new Point(0, 0);
                // 切り出しサイズを設定
                Size croppingSize = new Size(0, 0);
                // Frame top-left, from its centre; with centre (364,250) and a 200x100 frame this
                // is (264,200). croppingPosition below is how far that edge lies inside the scaled
                // image, or 0 when the image starts to the right of or below it.
                int frameX = _framePos.X - (_displayedSize.Width / 2);
                int frameY = _framePos.Y - (_displayedSize.Height / 2);

                // 左マスク幅
                if (_imagePosition.X < frameX) {
                    croppingPosition.X = frameX - _imagePosition.X;
                } else {
                    croppingPosition.X = 0;
                }

                // 上マスク幅
                if (_imagePosition.Y < frameY) {
                    croppingPosition.Y = frameY - _imagePosition.Y;
                } else {
                    croppingPosition.Y = 0;
                }

                // 右マスク幅
                croppingSize.Width = _displayedSize.Width - croppingPosition.X - (_imagePosition.X - frameX);
                // When the image starts left of the frame, the cropping offset and the gap cancel
                // and the width is the full frame width; an image starting 36 px inside a 200 px
                // frame gives 164. A result of zero or less becomes 1, and it is capped at the
                // scaled image width.
                if (croppingSize.Width <= 0) {
                    croppingSize.Width = 1;
                }
                if (croppingSize.Width > (int)(_editingImage.Width * PresentMagnification)) {
                    croppingSize.Width = (int)(_editingImage.Width * PresentMagnification);
                }

                // 下マスク幅
                croppingSize.Height = _displayedSize.Height - croppingPosition.Y - (_imagePosition.Y - frameY);
                // Same rule vertically: full frame height when the image starts above the frame,
                // less the gap when it starts inside, at least 1 and at most the scaled image
                // height.
                if (croppingSize.Height <= 0) {
                    croppingSize.Height = 1;
                }
                if (croppingSize.Height > (int)(_editingImage.Height * PresentMagnification)) {
                    croppingSize.Height = (int)(_editingImage.Height * PresentMagnification);
                }

                packet = new TrimmingPacket();
                // Display-to-stamp scale: a 600 px wide stamp with a 200 px frame gives 3. Only
                // widths are used, so the frame and stamp are expected to share an aspect ratio.
                float magnify = (float)_stampSize.Width / (float)_displayedSize.Width;

                // The packet holds a reference to the same Bitmap, so a later RotatePicture, which
                // rotates it in place, also changes the packet's image.
                packet.image = _editingImage;
                packet.stampSize = _stampSize;
                packet.displaySize = _displayedSize;

                // Offset of the image's top-left from the picture-box centre, which is the frame
                // centre, in stamp pixels: X 214 in a 728 box is -150, times 3 gives -450.
                packet.pictureOffset = new Point((int)((_imagePosition.X - _pictureBox.Width / 2) * magnify), (int)((_imagePosition.Y - _pictureBox.Height / 2) * magnify));
                // Combined scale from source pixels to stamp pixels, for example 0.5 on screen
                // times 3 gives 1.5.
                packet.pictureMagnifyRate = PresentMagnification * magnify;
                // Despite its name this is a Rectangle; both corner and size are scaled by magnify
                // and truncated to int.
                packet.croppingSize = new Rectangle(
                    new Point(
                        (int)(croppingPosition.X * magnify),
                        (int)(croppingPosition.Y * magnify)),
                    new Size(
                        (int)(croppingSize.Width * magnify),
                        (int)(croppingSize.Height * magnify)));

                packet.rawTrimmingMaskImage = null;// 途中計算用マスク
            }
            return packet;
        }

        /// <summary>
        /// 編集中の画像の倍率をセットします。
        /// </summary>
        public override void ChangePictureBoxSize(float magnification) {
            // Zooms about the image centre: a 400 px wide image at 1x at X=100 has centre 300; at
            // 0.5 it moves to X=200.
            if (_editingImage == null) {
                return;
            }
            Point imageCentPoint = new Point(
                _imagePosition.X + (int)(_editingImage.Width * PresentMagnification) / 2,
                _imagePosition.Y + (int)(_editingImage.Height * PresentMagnification) / 2);
            PresentMagnification = magnification;
            _imagePosition.X = imageCentPoint.X - (int)(_editingImage.Width * PresentMagnification / 2);
            _imagePosition.Y = imageCentPoint.Y - (int)(_editingImage.Height * PresentMagnification / 2);
            Parent.Refresh();
            // Called after the refresh, as the wheel and button zoom paths also do.
            this.SendStatusChangedEvent();
        }

        /// <summary>
        /// 読み込み時処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CroppingCanvas_Load(object sender, EventArgs e) {
            // FitToScreenSize has to run first: it creates the overlay bitmap and sets _framePos,
            // which the position below is computed from.
            FitToScreenSize();

            // 編集中の画像の貼り付け開始点を算出
            _imagePosition.X = _framePos.X - _displayedSize.Width;
            _imagePosition.Y = _framePos.Y - _displayedSize.Height;
            // MouseWheel is hooked here by hand, and the picture box is made the active control so
            // it has focus and gets wheel input.
            _pictureBox.MouseWheel += new MouseEventHandler(PictureBox_MouseWheel);

            // フォーカス設定
            this.ActiveControl = this._pictureBox;
        }

        /// <summary>
        /// 編集中の画像の掴み操作処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_MouseDown(object sender, MouseEventArgs e) {
            // Panel上にマウスが置かれ
            _dragingOnPictureBox = true;
            // クリックされた座標を保持
            _dragingPosition = new Point(e.X, e.Y);
        }

        /// <summary>
        /// ヒット率最大の表示倍率を算出します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (_editingImage == null) {
                return;
            }
            // Picks the largest magnification at which the whole image fits inside the frame: a
            // 400x800 image (ratio 0.5) in a 200x100 frame (ratio 2) is scaled by height to 0.125,
            // giving 50x100. The result is centred on the picture box, which is the frame centre.
            float rateImage = (float)_editingImage.Width / (float)_editingImage.Height;
            float rateDisplay = (float)_displayedSize.Width / (float)_displayedSize.Height;

            if (rateImage < rateDisplay) {
                PresentMagnification = (float)_displayedSize.Height / (float)_editingImage.Height;
            } else {
                PresentMagnification = (float)_displayedSize.Width / (float)_editingImage.Width;
            }
            _imagePosition = new Point(
                _pictureBox.Width / 2 - (int)(_editingImage.Width * PresentMagnification) / 2,
                _pictureBox.Height / 2 - (int)(_editingImage.Height * PresentMagnification) / 2);
            // 再描写
            Parent.Refresh();
        }

        /// <summary>
        /// 编集中の画像の移動処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_MouseMove(object sender, MouseEventArgs e) {
            // Moves are incremental from the last mouse point, not from where the drag began.
            if (_dragingOnPictureBox && _editingImage != null) {
                int moveX = e.X - _dragingPosition.X;
                int moveY = e.Y - _dragingPosition.Y;

                int imageX = _imagePosition.X + moveX;
                int imageY = _imagePosition.Y + moveY;

                // コントロールの中心座標
                Point controlCenter = new Point(this.Width / 2, this.Height / 2);
                // 切り取りフレーム座標（左上）
                Point frameLT = new Point(
                    controlCenter.X - _displayedSize.Width / 2,
                    controlCenter.Y - _displayedSize.Height / 2);
                // 切り取りフレーム座標（右下）
                Point frameRB = new Point(
                    controlCenter.X + _displayedSize.Width / 2,
                    controlCenter.Y + _displayedSize.Height / 2);
                // 画像の実サイズ
                SizeF imageFrameSize = new SizeF(_editingImage.Width * PresentMagnification, _editingImage.Height * PresentMagnification);

                // 画像が切り取りフレームから実寸法分出ないように制限を加える
                if (imageX < frameLT.X - imageFrameSize.Width) {
                    // The image may slide only until it just touches the frame from outside. With
                    // frame edges 264 and 464 and a 300 px wide image, X is held within -36 to
                    // 464. The frame here is centred from the control size, which FitToScreenSize
                    // keeps equal to the picture-box size.
                    _imagePosition.X = (int)(frameLT.X - imageFrameSize.Width);
                } else if (imageX > frameRB.X) {
                    _imagePosition.X = frameRB.X;
                } else {
                    _imagePosition.X = imageX;
                }

                // Same limit vertically: bottom edge at the frame top, top edge at the frame
                // bottom.
                if (imageY < frameLT.Y - imageFrameSize.Height) {
                    _imagePosition.Y = (int)(frameLT.Y - imageFrameSize.Height);
                } else if (imageY > frameRB.Y) {
                    _imagePosition.Y = frameRB.Y;
                } else {
                    _imagePosition.Y = imageY;
                }
                
                // Storing the current point makes the next move a delta from here; only the
                // picture box is repainted during the drag, and the parent is refreshed on mouse
                // up.
                _dragingPosition.X = e.X;
                _dragingPosition.Y = e.Y;
                _pictureBox.Invalidate();
            }
        }

        /// <summary>
        /// 画像の掴み操作終了処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_MouseUp(object sender, MouseEventArgs e) {
            // Ends the drag so later moves without a button held do not shift the image.
            _dragingOnPictureBox = false;
            // 再描写
            Parent.Refresh();
        }

        /// <summary>
        /// 画像をホールで拡大・縮小します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_MouseWheel(object sender, MouseEventArgs e) {
            // Zooms about the cursor: pw and ph are the fraction of the scaled image lying left of
            // and above the cursor, and they are kept after the zoom. Cursor 300, image X 100, 400
            // px wide gives pw 0.5.
            if (_editingImage == null) {
                return;
            }
            // 計算前にマウスカーソルからの位置情報を割合で算出
            float pw = (e.X - _imagePosition.X) / (_editingImage.Width * PresentMagnification);
            // Integer delta: one notch (120) with 3 scroll lines gives 3, so the factor changes by
            // 6% of itself, 1.0 to 1.06, and the image above moves to X = 300 - 212 = 88. Then the
            // factor is clamped to 0.05 to 6.0.
            float ph = (e.Y - _imagePosition.Y) / (_editingImage.Height * PresentMagnification);
            
            // デルタ値
            int delta = e.Delta * SystemInformation.MouseWheelScrollLines / 120;
            // 倍率をデルタ値に増加させる
            PresentMagnification = PresentMagnification + delta * (0.02f * PresentMagnification);
            // 表示拡大倍率制限
            PresentMagnification = Math.Min(PresentMagnification, 6.0f);
            PresentMagnification = Math.Max(PresentMagnification, 0.05f);

            _imagePosition.X = e.X - (int)(_editingImage.Width * PresentMagnification * pw);
            _imagePosition.Y = e.Y - (int)(_editingImage.Height * PresentMagnification * ph);

            // 再描写
            Parent.Refresh();
            this.SendStatusChangedEvent();
        }

        /// <summary>
        /// フォーカス取得のための処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_Click(object sender, EventArgs e) {
            // Focus is needed for the picture box to receive wheel events.
            this._pictureBox.Focus();
        }
        
        /// <summary>
        /// 画像を再描画します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_Paint(object sender, PaintEventArgs e) {
            // Runs the size check on every paint, so the overlay is rebuilt lazily after a resize.
            FitToScreenSize();

            if (_editingImage != null) {
                // The image is drawn at its scaled, truncated size, and the overlay after it so
                // the mask and outline lie on top.
                e.Graphics.DrawImage(_editingImage, _imagePosition.X, _imagePosition.Y, (int)(_editingImage.Width * PresentMagnification), (int)(_editingImage.Height * PresentMagnification));
                e.Graphics.DrawImage(_drawingFrame, 0, 0);
            }
        }

        /// <summary>表示フレームを描画します。
        /// </summary>
        /// <param name="framePos">表示フレームの中心座標</param>
        /// <param name="frameSize">表示フレームのサイズ</param>
        private void DrawViewFrame(Point framePos, Size frameSize) {
            // Rebuilds the overlay from scratch: a box of 728x500 with a 200x100 frame at
            // (364,250) gives edges left 264, right 464, top 200, bottom 300, and four grey bands
            // are painted around that clear area.
            Graphics graphicFrame = Graphics.FromImage(_drawingFrame);
            int frameLeft = framePos.X - frameSize.Width / 2;
            int frameRight = framePos.X + frameSize.Width / 2;
            int frameTop = framePos.Y - frameSize.Height / 2;
            int frameBottom = framePos.Y + frameSize.Height / 2;

            // 描画クリア
            graphicFrame.Clear(Color.Transparent);

            // 半透明ブラシ作成
            SolidBrush brush = new SolidBrush(Color.FromArgb(128, 128, 128, 128));
            // 上マスク作成
            graphicFrame.FillRectangle(brush, 0, 0, _pictureBox.Width, frameTop);
            // 左マスク作成
            graphicFrame.FillRectangle(brush, 0, frameTop, frameLeft, frameSize.Height);
            // 右マスク作成
            graphicFrame.FillRectangle(brush, frameRight, frameTop, _pictureBox.Width - frameRight, frameSize.Height);
            // 下マスク作成
            graphicFrame.FillRectangle(brush, 0, frameBottom, _pictureBox.Width, _pictureBox.Height);
            // 外枠作成
            Pen penLine = new Pen(Color.White, 2.0f);
            // The 2 px outline is offset by one pixel so it surrounds the clear area rather than
            // covering it.
            graphicFrame.DrawRectangle(penLine, frameLeft - 1, frameTop - 1, frameSize.Width + 1, frameSize.Height + 1);
            // Brush, pen and Graphics are created on each call and released here.
            brush.Dispose();
            penLine.Dispose();
            graphicFrame.Dispose();
        }

        /// <summary>
        /// 再描画処理を行います。
        /// </summary>
        private void FitToScreenSize() {
            // Does work only when the control size has changed since the last call; the picture
            // box is sized to the control and both bitmaps are replaced, the old ones disposed
            // first.
            if (_lastControlSize.Equals(this.Size) == false) {
                _pictureBox.Width = this.Size.Width;
                _pictureBox.Height = this.Size.Height;

                if (_backGround != null) {
                    _backGround.Dispose();
                }
                if (_drawingFrame != null) {
                    _drawingFrame.Dispose();
                }
                _backGround = new Bitmap(_pictureBox.Width, _pictureBox.Height);
                _drawingFrame = new Bitmap(_pictureBox.Width, _pictureBox.Height);

                // 描画面設定
                _pictureBox.Image = _drawingFrame;

                // The frame always sits at the box centre; the image is shifted by how far that
                // centre moved, so it keeps its place relative to the frame. Growing from 728x500
                // to 928x600 moves the centre from (364,250) to (464,300) and the image by
                // (100,50).
                Point oldFramePos = new Point(_framePos.X, _framePos.Y);
                _framePos = new Point(_pictureBox.Width / 2, _pictureBox.Height / 2);

                // The new bitmap is blank, so the mask must be redrawn onto it.
                DrawViewFrame(_framePos, _displayedSize);

                // 画像の位置を修正
                _imagePosition = new Point(_imagePosition.X + (_framePos.X - oldFramePos.X), _imagePosition.Y + (_framePos.Y - oldFramePos.Y));

                // Recorded last so that later paints at the same size skip all of this.
                _lastControlSize = new Size(this.Size.Width, this.Size.Height);
            }
        }

        /// <summary>
        /// 基準倍率からの拡大・縮小倍率の指定を行います。
        /// </summary>
        /// <param name="magnification">拡大・縮小率</param>
        private void ReduceAndExpand(float magnification) {
            // Because the reference point is the image centre, pw and ph stay about 0.5 and the
            // image keeps its centre: 400 px wide at 1x at X=100 has centre 300, and Expand to
            // 1.05 gives X = 300 - 210 = 90.
            if (_editingImage == null) {
                return;
            }
            // 計算前に中心座標からの位置情報を割合で算出
            Point imageCentPoint = new Point(
                _imagePosition.X + (int)(_editingImage.Width * PresentMagnification / 2),
                _imagePosition.Y + (int)(_editingImage.Height * PresentMagnification / 2));
            float pw = (imageCentPoint.X - _imagePosition.X) / (_editingImage.Width * PresentMagnification);
            float ph = (imageCentPoint.Y - _imagePosition.Y) / (_editingImage.Height * PresentMagnification);

            // 倍率をデルタ値に増加させる
            PresentMagnification = PresentMagnification + magnification;
            // 表示拡大倍率制限
            PresentMagnification = Math.Min(PresentMagnification, 6.0f);
            // These bounds match IsReducible and IsExpandable; a Reduce at 0.07 gives 0.02, which
            // is raised back to 0.05.
            PresentMagnification = Math.Max(PresentMagnification, 0.05f);

            _imagePosition.X = imageCentPoint.X - (int)(_editingImage.Width * PresentMagnification * pw);
            _imagePosition.Y = imageCentPoint.Y - (int)(_editingImage.Height * PresentMagnification * ph);

            // 再描写
            Parent.Refresh();
            this.SendStatusChangedEvent();
        }
    }
}
