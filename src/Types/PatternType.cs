using System;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// ポップ柄の種類
    /// </summary>
    public enum PatternType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = -1,
        /// <summary>
        /// ベタ
        /// </summary>
        Black = 0,
        /// <summary>
        /// 網
        /// </summary>
        Half = 1,
        /// <summary>
        /// 星
        /// </summary>
        Star = 2,
        /// <summary>
        /// 玉
        /// </summary>
        Circle = 3,
        /// <summary>
        /// しま
        /// </summary>
        Stripe = 4,
    }
}
