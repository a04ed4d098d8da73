/*
 * Runs thumbnail extraction for a batch of video files and reports progress while it runs. The
 * constructor applies options and restores the window's size and position. Load then filters the
 * list through PrepareFiles, and StartProcessing puts the remaining files into one shared
 * ConcurrentQueue and starts NumberOfThreads extractor controls, each pulling files from it.
 * Events from the controls drive the bookkeeping: ctl_NewThumbnail saves each result and updates
 * the counters, the rolling ETA buffer and the log, and ctl_OnComplete switches the form to its
 * finished state once every control is Idle. A one-second timer redraws the statistics from these
 * shared counters, and in console mode the workers are hidden and each outcome is written as a
 * coloured line to txtConsole instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;
using CALVOBEX.Imageing;
using CALVOBEX.Video;
using CALVOBEX.Video.Controls;

using Microsoft.WindowsAPICodePack.Taskbar;

namespace VideoThumbnailer
{
    public partial class frmGenerate : Form
    {
        /// <summary>
        /// Pixel size given to every extractor control as its FrameSize in StartProcessing.
        /// </summary>
        const int ctlFrameWidth = 300;
        const int ctlFrameHeight = 225;
        /// <summary>
        /// Size that ResetWindow applies when no usable saved geometry exists or the user presses
        /// Reset Window.
        /// </summary>
        const int windowDefaultWidth = 900;
        const int windowDefaultHeight = 730;

        /// <summary>
        /// Progress window that exists only while PrepareFiles runs; it is closed at the end of
        /// that method.
        /// </summary>
        private frmProgressSimple frmSimpleProcess;
        /// <summary>
        /// Number of files queued when processing starts. UpdateStatistics subtracts the current
        /// queue length from it to get the completed count.
        /// </summary>
        private int MaxFiles;
        /// <summary>
        /// Passed to every control through InitializeEngine, so all workers dequeue from this one
        /// queue. Its remaining count drives both the completed count and the ETA.
        /// </summary>
        private ConcurrentQueue<cThumbnailFile> fileQueue = new ConcurrentQueue<cThumbnailFile>();

        private List<ConsoleItem> _consoleFiles = new List<ConsoleItem>();

        /// <summary>
        /// Set in FormClosing before the workers are stopped, so completion events raised during
        /// shutdown do not switch the form to its finished state or trigger a system shutdown.
        /// </summary>
        private bool UnCommonCloseDown = false;

        private cOptions _options;
        private List<cThumbnailFile> _files;
        /// <summary>
        /// Fixed when the form is constructed. The date tokens in getFormattedOutputFile read it,
        /// so every file in one run gets the same date parts.
        /// </summary>
        private DateTime generateStartTime = DateTime.Now;
        /// <summary>
        /// Each entry holds four strings: input path, thumbnail path, status name and error text.
        /// It is shown by frmLog and scanned for non-empty error text when the run completes.
        /// </summary>
        List<string[]> log = new List<string[]>();
        private LogMessageHandler _logger;
        private bool _consoleMode = false;
        private int _totalFilesToProcess = 0;
        /// <summary>
        /// Reset at the end of StartProcessing. It is the basis for the elapsed time, files per
        /// minute and frames per second.
        /// </summary>
        private DateTime startTime = DateTime.Now;
        private TimeSpan ETA = TimeSpan.Zero;
        /// <summary>
        /// Latched to true the first time the completion handling runs, so later OnComplete events
        /// from other controls are ignored.
        /// </summary>
        private bool comp;
        private int TotalFramesDone;
        private float fpm;
        private float ffps;
        private int Skipped = 0;
        private int Errors = 0;

        /// <summary>
        /// Size of the rolling window of per-file durations used for the ETA. When a 26th value is
        /// added, the oldest is dropped.
        /// </summary>
        private int maxEtaBuffer = 25;
        private List<double> elapsedAvgBuffer = new List<double>();

        private bool _paused = false;
        /// <summary>
        /// Every file that reached ctl_NewThumbnail. cmdCancel_Click picks the ones with errors or
        /// skips from here when offering reprocessing.
        /// </summary>
        private List<cThumbnailFile> _fileStatus = new List<cThumbnailFile>();

        /// <summary>
        /// Stays null unless the user accepts the reprocess prompt in cmdCancel_Click. It is then
        /// filled with the files that had errors or were skipped.
        /// </summary>
        public List<cThumbnailFile> ReprocessFiles;
        /// <summary>
        /// The interpolation mode is written onto the shared options Layout. That same Layout
        /// object is later handed to every extractor control, so the choice applies to all of them.
        /// </summary>
        public frmGenerate(cOptions options, List<cThumbnailFile> files, LogMessageHandler logger)
        {
            this._options = options;
            this._files = files;
            this._logger = logger;

            _consoleMode = (bool)_options.GetProperty("ConsoleMode", false);

            if ((bool)_options.GetProperty("UseLowQualityImageScaling", false))
            {
                _options.Layout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            }
            else
            {
                _options.Layout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            }

            InitializeComponent();
            txtConsole.SetInnerMargins(5, 5, 5, 0);

            if (_consoleMode)
            {
                // Removes the placeholder text "Console" set in the designer before the header
                // lines are written.
                txtConsole.Clear();
                AddConsoleLine(FileStatus.Info, $"Starting processing of {_files.Count} files.",false);
                // The header lines pass scrollToBottom as false, so the caret is not moved while
                // the form is still being built.
                AddConsoleLine(FileStatus.Info, $"Image Scaling Quality:" + (_options.Layout.InterpolationMode == System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor ? "Low" : "High"), false);
                AddConsoleLine(FileStatus.Info, "-----------------------------------------------", false);
                panel1.BackColor = Color.Black;
            }

            if (this._consoleMode)
            {
                this.panel1.Visible = false;

                this.txtConsole.Visible = true;

                // The console takes panel1's place and size. panel1 stays hidden, so the workers'
                // previews are never shown in this mode.
                this.txtConsole.Location = this.panel1.Location;
                this.txtConsole.Size = this.panel1.Size;
            }
            else
            {
                this.panel1.Visible = true;

                this.txtConsole.Visible = false;
            }


            // The taskbar shows an indeterminate state until StartProcessing switches it to Normal
            // with a value range.
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate, this.Handle);

            // The saved geometry is used only when grUserSettings is true and the saved size is
            // not below 1 in both dimensions. For example, a saved 0x0 falls back to ResetWindow,
            // but 0x500 is still restored.
            if (!VideoThumbnailer.Properties.Settings.Default.grUserSettings || (VideoThumbnailer.Properties.Settings.Default.grSize.Width < 1 && VideoThumbnailer.Properties.Settings.Default.grSize.Height < 1))
            {
                this.ResetWindow();
            }
            else
            {
                this.Size = VideoThumbnailer.Properties.Settings.Default.grSize;
                this.Location = new Point(VideoThumbnailer.Properties.Settings.Default.grLocationL, VideoThumbnailer.Properties.Settings.Default.grLocationT);
                this.WindowState = (FormWindowState)VideoThumbnailer.Properties.Settings.Default.grState;
            }


        }

        /// <summary>
        /// Centres a 900x730 window on the primary screen's working area. For example, a 1920x1040
        /// working area gives Left = 960 - 450 = 510 and Top = 520 - 365 = 155.
        /// </summary>
        private void ResetWindow()
        {
            this.Size = new Size(windowDefaultWidth, windowDefaultHeight);

            this.Left = (Screen.PrimaryScreen.WorkingArea.Width / 2) - (this.Width / 2);
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height / 2) - (this.Height / 2);

            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Called from FormClosing just before the settings are saved. It copies the current
        /// geometry into the settings object.
        /// </summary>
        private void UpdateWindowSettings()
        {
            // Size and location are saved only in the Normal state, so a maximised window does not
            // overwrite them. The state is saved unless minimised.
            if (this.WindowState == FormWindowState.Normal)
            {
                VideoThumbnailer.Properties.Settings.Default.grSize = this.Size;

                VideoThumbnailer.Properties.Settings.Default.grLocationL = this.Location.X;
                VideoThumbnailer.Properties.Settings.Default.grLocationT = this.Location.Y;
            }
            if (this.WindowState != FormWindowState.Minimized)
                VideoThumbnailer.Properties.Settings.Default.grState = (int)this.WindowState;
        }

        /// <summary>
        /// PrepareFiles runs synchronously on the UI thread and shows its own progress window. Only
        /// after it returns does the marshalled block decide between starting the workers and
        /// showing the finished state.
        /// </summary>
        private async void frmGenerate_Load(object sender, EventArgs e)
        {
            PrepareFiles();
            // The body is marshalled back with BeginInvoke, so it runs on the UI thread after Load
            // has returned and the form is shown (under Mono, Invoke from another thread during
            // Load runs the body on that thread).
            await Task.Run(() =>
            {
                this.BeginInvoke(new Action(() => {
                    win32Native.SetForeground(this);
                    // At this point _files holds only the files not marked Skip, or nothing if
                    // preparation was cancelled.
                    if (this._files.Count > 0)
                    {
                        panel1.SetAutoScrollMargin(panel1.Margin.Left, panel1.Margin.Top);
                        StartProcessing();

                        // tmrStat redraws the statistics every second. tmrPos fires once at its
                        // default interval to lay the controls out again after the form has
                        // settled, then disables itself.
                        tmrStat.Enabled = true;
                        tmrPos.Enabled = true;

                        win32Native.SetForeground(this);
                    }
                    else
                    {
                        // With nothing to process, the form goes straight to its finished state:
                        // Cancel closes the form and Pause opens the log, which holds the skipped
                        // entries.
                        cmdCancel.Tag = "close";
                        cmdCancel.Text = "Close";

                        cmdPause.Enabled = true;
                        cmdPause.Text = "Show Log...";
                        cmdPause.Tag = "log";

                        UpdateStatistics();
                        TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress, this.Handle);
                    }

                }));
            });
        }


        /// <summary>
        /// For each file it calls GetOutFile without the flag set and then checks file.Skip.
        /// Skipped files are logged and counted, and the rest are kept. Cancelling in the progress
        /// window is checked after each file; if cancelled, the list is emptied instead of
        /// replaced.
        /// </summary>
        private void PrepareFiles()
        {

            frmSimpleProcess = new frmProgressSimple();
            frmSimpleProcess.UpdateProgress(0, "0 / " + _files.Count.ToString());
            frmSimpleProcess.Show();

            win32Native.SetForeground(frmSimpleProcess);

            int z = 0;
            List<cThumbnailFile> filesToProcess = new List<cThumbnailFile>();
            foreach (cThumbnailFile file in _files)
            {
                z++;
                // Percent is 100 divided by the total, times the number of files seen. For
                // example, 7 of 20 gives 35.
                frmSimpleProcess.UpdateProgress((int)((100d / _files.Count) * z), z.ToString() + " / " + _files.Count.ToString());
                _options.GetOutFile(file, false);
                if (!file.Skip)
                {
                    filesToProcess.Add(file);
                }
                else
                {
                    log.Add(new string[] { file.InputFilePath, file.ThumbnailFilePath, FileErrors.Skipped.ToString(), file.Error });
                    Skipped++;
                }

                if (frmSimpleProcess.Cancel) break;
            }
            if (frmSimpleProcess.Cancel)
            {
                // A cancel empties the list entirely, but the Skipped count and log entries added
                // so far remain.
                _files.Clear();
            }
            else
            {
                this._files = filesToProcess;
            }

            this._totalFilesToProcess = _files.Count;
            frmSimpleProcess.Close();
        }

        private void lstProgressItemChanged(int index)
        {
        }

        private void StartProcessing()
        {
            if (this._files.Count == 0)
            {
                this.cmdCancel.Tag = "close";
                this.cmdCancel.Text = "Close";
                this.cmdPause.Enabled = false;
            }

            lbOverall.Text = $"Generating Video Thumbnails using {_options.NumberOfThreads} threads";

            Size frameSize = new Size(frmGenerate.ctlFrameWidth, frmGenerate.ctlFrameHeight);

            this.MaxFiles = _files.Count;

            ThumbnailExtractorControl ctl = null;
            // The queue is filled before any worker is started; a worker that finds it already
            // emptied by the others ends Idle at once.
            foreach (cThumbnailFile txtfile in _files)
                this.fileQueue.Enqueue(txtfile);

            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal, this.Handle);

            TaskbarManager.Instance.SetProgressValue(0, this.MaxFiles, this.Handle);

            for (int i = 0; i < _options.NumberOfThreads; i++)
            {
                // Every control gets the same Layout, blank-detection mode, shared queue and
                // de-interlace flag. They differ only in the header text.
                ctl = new ThumbnailExtractorControl(_logger);
                ctl.FrameSize = frameSize;
                // In console mode the controls neither show nor render previews and are added to
                // the form itself rather than panel1.
                ctl.Visible = !_consoleMode;
                ctl.RenderEnabled = !_consoleMode;

                ctl.InitializeEngine(_options.Layout, _options.BlankDetectionMode, fileQueue, (bool)_options.GetProperty("DeInterlace", false));

                // Handlers are attached before Start, so the control's first events reach this
                // form.
                ctl.OnNewThumbnail += new cThumbnailCreator.ThumbnailDelegate(ctl_NewThumbnail);
                ctl.OnNewFrame += new cThumbnailCreator.FrameDelegate(ctl_OnNewFrame);
                ctl.OnComplete += new cThumbnailCreator.CompleteDelegate(ctl_OnComplete);
                ctl.OnBeforeProcessingFile += new cThumbnailCreator.OnBeforeProcessingFileDelegate(ctl_OnBeforeProcessingFile);
                ctl.OnError += new cThumbnailCreator.ErrorDelegate(Ctl_OnError);

                ctl.TextHeader = $"Process #{(i + 1)}";
                ctl.TextFile = "Preparing files...";

                ctl.BorderStyle = BorderStyle.FixedSingle;
                ctl.Start();

                // Where a control is added matters: StopAll, PauseContinueAll and ctl_OnComplete
                // each look in the container that matches _consoleMode.
                if (_consoleMode)
                {
                    this.Controls.Add(ctl);
                }
                else
                {
                    panel1.Controls.Add(ctl);
                }

            }

            // Lays out the new controls right away. tmrPos repeats this once shortly afterwards.
            frmGenerate_Resize(null, null);

            // Set after all workers have started, so the rates and elapsed time count from this
            // point.
            startTime = DateTime.Now;

        }


        /// <summary>
        /// Does nothing outside console mode. Invoke runs the append on txtConsole's thread and
        /// waits for it to finish.
        /// </summary>
        private void AddConsoleLine(FileStatus status, string text, bool scrollToBottom = true)
        {
            if (!_consoleMode) return;

            txtConsole.Invoke(new Action(() =>
            {
                // Moving the caret to the end with a zero-length selection makes the colour apply
                // only to the text appended next.
                txtConsole.SelectionStart = txtConsole.TextLength;
                txtConsole.SelectionLength = 0;
                string statusText = "";
                switch (status)
                {
                    case FileStatus.Saved:
                        txtConsole.SelectionColor = Color.LimeGreen;
                        statusText = "Saved";
                        break;
                    case FileStatus.Skipped:
                        txtConsole.SelectionColor = Color.Gray;
                        statusText = "Skipped";
                        break;
                    case FileStatus.Processing:
                        txtConsole.SelectionColor = Color.LightBlue;
                        statusText = "Started";
                        break;
                    case FileStatus.Error:
                        txtConsole.SelectionColor = Color.Orange;
                        statusText = "Error";
                        break;
                    case FileStatus.ErrorSaving:
                        txtConsole.SelectionColor = Color.Orange;
                        statusText = "Error Saving";
                        break;
                    case FileStatus.SavedWithErrors:
                        txtConsole.SelectionColor = Color.Orange;
                        statusText = "Saved with errors";
                        break;
                    case FileStatus.SkippedWithError:
                        txtConsole.SelectionColor = Color.Orange;
                        statusText = "Skipped with error";
                        break;

                    default:
                        txtConsole.SelectionColor = Color.White;
                        statusText = "Info";
                        break;
                }

                // The status word is padded to 20 columns. For example, "Saved" is followed by 15
                // spaces, then the message.
                string output = $"{statusText.PadRight(20, ' ')}{text}{Environment.NewLine}";
                txtConsole.AppendText(output);
                // Restores the default colour so later appends do not inherit the status colour.
                txtConsole.SelectionColor = txtConsole.ForeColor;
                if (scrollToBottom)
                {
                    txtConsole.ScrollToCaret();
                }
            }));
        }

        /// <summary>
        /// Recomputes the output file with the flag set just before a file is processed. A file now
        /// marked Skip is counted, logged and removed from _files; any other file gets a "Started"
        /// console line.
        /// </summary>
        void ctl_OnBeforeProcessingFile(object Sender, cThumbnailFile file, int index, int max, float pct, float fps)
        {
            _options.GetOutFile(file, true);

            if (file.Skip)
            {
                AddConsoleLine(FileStatus.Skipped, $"\"{file.InputFilePath}\"", true);
                Skipped++;
                log.Add(new string[] { file.InputFilePath, file.ThumbnailFilePath, FileErrors.Skipped.ToString(), file.Error });
                _files.Remove(file);

                return;
            }
            else
            {
                AddConsoleLine(FileStatus.Processing, $"\"{file.InputFilePath}\"", true);
            }
        }


        /// <summary>
        /// Counts frames from every control into one total, which ctl_NewThumbnail divides by
        /// elapsed seconds to get frames per second.
        /// </summary>
        void ctl_OnNewFrame(object Sender, cFrame frame, string file, string status, float fps, float pct, bool seeking, bool badFrame)
        {
            TotalFramesDone++;

            Application.DoEvents();
        }

        /// <summary>
        /// Every control raises this when it finishes. The body acts only once all controls in the
        /// matching container report Idle.
        /// </summary>
        void ctl_OnComplete(object Sender)
        {
            if (UnCommonCloseDown)
            {
                return;
            }
            if (comp) return;

            if (this._consoleMode)
            {
                foreach (ThumbnailExtractorControl c in this.Controls.OfType<ThumbnailExtractorControl>())
                {
                    if (c.State != cThumbnailCreator.RunStates.Idle) return;
                }
            } else
            {
                foreach (ThumbnailExtractorControl ctl in panel1.Controls)
                {
                    if (ctl.State != cThumbnailCreator.RunStates.Idle) return;
                }
            }
            foreach (ThumbnailExtractorControl ctl in panel1.Controls)
            {
                if (ctl.State != cThumbnailCreator.RunStates.Idle) return;
            }

            comp = true;

            // The timer is stopped first, then one manual tick shows the final numbers.
            tmrStat.Enabled = false;

            tmrStat_Tick(null, null);

            cmdCancel.Tag = "close";
            cmdCancel.Text = "Close";

            cmdPause.Enabled = true;
            cmdPause.Text = "Show Log...";
            cmdPause.Tag = "log";

            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress, this.Handle);

            this.lbPaused.Text = "DONE";
            this.lbPaused.Visible = true;


            // Shutdown takes precedence. Otherwise, if any log entry carries error text,
            // cmdPause_Click is called while its Tag is "log", which opens the log dialog.
            if (this.chkShutDown.Checked)
                this.ShutDown();
            else
            {
                try
                {
                    foreach (string[] s in log)
                    {
                        if (s[3] != null && s[3].Length > 0)
                        {
                            this.cmdPause_Click(null, null);
                            break;
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Called once per finished file. It updates the rates and ETA, sorts the outcome into one
        /// of the branches below, and appends a log entry.
        /// </summary>
        void ctl_NewThumbnail(object Sender, Bitmap Thumbnail, cThumbnailFile file, int index, int max, float pct, float fps, System.TimeSpan elapsed)
        {
            // Rolling window: once more than maxEtaBuffer durations are stored, the oldest is
            // removed, so the average covers at most the last 25 files.
            elapsedAvgBuffer.Add(elapsed.TotalSeconds);
            if (elapsedAvgBuffer.Count > maxEtaBuffer)
                elapsedAvgBuffer.RemoveAt(0);
            double averageSeconds = elapsedAvgBuffer.Average();

            TimeSpan generationTime = DateTime.Now - startTime;
            _files.Remove(file);

            // For example, an index of 9 reported after 5 minutes gives (9 + 1) / 5 = 2.0 files
            // per minute.
            this.fpm = ((index + 1) / (float)generationTime.TotalMinutes);
            this.ffps = ((TotalFramesDone / (float)generationTime.TotalSeconds));
            // The time left is the rolling average seconds per file times the files still queued,
            // shared by the threads. For example, an average of 12 s with 40 files queued and one
            // thread gives 480 s, shown as 0d 00h 08m 00s.
            this.ETA = TimeSpan.FromSeconds(averageSeconds * fileQueue.Count / _options.NumberOfThreads);

            // The branch order matters. A skip without an error is checked first, then an error
            // with no good frames, then a normal save. Anything else falls into the last branch.
            if (file.Skip && !file.HasError)
            {
                AddConsoleLine(FileStatus.Skipped, $"\"{file.InputFilePath}\" was skipped. Duration:{elapsed.TotalSeconds:0.0#} seconds.", true);
            }
            else
            if (file.HasError && file.GoodFrames == 0)
            {
                Errors++;
                AddConsoleLine(FileStatus.Error, $"\"{file.InputFilePath}\" was skipped due to error. Duration:{elapsed.TotalSeconds:0.0#} seconds.", true);
                file.Skip = true;
            }
            else
            if (!file.Skip && file.Processed)
            {
                // On failure SaveThumbnail has already set Skip and Error on the file. This branch
                // only counts the error and reports it.
                if (!SaveThumbnail(Thumbnail, file))
                {
                    Errors++;

                    file.Skip = true;
                    AddConsoleLine(FileStatus.ErrorSaving, $"\"{file.InputFilePath}\" had errors while saving to \"{file.ThumbnailFilePath}\".  Duration:{elapsed.TotalSeconds:0.0#} seconds.", true);
                }
                else
                {
                    // A saved thumbnail that contains bad frames still counts as an error. The
                    // message shows good frames out of good plus bad.
                    if (file.HasError)
                    {
                        AddConsoleLine(FileStatus.SavedWithErrors, $"\"{file.InputFilePath}\" was saved (with errors:{file.GoodFrames} of {file.GoodFrames + file.BadFrames} frames included) to \"{file.ThumbnailFilePath}\".  Duration:{elapsed.TotalSeconds:0.0#} seconds.", true);
                        Errors++;
                    }
                    else
                    {

                        AddConsoleLine(FileStatus.Saved, $"\"{file.InputFilePath}\" was saved to \"{file.ThumbnailFilePath}\".  Duration:{elapsed.TotalSeconds:0.0#} seconds.", true);
                    }

                }
            }
            else
            {
                // The file was neither processed nor skipped beforehand. It is marked Skip, and
                // counted as an error only if HasError is set.
                if (file.HasError)
                {
                    Errors++;
                    AddConsoleLine(FileStatus.Error, $"\"{file.InputFilePath}\" was skipped due to error. Duration:{elapsed.TotalSeconds:0.0#} seconds.", true);
                }
                file.Skip = true;
            }

            // Counted after the branches, so a failed save or an error with no good frames counts
            // as both an error and a skip.
            if (file.Skip) Skipped++;

            // The status is Skipped when the file is skipped or has an error with no good frames,
            // Errors when it has an error otherwise, and OK in all other cases.
            FileErrors status = (file.Skip || (file.HasError && file.GoodFrames == 0)) ? FileErrors.Skipped : (file.HasError ? FileErrors.Errors : FileErrors.OK);
            _fileStatus.Add(file);
            log.Add(new string[] { file.InputFilePath, file.ThumbnailFilePath, status.ToString(), file.Error });

            Application.DoEvents();
        }

        /// <summary>
        /// The completed count is files taken from the queue, which includes files still in
        /// progress. For example, MaxFiles 40 with 30 still queued gives 10 completed and 25.00%.
        /// </summary>
        private void UpdateStatistics()
        {
            int completed = this.MaxFiles - (this.fileQueue.Count());

            float fPct = 0;
            // The guard leaves the percentage at 0 when nothing was queued, avoiding a division by
            // zero.
            if (this.MaxFiles > 0) fPct = (100.0f / this.MaxFiles) * completed;

            TimeSpan generationTime = DateTime.Now - startTime;
            TimeSpan eta = this.ETA;
            lbProcessStart.Text = startTime.ToString() + " (Elapsed: " + generationTime.Days.ToString("0") + "d " + (generationTime.Hours.ToString("00") + "h " + generationTime.Minutes.ToString("00") + "m " + generationTime.Seconds.ToString("00") + "s.)");

            lbFileProgress.Text = "File " + completed.ToString() + " of " + MaxFiles.ToString() + " (" + fPct.ToString("0.00") + "% complete)";

            lbFPS.Text = this.ffps.ToString("0.0") + " Frames / Second. (" + this.fpm.ToString("0.0") + " Files / Minute)";

            // The time left comes from the ETA set in ctl_NewThumbnail, and the finish time shown
            // is the current time plus that span.
            lbETA.Text = eta.Days.ToString("0") + "d " + eta.Hours.ToString("00") + "h " + eta.Minutes.ToString("00") + "m " + eta.Seconds.ToString("00") + "s (On " + DateTime.Now.AddSeconds(eta.TotalSeconds).ToString() + ")";

            lbSummery.Text = "Summary:" + completed.ToString() + " file(s) processed. " + this.Skipped.ToString() + " file(s) skipped. " + this.Errors.ToString() + " file(s) with errors.";

            // The cast truncates the percentage. For example, 25.9 becomes 25 on the progress bar.
            progressBar1.Value = (int)fPct;
            TaskbarManager.Instance.SetProgressValue(completed, this.MaxFiles, this.Handle);
        }

        private void frmGenerate_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The flag must be set before StopAll, so completion events raised by the stopping
            // controls are ignored.
            this.UnCommonCloseDown = true;
            this.StopAll();

            this.UpdateWindowSettings();
            // Persists the geometry written by UpdateWindowSettings.
            VideoThumbnailer.Properties.Settings.Default.Save();
        }

        private void StopAll()
        {
            if (!this._consoleMode)
            {
                foreach (Object o in panel1.Controls)
                    if (o is ThumbnailExtractorControl c) c.Stop();
            }
            else
            {
                foreach (Object o in this.Controls)
                    if (o is ThumbnailExtractorControl c) c.Stop();
            }
        }

        /// <summary>
        /// The same call pauses or resumes each worker, so _paused must be toggled in step with it.
        /// </summary>
        private void PauseContinueAll()
        {
            // Workers live on the form itself in console mode and in panel1 otherwise.
            foreach (ThumbnailExtractorControl ctl in (_consoleMode ? this.Controls : panel1.Controls).OfType<ThumbnailExtractorControl>())
            {
                ctl.PauseContinue();
            }
        }

        /// <summary>
        /// The button has two roles. While running it toggles pause; once the Tag is "log" it opens
        /// the log dialog modally instead.
        /// </summary>
        private void cmdPause_Click(object sender, EventArgs e)
        {
            if (cmdPause.Tag != null && cmdPause.Tag.ToString() == "log")
            {
                using (frmLog f = new frmLog(log))
                {
                    f.ShowDialog(this);
                }
                return;
            }

            this._paused = !this._paused;
            PauseContinueAll();

            // While paused, tmrPause makes lbPaused blink every 500 ms. On resume the label is
            // hidden explicitly, since the last blink may have left it visible.
            tmrPause.Enabled = this._paused;
            if (!this._paused) this.lbPaused.Visible = false;
            cmdPause.Text = (this._paused ? "Continue" : "Pause");

            UpdateStatistics();
            TaskbarManager.Instance.SetProgressState(this._paused ? TaskbarProgressBarState.Paused : TaskbarProgressBarState.Normal, this.Handle);
        }

        /// <summary>
        /// Resumes paused workers before a cancel stops them. It does nothing when not paused and,
        /// unlike cmdPause_Click, leaves the statistics and taskbar state untouched.
        /// </summary>
        private void RemovePause()
        {
            if (this._paused)
            {
                this._paused = !this._paused;
                PauseContinueAll();

                tmrPause.Enabled = this._paused;
                if (!this._paused) this.lbPaused.Visible = false;

                this.cmdPause.Text = (this._paused ? "Continue" : "Pause");
            }
        }

        private void tmrPause_Tick(object sender, EventArgs e)
        {
            this.lbPaused.Visible = !this.lbPaused.Visible;
        }

        /// <summary>
        /// In its "close" role it offers reprocessing of problem files and then closes the form.
        /// Otherwise it cancels the run, asking for confirmation unless _files is already empty.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (cmdCancel.Tag != null && cmdCancel.Tag.ToString() == "close")
            {
                // Counts files in _fileStatus that either have an error or were skipped. Files
                // skipped during PrepareFiles are not in _fileStatus, so they are not counted
                // here.
                int issues = _fileStatus.Count(a => a.HasError || a.Skip);
                if (issues > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show($"{issues} file{(issues == 1 ? "" : "s")} was not processed correctly, do you want to select these files for re-processing?\n\nYou can then re-process selected files.", "Reprocess failed files?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        this.ReprocessFiles = new List<cThumbnailFile>();
                        this.ReprocessFiles.AddRange(_fileStatus.Where(a => a.HasError || a.Skip));
                    }
                }
                this.Close();
            }
            else if (this._files.Count == 0 ||
                MessageBox.Show(this, "Are you sure you want to cancel?", "Cancel ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Unchecking shutdown ensures that a cancelled run never shuts the system down.
                // The workers are resumed before being stopped.
                this.chkShutDown.Checked = false;
                this.RemovePause();

                this.StopAll();
            }
        }

        private void tmrStat_Tick(object sender, EventArgs e)
        {
            UpdateStatistics();
        }

        /// <summary>
        /// If all controls fit in one row, the row is centred both horizontally and vertically. For
        /// example, three 300-wide controls with a margin of 3 give w = 909, so in a 1006-wide
        /// client area the first control starts at x = 503 - 454 = 49. Otherwise the controls flow
        /// from the top-left corner.
        /// </summary>
        private void frmGenerate_Resize(object sender, EventArgs e)
        {
            int w = 0;

            foreach (Control c in panel1.Controls)
                w += c.Width + panel1.Margin.Left;

            if (w <= panel1.ClientRectangle.Width)
            {
                int xloc = panel1.ClientRectangle.Width / 2 - w / 2;
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    panel1.Controls[i].Location = new Point(xloc, panel1.ClientRectangle.Height / 2 - panel1.Controls[i].Height / 2);
                    xloc += panel1.Controls[i].Width + panel1.Margin.Left;
                }
            }
            else
            {
                int yloc = panel1.Margin.Top;
                int xloc = panel1.Margin.Left;

                // Without auto rows, the controls stay on a single vertically centred row and the
                // panel scrolls horizontally.
                if (!PanelAutoRows)
                    yloc = panel1.ClientRectangle.Height / 2 - panel1.Controls[0].Height / 2;

                // Scrolling back to the origin first makes the locations set below count from the
                // panel's top-left corner.
                panel1.AutoScrollPosition = new Point(0, 0);
                foreach (Control c in panel1.Controls)
                {
                    c.Location = new Point(xloc, yloc);

                    if (PanelAutoRows)
                    {
                        // A new row starts when a second control of the same width would not fit
                        // after this one. For example, in a 700-wide panel with a margin of 3, the
                        // control at x = 306 gives 306 + 300 + 3 + 300 + 3 = 912 > 700, so the
                        // next control goes to x = 3 and y = 3 + 225 + 3 = 231.
                        if (c.Location.X + c.Width + panel1.Margin.Right + c.Width + panel1.Margin.Left > panel1.Width)
                        {
                            xloc = panel1.Margin.Left;
                            yloc = yloc + c.Height + panel1.Margin.Bottom;
                        }
                        else xloc += c.Width + panel1.Margin.Right;
                    }
                    else xloc += c.Width + panel1.Margin.Right;
                }
            }
        }


        private bool PanelAutoRows = true;

        /// <summary>
        /// KeyPreview is on, so Escape behaves like the Cancel button, including its Close role
        /// after completion.
        /// </summary>
        private void frmGenerate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.cmdCancel_Click(null, null);

        }

        /// <summary>
        /// One-shot timer: it lays the controls out once, then disables itself.
        /// </summary>
        private void tmrPos_Tick(object sender, EventArgs e)
        {
            this.frmGenerate_Resize(null, null);
            this.tmrPos.Enabled = false;
        }


        /// <summary>
        /// Returns false with Skip and Error set on the file when the format is missing, when
        /// writing fails, or when an exception is thrown. Any existing file at ThumbnailFilePath is
        /// deleted first, and the image is written to the formatted path.
        /// </summary>
        private bool SaveThumbnail(Bitmap bitmap, cThumbnailFile file)
        {
            string error = "";
            if (file.ImageFormat == null)
            {
                file.Skip = true;
                file.Error = "Invalid Image Format";
                return false;
            }

            try
            {
                if (File.Exists(file.ThumbnailFilePath))
                    File.Delete(file.ThumbnailFilePath);

                string formattedOutputFile = getFormattedOutputFile(file);

                if (!ImageExporter.SaveImage(bitmap, formattedOutputFile, file.ImageFormat, _options.OutputFileOptions.OutputFormat.CompressionIndex, ref error))
                {
                    file.Skip = true;
                    file.Error = error;
                    return false;
                }

                // Each extracted frame is saved next to the thumbnail as the formatted path plus
                // "_frame_", the frame number padded to four digits, and the thumbnail's
                // extension. For example, frame 42 gives "_frame_0042.jpg". The results of these
                // saves are not checked, and the frames are disposed afterwards.
                if (_options.OutputFileOptions.ExtractFrames)
                {

                    if (file?.VideoInfo?.Frames != null)
                    {
                        string extension = Path.GetExtension(file.ThumbnailFilePath);
                        for (int z1 = 0; z1 < file.VideoInfo.Frames.Length; z1++)
                        {
                            string fileToSave = $"{formattedOutputFile}_frame_{file.VideoInfo.Frames[z1].FrameNumber:0000}{extension}";
                            string res = "";
                            ImageExporter.SaveImage(file.VideoInfo.Frames[z1].Bmp, fileToSave, file.ImageFormat, _options.OutputFileOptions.OutputFormat.CompressionIndex, ref res);


                        }
                        foreach (var frame in file.VideoInfo.Frames)
                        {
                            frame.Dispose();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                file.Skip = true;
                file.Error = ex.Message;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Builds the output path from the override pattern by case-insensitive token replacement.
        /// For example, "{file}_{width}x{height}.{ext}" with a thumbnail named movie.jpg and
        /// 1920x1080 video gives movie_1920x1080.jpg in the same folder.
        /// </summary>
        private string getFormattedOutputFile(cThumbnailFile file)
        {
            // A blank pattern, or one that is just "{filename}", keeps the thumbnail path
            // unchanged.
            if (string.IsNullOrWhiteSpace(_options.OutputFileOptions.OverrideOutputFileFormatting)) return file.ThumbnailFilePath;
            if (_options.OutputFileOptions.OverrideOutputFileFormatting.Trim().Equals("{filename}", StringComparison.OrdinalIgnoreCase)) return file.ThumbnailFilePath;

            string outputPath = Path.GetDirectoryName(file.ThumbnailFilePath);
            string filenameNoExt = Path.GetFileNameWithoutExtension(file.ThumbnailFilePath);
            string orgExt= Path.GetExtension(file.ThumbnailFilePath).Replace(".", "");

            // {filename} is the name with its extension, {file} is the name without it, and {ext}
            // is the extension without the dot.
            string filename = _options.OutputFileOptions.OverrideOutputFileFormatting.ReplaceIgnoreCase("{filename}", filenameNoExt+"."+ orgExt).ReplaceIgnoreCase("{file}", filenameNoExt).ReplaceIgnoreCase("{ext}", orgExt);

            string token = "{guid}";
            // A new GUID is made on each call, so every file gets a different value for {guid}.
            Guid guid = Guid.NewGuid();

            string formatted = (filename.ReplaceIgnoreCase(token, guid.ToString())
                                                    .ReplaceIgnoreCase("{dd}", generateStartTime.ToString("dd"))
                                                    .ReplaceIgnoreCase("{ddd}", generateStartTime.ToString("ddd"))
                                                    .ReplaceIgnoreCase("{dddd}", generateStartTime.ToString("dddd"))
                                                    .ReplaceIgnoreCase("{mm}", generateStartTime.ToString("MM"))
                                                    .ReplaceIgnoreCase("{mmm}", generateStartTime.ToString("MMM"))
                                                    .ReplaceIgnoreCase("{mmmm}", generateStartTime.ToString("MMMM"))
                                                    .ReplaceIgnoreCase("{yy}", generateStartTime.ToString("yy"))
                                                    .ReplaceIgnoreCase("{yyyy}", generateStartTime.ToString("yyyy"))
                                                    .ReplaceIgnoreCase("{vc}", file.VideoInfo.VideoCodec)
                                                    .ReplaceIgnoreCase("{ac}", file.VideoInfo.AudioCodec)
                                                    .ReplaceIgnoreCase("{vr}", file.VideoInfo.VideoKbps + " Kbps")
                                                    .ReplaceIgnoreCase("{ar}", file.VideoInfo.AudioKbps + " Kbps")
                                                    .ReplaceIgnoreCase("{fps}", file.VideoInfo.FrameRate.ToString("0"))
                                                    .ReplaceIgnoreCase("{width}", file.VideoInfo.FrameSize.Width.ToString("0"))
                                                    .ReplaceIgnoreCase("{height}", file.VideoInfo.FrameSize.Height.ToString("0"))
                                                    .ReplaceIgnoreCase("{duration}", $"{file.VideoInfo.DurationTimespan.Hours:00}_{file.VideoInfo.DurationTimespan.Minutes:00}_{file.VideoInfo.DurationTimespan.Seconds:00}")

                                        );

            // Path separators are among the invalid file-name characters, so a pattern cannot
            // create subfolders; they become underscores too.
            foreach (var c in Path.GetInvalidFileNameChars())
                formatted = formatted.Replace(c, '_');

            // The result always lands in the thumbnail's own directory.
            return Path.Combine(outputPath, formatted);
        }


        /// <summary>
        /// Uses WMI: it enables privileges on the Win32_OperatingSystem class and invokes
        /// Win32Shutdown on each instance. Any failure is reported in a message box and does not
        /// end the form.
        /// </summary>
        private void ShutDown()
        {
            try
            {
                ManagementClass cls = new ManagementClass("Win32_OperatingSystem");
                cls.Get();
                cls.Scope.Options.EnablePrivileges = true;

                ManagementBaseObject inParams = cls.GetMethodParameters("Win32Shutdown");
                inParams["Flags"] = "5"; // shutdown value
                inParams["Reserved"] = "0";

                ManagementObjectCollection oReturn = cls.GetInstances();
                foreach (ManagementObject mo in oReturn)
                {
                    mo.InvokeMethod("Win32Shutdown", inParams, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Unable to shutdown windows:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Ctl_OnError(object Sender, cThumbnailFile file, Exception exception)
        {
        }

        private void cmdResetWindow_Click(object sender, EventArgs e)
        {
            ResetWindow();
        }

    }
}
