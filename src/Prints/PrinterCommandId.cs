using System;

namespace Dordario.Pomrie.Prints
{
    /// <summary>
    /// 定义命令Id。
    /// </summary>
    [FlagsAttribute]
    public enum PrinterCommandId : ushort
    {
        /// <summary>
        /// 联机确认
        /// </summary>
        PrinterStatus = 0x1B46,
        /// <summary>
        /// 型号确认
        /// </summary>
        DeviceInfo = 0x1B49,
        /// <summary>
        /// 数据输出指示
        /// </summary>
        PrintDataInfo = 0x1B50,
        /// <summary>
        /// 送纸
        /// </summary>
        Feed = 0x1B54,
        /// <summary>
        /// 图像数据输出
        /// </summary>
        PrintDataImage = 0x1B56,
        /// <summary>
        /// 纸质设定
        /// </summary>
        PrintParam = 0x1B60,
        /// <summary>
        /// 打印开始
        /// </summary>
        PrintStart = 0x1B01,
        /// <summary>
        /// 打印结果
        /// </summary>
        PrintResult = 0x1B42,
        /// <summary>
        /// 材料判定
        /// </summary>
        MediaRequest = 0x1BA0,
        /// <summary>
        /// 材料弹出
        /// </summary>
        MediaEject = 0x1BA5,
        /// <summary>
        /// WiFi连接
        /// </summary>
        WifiConfig = 0x2000,
        /// <summary>
        /// WiFIMac取得
        /// </summary>
        WlanMac = 0x2001,
    }

    /// <summary>
    /// 定义命令设置标识枚举
    /// </summary>
    [FlagsAttribute]
    public enum PrinterCommandFlag : byte
    {
        /// <summary>
        /// 获取
        /// </summary>
        Get = 0x00,
        /// <summary>
        /// 设定
        /// </summary>
        Set = 0x01,
    }

    /// <summary>
    /// 命令结果
    /// </summary>
    [FlagsAttribute]
    public enum PrinterResult : byte
    {
        /// <summary>
        /// 继续
        /// </summary>
        Ack = 0x06,
        /// <summary>
        /// 错误
        /// </summary>
        Nak = 0x15,
        /// <summary>
        /// 完成
        /// </summary>
        Eot = 0x04,
    }
}
