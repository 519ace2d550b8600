using System;
namespace Dordario.Pomrie.Panels.Navigation
{
    /// <summary>
    /// ナビゲーションパネルファクトリクラス
    /// </summary>
    public static class NavigationPanelFactory
    {
        #region Methods

        /// <summary>
        /// ナビゲーションパネルファクトリ
        /// </summary>
        /// <param name="type">生成するナビゲーションパネルのタイプ</param>
        /// <param name="form">メインフォーム</param>
        /// <returns>ナビゲーションパネルインスタンス</returns>
        public static NavigationPanelBase Create(Dordario.Pomrie.Types.NavigationPanelType type, MainForm form)
        {
            // The class name comes from the enum member, e.g. SavedStamp gives
            // Dordario.Pomrie.Panels.Navigation.SavedStampPanel. Renaming either side breaks the
            // lookup.
            string typeName = "Dordario.Pomrie.Panels.Navigation." + type.ToString() + "Panel";
            // The panel class needs a constructor taking MainForm. A result that is not a
            // NavigationPanelBase becomes null here.
            NavigationPanelBase navigationPanel = Activator.CreateInstance(Type.GetType(typeName),
                System.Reflection.BindingFlags.CreateInstance, null,
                new object[] { form }, null) as NavigationPanelBase;

            // NavigationPanelType is set after construction, so it is not yet set inside the
            // panel's constructor.
            if (navigationPanel != null) { navigationPanel.NavigationPanelType = type; }
            return navigationPanel;
        }

        #endregion
    }
}
