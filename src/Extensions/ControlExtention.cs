/*
 * Extension methods for Windows Forms controls that set enabled and visible state together,
 * collect all nested child controls, and switch painting off and on by sending WM_SETREDRAW
 * through native SendMessage.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dordario.Pomrie.Extensions
{
    public static class ControlExtention
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]

        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public static void SetEnabledAndVisible(this Control c, bool flag)
        {
            c.Enabled = flag;
            c.Visible = flag;
        }


        /// <summary>
        /// Pre-order recursion: each child comes before its own descendants, and a control with no
        /// children yields an empty array.
        /// </summary>
        public static Control[] GetDescendantControls(this Control control)
        {
            var controlList = new List<Control>();
            foreach (Control ctrl in control.Controls)
            {
                controlList.Add(ctrl);
                controlList.AddRange(ctrl.GetDescendantControls());
            }   
            return controlList.ToArray();
        }

        private const uint WM_SETREDRAW = 0x000B;

        public static void SuspendRedraw(this Control c)
        {
            // A wParam of zero stops redrawing.
            SendMessage(c.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void ResumeRedraw(this Control c, bool performRedraw)
        {
            SendMessage(c.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // Turning redraw back on doesn't repaint by itself, so Refresh forces a repaint.
            if (performRedraw)
            {
                c.Refresh();
            }
        }
    }
}
