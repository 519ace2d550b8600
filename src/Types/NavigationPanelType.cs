using System;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 画面左侧的导航面板的类型
    /// </summary>
    [Serializable]
    public enum NavigationPanelType
    {
        /// <summary>
        /// Default value; Empty is a distinct, explicitly blank panel.
        /// </summary>
        None,
        /// <summary>
        /// 空
        /// </summary>
        Empty,
        /// <summary>
        /// 常规的导航面板
        /// </summary>
        Simple,
        /// <summary>
        /// 常规的导航面板(文字编辑功能)
        /// </summary>
        SimpleWithTextEdit,
        /// <summary>
        /// 图像导航面板
        /// </summary>
        FromImage,
        /// <summary>
        /// 自由画面导航面板
        /// </summary>
        Freestyle,
        /// <summary>
        /// 保存ｽﾀﾝﾌﾟ导航面板
        /// </summary>
        SavedStamp,
        /// <summary>
        /// 保存ｽﾀﾝﾌﾟ导航面板(文字编辑功能)
        /// </summary>
        SavedStampWithTextEdit,
        /// <summary>
        /// 保存ｽﾀﾝﾌﾟ导航面板(ｽﾀﾝﾌﾟ编辑功能)
        /// </summary>
        SavedStampWithStampEdit,
        /// <summary>
        /// ｽﾀﾝﾌﾟ市场
        /// </summary>
        StampMarket,
        /// <summary>
        /// 打开已保存的原创印章，并保存特殊图像数据ｽﾀﾝﾌﾟ画面
        /// </summary>
        SavedStampMonoImport,
    }
}
