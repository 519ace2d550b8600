using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dordario.Pomrie.Panels.Navigation;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

namespace Dordario.Pomrie.Tests
{
    /// <summary>MainApplication with its start-up steps opened up for the tests.</summary>
    internal class StartedApplication : MainApplication
    {
        public MainForm Start()
        {
            Assert.True(OnStartup(new StartupEventArgs(new ReadOnlyCollection<string>(new string[0]))));
            OnCreateMainForm();
            return (MainForm)MainForm;
        }
    }

    /// <summary>Clicks as the user does, through the control's own OnClick.</summary>
    internal static class Ui
    {
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The navigation panel the main window shows.</summary>
        public static NavigationPanelBase Navigation(MainForm form)
        {
            return form.Controls.OfType<NavigationPanelBase>().Single();
        }

        public static void Click(Control parent, string name)
        {
            Click(parent.Controls.Find(name, true)[0]);
        }
    }
}
