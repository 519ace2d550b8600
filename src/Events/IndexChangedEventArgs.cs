/*
 * Event data carrying a single integer Index; the parameterless constructor leaves Index at zero
 * until it is set.
 */
using System;

namespace Dordario.Pomrie.Events
{
    public class IndexChangedEventArgs : EventArgs
    {
        public IndexChangedEventArgs()
            : base()
        {
        }

        public IndexChangedEventArgs(int index)
            : this()
        {
            this.Index = index;
        }

        public int Index { get; set; }
    }
}
