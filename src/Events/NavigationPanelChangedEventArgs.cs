/*
 * Carries the kind of navigation panel an event concerns and the index shown in it; both values
 * stay settable after construction.
 */
using System;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Events
{
    #region Navigation

    /// <summary>
    /// 現在のナビゲーションパネルの種類と表示されているインデックスの値を格納するクラス
    /// Save type and current index of visible navigation panel.
    /// </summary>
    public class NavigationPanelChangedEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// This form leaves Index at 0 and the panel type at its default value.
        /// </summary>
        public NavigationPanelChangedEventArgs()
        {
        }

        public NavigationPanelChangedEventArgs(NavigationPanelType type)
        {
            this.NavigationPanelType = type;
            // Index is -1 when only the type is given, unlike the 0 left by the parameterless
            // constructor.
            this.Index = -1;
        }

        public NavigationPanelChangedEventArgs(NavigationPanelType type, int index)
        {
            this.NavigationPanelType = type;
            this.Index = index;
        }

        #endregion

        #region Properties

        public NavigationPanelType NavigationPanelType { get; set; }

        public int Index { get; set; }

        #endregion
    }

    #endregion
}
