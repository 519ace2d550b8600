/*
 * Shows a guidance message and opens a matching help topic. Message reads and writes the label
 * text directly. HelpPage is only stored until the help button passes it, together with
 * PathUtility.HelpFileName, to Help.ShowHelp as the topic.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Guidance
{
    /// <summary>
    /// 操作の案内文を表示し、その操作のヘルプページを開くパネル
    /// </summary>
    public partial class GuidancePanel : UserControl
    {
        #region プロパティ

        /// <summary>案内文</summary>
        public string Message
        {
            get { return _messageLabel.Text; }
            set { _messageLabel.Text = value; }
        }

        /// <summary>ヘルプボタンで開くヘルプファイル内のページ</summary>
        public string HelpPage
        {
            get;
            set;
        }

        #endregion

        #region メソッド

        /// <summary>コンストラクタ</summary>
        public GuidancePanel()
        {
            InitializeComponent();
        }

        /// <summary>ヘルプボタンが押された時にヘルプページを開く</summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            // The topic is whatever HelpPage holds at click time.
            Help.ShowHelp(this, PathUtility.HelpFileName, HelpNavigator.Topic, HelpPage);
        }

        #endregion
    }
}
