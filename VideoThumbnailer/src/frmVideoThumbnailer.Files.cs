using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace VideoThumbnailer {
    public partial class frmVideoThumbnailer {
        private CancellationTokenSource _scanCancel;
        /// <summary>
        /// Holds the latest scan's continuation, so callers can await the files being added.
        /// </summary>
        private Task _scan = Task.CompletedTask;

        /// <summary>
        /// "N files in list." and the Generate tab's titles: their Tag with % replaced by the count.
        /// </summary>
        private void SetlbFilesCount() {
            lbFilesCount.Text = lstFiles.Items.Count + " files in list.";
            // Both Tags must be set, or ToString throws.
            grpGenerateAllFiles.Text = grpGenerateAllFiles.Tag.ToString().Replace("%", lstFiles.Items.Count.ToString());
            grpGenerateSelectedFiles.Text = grpGenerateSelectedFiles.Tag.ToString().Replace("%", lstFiles.SelectedItems.Count.ToString());
        }

        /// <summary>
        /// True when the file's extension is one of HandledVideoExtensions.
        /// </summary>
        internal bool IsHandledVideo(string path) {
            string ext = Path.GetExtension(path);
            // For "*.mp4; *.MKV" the entries become ".mp4" and ".MKV", and "clip.mkv" matches. The
            // length check keeps an extensionless file from matching an empty entry, such as one
            // left by a trailing ';'.
            return ext.Length > 0 && _Options.HandledVideoExtensions.Split(';').Any(p => p.Trim().TrimStart('*').Equals(ext, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Adds the paths that are not listed yet (only handled videos when onlyVideos).
        /// </summary>
        internal int AddFiles(IEnumerable<string> paths, bool onlyVideos = true) {
            var listed = new HashSet<string>(lstFiles.Items.Cast<string>());
            // listed.Add returns false for a path already seen, so repeats inside paths are
            // dropped too. Paths are compared by exact, case-sensitive text.
            var added = paths.Where(p => (!onlyVideos || IsHandledVideo(p)) && listed.Add(p)).ToArray();
            lstFiles.Items.AddRange(added);
            SetlbFilesCount();
            return added.Length;
        }

        /// <summary>
        /// The handled videos in the folder and all its subfolders; folders that cannot be read
        /// are passed over.
        /// </summary>
        internal List<string> FindVideos(string folder, CancellationToken cancel) {
            var found = new List<string>();
            var folders = new Stack<string>();
            folders.Push(folder);
            // Cancellation is checked between folders, so a stop returns the partial list found so
            // far.
            while (folders.Count > 0 && !cancel.IsCancellationRequested) {
                string dir = folders.Pop();
                // A folder that throws is skipped together with all its subfolders. Files found in
                // it before the throw are kept.
                try {
                    found.AddRange(Directory.GetFiles(dir).Where(IsHandledVideo).OrderBy(f => f));
                    foreach (string sub in Directory.GetDirectories(dir)) folders.Push(sub);
                } catch (Exception) {
                }
            }
            return found;
        }

        /// <summary>
        /// Scans the folders in the background with "Stop Scanning" shown; the videos found are
        /// added when the scan ends or is stopped.
        /// </summary>
        internal Task ScanFolders(IEnumerable<string> folders) {
            // A scan already running is stopped, but its continuation still runs and adds what it
            // found so far. Each scan keeps its own source, so the status text reflects the right
            // one.
            _scanCancel?.Cancel();
            var cancel = new CancellationTokenSource();
            _scanCancel = cancel;
            // Copied once here, so the background task never enumerates the caller's sequence.
            var list = folders.ToList();
            cmdStopFileScanner.Visible = true;
            mnuFilesAddFolder.Enabled = false;
            lbStatus.Text = "Scanning " + string.Join(", ", list) + "...";
            var scan = Task.Run(() => list.SelectMany(f => FindVideos(f, cancel.Token)).ToList());
            // Runs on the UI thread captured at call time, so AddFiles and the controls are only
            // touched there; ScanFolders must therefore be called from the UI thread. Even a
            // stopped scan adds the videos it found before stopping.
            return _scan = scan.ContinueWith(t => {
                int added = AddFiles(t.Result);
                cmdStopFileScanner.Visible = false;
                mnuFilesAddFolder.Enabled = true;
                lbStatus.Text = (cancel.IsCancellationRequested ? "Scan stopped. " : "Scan done. ") + added + " files added.";
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void cmdStopFileScanner_Click(object sender, EventArgs e) {
            _scanCancel?.Cancel();
        }

        private void ctxFiles_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            mnuFilesRemove.Enabled = lstFiles.SelectedItems.Count > 0;
            mnuFilesClear.Enabled = lstFiles.Items.Count > 0;
            mnuFilesMakePreview.Enabled = lstFiles.SelectedItems.Count > 0;
        }

        private void mnuFilesAddFile_Click(object sender, EventArgs e) {
            using (var dlg = new OpenFileDialog { Multiselect = true, Filter = "Video Files|" + _Options.HandledVideoExtensions + "|All Files|*.*", Title = "Add video files" }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) AddFiles(dlg.FileNames, false);
            }
        }

        private void mnuFilesAddFolder_Click(object sender, EventArgs e) {
            using (var dlg = new FolderBrowserDialog { Description = "Add the videos of a folder and its subfolders" }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) ScanFolders(new[] { dlg.SelectedPath });
            }
        }

        private void mnuFilesRemove_Click(object sender, EventArgs e) {
            int count = lstFiles.SelectedItems.Count;
            if (count > 0 && MessageBox.Show(this, $"Remove {count} selected file{(count == 1 ? "" : "s")} from the list?", "Remove files", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                RemoveSelectedFiles();
            }
        }

        internal void RemoveSelectedFiles() {
            // SelectedItems changes with each removal, so it is copied before the loop.
            foreach (var item in lstFiles.SelectedItems.Cast<object>().ToList()) lstFiles.Items.Remove(item);
            SetlbFilesCount();
        }

        private void mnuFilesClear_Click(object sender, EventArgs e) {
            lstFiles.Items.Clear();
            SetlbFilesCount();
        }

        private void mnuFilesMakePreview_Click(object sender, EventArgs e) {
            // With several items selected, only the first gets a preview.
            if (lstFiles.SelectedItem != null) MakePreview((string)lstFiles.SelectedItem);
        }

        private void lstFiles_MouseDoubleClick(object sender, MouseEventArgs e) {
            int index = lstFiles.IndexFromPoint(e.Location);
            if (index >= 0) MakePreview((string)lstFiles.Items[index]);
        }

        private void lstFiles_SelectedIndexChanged(object sender, EventArgs e) {
            SetlbFilesCount();
        }

        private void lstFiles_DragEnter(object sender, DragEventArgs e) {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Dropped videos are added; dropped folders are scanned.
        /// </summary>
        private void lstFiles_DragDrop(object sender, DragEventArgs e) {
            if (!(e.Data.GetData(DataFormats.FileDrop) is string[] paths)) return;
            // Only handled videos are taken from a drop, whereas the file dialog adds whatever the
            // user picks.
            AddFiles(paths.Where(File.Exists));
            var folders = paths.Where(Directory.Exists).ToList();
            if (folders.Count > 0) ScanFolders(folders);
        }

        private void frmVideoThumbnailer_DragEnter(object sender, DragEventArgs e) {
            lstFiles_DragEnter(sender, e);
        }

        private void frmVideoThumbnailer_DragDrop(object sender, DragEventArgs e) {
            lstFiles_DragDrop(sender, e);
        }

        /// <summary>
        /// Selects every listed path that holds the text (any case).
        /// </summary>
        internal void SelectByFilter(string text) {
            // Each SetSelected raises SelectedIndexChanged and a recount. The count is refreshed
            // once more at the end.
            lstFiles.BeginUpdate();
            lstFiles.ClearSelected();
            for (int i = 0; i < lstFiles.Items.Count; i++) {
                // An empty filter only clears the selection.
                if (text.Length > 0 && lstFiles.Items[i].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) lstFiles.SetSelected(i, true);
            }
            lstFiles.EndUpdate();
            SetlbFilesCount();
        }

        private void txtSelectFilter_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                e.SuppressKeyPress = true;
                SelectByFilter(txtSelectFilter.Text);
            }
        }

        private void txtSelectFilter_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter selects; it must not beep.
            if (e.KeyChar == '\r') e.Handled = true;
        }

        private void cmdImportFileList_Click(object sender, EventArgs e) {
            using (var dlg = new OpenFileDialog { Filter = "Text Files|*.txt|All Files|*.*", InitialDirectory = _Options.GetProperty("ImportFilesPath", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).ToString() }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) ImportFilesFromText(dlg.FileName);
            }
        }
    }
}
