using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 画像選択から切り抜き補正までの間で受け渡す、切り出し画像の情報です。
    /// </summary>
    public class TrimmingPacket
    {
        /// <summary>
        /// 選択された元画像
        /// </summary>
        public Image image;

        /// <summary>
        /// スタンプの大きさ（切り出し時は StampSize、切り抜き後は TrimmingSize）
        /// </summary>
        public Size stampSize;

        /// <summary>
        /// 表示枠の大きさ
        /// </summary>
        public Size displaySize;

        /// <summary>
        /// 枠の中心から見た画像左上の位置（スタンプの画素単位）
        /// </summary>
        public Point pictureOffset;

        /// <summary>
        /// 元画像の画素からスタンプの画素への倍率
        /// </summary>
        public float pictureMagnifyRate;

        /// <summary>
        /// 枠で切り出された範囲（スタンプの画素単位）
        /// </summary>
        public Rectangle croppingSize;

        /// <summary>
        /// 切り抜きマスク（1画素1バイト、255 残す、0 切り取る）。切り抜き前は null
        /// </summary>
        public byte[] rawTrimmingMaskImage;

        /// <summary>
        /// StampSize から TrimmingSize への倍率
        /// </summary>
        public float trimmingImageMagnify;

        /// <summary>
        /// スタンプの画素から表示の画素への倍率
        /// </summary>
        public float DisplayRate()
        {
            return (float)displaySize.Width / (float)stampSize.Width;
        }
    }
}
