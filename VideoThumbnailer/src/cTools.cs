/*
 * Opens fixed web pages in the system's default handler from the user interface. Each method
 * builds a Process with shell execution turned on, sets the web address as the file name and
 * starts it. If starting throws, the same address is copied to the clipboard and a warning box
 * shows the exception message, so the user can paste the address by hand. The methods share no
 * state and may be called in any order. Clipboard calls need an STA thread, as a Windows Forms UI
 * thread is.
 */
using System;
using System.Windows.Forms;

namespace VideoThumbnailer
{
    internal static class cTools
    {
        /// <summary>
        /// Opens the maker's homepage and falls back to the clipboard on failure.
        /// </summary>
        internal static void ShowHomepage()
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                // Needed so the operating system resolves the address to a browser; without shell
                // execution, Process.Start would treat the address as a program path and fail.
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.FileName = "https://www.maker.example/";
#pragma warning disable CA1416 // Validate platform compatibility
                // Throws, for example a Win32Exception, when no handler is registered for web
                // addresses; the catch below handles every exception type.
                proc.Start();
#pragma warning restore CA1416 // Validate platform compatibility
            }
            catch (System.Exception ex)
            {
                // Copying happens before the dialog opens, so the address can already be pasted
                // while the warning is shown.
                Clipboard.SetText("https://www.maker.example/");
                MessageBox.Show("Unable to execute link - The URL has been copied to clipboard." + ex.Message, "Error opening link", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same pattern as ShowHomepage, for the FFmpeg project site.
        /// </summary>
        internal static void ShowFFmpegWebsite()
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.FileName = "https://ffmpeg.org/";
#pragma warning disable CA1416 // Validate platform compatibility
                proc.Start();
#pragma warning restore CA1416 // Validate platform compatibility
            }
            catch (System.Exception ex)
            {
                Clipboard.SetText("https://ffmpeg.org/");
                MessageBox.Show("Unable to execute link - The URL has been copied to clipboard." + ex.Message, "Error opening link", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same pattern as ShowHomepage, for the FFmpeg.AutoGen binding project page.
        /// </summary>
        internal static void Show_FFMPEG_AUTOGEN_Website()
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.FileName = "https://github.com/Ruslan-B/FFmpeg.AutoGen";
#pragma warning disable CA1416 // Validate platform compatibility
                proc.Start();
#pragma warning restore CA1416 // Validate platform compatibility
            }
            catch (System.Exception ex)
            {
                Clipboard.SetText("https://github.com/Ruslan-B/FFmpeg.AutoGen");
                MessageBox.Show("Unable to execute link - The URL has been copied to clipboard." + ex.Message, "Error opening link", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same pattern as ShowHomepage, for the EmguFFmpeg wrapper project page.
        /// </summary>
        internal static void Show_EmguFFmpeg_Website()
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.FileName = "https://github.com/IOL0ol1/EmguFFmpeg";
#pragma warning disable CA1416 // Validate platform compatibility
                proc.Start();
#pragma warning restore CA1416 // Validate platform compatibility
            }
            catch (System.Exception ex)
            {
                Clipboard.SetText("https://github.com/IOL0ol1/EmguFFmpeg");
                MessageBox.Show("Unable to execute link - The URL has been copied to clipboard." + ex.Message, "Error opening link", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }




    }
}
