using System.Drawing;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 編集パネル間で受け渡すスタンプ画像のデータ
    /// </summary>
    public class DataPacketBase
    {
        /// <summary>スタンプ画像(1画素1バイトのグレー。0が黒)</summary>
        public byte[] image;

        /// <summary>スタンプ画像のアルファチャンネル(255が不透明)</summary>
        public byte[] imageAlfaChannel;

        /// <summary>スタンプの大きさ(ピクセル)</summary>
        public Size stampSize;

        /// <summary>表示の大きさ(ピクセル)</summary>
        public Size displaySize;

        /// <summary>編集できるか</summary>
        public bool editingEnable;
    }

    /// <summary>
    /// 効果調整で作ったスタンプのデータ
    /// </summary>
    public class EffectAdjustmentPacket : DataPacketBase
    {
    }

    /// <summary>
    /// スタンプ編集のデータ
    /// </summary>
    public class StampEditingPacket : DataPacketBase
    {
        /// <summary>確認時に保存するか</summary>
        public bool saveEnable;

        /// <summary>スタンプのレイアウト</summary>
        public StampLayoutContainer container;
    }

    /// <summary>
    /// 文字編集のデータ
    /// </summary>
    public class TextEditingPacket : DataPacketBase
    {
        /// <summary>確認時に保存するか</summary>
        public bool saveEnable;

        /// <summary>スタンプのレイアウト</summary>
        public StampLayoutContainer container;
    }

    /// <summary>
    /// 白黒BMPを取り込んだスタンプのデータ
    /// </summary>
    public class StampEditingMonoImportPacket : DataPacketBase
    {
        /// <summary>確認時に保存するか</summary>
        public bool saveEnable;

        /// <summary>スタンプのレイアウト</summary>
        public StampLayoutContainer container;

        /// <summary>確認時に.lxpファイルとして保存するか</summary>
        public bool saveLxpFile;
    }
}
