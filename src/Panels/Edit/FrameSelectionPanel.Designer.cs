namespace Dordario.Pomrie.Panels.Edit
{
    partial class FrameSelectionPanel
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrameSelectionPanel
            // 
            this.Name = "FrameSelectionPanel";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
