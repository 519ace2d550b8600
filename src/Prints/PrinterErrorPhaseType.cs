using Microsoft.VisualBasic;

namespace Dordario.Pomrie.Prints
{
	/// <summary>
	/// 打印机异常信息状态类型
	/// </summary>
	public enum PrinterErrorPhaseType
    {
        /// <summary>
        /// 继续
        /// </summary>
        ErrorNone = 0,
        /// <summary>
        /// その他エラー
        /// </summary>
        ErrorOther = 1,
        /// <summary>
        /// ペーパーエラー1
        /// </summary>
        Error1 = 2,
        /// <summary>
        /// ペーパーエラー2
        /// </summary>
        Error2 = 3,
        /// <summary>
        /// ペーパーエラー3
        /// </summary>
        Error3 = 4,
        /// <summary>
        /// カバーオープンエラー
        /// </summary>
        Error4 = 5,
        /// <summary>
        /// インクエラー
        /// </summary>
        Error5 = 6,
        /// <summary>
        /// デバイスエラー
        /// </summary>
        Error6 = 7,
        /// <summary>
        /// テンプレート読み込みエラー
        /// </summary>
        Error7 = 8,
        /// <summary>
        /// 接続がタイムアウトになりました「pomrie」に接続し直してから操作してください。
        /// </summary>
        Error8 = 9,
        /// <summary>
        /// 电源长时间不连续状态
        /// </summary>
        Error9 = 10,
        /// <summary>
        /// 不处理，打印后继续发送命令则检索出电源尚未继续报文
        /// </summary>
        Error10 = 11,
	}
}
