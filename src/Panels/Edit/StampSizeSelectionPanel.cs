/*
 * Offers eleven fixed stamp sizes as image buttons. A click finds the button's position in
 * _sizeButtons and selects that row of kindOfStampSize.kind through ApplicationConfig.SelectStamp.
 * It then switches to the freestyle navigation and opens the stamp-editing panel. The order of
 * _sizeButtons must match the rows of kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dordario.Pomrie.Configurations;
using Dordario.Pomrie.Controls;
using Dordario.Pomrie.Events;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Panels.Edit
{
    /// <summary>
    /// フリースタイルスタンプのサイズ選択画面。サイズを選ぶとスタンプ編集画面へ進む
    /// </summary>
    public partial class StampSizeSelectionPanel : EditPanelBase
    {
        #region Field

        /// <summary>
        /// サイズボタン。並びは kindOfStampSize.kind の行と同じ
        /// </summary>
        private List<ImageButton> _sizeButtons = new List<ImageButton>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The add order sets the row index: _size3015Button is added fourth, so its click reads
        /// kind[3, 0] and kind[3, 1].
        /// </summary>
        public StampSizeSelectionPanel()
        {
            InitializeComponent();

            _sizeButtons.Add(_size1515Button);
            _sizeButtons.Add(_size3030Button);
            _sizeButtons.Add(_size4545Button);
            _sizeButtons.Add(_size3015Button);
            _sizeButtons.Add(_size6015Button);
            _sizeButtons.Add(_size6030Button);
            _sizeButtons.Add(_size9045Button);
            _sizeButtons.Add(_size1530Button);
            _sizeButtons.Add(_size1560Button);
            _sizeButtons.Add(_size3060Button);
            _sizeButtons.Add(_size4590Button);
        }

        /// <summary>
        /// MainForm is passed to the DoubleClickGuarder in SizeButton_Click.
        /// </summary>
        public StampSizeSelectionPanel(MainForm form)
            : this()
        {
            this.MainForm = form;
        }

        #endregion

        #region パブリック メソッド

        public override void InitializePanel(object data)
        {
            UpdateGuidancePanel();
        }

        #endregion

        #region プロテクテッド メソッド

        protected override void UpdateGuidancePanel()
        {
            GuidanceUtility.Message = "作りたいスタンプのサイズを選んでください。";
        }

        #endregion

        #region コントロールのイベントハンドラ

        private void StampSizeSelectionPanel_Load(object sender, EventArgs e)
        {
            InitializePanel(null);
        }

        /// <summary>
        /// 押されたボタンのサイズを選択し、スタンプ編集画面を新しいサイズで開く
        /// </summary>
        private void SizeButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();

            // Every button wired to this handler must be in _sizeButtons, because an unlisted one
            // gives -1 and kind cannot be read at that index.
            int index = _sizeButtons.IndexOf((ImageButton)sender);
            // Both columns of the row are passed with GraphicsUnit.Pixel.
            ApplicationConfig.SelectStamp(kindOfStampSize.kind[index, 0], kindOfStampSize.kind[index, 1], GraphicsUnit.Pixel);

            // Navigation switches to Freestyle step 1 first, then the stamp-editing panel opens
            // with no data packet.
            using (new DoubleClickGuarder(this.MainForm))
            {
                OnNavigationPanelChanged(new NavigationPanelChangedEventArgs(NavigationPanelType.Freestyle, 1));
                OnEditPanelChanged(new EditPanelChangedEventArgs(EditPanelType.StampEditing));
            }
        }

        #endregion
    }
}
