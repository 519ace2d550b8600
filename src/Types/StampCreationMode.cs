using System;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// スタンプ作成方法
    /// </summary>
    [Serializable]
    public enum StampCreationMode
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None,
        /// <summary>
        /// 標準テキスト設定スタンプ作成
        /// </summary>
        BasicStamp,
        /// <summary>
        /// 標準テキスト設定スタンプ作成（テキスト編集）
        /// </summary>
        BasicStampWithTextEdit,
        /// <summary>
        /// ﾀﾞｳﾝﾛｰﾄﾞｽﾀﾝﾌﾟ作成
        /// </summary>
        DownloadStamp,
        /// <summary>
        /// ﾀﾞｳﾝﾛｰﾄﾞｽﾀﾝﾌﾟ作成（テキスト編集）
        /// </summary>
        DownloadStampWithTextEdit,
        /// <summary>
        /// 撮影された画像でスタンプ作成
        /// </summary>
        ImageStamp,
        /// <summary>
        /// 手描きされた画像でスタンプ作成
        /// </summary>
        FreestyleStamp,
        /// <summary>
        /// 保存ｽﾀﾝﾌﾟを作成
        /// </summary>
        SavedStamp,
        /// <summary>
        /// 保存ｽﾀﾝﾌﾟを作成（スタンプ編集）
        /// </summary>
        SavedStampWithStampEdit,
        /// <summary>
        /// 保存ｽﾀﾝﾌﾟを作成（テキスト編集）
        /// </summary>
        SavedStampWithTextEdit,
        /// <summary>
        /// スタンプ市場に作成されたスタンプ作成
        /// </summary>
        StampMarket,
    }
}
