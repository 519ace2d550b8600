/*
 * Carries only the inherited Cancel flag, so handlers can veto a request.
 */
using System.ComponentModel;

namespace Dordario.Pomrie.Events
{
    public class SheetHolderRequestEventArgs : CancelEventArgs
    {
    }
}
