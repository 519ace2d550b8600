using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 絵柄ツールボックス(追加、複製、削除)
    /// </summary>
    public partial class ItemToolBox : UserControl
    {
        #region プロパティ

        /// <summary>
        /// 絵柄が選択されているか。複製と削除のボタンだけを切り替える
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsLayerSelected
        {
            set
            {
                _cloneButton.Enabled = value;
                _deleteButton.Enabled = value;
                Invalidate();
            }
        }

        #endregion

        #region コンストラクタ

        public ItemToolBox()
        {
            InitializeComponent();
        }

        #endregion

        #region イベント

        /// <summary>追加ボタン押下</summary>
        [Category("動作")]
        [Description("追加ボタン押下")]
        public event EventHandler AddButtonClicked;

        /// <summary>複製ボタン押下</summary>
        [Category("動作")]
        [Description("複製ボタン押下")]
        public event EventHandler CloneButtonClicked;

        /// <summary>削除ボタン押下</summary>
        [Category("動作")]
        [Description("削除ボタン押下")]
        public event EventHandler DeleteButtonClicked;

        #endregion

        #region イベントハンドラ

        private void AddButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (AddButtonClicked != null)
            {
                AddButtonClicked(this, EventArgs.Empty);
            }
        }

        private void CloneButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (CloneButtonClicked != null)
            {
                CloneButtonClicked(this, EventArgs.Empty);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DebugUtility.Output();
            if (DeleteButtonClicked != null)
            {
                DeleteButtonClicked(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
