/*
 * Loads file paths from a text file into the list box and writes the list box back out to a text
 * file, one path per line. Import merges new paths with the entries already listed, sorts them,
 * and refreshes the counter. Import and export share the "ImportFilesPath" option: both store the
 * last folder used, and export opens its dialog there. Other handlers open the presets folder,
 * copy the extract-frames checkbox into the output options, and release designer components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CALVOBEX.NetVis;

namespace VideoThumbnailer {
    public partial class frmVideoThumbnailer : Form {

        private void ImportFilesFromText(string textfilePath) {
            int skipped = 0;

            // Files is rebuilt on every import, so it ends up holding both the imported lines and
            // the entries already in the list box.
            Files = new List<string>();
            foreach (string s in File.ReadAllLines(textfilePath)) {
                // A line is kept only if the whole path has no invalid path chars and its
                // file-name part has no invalid file-name chars; a blank line is passed over.
                if (string.IsNullOrWhiteSpace(s)) continue;
                if (s.IndexOfAny(Path.GetInvalidPathChars()) == -1 && Path.GetFileName(s).IndexOfAny(Path.GetInvalidFileNameChars()) == -1) {
                    Files.Add(s);
                } else {
                    skipped++;
                }
            }

            if (skipped > 0) {
                // For example, skipped = 1 gives "1 invalid path" and skipped = 3 gives "3 invalid
                // paths".
                MessageBox.Show(string.Format("The import-file contains {0} invalid path{1} which were ignored. Please review the file.", skipped, (skipped == 1 ? "" : "s")), "Invalid paths found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //save settings
            _Options.SetProperty("ImportFilesPath", Path.GetDirectoryName(textfilePath), DataTypes.String);

            //remove double entries
            foreach (string s in lstFiles.Items) {
                // Every copy is dropped, so a path listed twice in the text file is not kept here.
                if (Files.Contains(s)) {
                    // Only imported paths that are already in the list box are removed; a path
                    // repeated in the text file alone stays repeated.
                    Files.RemoveAll(f => f == s); //remove new entry / double entry, as it already exsist
                }
            }

            //apend existing files
            foreach (string s in lstFiles.Items) {
                // Putting the existing entries back after the removal leaves each of them in Files
                // exactly once.
                Files.Add(s);
            }

            //sort
            Files.Sort(
                    new Comparison<string>(
                        (a, b) => a.CompareTo(b)
            ));


            //refill listbox
            lstFiles.Items.Clear();

            foreach (string s in Files) {
                lstFiles.Items.Add(s);
            }

            //Update Counter
            SetlbFilesCount();
        }


        private void cmdExportFileList_Click(object sender, EventArgs e) {
            if (lstFiles.Items.Count == 0) {
                MessageBox.Show("Nothing to export!", "Nothing to export!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Text Files|*.txt";
            dlg.FilterIndex = 0;
            // With no stored folder yet, the dialog starts on the Desktop.
            dlg.InitialDirectory = _Options.GetProperty("ImportFilesPath", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).ToString();
            dlg.OverwritePrompt = true;
            dlg.CheckFileExists = false;
            dlg.AddExtension = true;

            if (dlg.ShowDialog(this) == DialogResult.OK) {
                //save settings
                _Options.SetProperty("ImportFilesPath", Path.GetDirectoryName(dlg.FileName), DataTypes.String);

                var list = new List<string>();
                foreach (var s in lstFiles.Items) {
                    // Items are written with ToString(), one per line, which is the format
                    // ImportFilesFromText reads back.
                    list.Add(s.ToString());
                }
                File.WriteAllLines(dlg.FileName, list.ToArray());
            }
            dlg.Dispose();
        }

        private void mnuPresetsFolder_Click(object sender, EventArgs e) {
            try {
                // Any failure to open the folder is discarded without a message.
                System.Diagnostics.Process.Start(_PresetFolder);
            } catch { }
        }

        private void chkExtractFrames_Click(object sender, EventArgs e) {
            // Reads Checked inside Click, after the checkbox has already toggled.
            _Options.OutputFileOptions.ExtractFrames = chkExtractFrames.Checked;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
