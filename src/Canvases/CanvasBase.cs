/*
 * Holds the state and logic the drawing canvases share: a zoom factor, a scratch bitmap sized to
 * the zoomed image, a list of hand-drawn strokes and an undo position into that list. Derived
 * controls pass mouse events to MouseDownProcessing and MouseMoveProcessing, which build each
 * press-and-drag into a HandDrawStroke of points in unscaled image coordinates, and later call
 * DrawHandDrawingStrokes to replay the visible strokes onto a Graphics. Undo and redo never delete
 * strokes; they only move UndoRedoPoint, and the next mouse press discards whatever is hidden.
 * Null entries in the stroke list act as cut-off markers: replay starts after the newest null at
 * or before the last visible stroke. ChangePictureBoxSize, undo, undo-all and redo raise
 * StatusChanged so listeners can re-read the Is... flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Runtime.InteropServices;


using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Ionic.Zip;

using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Properties;


namespace Dordario.Pomrie.Canvases
{
    /// <summary>
    /// キャンバスの基底クラス
    /// </summary>
    public class CanvasBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// スタンプ描画回数
        /// </summary>
        private int _undoRedoPoint = 0;

        #region Field

        /// <summary>
        /// 倍率
        /// </summary>
        private float _presentMagnification = 1.0f;

        /// <summary>
        /// 手書きキャンバス、キーキャンバスのサイズ
        /// </summary>
        private Size _originalPictureBoxSize = Size.Empty;

        /// <summary>
        /// 手書き線
        /// </summary>
        private HandDrawStrokes _handStrokes = new HandDrawStrokes();

        /// <summary>
        /// 手書き線
        /// </summary>
        private HandDrawStroke _handStroke = new HandDrawStroke();

        /// <summary>
        /// キャンバスイメージ
        /// </summary>
        private Bitmap _imageCanvas = new Bitmap(1, 1);

        /// <summary>
        /// Eraser strokes are painted with this solid AliceBlue brush by GetStrokeColor, so erasing
        /// covers pixels with that colour rather than making them transparent.
        /// </summary>
        private Brush _eraseBrush = new SolidBrush(Color.AliceBlue);

        /// <summary>
        /// 手書きレイヤーイメージ
        /// </summary>
        protected Bitmap _handLayerImage;

        #endregion

        #region Event

        /// <summary>
        /// Raised through SendStatusChangedEvent after a magnification change or an undo, undo-all
        /// or redo step, so subscribers can refresh controls that depend on IsUndoable, IsRedoable
        /// and the zoom limits.
        /// </summary>
        public event EventHandler StatusChanged;

        #endregion

        #region PInvoke

        /// <summary>
        /// 描画禁止を設定
        /// </summary>
        /// <param name="hWnd">ウィンドウハンドル</param>
        /// <param name="msg">メッセージ</param>
        /// <param name="wParam">wParam</param>
        /// <param name="lParam">lParam</param>
        /// <returns>IntPtr</returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        #endregion


        /// <summary>
        /// 実際のスタンプキャンバスイメージ
        /// </summary>
        protected Bitmap ImageCanvas
        {
            // GetDisplayedImageSize may dispose this bitmap and replace it with a new one, so a
            // reference taken here is only valid until the next size change.
            get { return _imageCanvas; }
        }

        /// <summary>
        /// 現在の倍率
        /// </summary>
        public float PresentMagnification
        {
            // Setting this raises no event and does not resize the scratch bitmap;
            // ChangePictureBoxSize is the path that also notifies listeners.
            get { return this._presentMagnification; }
            set { this._presentMagnification = value; }
        }

        /// <summary>
        /// Unscaled size that CalcPictureBoxSize multiplies by the zoom; until it is set it is
        /// Size.Empty, which makes every scaled box size zero.
        /// </summary>
        public Size OriginalPictureBoxSize
        {
            get { return this._originalPictureBoxSize; }
            set { this._originalPictureBoxSize = value; }
        }

        /// <summary>
        /// 手描き文字列の描画回数
        /// </summary>
        public int UndoRedoPoint
        {
            // The value is zero or negative: its magnitude is the number of newest strokes hidden
            // by undo. Example: 5 strokes with a value of -2 leaves the first 3 visible.
            get { return _undoRedoPoint; }
            set { _undoRedoPoint = value; }
        }

        /// <summary>
        /// Replacing the stroke list leaves UndoRedoPoint as it was, so the two must be set
        /// together to keep -UndoRedoPoint within 0 and the stroke count.
        /// </summary>
        public HandDrawStrokes HandStrokes
        {
            get { return _handStrokes; }
            set { _handStrokes = value; }
        }

        /// <summary>
        /// 縮小可能判定
        /// </summary>
        public virtual bool IsReducible
        {
            get
            {
                // Shrinking is allowed only while the zoom is strictly above 0.5, so once the zoom
                // reaches 0.5 or less further reduction is refused.
                if (this.PresentMagnification > 0.5)
                {
                    return true;
                }
                else
                { return false; }
            }
        }


        /// <summary>
        /// 拡大可能判定
        /// </summary>
        public virtual bool IsExpandable
        {
            get
            {
                // Enlarging is allowed only while the zoom is strictly below 6.
                if (this.PresentMagnification < 6)
                {
                    return true;
                }
                else
                { return false; }
            }
        }

        /// <summary>
        /// 取り消し可能判定
        /// </summary>
        public virtual bool IsUndoable
        {
            get
            {
                // True while at least one stroke is still visible. Example: 3 strokes with
                // UndoRedoPoint -3 gives 3 < 3, false; with -2 it gives true.
                if (Math.Abs(this.UndoRedoPoint) < this.HandStrokes.Strokes.Count)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 操作やり直し可能判定
        /// </summary>
        public virtual bool IsRedoable
        {
            get
            {
                // Any negative undo position means hidden strokes exist that a redo can bring
                // back.
                if (this.UndoRedoPoint < 0)
                {
                    return true;
                }
                else
                { return false; }
            }
        }

        /// <summary>
        /// 全部削除可能判定
        /// </summary>
        public virtual bool IsAllDeletable
        {
            get
            {
                // Same test as IsUndoable: deleting everything is offered while at least one
                // stroke is visible.
                if (Math.Abs(this.UndoRedoPoint) < this.HandStrokes.Strokes.Count)
                {
                    return true;
                }
                else
                { return false; }
            }
        }


        #region  スタンプキャンバスインターフェース実装 

        /// <summary>
        /// 拡大縮小率
        /// </summary>
        [Browsable(false)]
        public virtual float Magnification
        {
            // Reads and writes the same field as PresentMagnification; the setter raises no
            // StatusChanged.
            get { return this.PresentMagnification; }
            set { this._presentMagnification = value; }
        }

        public virtual bool IsHandStrokeDeletable()
        {
            //手書き操作中
            int usedHandstrokes = _handStrokes.Strokes.Count + this.UndoRedoPoint;

            // usedHandstrokes is the number of visible strokes. Example: 4 strokes and
            // UndoRedoPoint -1 give 3, so index 2 is the newest visible entry.
            bool isHandStrokes = this._handStrokes.Strokes.Count > 0;
            bool isUsedHandStrokes = isHandStrokes && usedHandstrokes > 0;
            // A null newest visible entry counts as nothing left to delete; the short-circuits
            // keep the index from going negative when no strokes exist or all are undone.
            bool isRemaindHandStrokes = isUsedHandStrokes && this._handStrokes.Strokes[usedHandstrokes - 1] != null;

            //手書きレイヤー描画
            bool isHandLayerExists = this._handLayerImage != null;
            // The hand layer image counts only when one has been set and no null marker lies in
            // the visible range.
            bool isNeadDrawHandLayer = isHandLayerExists && this.IsNeadDrawHandLayerImage();

            // Deletion is possible if either a visible non-null stroke remains or the hand layer
            // image still has to be drawn.
            if (!isRemaindHandStrokes && !isNeadDrawHandLayer)
            { return false; }
            else //一度でも手書き描画したら
            {
                return true;
            }
        }

        #endregion


        /// <summary>
        /// 手書きレイヤー画像
        /// </summary>
        public Bitmap HandLayerImage
        {
            // Write-only; inside this class the image is only tested for null in
            // IsHandStrokeDeletable.
            set { _handLayerImage = value; }
        }

        /// <summary>
        /// 手書き線描画メソッド
        /// </summary>
        /// <param name="g">描画キャンバスグラフィックス</param>
        /// <param name="magnification">拡大・縮小率</param>
        /// <param name="offset">ズレ</param>  
        public virtual void DrawHandDrawingStrokes(Graphics g, float magnification, PointF offset)
        {
            // Replays only the visible strokes, from just after the newest null marker up to Count
            // + UndoRedoPoint, drawing each point-to-point segment with
            // ImageUtility.DrawSmoothLine at the given scale and offset.
            List<HandDrawStroke> strokes = this.HandStrokes.Strokes;

            //手書き文字あれば
            if (strokes.Count > 0)
            {
                //手書きレイヤーにはどのストロークから描画かを決める
                strokes.Reverse();
                // The shared list is reversed in place so IndexOf can search backwards from the
                // newest visible stroke, then reversed again to restore the order. Example: [a,
                // null, b, c, d] with UndoRedoPoint -1 reverses to [d, c, b, null, a], and the
                // search from index 1 finds null at 3.
                int drawnStrokeIndex = strokes.IndexOf(null, -this.UndoRedoPoint);
                strokes.Reverse();

                //UndoRedoPointが0→両方無くなった時にとる値
                if (drawnStrokeIndex != -1)
                {
                    // Turns the reversed position into the original index just after the null.
                    // Example: 5 - 3 = 2, so drawing starts at b and the loop stops before index
                    // 4, drawing b and c.
                    drawnStrokeIndex = (strokes.Count - drawnStrokeIndex);
                }
                else
                {
                    // With no null in the visible range, replay starts from the first stroke.
                    drawnStrokeIndex = 0;
                }

                //1つのストロークで書き始めから終わりまで描画
                for (int i = drawnStrokeIndex; i < (strokes.Count) + (this.UndoRedoPoint); i++)
                {
                    // Entries from the start index onward are non-null, because the start lies
                    // after the newest null in the visible range.
                    HandDrawStroke oneStroke = strokes[i];
                    if (oneStroke.strokes.Count <= 0)
                    { continue; }

                    //最初の点を初期値とする
                    PointF prevPoint = oneStroke.strokes[0];

                    //ストロークの描画・消しゴムかどうか
                    Brush strokeColor;
                    // Each stroke is drawn with one brush chosen from its first recorded colour or
                    // the eraser brush, even if later points were added with other brushes.
                    strokeColor = this.GetStrokeColor(oneStroke, oneStroke.StrokeType);

                    //1つのストローク内の描画
                    foreach (PointF curPoint in oneStroke.strokes)
                    {
                        //なめらかに手書き線を描画
                        ImageUtility.DrawSmoothLine(g, prevPoint, curPoint, strokes[i].StrokeThickness, strokeColor, offset, magnification);
                        // Each segment runs from the previous point, so the first iteration draws
                        // from the first point to itself.
                        prevPoint = curPoint;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// ストロークカラー取得
        /// </summary>
        /// <param name="oneStroke">手書き文字</param>
        /// <param name="strokeType">描画文字判定</param>
        /// <returns>Brush</returns>
        public virtual Brush GetStrokeColor(HandDrawStroke oneStroke, bool strokeType)
        {
            // A true strokeType keeps the brush stored with the stroke's first point, which
            // requires at least one point to have been added; false substitutes the eraser brush.
            Brush strokeColor;
            {
                //描画文字と消し判定
                if (strokeType == true)
                {
                    //色は変えずにそのまま
                    strokeColor = oneStroke.colors[0];
                }
                else
                {
                    //文字色消しゴムに変更
                    strokeColor = _eraseBrush;
                }
                return strokeColor;
            }
        }



        /// <summary>
        /// 拡大率を計算して現在の表示するImageのサイズを生成する
        /// </summary>
        /// <param name="originalImageSize">元画像のサイズ</param>
        /// <returns>拡大率を計算した現在表示されるImageサイズ</returns>
        public virtual Size GetDisplayedImageSize(Size originalImageSize)
        {
            // Sizes are truncated toward zero. Example: 300 x 200 at zoom 1.5 gives 450 x 300; at
            // 1.25 a width of 301 gives 376.
            int width = (int)(originalImageSize.Width * this.PresentMagnification);

            int height = (int)(originalImageSize.Height * this.PresentMagnification);

            if (_imageCanvas.Width != width || _imageCanvas.Height != height)
            {
                // The old bitmap is disposed before being replaced, so the scratch image always
                // matches the latest displayed size; a zero scaled dimension would make the Bitmap
                // constructor throw.
                this._imageCanvas.Dispose();
                this._imageCanvas = new Bitmap(width, height);
            }

            return new Size(width, height);
        }

        /// <summary>
        /// 倍率を変更して状態変更イベントを送出する
        /// </summary>
        /// <param name="magnification">倍率</param>
        public virtual void ChangePictureBoxSize(float magnification)
        {
            this.Magnification = magnification;
            this.SendStatusChangedEvent();
        }

        /// <summary>
        /// 拡大率を計算してスタンプキャンバスのサイズを算出
        /// </summary>
        /// <param name="magnification">倍率</param>
        /// <returns>倍率を計算した最新スタンプキャンバスサイズ</returns>
        public virtual Size CalcPictureBoxSize(float magnification)
        {
            //現在の拡大率から計算した、拡大率を求める
            float zoom = this.PresentMagnification;
            // The new zoom is the current zoom times the factor, rounded half up to one decimal.
            // Example: 1.0 x 1.25 = 1.25, x10 = 12.5, +0.5 = 13, truncated and divided by 10 gives
            // 1.3.
            zoom = zoom * magnification;
            zoom *= 10.0f;
            zoom += 0.5f;//小数点以下第二位を四捨五入
            // PresentMagnification is updated here as a side effect without raising StatusChanged.
            this.PresentMagnification = ((int)zoom) / 10.0f;

            //拡大後のPictureBoxSizeを求める
            Size viewSize = new Size();
            // The overflow test uses the unscaled box size times the new zoom, truncated like
            // GetDisplayedImageSize.
            int boxWidth = (int)(this.OriginalPictureBoxSize.Width * this.PresentMagnification);
            int boxHeight = (int)(this.OriginalPictureBoxSize.Height * this.PresentMagnification);

            // The result starts at the control's own size and grows only along the axes where the
            // zoomed box no longer fits.
            viewSize = this.Size;     //MAxサイズ

            //スタンプキャンバスの中に原版が表示しきれなかったら
            if (boxWidth > this.Width || boxHeight > this.Height)
            {
                //中の原版に合わせてキャンバスが拡大する
                if (boxWidth > this.Width)
                {
                    // The growth adds the scratch bitmap's width scaled again by the zoom, not the
                    // box width. Example: control width 400, scratch width 600 and zoom 2 give 400
                    // + 1200 = 1600.
                    viewSize.Width = this.Width + (int)(_imageCanvas.Width * this.PresentMagnification);
                }
                if (boxHeight > this.Height)
                {
                    viewSize.Height = this.Height + (int)(_imageCanvas.Height * this.PresentMagnification);
                }
            }

            return viewSize;
        }

        /// <summary>
        /// スクロールバーの初期値を真ん中に設定する
        /// </summary>
        /// <param name="panel">スクロールバーを設定するパネル</param>
        protected void MoveScrollBerToCenter(Panel panel)
        {
            // The largest reachable scroll offset is Maximum minus LargeChange; half of it centres
            // the view.
            int hMax = panel.HorizontalScroll.Maximum - panel.HorizontalScroll.LargeChange;
            int vMax = panel.VerticalScroll.Maximum - panel.VerticalScroll.LargeChange;
            // AutoScrollPosition is set with positive offsets, while WinForms reports it back as
            // negative values.
            panel.AutoScrollPosition = new Point(hMax / 2, vMax / 2);
        }

        /// <summary>
        /// スタンプキャンバスのスクロールバーの現在の位置を求める
        /// </summary>
        /// <param name="panel">設定しているパネル</param>
        /// <returns>パネルの位置座標</returns>
        public Point GetScrollPosition(Panel panel)
        {
            int horizontalMax = panel.HorizontalScroll.Maximum - panel.HorizontalScroll.LargeChange;
            int verticalMax = panel.VerticalScroll.Maximum - panel.VerticalScroll.LargeChange;
            int posX = -panel.AutoScrollPosition.X;
            int posY = -panel.AutoScrollPosition.Y;
            float percentX = (float)posX / (float)horizontalMax;
            float percentY = (float)posY / (float)verticalMax;
            // The returned point is the panel's AutoScrollPosition as WinForms reports it, whose
            // components are zero or negative once scrolled.
            return panel.AutoScrollPosition;
        }

        public void GetScrollPosition(Panel panel, out float percentX, out float percentY)
        {
            int horizontalMax = panel.HorizontalScroll.Maximum - panel.HorizontalScroll.LargeChange;
            int verticalMax = panel.VerticalScroll.Maximum - panel.VerticalScroll.LargeChange;
            float posX = -panel.AutoScrollPosition.X;
            float posY = -panel.AutoScrollPosition.Y;
            // The position is negated to a positive offset and divided by the reachable range,
            // giving 0 at the start and 1 at the end; with no scroll range the float division
            // gives NaN or infinity.
            percentX = posX / horizontalMax;
            percentY = posY / verticalMax;
        }

        /// <summary>
        ///スクロールバーの位置をセットする
        /// </summary>
        /// <param name="panel">対象パネル</param>
        /// <param name="percentX">横の位置座標</param>
        /// <param name="percentY">縦の位置座標</param>
        public void SetScrollPosition(Panel panel, float percentX, float percentY)
        {
            int horizontalMax = panel.HorizontalScroll.Maximum - panel.HorizontalScroll.LargeChange;
            int verticalMax = panel.VerticalScroll.Maximum - panel.VerticalScroll.LargeChange;

            // Inverse of the out-parameter GetScrollPosition: the fractions are scaled by the
            // current range and truncated, so a position kept across a zoom change maps to the
            // same relative spot.
            panel.AutoScrollPosition = new Point((int)(horizontalMax * percentX), (int)(verticalMax * percentY));
        }



        /// <summary>
        /// MouseDownイベントの共通処理
        /// </summary>
        /// <param name="e">イベントデータ</param>
        /// <param name="strokeType">ペン先タイプ</param>
        /// <param name="strokeThickness">ペンの太さ</param>
        /// <param name="drawBurush">ブラシ</param>
        /// <param name="presentPictureBox">描画キャンバスサイズ</param>
        protected void MouseDownProcessing(MouseEventArgs e, bool strokeType, int strokeThickness, Brush drawBurush, Size presentPictureBox)
        {
            //描画位置調整用
            int adjustX = -1 * presentPictureBox.Width / 2;
            // The adjustment is minus half of the canvas size, passed with the zoom to
            // ImageUtility.ConvertToOriginalAxis to map the mouse point into unscaled image
            // coordinates.
            int adjustY = -1 * presentPictureBox.Height / 2;
            Point adjustPoint = new Point(adjustX, adjustY);

            List<HandDrawStroke> strokes = this.HandStrokes.Strokes;
            int count = strokes.Count();
            
            //UndoRedoPoint == 0 以外の時にRemoveAtを実行
            if (count > 0)
            {
                //0から-UndoRedoPoint分To.moveまでRemoveする
                for (int i = count + this.UndoRedoPoint; i < count; i++)
                {
                    // Drops the strokes hidden by undo before the new stroke is added. Example: 5
                    // strokes and UndoRedoPoint -2 run the loop for i = 3 and 4, removing the last
                    // 2 entries.
                    strokes.RemoveAt(strokes.Count() - 1);
                }
            }
            
            // A fresh stroke is created and kept in _handStroke so the following
            // MouseMoveProcessing calls append to it.
            this._handStroke = new HandDrawStroke();
            this.HandStrokes.AddStroke(this._handStroke);

            // Resetting to zero discards any redo history, since the hidden strokes are gone.
            this.UndoRedoPoint = 0;

            //マウス描画位置をキャンバスに対する位置に変換
            PointF convertMouse = ImageUtility.ConvertToOriginalAxis(new Point(e.X, e.Y), adjustPoint, this.PresentMagnification);

            //ストローク情報を登録
            this._handStroke.StrokeType = strokeType;
            // Type and thickness are set once per stroke and apply to every point added later by
            // MouseMoveProcessing.
            this._handStroke.StrokeThickness = strokeThickness;
            this._handStroke.AddStroke(convertMouse, drawBurush);
        }

        /// <summary>
        /// MouseMoveイベントの共通処理
        /// </summary>
        /// <param name="e">イベントデータ</param>
        /// <param name="drawBrush">ブラシ</param>
        /// <param name="presentPictureBox">描画キャンバスサイズ</param>
        protected void MouseMoveProcessing(MouseEventArgs e, Brush drawBrush, Size presentPictureBox)
        {
            //描画位置調整用
            int adjustX = -1 * presentPictureBox.Width / 2;
            // Uses the same centring adjustment as MouseDownProcessing, so both calls must be
            // given the same canvas size for points of one stroke to line up.
            int adjustY = -1 * presentPictureBox.Height / 2;
            Point adjustPoint = new Point(adjustX, adjustY);

            //マウス描画位置をキャンバスに対する位置に変換
            PointF convertMouse = ImageUtility.ConvertToOriginalAxis(new Point(e.X, e.Y), adjustPoint, this.PresentMagnification);

            //線を描画に追加
            this._handStroke.AddStroke(convertMouse, drawBrush);

        }

        /// <summary>
        /// 手書き文字列操作:一つ戻す
        /// </summary>
        /// <returns>戻す処理ができたか判定</returns>
        protected bool UndoProcessing()
        {
            bool processed = false;

            if (this.IsUndoable)
            {
                List<HandDrawStroke> strokes = this.HandStrokes.Strokes;
                // Repeats the IsUndoable test, so each call hides at most one more stroke.
                if (strokes.Count > Math.Abs(this.UndoRedoPoint))
                {
                    this.UndoRedoPoint--;
                    this.SendStatusChangedEvent();
                    processed = true;
                }

            }
            return processed;
        }

        /// <summary>
        /// 手書き文字列操作:すべて戻す
        /// </summary>
        /// <returns>戻す処理ができたか判定</returns>
        protected bool UndoALLProcessing()
        {
            bool processed = false;

            List<HandDrawStroke> strokes = this.HandStrokes.Strokes;
            if (strokes.Count > 0)
            {
                // Hides every stroke at once; the list itself is kept, so RedoProcessing can bring
                // them back one at a time.
                this.UndoRedoPoint = -1 * strokes.Count;
                this.SendStatusChangedEvent();
                processed = true;
            }

            return processed;
        }


        /// <summary>
        /// 手書き文字列操作:やり直し
        /// </summary>
        /// <returns>やり直してできたか判定</returns>
        protected bool RedoProcessing()
        {
            bool processed = false;

            if (this.IsRedoable)
            {
                List<HandDrawStroke> strokes = this.HandStrokes.Strokes;
                if (this.UndoRedoPoint < 0)
                {


                    // Each redo reveals the oldest hidden stroke; once the value is back at zero
                    // IsRedoable turns false.
                    this.UndoRedoPoint++;
                    this.SendStatusChangedEvent();
                    processed = true;
                }
            }

            return processed;
        }

        /// <summary>
        /// 描画禁止を設定
        /// </summary>
        /// <param name="winowHadle">ウィンドウハンドル</param>
        /// <param name="disablePainting">描画禁止の判定</param>
        protected void DisablePainting(IntPtr winowHadle, bool disablePainting)
        {
            // The same message is sent to the window with wParam 0 to stop redrawing and wParam 1
            // to resume, so each disable call needs a matching enable call.
            if (disablePainting)
            {
                //描画禁止指定
                SendMessage(winowHadle, 0xb, 0, 0);
            }
            else
            {
                //描画禁止を解除
                SendMessage(winowHadle, 0xb, 1, 0);
            }
        }

        /// <summary>
        /// The canvases redraw through Parent.Refresh(). Mono's Invalidate(true) reaches only the
        /// direct children, not the picture box inside the canvas as on Windows, so the canvas
        /// passes its invalidation on to its own controls.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            // Invalidate(true) also reaches each child's own children, so the whole subtree under
            // this canvas repaints.
            foreach (Control control in this.Controls)
            {
                control.Invalidate(true);
            }
        }

        /// <summary>
        /// 状態変更イベントを送出する
        /// </summary>
        protected void SendStatusChangedEvent()
        {
            // The null check covers the case where no handler is attached.
            if (this.StatusChanged != null)
            {
                this.StatusChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 手書きレイヤーイメージ
        /// </summary>
        protected bool IsNeadDrawHandLayerImage()
        {
            //手書きレイヤーにはどのストロークから描画かを決める
            List<HandDrawStroke> strokes = HandStrokes.Strokes;
            // Same in-place reverse, search and restore as DrawHandDrawingStrokes, finding the
            // newest null at or before the last visible stroke.
            strokes.Reverse();
            int drawnStrokeIndex = strokes.IndexOf(null, -this.UndoRedoPoint);
            strokes.Reverse();

            //UndoRedoPointが0→両方無くなった時にとる値
            if (drawnStrokeIndex != -1)
            {
                // Gives the index just after the null marker; the subtraction below turns it into
                // the marker's own index.
                drawnStrokeIndex = (strokes.Count - drawnStrokeIndex);
            }
            else
            {
                drawnStrokeIndex = 0;
            }
            // With no null in the visible range the index becomes -1. Example: [a, b] with
            // UndoRedoPoint 0 finds no null, so 0 - 1 = -1 and the method returns true.
            drawnStrokeIndex -= 1;

            bool isCreatedLayerImage = false;  

            //全く描かれていない→Undoを押した直後〜Undo押しすぎた時
            if (drawnStrokeIndex == -1)
            {
                // True only when no null marker lies in the visible range; a marker at index 0
                // gives 0 and so false.
                isCreatedLayerImage = true;
            }

            return isCreatedLayerImage;
        }
    }
}
