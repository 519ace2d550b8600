namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// Wi-Fiプリンタ情報
    /// </summary>
    public class WifiPrinterInfo
    {
        /// <value>ホスト名</value>
        public string HostName { get; set; }

        /// <value>IPアドレス</value>
        public string IpAddress { get; set; }

        /// <value>ポート番号</value>
        public int Port { get; set; }

        /// <value>モード</value>
        public byte Mode { get; set; }

        /// <value>MACアドレス（大文字の XX:XX:XX:XX:XX:XX）</value>
        public string MacAddress { get; set; }
    }
}
