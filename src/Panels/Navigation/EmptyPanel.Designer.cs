namespace Dordario.Pomrie.Panels.Navigation
{
    partial class EmptyPanel
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EmptyPanel
            // 
            this.Name = "EmptyPanel";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
