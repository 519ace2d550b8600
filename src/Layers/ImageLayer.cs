/*
 * An image layer that can clone itself with its own copy of the bitmap, and can rescale itself
 * from a dragged point while keeping its X to Y scale ratio.
 */
using System;
using System.Linq;
using System.Drawing;

namespace Dordario.Pomrie.Layers
{
	/// <summary>
	/// 表示画面上的图层
	/// </summary>
	public class ImageLayer : LayerBase
	{
		#region ICloneable 成员

		public override LayerBase Clone()
		{
			// MemberwiseClone copies every field shallowly, so the bitmap reference would be
			// shared until it is replaced below.
			ImageLayer temp = (ImageLayer)this.MemberwiseClone();
            temp._location = new PointF(this._location.X,this._location.Y);
            temp._originalSize = new Size(this._originalSize.Width, this._originalSize.Height);
			temp.Theta = this.Theta;
			temp._magnificationX = this._magnificationX;
			temp._magnificationY = this._magnificationY;
            temp._stampSize = new Size(this._stampSize.Width,this._stampSize.Height);
            temp._displayGuideFrame = _displayGuideFrame; 
            // Deep-copies the bitmap so that disposing the clone does not dispose the original's
            // image; a layer with no image yet gives a clone with none.
            temp._displayedImage = (Bitmap)this._displayedImage?.Clone();
			return temp;
		}

		#endregion

        public Bitmap Image
        {
            set 
            {
                this._displayedImage = value;
                // Resets the base size that DetectMagnification scales from; the bitmap must be
                // non-null, since its Size is read at once.
                PartOriginalSize = this._displayedImage.Size;
            }
        }

        /// <summary>
        /// 指定された座標に基づき、図层倍率を算出する
        /// </summary>
        /// <param name="clickedPoint"></param>
        public override void DetectMagnification(PointF clickedPoint)
		{
			// Location is treated as the stamp's centre. The new scale is twice the click distance
			// divided by the scaled diagonal. Example: a 100x50 image at X=Y=1 has a diagonal of
			// 111.8; a click 111.8 away gives 2, so X=Y=2.
			float magnificationXPerY = _magnificationX / _magnificationY;
			float previousMagnificationX = _magnificationX;
			float previousMagnificationY = _magnificationY;

			// クリック座標から中心座標までの相対座標を求める
			float clickedRelativeX = clickedPoint.X - this.Location.X;
			float clickedRelativeY = clickedPoint.Y - this.Location.Y;

			// クリック座標から中心座標までの距離
			double clickedR = Math.Sqrt(Math.Pow(clickedRelativeX, 2) + Math.Pow(clickedRelativeY, 2));

            Size orginalImg = PartOriginalSize;
			// スタンプの対角線の長さ
			double stampLength = Math.Sqrt(Math.Pow(orginalImg.Width * magnificationXPerY, 2) + Math.Pow(orginalImg.Height, 2));

			// スタンプの対角線に対して必要な拡大縮小率
			float magnification = (float)(clickedR / stampLength) * 2;

			float magnificationRatio = _magnificationX / _magnificationY;
			float thetaTan = (float)Math.Atan2(previousMagnificationY, previousMagnificationX);
			float magnificationZ = (float)Math.Sqrt(Math.Pow(magnification * magnificationRatio, 2) + Math.Pow(magnification, 2));

			// Splitting the length along the old angle gives back the X and Y scales in their old
			// ratio.
			_magnificationX = (float)(Math.Cos(thetaTan) * magnificationZ);
			_magnificationY = (float)(Math.Sin(thetaTan) * magnificationZ);
			// The 0.05 floor stops a click on the centre from shrinking the layer to nothing.
			_magnificationX = Math.Max(_magnificationX, 0.05f);
			_magnificationY = Math.Max(_magnificationY, 0.05f);
		}
	}
}
