using System.Drawing;

namespace Dordario.Pomrie.Layers
{
   public class HandLayer : LayerBase
   {
      /// <summary>
      /// このメソッドは、指定した印がたした後の見た目を作成します。
      /// 画像処理の倍率に合わせて画像のサイズを変更します。
      /// クラスメンバである_stampSize は画像処理の倍率を 1.0 とした場合の画像の大きさであり、
      /// 倍率が変わる毎に画像の大きさを変更する必要があります。
      /// 変更した後の画像を Graphics に描画する事でキャンバス上に指定した印を描画します。
      /// </summary>
      /// <param name="g">描画先の Graphics オブジェクト</param>
      /// <param name="magnification">画像処理の倍率</param>
      /// <returns>処理結果が成功なら真、エラーが発生した場合は偽。</returns>
      public override bool DrawImage(Graphics g, float magnification)
      {
         // Stays false unless the image is drawn, matching the documented return value.
         bool ret = false;

         if (_displayedImage == null)
         {
            // On failure only the message is set; the transform is left as the caller set it.
            _errorMessage = "NULL POINTER EXCEPTION.";
         }
         else
         {
            // イメージを倍率により拡大
            float width = _stampSize.Width * magnification;
            // _stampSize is the size at magnification 1.0; at 1.5 a 40 by 30 stamp draws 60 by 45.
            float height = _stampSize.Height * magnification;

            // JSLでは、PictureBoxのエッジは(0,0)から描画されイメージより大きくなる。
            g.DrawImage(_displayedImage, -width / 2, -height / 2, width, height);
            // The image is centred on the current origin, then the transform is reset for the next
            // drawer.
            g.ResetTransform();

            ret = true;
         }

         return ret;
      }

      /// <summary>
      /// このメソッドは、何も描画しません。
      /// </summary>
      /// <param name="g">描画先の Graphics オブジェクト</param>
      /// <param name="magnification">画像処理の倍率</param>
      /// <returns>常に真を返します。</returns>
      public override bool DrawBorder(Graphics g, float magnification)
      {
         return true;
      }
   }
}
