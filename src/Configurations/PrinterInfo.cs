/*
 * Describes one printer model by its name, with the stamp entries and print entries that
 * PrinterInfoManager loads from XML and saves back.
 */
using System.Collections.Generic;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Configurations
{
    public class PrinterInfo
    {
        /// <summary>
        /// Both lists start empty rather than null, so loading can append to them at once, and
        /// saving a printer with no entries still writes empty list elements.
        /// </summary>
        public PrinterInfo()
        {
            StampInfoList = new List<StampInfo>();
            PrintInfoList = new List<PrintInfo>();
        }

        /// <summary>
        /// 機種名
        /// </summary>
        public string Name
        { 
            get; set; 
        }
                
        /// <summary>
        /// スタンプ情報リスト
        /// </summary>
        public List<StampInfo> StampInfoList 
        { 
            get; set; 
        } 
        
        /// <summary>
        /// 印刷情報リスト
        /// </summary>
        public List<PrintInfo> PrintInfoList
        { 
            get; set; 
        } 
    }
}
