namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 引导框显示类型
    /// </summary>
    public enum GuideFrameDisplayStyle
    {
        /// <summary>
        /// 不显示
        /// </summary>
        None,
        /// <summary>
        /// 隐藏显示
        /// </summary>
        Hide,
        /// <summary>
        /// 引导框
        /// </summary>
        UnEditable,
        /// <summary>
        /// 单独编辑
        /// </summary>
        Editable,
        /// <summary>
        /// 批量编辑
        /// </summary>
        BatchEditable,
    }
}
