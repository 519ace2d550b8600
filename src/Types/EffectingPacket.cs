using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 切り抜き済みの画像をエフェクト選択・調節へ渡す情報です。
    /// </summary>
    public class EffectingPacket
    {
        /// <summary>
        /// 白地に描いた画像（1画素3バイト）
        /// </summary>
        public byte[] image;

        /// <summary>
        /// 画像の大きさ（TrimmingSize）
        /// </summary>
        public Size stampSize;

        /// <summary>
        /// 表示枠の大きさ
        /// </summary>
        public Size displaySize;

        /// <summary>
        /// 切り抜きマスク（1画素1バイト、255 残す、0 切り取る）
        /// </summary>
        public byte[] rawTrimmingMaskImage;

        /// <summary>
        /// 選ばれたエフェクト番号（未選択は -1）
        /// </summary>
        public int effectNumber;

        /// <summary>
        /// StampSize から TrimmingSize への倍率
        /// </summary>
        public float trimmingImageMagnify;

        /// <summary>
        /// 切り取られた画素があるかどうか
        /// </summary>
        public bool IsTrimed()
        {
            return System.Array.IndexOf(rawTrimmingMaskImage, (byte)0) >= 0;
        }
    }
}
