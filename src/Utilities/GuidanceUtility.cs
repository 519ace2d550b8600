/*
 * Gives static access to a single guidance panel; GuidancePanel must be set before Message or
 * HelpPage is used, because both forward straight to it.
 */
using Dordario.Pomrie.Panels.Guidance;

namespace Dordario.Pomrie.Utilities
{
    public static class GuidanceUtility
    {
        public static GuidancePanel GuidancePanel
        {
            get;
            set;
        }

        public static string Message
        {
            get { return GuidancePanel.Message; }
            set { GuidancePanel.Message = value; }
        }

        public static string HelpPage
        {
            get { return GuidancePanel.HelpPage; }
            set { GuidancePanel.HelpPage = value; }
        }
    }
}
