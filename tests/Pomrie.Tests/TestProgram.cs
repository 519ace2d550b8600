using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading;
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
            Raise(control, "OnClick", EventArgs.Empty);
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

        /// <summary>Raises an event through the target's own On… method, as the program does.</summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Does the action and answers the dialogs that show on the way with the steps, in turn: a
        /// step is given the open forms, newest first, until it says that it answered one. Waits up
        /// to 30 s for the last step.
        /// </summary>
        public static void WithDialogs(Action action, params Func<Form, bool>[] steps)
        {
            int next = 0;
            DateTime end = DateTime.Now.AddSeconds(30);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    List<Form> open = Application.OpenForms.Cast<Form>().Reverse().ToList();
                    if (next < steps.Length && open.Any(steps[next])) next++;
                    // a dialog that no step answers fails the test instead of holding it
                    else if (DateTime.Now > end) open[0].Close();
                };
                timer.Start();
                action();
                while (next < steps.Length && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            Assert.Equal(steps.Length, next);
        }

        /// <summary>
        /// A step that presses the button of the dialog of type T after the timer's tick, so that a
        /// dialog the button opens does not hold the timer up.
        /// </summary>
        public static Func<Form, bool> Press<T>(string button) where T : Form
        {
            return form =>
            {
                if (!(form is T)) return false;
                form.BeginInvoke((MethodInvoker)(() => Click(form, button)));
                return true;
            };
        }

        /// <summary>A step that answers the message box whose text has the words.</summary>
        public static Func<Form, bool> Answer(string words, DialogResult result)
        {
            return form =>
            {
                bool shown = form.GetType() == typeof(Form) && form.Controls.OfType<Label>().Single().Text.Contains(words);
                if (shown) form.DialogResult = result;
                return shown;
            };
        }
    }
}
