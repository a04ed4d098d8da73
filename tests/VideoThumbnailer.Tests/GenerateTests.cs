/*
 * Drives whole generation runs from the main window. Three readable clips and one unreadable file
 * are made once for the fixture. Before every test the configuration folder is deleted, a fresh
 * main window is shown, and its private options are pointed at a new output folder with a 2 by 2
 * layout. Tests start a run through private handlers called by reflection. Generate watches the
 * windows that open, records the console text, the log rows and any question, and closes
 * everything once the Generate window reports its finished state. Assertions then check the files
 * on disk and the main window's state; two tests build a Generate window themselves, and two check
 * output names without running anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALVOBEX.Video;
using CALVOBEX.Video.Controls;
using NUnit.Framework;
using static VideoThumbnailer.Tests.TestSupport;

namespace VideoThumbnailer.Tests
{
    /// <summary>
    /// Generating from the main window through the Generate window, to the files on disk.
    /// </summary>
    [TestFixture]
    public class GenerateTests
    {
        /// <summary>
        /// Folder made once for the fixture; the clips and the unreadable file sit in its in
        /// subfolder.
        /// </summary>
        private static string _videos;
        /// <summary>
        /// Paths of the clips named one, two and three, in that order; tests rely on index 0 being
        /// one.mp4 and index 1 being two.mp4.
        /// </summary>
        private static string[] _clips;
        /// <summary>
        /// Path of a file with an .mp4 name written by MakeUnreadable; runs are expected to skip it
        /// and report it as failed.
        /// </summary>
        private static string _broken;
        /// <summary>
        /// Rebuilt for every test, and the output folder below is new for every test, so each test
        /// lists only its own sheets.
        /// </summary>
        private frmVideoThumbnailer _form;
        private string _out;

        /// <summary>
        /// Folder of the log file of a fresh options object; it is deleted before each window is
        /// built, and a later test writes options.dat into it.
        /// </summary>
        private static string ConfigFolder => Path.GetDirectoryName(new cOptions().GetLogFilePath());

        [OneTimeSetUp]
        public void MakeVideos()
        {
            _videos = NewFolder();
            _clips = new[] { "one", "two", "three" }.Select(n => MakeVideo(Path.Combine(_videos, "in", n + ".mp4"), "testsrc", 2)).ToArray();
            _broken = MakeUnreadable(Path.Combine(_videos, "in", "broken.mp4"));
        }

        [SetUp]
        public void OpenWindow()
        {
            // Removing the folder first means the new window cannot pick up settings saved by an
            // earlier test.
            if (Directory.Exists(ConfigFolder)) Directory.Delete(ConfigFolder, true);
            _form = new frmVideoThumbnailer();
            _form.Show();
            // Pumps pending window messages once so the shown window has handled them before the
            // tests touch its controls.
            Application.DoEvents();
            _out = NewFolder();
            // With 2 columns and 2 rows each sheet holds 4 frames, the count the single-file test
            // expects beside its sheet.
            Options.Layout.Columns = 2;
            Options.Layout.Rows = 2;
            // Sheets go to the per-test folder, so each test can list that folder and see only its
            // own output.
            Options.OutputFileOptions.SaveImagesToSeparateFolder = true;
            Options.OutputFileOptions.SaveImagesToFolder = _out;
        }

        [TearDown]
        public void CloseWindow()
        {
            // Copied to a list first, because closing a form removes it from Application.OpenForms
            // while the loop would still be enumerating it.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// Reads the window's private options and file list by field name, so tests change the
        /// settings the window itself uses.
        /// </summary>
        private cOptions Options => Get<cOptions>(_form, "_Options");
        private ListBox Files => Get<ListBox>(_form, "lstFiles");

        /// <summary>
        /// What one run left behind: whether it finished, the console text, the log rows as arrays
        /// of column texts, and the title of the last question answered.
        /// </summary>
        private class Outcome
        {
            public bool Finished;
            public string Console = "";
            public List<string[]> Log;
            public string Question;
        }

        /// <summary>
        /// Runs the action (which opens the Generate window), waits for the finished state, keeps
        /// what the window showed, closes the log and the window, and answers the re-processing
        /// question with answer.
        /// </summary>
        private Outcome Generate(Action action, string answer = "Yes")
        {
            var outcome = new Outcome();
            // Start time for the 120-second limit checked below.
            var started = DateTime.Now;
            WithDialogs(action, f =>
            {
                // A Generate window still open after 120 seconds is closed, so Finished stays
                // false and the assertion below fails.
                if (f is frmGenerate stuck && (DateTime.Now - started).TotalSeconds > 120)
                    stuck.Close();
                else if (f is frmLog log)
                {
                    // Each log row becomes the texts of its subitems, so column 0 is the file
                    // path, and the tests read the status from column 2 and the error from column
                    // 3.
                    outcome.Log = log.lstLog.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
                    log.Close();
                }
                else if (f is frmGenerate g && !outcome.Finished && Get<Button>(g, "cmdCancel").Text == "Close")
                {
                    // The finished state shows as the cancel button reading Close; the console
                    // text and the log are taken before the window is closed.
                    outcome.Finished = true;
                    outcome.Console = Get<RichTextBox>(g, "txtConsole").Text;
                    // When no log window was seen, the rows come from the window's own private log
                    // list instead.
                    if (outcome.Log == null) outcome.Log = Get<List<string[]>>(g, "log");
                    // Not while the log is shown over it: the next tick tries again.
                    outcome.Finished = Press(g, "Close");
                }
                else if (!(f is frmGenerate) && !(f is frmProgressSimple))
                {
                    // Any other window is taken as a question: its title is kept and it is
                    // answered with the given button, Yes unless a test passes another.
                    outcome.Question = f.Text;
                    Press(f, answer);
                }
            }, _form);
            Assert.That(outcome.Finished, Is.True, "the Generate window reached its finished state");
            return outcome;
        }

        [Test]
        public void AllFilesWithTwoThreadsSaveTheSheetsAndOfferTheFailedFile()
        {
            // Three readable clips and the unreadable file make four entries in the list.
            Call(_form, "AddFiles", _clips.Concat(new[] { _broken }) as IEnumerable<string>, true);
            Options.NumberOfThreads = 2;
            // Starts the run as a click on the all-files button would, through the private
            // handler.
            var outcome = Generate(() => Call(_form, "cmdGenAllFiles_Click", null, EventArgs.Empty));

            // Only the three readable clips produce sheets; the unreadable file leaves nothing in
            // the output folder.
            Assert.That(Directory.GetFiles(_out).Select(Path.GetFileName), Is.EquivalentTo(new[] { "one.jpg", "two.jpg", "three.jpg" }));
            // The default output format must write JPEG data, checked by the decoded image's
            // format and not only by the extension.
            using (var sheet = Image.FromFile(Path.Combine(_out, "one.jpg"))) Assert.That(sheet.RawFormat.Guid, Is.EqualTo(ImageFormat.Jpeg.Guid));
            // Exactly one log row carries the unreadable file's path; its status and error columns
            // are checked next.
            var broken = outcome.Log.Single(row => row[0] == _broken);
            Assert.That(broken[2], Is.EqualTo("Skipped"));
            Assert.That(broken[3], Is.Not.Empty, "the log shows the error");
            // The Yes that Generate gives to this question leaves the main list with only the
            // failed file selected.
            Assert.That(outcome.Question, Is.EqualTo("Reprocess failed files?"));
            Assert.That(Files.SelectedItems.Cast<string>(), Is.EqualTo(new[] { _broken }));
        }

        [Test]
        public void SelectedFileWithMoreThreadsThanFilesFinishesInConsoleMode()
        {
            Call(_form, "AddFiles", _clips as IEnumerable<string>, true);
            // Selects index 1, two.mp4, so a single file is run with two threads.
            Files.SetSelected(1, true);
            Options.NumberOfThreads = 2;
            // Console mode is set through the generic property setter; the Generate window then
            // writes its progress to txtConsole.
            Options.SetProperty("ConsoleMode", true, DataTypes.Boolean);
            var outcome = Generate(() => Call(_form, "cmdGenAllSelectedFiles_Click", null, EventArgs.Empty));

            Assert.That(Directory.GetFiles(_out).Select(Path.GetFileName), Is.EqualTo(new[] { "two.jpg" }));
            // The console text must show both a start line and a save line for the file.
            Assert.That(outcome.Console, Does.Contain("Started").And.Contain("Saved"));
            // Question stays null because Generate records only windows other than the Generate
            // and progress windows.
            Assert.That(outcome.Question, Is.Null, "nothing failed, nothing offered");
        }

        [Test]
        public void SingleFileGoesWhereAskedWithItsFramesAndTheFolderSettingsStay()
        {
            Options.OutputFileOptions.OutputFormat.OutputFormat = ImageFormat.Png;
            Options.OutputFileOptions.ExtractFrames = true;
            // A fresh folder and a name with a space; the sheet must land at exactly this path.
            string target = Path.Combine(NewFolder(), "my sheet.png");
            Generate(() => Call(_form, "GenerateSingleFile", _clips[0], target));

            using (var sheet = Image.FromFile(target)) Assert.That(sheet.RawFormat.Guid, Is.EqualTo(ImageFormat.Png.Guid));
            // Frames are named after the full sheet name plus _frame_ and a suffix; 2 columns by 2
            // rows gives 4 of them.
            Assert.That(Directory.GetFiles(Path.GetDirectoryName(target), "my sheet.png_frame_*.png").Length, Is.EqualTo(4), "each frame beside the sheet");
            // Nothing goes to the configured output folder, and the folder setting is the same
            // after the single-file run.
            Assert.That(Directory.GetFiles(_out), Is.Empty);
            Assert.That(Options.OutputFileOptions.SaveImagesToFolder, Is.EqualTo(_out));
        }

        [Test]
        public void PauseHoldsEveryWorkerInConsoleMode()
        {
            Options.SetProperty("ConsoleMode", true, DataTypes.Boolean);
            Options.NumberOfThreads = 2;
            // 5 by 5 gives 25 frames per clip instead of 4, keeping the workers busy long enough
            // to pause them.
            Options.Layout.Columns = 5;
            Options.Layout.Rows = 5;
            // The window is built directly from the three clips and shown on its own.
            var frm = new frmGenerate(Options, _clips.Select(c => new cThumbnailFile(c)).ToList(), null);
            frm.Show();
            var workers = frm.Controls.OfType<ThumbnailExtractorControl>().ToList();
            // The extractor controls appear only after the window has started: while the list is
            // empty it is refreshed, and once filled the wait lasts until every worker reports
            // Running, up to 30 seconds.
            WaitUntil(() => workers.Count == 0 ? (workers = frm.Controls.OfType<ThumbnailExtractorControl>().ToList()).Count > 0 : workers.All(w => w.State == cThumbnailCreator.RunStates.Running), 30, "the workers");
            // One press pauses every worker and relabels the button Continue.
            Call(frm, "cmdPause_Click", null, EventArgs.Empty);
            Assert.That(workers.Select(w => w.State), Is.All.EqualTo(cThumbnailCreator.RunStates.Paused));
            Assert.That(Get<Button>(frm, "cmdPause").Text, Is.EqualTo("Continue"));
            // Calls a paused worker's frame handler directly with no frame, so the frame text must
            // take the bad-frame path.
            Call(workers[0], "_CR_OnNewFrame", workers[0], null, _clips[0], "", 0f, 50f, false, true);
            Assert.That(workers[0].TextFrame, Does.EndWith("(Bad Frame!)"), "a frame event without a frame");
            // The second press continues the run, which then has up to 120 seconds to finish and
            // leave one sheet per clip, three in all.
            Call(frm, "cmdPause_Click", null, EventArgs.Empty);
            WaitUntil(() => Get<Button>(frm, "cmdCancel").Text == "Close", 120, "the end of the run");
            Assert.That(Directory.GetFiles(_out).Length, Is.EqualTo(3));
        }

        [Test]
        public void LoggingWritesTheEnginesStepsToTheLogFile()
        {
            // The box is checked and its Click handler called, because setting Checked from code
            // does not raise Click.
            var check = Get<CheckBox>(_form, "chkLogging");
            check.Checked = true;
            Call(_form, "chkLogging_Click", null, EventArgs.Empty);
            Call(_form, "AddFiles", new[] { _clips[0] } as IEnumerable<string>, true);
            Generate(() => Call(_form, "cmdGenAllFiles_Click", null, EventArgs.Empty));
            // The log file is read from the path the options report after the run has ended.
            string log = File.ReadAllText(Options.GetLogFilePath());
            Assert.That(log, Does.Contain("Processing: " + _clips[0]).And.Contain("Sheet drawn"));

            check.Checked = false;
            Call(_form, "chkLogging_Click", null, EventArgs.Empty);
            // Turning logging off drops the window's logger, leaving the field null.
            Assert.That(Get<LogMessageHandler>(_form, "_logger"), Is.Null);
        }

        [Test]
        public void FormattedOutputNamesReplaceTheTokens()
        {
            // The replacement goes in as written: x$0 is not read as a regex group, the token
            // matches in either case, and the $1 already in the text stays.
            Assert.That("A {FILE} b {file} $1".ReplaceIgnoreCase("{file}", "x$0"), Is.EqualTo("A x$0 b x$0 $1"));
            Options.OutputFileOptions.OverrideOutputFileFormatting = "{file}_{VC}_{width}x{height}_{fps}_{duration}.{ext}";
            var frm = new frmGenerate(Options, new List<cThumbnailFile>(), null);
            // These paths are never opened; only the names matter to the formatter.
            var file = new cThumbnailFile("/in/clip.mp4")
            {
                ThumbnailFilePath = "/out/clip.jpg",
                VideoInfo = new cVideoInfo { VideoCodec = "h264", FrameSize = new Size(640, 480), FrameRate = 25, DurationTimespan = TimeSpan.FromSeconds(3725) }
            };
            // 3725 seconds is 1 hour, 2 minutes and 5 seconds, written 01_02_05; {file} gives
            // clip, and the folder and the jpg extension come from ThumbnailFilePath.
            Assert.That(Call(frm, "getFormattedOutputFile", file), Is.EqualTo(Path.Combine("/out", "clip_h264_640x480_25_01_02_05.jpg")));
            Options.OutputFileOptions.OverrideOutputFileFormatting = "{filename}";
            // With this pattern the formatted result is the thumbnail path unchanged.
            Assert.That(Call(frm, "getFormattedOutputFile", file), Is.EqualTo("/out/clip.jpg"));
            // The window was never shown, so it is not among the open forms the teardown closes
            // and is disposed here.
            frm.Dispose();
        }

        [Test]
        public void OutFileFollowsFolderStructureOverwriteAndExtensionOptions()
        {
            var o = Options.OutputFileOptions;
            string video = _clips[0];
            string err = "";
            // Each call reads the current options, so the steps below change options between calls
            // and compare the results.
            string Out(out cOptions.OutFileReturnCodes code) => Options.GetOutFile(video, out _, ref err, out code, true);

            o.BuildSourceFolderStructure = true;
            string structured = Out(out var rc);
            Assert.That(rc, Is.EqualTo(cOptions.OutFileReturnCodes.OK));
            // The video's directory, with its leading slash removed, is appended under the output
            // folder, e.g. /tmp/x/in/one.mp4 gives _out/tmp/x/in/one.jpg.
            Assert.That(Path.GetFullPath(structured), Is.EqualTo(Path.GetFullPath(Path.Combine(_out, Path.GetDirectoryName(video).TrimStart('/'), "one.jpg"))), "the source folders are rebuilt under the output folder");
            // Building the name also creates that directory.
            Assert.That(Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(structured))), Is.True);

            o.BuildSourceFolderStructure = false;
            o.OverwriteExistingFiles = false;
            // With an existing one.jpg in the flat output folder and overwriting off, the name
            // becomes one(1).jpg.
            File.WriteAllText(Path.Combine(_out, "one.jpg"), "old");
            Assert.That(Path.GetFileName(Out(out rc)), Is.EqualTo("one(1).jpg"), "a numbered name instead of overwriting");

            o.BuildSourceFolderStructure = true;
            // The structured path from above now exists; with the structure on again and
            // overwriting still off, the call reports Exists rather than numbering.
            File.WriteAllText(structured, "old");
            Out(out rc);
            Assert.That(rc, Is.EqualTo(cOptions.OutFileReturnCodes.Exists), "an existing file is skipped");

            o.SaveImagesToSeparateFolder = false;
            o.OverwriteExistingFiles = true;
            o.IncludeVideoExtension = true;
            o.OutputFormat.Extension = "thumb";
            // Beside the video, the extension is added after the full video name: one.mp4 gives
            // one.mp4.thumb.
            Assert.That(Out(out rc), Is.EqualTo(video + ".thumb"), "beside the video, with its extension and an own one");
        }
    }
}
