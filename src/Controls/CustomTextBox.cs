using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// 入力ツールボックスのテキストボックス
    /// </summary>
    public class CustomTextBox : TextBox
    {
    }
}
