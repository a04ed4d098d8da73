using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VideoThumbnailer
{
    /// <summary>
    /// Lists the Generate window's log: input, output, status and error of each file.
    /// </summary>
    public class frmLog : Form
    {
        public ListView lstLog { get; } = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public frmLog(List<string[]> log)
        {
            Text = "Log";
            ClientSize = new Size(900, 400);
            StartPosition = FormStartPosition.CenterParent;
            // Status holds short values, so it gets a narrower column.
            foreach (var column in new[] { "Input", "Output", "Status", "Error" })
                lstLog.Columns.Add(column, column == "Status" ? 80 : 260);
            // Row strings fill the columns in order: input, output, status, error. Missing entries
            // leave cells blank.
            foreach (var row in log)
                lstLog.Items.Add(new ListViewItem(row));
            Controls.Add(lstLog);
        }
    }
}
