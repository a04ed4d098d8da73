using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoThumbnailer
{
    /// <summary>
    /// A small progress window with a Cancel button; Cancel turns true once it was pressed.
    /// </summary>
    public class frmProgressSimple : Form
    {
        private readonly ProgressBar pgsProgress = new ProgressBar { Location = new Point(12, 34), Size = new Size(300, 18) };
        private readonly Label lbText = new Label { Location = new Point(12, 10), Size = new Size(300, 18) };
        private readonly Button cmdCancel = new Button { Text = "Cancel", Location = new Point(237, 62), Size = new Size(75, 23) };

        public bool Cancel { get; private set; }

        public frmProgressSimple()
        {
            Text = "Preparing files...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(324, 96);
            ControlBox = false;
            ShowInTaskbar = false;
            cmdCancel.Click += (s, e) => Cancel = true;
            Controls.AddRange(new Control[] { lbText, pgsProgress, cmdCancel });
        }

        /// <summary>
        /// Shows the progress and pumps events, so a click on Cancel is seen.
        /// </summary>
        public void UpdateProgress(int percent, string text)
        {
            pgsProgress.Value = Math.Max(0, Math.Min(100, percent));
            lbText.Text = text;
            Application.DoEvents();
        }
    }
}
