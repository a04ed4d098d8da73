using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VideoThumbnailer
{
    /// <summary>
    /// The type of a cProperty's value, as cOptions writes and reads it.
    /// </summary>
    public enum DataTypes
    {
        Boolean,
        Byte,
        ByteArray,
        Char,
        CharArray,
        Int32,
        Long,
        String
    }

    /// <summary>
    /// How a file ended, as the Generate window's log shows it.
    /// </summary>
    public enum FileErrors
    {
        OK,
        Errors,
        Skipped
    }

    public class ConsoleItem
    {
    }

    internal static class win32Native
    {
        /// <summary>
        /// Brings the form to the front and gives it the focus.
        /// </summary>
        internal static void SetForeground(Form form)
        {
            if (form.WindowState == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
            form.BringToFront();
            form.Activate();
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref RECT lParam);

        [StructLayout(LayoutKind.Sequential)]
        internal struct RECT
        {
            public int Left, Top, Right, Bottom;
        }
    }

    internal static class RichTextBoxExtensions
    {
        private const int EM_SETRECT = 0xB3;

        /// <summary>
        /// Sets the space between the box's edge and its text (EM_SETRECT).
        /// </summary>
        internal static void SetInnerMargins(this RichTextBox box, int left, int top, int right, int bottom)
        {
            var rc = box.ClientRectangle;
            var rect = new win32Native.RECT { Left = left, Top = top, Right = rc.Width - right, Bottom = rc.Height - bottom };
            win32Native.SendMessage(box.Handle, EM_SETRECT, IntPtr.Zero, ref rect);
        }
    }
}
