namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// プリント種類
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// USBプリント
        /// </summary>
        Usb,
        /// <summary>
        /// WiFiプリント
        /// </summary>
        WiFi,
    }
}
