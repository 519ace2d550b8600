using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
    /// <summary>
    /// キャンバスを載せるスクロール可能なパネル
    /// </summary>
    public class CustomPanel : Panel
    {
    }
}
