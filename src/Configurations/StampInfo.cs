using System.Drawing;

namespace Dordario.Pomrie.Configurations
{
    /// <summary>
    /// プリンターのスタンプ情報
    /// </summary>
	public class StampInfo
	{
        /// <summary>
        /// All sizes start out as Size.Empty and the strings start out as null until set.
        /// </summary>
        public StampInfo()
        {
		}
        
        /// <summary>
        /// 大きさ
        /// </summary>
        public Size Size
        {
            // Read from and written to the Size element.
            get; set;
        }
        
        /// <summary>
        /// スタンプ大きさ
        /// </summary>
        public Size StampSize
        {
            // Read from and written to the StampSize element.
            get; set;
        }
        
        /// <summary>
        /// 表示枠大きさ
        /// </summary>
        public Size DisplaySize
		{
            // Read from and written to the DisplaySize element.
            get; set;
		}
 
        /// <summary>
        /// 切り抜き大きさ
        /// </summary>
        public Size TrimmingSize
        {
            // Read from and written to the TrimmingSize element.
            get; set;
        }
        
        /// <summary>
        /// フォルダ名
        /// </summary>
        public string FolderName
        {
            get; set;
        }
        
        /// <summary>
        /// サイズコード
        /// </summary>
        public int SizeCode
        {
            // Read from the SizeCode element as an integer.
            get; set;
        }
        
        /// <summary>
        /// シートホルダー名
        /// </summary>
        public string SheetHolderName
        {
            get; set;
		}
	}
}
