/*
 * Carries the edit panel type to switch to and an optional payload object; the one-argument
 * constructor chains to the two-argument one with a null payload.
 */
using System;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Events
{
	public class EditPanelChangedEventArgs : EventArgs
	{
        public EditPanelChangedEventArgs()
        {

        }

        public EditPanelChangedEventArgs(EditPanelType type) : this(type, null)
        {
            
        }

        public EditPanelChangedEventArgs(EditPanelType type, object data)
		{
		    EditPanelType = type;

            Data = data;
		}

        public EditPanelType EditPanelType { get; set; }

        public object Data { get; set; }
    }

}
