/*
 * Home edit panel. Each of the six buttons calls Start with a creation mode, a navigation panel
 * type and a first edit panel type. Start raises the three matching notifications, which MainForm
 * handles through Subscribe. InitializePanel only refreshes the guidance text, both on Load and
 * whenever MainForm shows this panel again.
 */
using System;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// ホーム画面。スタンプの作り方を選ぶと、その作成モード、ナビゲーション、最初の編集パネルへ進む
    /// </summary>
    public partial class HomePanel : EditPanelBase
    {
        #region コンストラクタ

        public HomePanel()
            : base()
        {
            this.InitializeComponent();
        }

        public HomePanel(MainForm form) : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region Methods

        public override void InitializePanel(object data)
        {
            this.UpdateGuidancePanel();
        }

        /// <summary>
        /// ホーム画面を離れる時は確認しない
        /// </summary>
        public override bool QueryLeaveEditPanel()
        {
            // Returning false makes MainForm's leave check pass without asking the user.
            return false;
        }

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "作りたいスタンプを選んでください。";
        }

        /// <summary>
        /// 作成モード、ナビゲーション(最初の段階)、編集パネルを順に切り替える
        /// </summary>
        private void Start(StampCreationMode mode, NavigationPanelType navigation, EditPanelType edit)
        {
            DebugUtility.Output();
            // All three notifications are raised within one DoubleClickGuarder scope on MainForm,
            // which is disposed after the edit panel change.
            using (new DoubleClickGuarder(this.MainForm))
            {
                // The mode and the navigation (stage 0) are switched before the edit panel, so the
                // new edit panel is created after both have changed.
                OnStampCreationModeChanged(new StampCreationModeChangedEventArgs(mode));
                OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(navigation, 0));
                OnEditPanelChanged(new EditPanelChangedEventArgs(edit));
            }
        }

        private void HomePanel_Load(object sender, EventArgs e)
        {
            // MainForm calls the same InitializePanel when it reuses this panel, so the guidance
            // text is set in both cases.
            this.InitializePanel(null);
        }

        private void BasicButton_Click(object sender, EventArgs e)
        {
            // Basic and downloaded stamps share the Simple navigation and the StampSelection panel
            // and differ only in creation mode.
            Start(StampCreationMode.BasicStamp, NavigationPanelType.Simple, EditPanelType.StampSelection);
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            Start(StampCreationMode.DownloadStamp, NavigationPanelType.Simple, EditPanelType.StampSelection);
        }

        private void PictureButton_Click(object sender, EventArgs e)
        {
            Start(StampCreationMode.ImageStamp, NavigationPanelType.FromImage, EditPanelType.ImageSelection);
        }

        private void FreestyleButton_Click(object sender, EventArgs e)
        {
            Start(StampCreationMode.FreestyleStamp, NavigationPanelType.Freestyle, EditPanelType.StampSizeSelection);
        }

        private void SavedButton_Click(object sender, EventArgs e)
        {
            Start(StampCreationMode.SavedStamp, NavigationPanelType.SavedStamp, EditPanelType.SavedStampSelection);
        }

        private void MarketButton_Click(object sender, EventArgs e)
        {
            Start(StampCreationMode.StampMarket, NavigationPanelType.StampMarket, EditPanelType.StampMarket);
        }

        #endregion
    }
}
