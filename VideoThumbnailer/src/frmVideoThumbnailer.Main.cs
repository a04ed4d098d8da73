/*
 * Handles the main window's options, presets, logging and generation. On Load it reads a cOptions
 * object from options.dat, which sits in the log's folder, and shows it in the controls. On
 * closing it writes the options back together with the window's size, position and state. The
 * option menus build throwaway dialogs through ShowDialogWith and copy the edited values into
 * _Options only when OK is pressed. Presets are cOptions files with the .preset extension in a
 * Presets folder beside options.dat. Generate gives frmGenerate the live options, the chosen paths
 * and the current logger, and any files it hands back for re-processing are added and selected on
 * the Input Files tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALVOBEX.Video;

namespace VideoThumbnailer {
    public partial class frmVideoThumbnailer : Form {
        private System.ComponentModel.IContainer components = null;

        private List<string> Files = new List<string>();
        /// <summary>
        /// The working options. Load and LoadPreset replace this object outright, so handlers read
        /// the field at the moment they run instead of keeping an older reference.
        /// </summary>
        private cOptions _Options = new cOptions();
        /// <summary>
        /// Set in Load. GetPresetFiles treats a missing folder as having no presets.
        /// </summary>
        private string _PresetFolder;
        /// <summary>
        /// Null while logging is off. Generate passes the value current at that moment to
        /// frmGenerate, so toggling logging during a run has no effect on that run.
        /// </summary>
        private LogMessageHandler _logger;
        /// <summary>
        /// Serialises AppendToLog so that concurrent calls don't collide on the same log file.
        /// </summary>
        private readonly object _logLock = new object();

        /// <summary>
        /// Listing, saving, loading and deleting all build file names with this extension, so they
        /// stay consistent with each other.
        /// </summary>
        private const string PresetExtension = ".preset";

        public frmVideoThumbnailer() {
            InitializeComponent();
            // The designer wires the window's key and drop handlers; these let them be reached.
            KeyPreview = true;
            AllowDrop = true;
        }

        /// <summary>
        /// The options file, in the folder of the log.
        /// </summary>
        private string OptionsFilePath => Path.Combine(Path.GetDirectoryName(_Options.GetLogFilePath()), "options.dat");

        private void frmVideoThumbnailer_Load(object sender, EventArgs e) {
            // OptionsFilePath is computed here from the default options' log path, before any
            // saved options exist. Later reads of the property re-evaluate it against whatever
            // _Options then holds.
            string folder = Path.GetDirectoryName(OptionsFilePath);
            _PresetFolder = Path.Combine(folder, "Presets");
            // Creates the folder and any missing parents. It does nothing if the folder already
            // exists.
            Directory.CreateDirectory(_PresetFolder);

            if (File.Exists(OptionsFilePath)) {
                try {
                    // An unreadable file is not fatal: the user is warned and the defaults stay in
                    // use.
                    _Options = new cOptions(OptionsFilePath);
                } catch (Exception ex) {
                    MessageBox.Show(this, "The options file could not be read, the defaults are used.\n\n" + ex.Message, "Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Options = new cOptions();
                }
            }

            FillComboBoxes();
            ShowOptions();

            // A zero width or height means no size was ever stored, so the designer's start
            // position is kept.
            if (_Options.SaveWindowSize && _Options.WindowSize.Width > 0 && _Options.WindowSize.Height > 0) {
                StartPosition = FormStartPosition.Manual;
                Size = _Options.WindowSize;
                Location = _Options.WindowLocation;
                // A minimized state is restored as Normal so the window never opens minimized.
                WindowState = _Options.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : _Options.WindowState;
            }

            SetlbFilesCount();
            RedrawPreview();
        }

        private void frmVideoThumbnailer_FormClosing(object sender, FormClosingEventArgs e) {
            // The null-conditional calls skip whichever of the two is not running.
            _scanCancel?.Cancel();
            _previewCreator?.Stop();

            if (_Options.SaveWindowSize) {
                _Options.WindowState = WindowState;
                // Size and Location are recorded only in the Normal state. This keeps maximized
                // bounds from overwriting the normal ones; the Move handler has kept Location
                // current until now.
                if (WindowState == FormWindowState.Normal) {
                    _Options.WindowSize = Size;
                    _Options.WindowLocation = Location;
                }
            }

            string err = "";
            // A failed save is reported but does not cancel the close.
            if (!_Options.Save(OptionsFilePath, ref err)) {
                MessageBox.Show(this, "The options could not be saved: " + err, "Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmVideoThumbnailer_Move(object sender, EventArgs e) {
            // Tracks the location while the window is Normal, so a close while maximized still
            // stores the last normal position.
            if (WindowState == FormWindowState.Normal && _Options.SaveWindowSize) {
                _Options.WindowLocation = Location;
            }
        }

        private void frmVideoThumbnailer_KeyDown(object sender, KeyEventArgs e) {
            // F5 only reaches this handler because KeyPreview is on.
            if (e.KeyCode == Keys.F5) {
                RedrawPreview();
                e.Handled = true;
            }
        }

        private void frmVideoThumbnailer_KeyPress(object sender, KeyPressEventArgs e) {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Shows the controls one under the other in a dialog with OK (and Cancel).
        /// </summary>
        private DialogResult ShowDialogWith(string title, bool withCancel, params Control[] controls) {
            // The using disposes the dialog on return. Callers read their control values only
            // after ShowDialog has come back.
            using (var dlg = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false }) {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10), WrapContents = false };
                foreach (var c in controls) {
                    // Labels and checkboxes are forced to AutoSize so their text isn't clipped.
                    // Other controls keep their own sizing, such as the 400-pixel-wide extensions
                    // box.
                    c.AutoSize = c.AutoSize || c is Label || c is CheckBox;
                    panel.Controls.Add(c);
                }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight };
                buttons.Controls.Add(ok);
                if (withCancel) {
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                    buttons.Controls.Add(cancel);
                    dlg.CancelButton = cancel;
                }
                // The button row is added last, so it sits below all the caller's controls.
                panel.Controls.Add(buttons);
                dlg.AcceptButton = ok;
                dlg.Controls.Add(panel);
                dlg.AutoSize = true;
                dlg.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // Returns OK from the OK button or Enter, and Cancel from the Cancel button,
                // Escape or the close box.
                return dlg.ShowDialog(this);
            }
        }

        private void applicationOptionsToolStripMenuItem_Click(object sender, EventArgs e) {
            // The stored value is clamped because NumericUpDown rejects a Value outside
            // Minimum..Maximum. For example, a stored 0 shows as 1 and 64 shows as 32.
            var threads = new NumericUpDown { Minimum = 1, Maximum = 32, Value = Math.Max(1, Math.Min(32, _Options.NumberOfThreads)) };
            var realtime = new CheckBox { Text = "Real-time preview", Checked = _Options.RealtimePreview };
            var windowSize = new CheckBox { Text = "Save window size", Checked = _Options.SaveWindowSize };
            var generateSize = new CheckBox { Text = "Remember the Generate window's size", Checked = Properties.Settings.Default.grUserSettings };
            // ConsoleMode lives in the options' property bag and defaults to false when absent.
            var console = new CheckBox { Text = "Console mode (no worker previews)", Checked = (bool)_Options.GetProperty("ConsoleMode", false) };
            var extensions = new TextBox { Text = _Options.HandledVideoExtensions, Width = 400 };
            // Cancel leaves every setting unchanged.
            if (ShowDialogWith("Application Options", true, new Label { Text = "Worker threads:" }, threads, realtime, windowSize, generateSize, console, new Label { Text = "Handled video extensions:" }, extensions) != DialogResult.OK) return;

            _Options.NumberOfThreads = (int)threads.Value;
            _Options.RealtimePreview = realtime.Checked;
            _Options.SaveWindowSize = windowSize.Checked;
            // This flag lives in the application settings rather than cOptions, so it is saved
            // here instead of on close.
            Properties.Settings.Default.grUserSettings = generateSize.Checked;
            Properties.Settings.Default.Save();
            _Options.SetProperty("ConsoleMode", console.Checked, DataTypes.Boolean);
            _Options.HandledVideoExtensions = extensions.Text;
        }

        private void mnuVideoOptions_Click(object sender, EventArgs e) {
            var mode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            mode.Items.AddRange(Enum.GetNames(typeof(eBlankFrameDetectionModes)));
            mode.SelectedItem = _Options.BlankDetectionMode.ToString();
            var deInterlace = new CheckBox { Text = "De-interlace", Checked = (bool)_Options.GetProperty("DeInterlace", false) };
            var lowQuality = new CheckBox { Text = "Low-quality image scaling (faster)", Checked = (bool)_Options.GetProperty("UseLowQualityImageScaling", false) };
            if (ShowDialogWith("Video Options", true, new Label { Text = "Blank-frame detection:" }, mode, deInterlace, lowQuality) != DialogResult.OK) return;

            _Options.BlankDetectionMode = (eBlankFrameDetectionModes)Enum.Parse(typeof(eBlankFrameDetectionModes), (string)mode.SelectedItem);
            _Options.SetProperty("DeInterlace", deInterlace.Checked, DataTypes.Boolean);
            _Options.SetProperty("UseLowQualityImageScaling", lowQuality.Checked, DataTypes.Boolean);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            // Each name/action pair becomes a LinkLabel whose click runs the action. The Select is
            // lazy and only runs at ToArray below.
            var links = new[] {
                new Tuple<string, Action>("Homepage", cTools.ShowHomepage),
                new Tuple<string, Action>("FFmpeg", cTools.ShowFFmpegWebsite),
                new Tuple<string, Action>("FFmpeg.AutoGen", cTools.Show_FFMPEG_AUTOGEN_Website),
                new Tuple<string, Action>("EmguFFmpeg", cTools.Show_EmguFFmpeg_Website)
            }.Select(l => {
                var link = new LinkLabel { Text = l.Item1 };
                link.LinkClicked += (s, a) => l.Item2();
                return (Control)link;
            });
            var name = new Label { Text = Text + "\nVersion " + Assembly.GetExecutingAssembly().GetName().Version };
            ShowDialogWith("About", false, new Control[] { name }.Concat(links).ToArray());
        }

        private void mnuPresets_DropDownOpening(object sender, EventArgs e) {
            // Rebuilt on every opening, so presets saved or deleted since the last time appear
            // correctly. Each item's handler captures its own file.
            mnuLoadPreset.DropDownItems.Clear();
            foreach (string file in GetPresetFiles()) {
                mnuLoadPreset.DropDownItems.Add(Path.GetFileNameWithoutExtension(file), null, (s, a) => LoadPreset(file));
            }
            // The submenu is disabled when the Presets folder holds no preset.
            mnuLoadPreset.Enabled = mnuLoadPreset.DropDownItems.Count > 0;
        }

        private string[] GetPresetFiles() {
            // Ordering by full path within one folder orders by name.
            return Directory.Exists(_PresetFolder) ? Directory.GetFiles(_PresetFolder, "*" + PresetExtension).OrderBy(f => f).ToArray() : new string[0];
        }

        /// <summary>
        /// A preset replaces the options, and every tab and the preview show it.
        /// </summary>
        internal void LoadPreset(string file) {
            try {
                // If the load fails, the current options stay as they were.
                _Options = new cOptions(file);
            } catch (Exception ex) {
                MessageBox.Show(this, "The preset could not be loaded: " + ex.Message, "Presets", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowOptions();
            RedrawPreview();
            // The status shows the name stored inside the preset file.
            lbStatus.Text = "Preset '" + _Options.PresetName + "' loaded.";
        }

        internal bool SavePreset(string name) {
            // Characters that can't appear in a file name become underscores; for example, "a/b"
            // is saved as "a_b.preset".
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            // The sanitised name is kept on the current options even if the save below fails.
            _Options.PresetName = name;
            string err = "";
            if (!_Options.Save(Path.Combine(_PresetFolder, name + PresetExtension), ref err)) {
                MessageBox.Show(this, "The preset could not be saved: " + err, "Presets", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void savePresetAsToolStripMenuItem_Click(object sender, EventArgs e) {
            var name = new TextBox { Text = _Options.PresetName, Width = 250 };
            // Blank names are ignored, and surrounding spaces are trimmed before saving.
            if (ShowDialogWith("Save Preset As", true, new Label { Text = "Preset name:" }, name) == DialogResult.OK && name.Text.Trim().Length > 0) {
                SavePreset(name.Text.Trim());
            }
        }

        private void presetManagerToolStripMenuItem1_Click(object sender, EventArgs e) {
            var list = new ListBox { Width = 300, Height = 200 };
            // Reused after each delete so the list matches the folder.
            Action fill = () => {
                list.Items.Clear();
                list.Items.AddRange(GetPresetFiles().Select(Path.GetFileNameWithoutExtension).ToArray());
            };
            fill();
            var load = new Button { Text = "Load" };
            var delete = new Button { Text = "Delete" };
            load.Click += (s, a) => {
                // The file path is rebuilt from the displayed name plus the extension. Loading
                // happens at once, while the manager stays open.
                if (list.SelectedItem != null) LoadPreset(Path.Combine(_PresetFolder, list.SelectedItem + PresetExtension));
            };
            delete.Click += (s, a) => {
                if (list.SelectedItem != null && MessageBox.Show(this, "Delete preset '" + list.SelectedItem + "'?", "Presets", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    File.Delete(Path.Combine(_PresetFolder, list.SelectedItem + PresetExtension));
                    fill();
                }
            };
            ShowDialogWith("Preset Manager", false, list, load, delete);
        }

        private void chkLogging_Click(object sender, EventArgs e) {
            // Switching the box on installs AppendToLog as the logger; switching it off clears the
            // logger to null.
            _logger = chkLogging.Checked ? new LogMessageHandler(AppendToLog) : null;
        }

        private void AppendToLog(string message) {
            lock (_logLock) {
                // Each message is one timestamped line appended to the file.
                File.AppendAllText(_Options.GetLogFilePath(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }

        private void lbLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string log = _Options.GetLogFilePath();
            if (!File.Exists(log)) {
                MessageBox.Show(this, "There is no log yet. Enable low-level system logging and generate first.", "Log", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try {
                System.Diagnostics.Process.Start(log);
            } catch (Exception ex) {
                MessageBox.Show(this, "The log could not be opened: " + ex.Message + "\n\n" + log, "Log", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cmdGenAllFiles_Click(object sender, EventArgs e) {
            // All listed files versus only the selected ones. Generate reports an empty list
            // instead of opening the dialog.
            Generate(lstFiles.Items.Cast<string>().ToList());
        }

        private void cmdGenAllSelectedFiles_Click(object sender, EventArgs e) {
            Generate(lstFiles.SelectedItems.Cast<string>().ToList());
        }

        private void cmdGenSingleFile_Click(object sender, EventArgs e) {
            // HandledVideoExtensions is inserted as the pattern half of a file-dialog filter, so
            // it must be in the form that filter syntax accepts.
            using (var open = new OpenFileDialog { Filter = "Video Files|" + _Options.HandledVideoExtensions + "|All Files|*.*", Title = "Video to make a sheet of" }) {
                if (open.ShowDialog(this) != DialogResult.OK) return;
                var format = _Options.OutputFileOptions.OutputFormat.OutputFormat;
                // The extension follows the configured output format, so for "holiday.mp4" the
                // save dialog suggests "holiday" plus that extension.
                string ext = CALVOBEX.Imageing.ImageExporter.GetExtensionFromImageFormat(format);
                using (var save = new SaveFileDialog { Filter = "Image|*" + ext, FileName = Path.GetFileNameWithoutExtension(open.FileName) + ext, Title = "Save the sheet as" }) {
                    if (save.ShowDialog(this) != DialogResult.OK) return;
                    GenerateSingleFile(open.FileName, save.FileName);
                }
            }
        }

        /// <summary>
        /// Makes the sheet of one video into the given file: the Output tab's folder settings are
        /// set aside for this run.
        /// </summary>
        internal void GenerateSingleFile(string video, string sheet) {
            var saved = _Options.OutputFileOptions;
            // Only OutputFormat and ExtractFrames are carried over. The rest of the output
            // settings are replaced so the sheet is written with the exact chosen name into the
            // chosen folder, overwriting any file already there.
            _Options.OutputFileOptions = new cThumbnailOutputFileOptions {
                OutputFormat = saved.OutputFormat,
                ExtractFrames = saved.ExtractFrames,
                SaveImagesToSeparateFolder = true,
                SaveImagesToFolder = Path.GetDirectoryName(Path.GetFullPath(sheet)),
                OverwriteExistingFiles = true,
                OverrideOutputFileFormatting = Path.GetFileName(sheet)
            };
            try {
                // Generate shows frmGenerate modally, so the swapped settings stay in place for
                // the whole run.
                Generate(new List<string> { video });
            } finally {
                // Restored in finally so the Output tab settings come back even if Generate
                // throws.
                _Options.OutputFileOptions = saved;
            }
        }

        /// <summary>
        /// Runs the Generate window on the files; the files it offers for re-processing come back
        /// selected in the list.
        /// </summary>
        private void Generate(List<string> paths) {
            if (paths.Count == 0) {
                MessageBox.Show(this, "There are no files to generate. Add files on the Input Files tab.", "Nothing to do", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each path is wrapped in a new cThumbnailFile. The dialog receives the same _Options
            // object, not a copy made here.
            using (var frm = new frmGenerate(_Options, paths.Select(p => new cThumbnailFile(p)).ToList(), _logger)) {
                frm.ShowDialog(this);
                // Null means the dialog offered nothing for re-processing.
                if (frm.ReprocessFiles != null) {
                    // The files are added before selecting them, because selection goes by each
                    // path's index in lstFiles.
                    AddFiles(frm.ReprocessFiles.Select(f => f.InputFilePath), false);
                    lstFiles.ClearSelected();
                    foreach (var file in frm.ReprocessFiles) {
                        lstFiles.SetSelected(lstFiles.Items.IndexOf(file.InputFilePath), true);
                    }
                    tabOptions.SelectedTab = tabInputFiles;
                }
            }
        }
    }
}
