/*
 * Carries a print progress percentage and user state, passing both unchanged to
 * ProgressChangedEventArgs and adding no members.
 */
using System;
using System.ComponentModel;

namespace Dordario.Pomrie.Events
{
    public class PrintProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public PrintProgressChangedEventArgs(int progressPercentage, Object userState)
            : base(progressPercentage, userState)
        {            
        }
    }
}
