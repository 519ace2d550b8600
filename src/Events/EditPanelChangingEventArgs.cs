/*
 * Event arguments that add nothing to CancelEventArgs beyond its Cancel flag.
 */
using System.ComponentModel;

namespace Dordario.Pomrie.Events
{
    public class EditPanelChangingEventArgs : CancelEventArgs
    {
    }
}
