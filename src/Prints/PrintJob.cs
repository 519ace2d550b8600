/*
 * Carries what one print request needs, namely output method, method-specific printer info, image,
 * size code and cloth flag, to PrintManager.Print.
 */
using System;
using Dordario.Pomrie.Types;
using System.Drawing;

namespace Dordario.Pomrie.Prints
{
    /// <summary>
    /// 印刷ジョブ
    /// </summary>
    public class PrintJob
    {
        /// <value>印刷方法</value>
        public PrintType Type { get; set; }

        /// <value>印刷情報（印刷方法による）</value>
        public Object PrinterInfo { get; set; }

        /// <value>印刷するイメージ</value>
        public Image Image { get; set; }

        /// <value>用紙のサイズコード</value>
        public int SizeCode { get; set; }

        /// <summary>
        /// Set from the usage box in CompletedPanel: true when the No-labelled option was chosen.
        /// </summary>
        public Boolean ClothPrintingEnabled { get; set; }
    }
}
