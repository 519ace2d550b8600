/*
 * Holds one print entry of a printer, its type and display name, kept in PrinterInfo.PrintInfoList
 * and read or written by PrinterInfoManager.
 */
using System;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Configurations
{
    public class PrintInfo
    {
        public PrintInfo()
        {
            
        }
         
        /// <summary>
        /// 印刷種別
        /// </summary>
        public PrintType Type
        {
            get; set;
        }
        
        /// <summary>
        /// 印刷名
        /// </summary>
        public string Name
        {
            get; set;
        }
    }
}
