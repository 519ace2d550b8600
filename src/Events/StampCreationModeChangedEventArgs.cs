/*
 * Carries the new StampCreationMode for a mode-change event, plus an untyped Data payload; the
 * parameterless constructor leaves the mode at None.
 */
using System;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Events
{
    public class StampCreationModeChangedEventArgs : EventArgs
    {
        public StampCreationModeChangedEventArgs()
        { }
        public StampCreationModeChangedEventArgs(StampCreationMode mode)
        {
            StampCreationMode = mode;
        }

        public StampCreationMode StampCreationMode { get; set; }
        public object Data { get; set; }
    }
}
