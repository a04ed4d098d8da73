/*
 * Tests cThumbnailCreator on real video files and checks the renderer and image exporter directly.
 * A fixture-wide setup builds one clip with MakeVideo in a new folder. Before every test, a
 * WinForms synchronization context is installed so the creator's events can be checked for
 * arriving on the test thread. Start wires each event into a Run record holding event names,
 * finished files, sheets, frame percentages and a thread check, then starts generation; tests then
 * wait with WaitUntil until OnComplete sets Complete. The renderer tests use FakeInfo's in-memory
 * solid bitmaps with fixed facts, so sheet sizes, pixels and substituted text can be worked out
 * exactly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CALVOBEX.Imageing;
using CALVOBEX.Video;
using NUnit.Framework;
using static VideoThumbnailer.Tests.TestSupport;

namespace VideoThumbnailer.Tests
{
    [TestFixture]
    public class EngineTests
    {
        /// <summary>
        /// Static and shared: several tests reuse the clip made once in MakeVideos.
        /// </summary>
        private static string _dir;
        private static string _video;

        [OneTimeSetUp]
        public void MakeVideos()
        {
            _dir = NewFolder();
            _video = MakeVideo(Path.Combine(_dir, "clip.mp4"));
        }

        [SetUp]
        public void UiContext()
        {
            // Installed on the test thread before Start runs. The events are expected to come back
            // through it, and Run.UiThread records this same thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        private class Run
        {
            public readonly List<cThumbnailFile> Done = new List<cThumbnailFile>();
            public readonly List<Bitmap> Sheets = new List<Bitmap>();
            public readonly List<string> Events = new List<string>();
            public readonly List<float> FramePct = new List<float>();
            public bool Complete;
            /// <summary>
            /// Captured when Run is created, which is on the thread that calls Start.
            /// </summary>
            public int UiThread = Thread.CurrentThread.ManagedThreadId;
            /// <summary>
            /// Combined with &amp;= in note, so a single event on another thread makes it false for
            /// good.
            /// </summary>
            public bool AllOnUiThread = true;
        }

        private static (cThumbnailCreator, Run) Start(cThumbnailLayout layout, eBlankFrameDetectionModes mode, params string[] files) => Start(layout, mode, false, files);

        private static (cThumbnailCreator, Run) Start(cThumbnailLayout layout, eBlankFrameDetectionModes mode, bool deInterlace, params string[] files)
        {
            // The queue keeps the argument order, so the first file given is index 0 in the before
            // events.
            var queue = new ConcurrentQueue<cThumbnailFile>(files.Select(f => new cThumbnailFile(f)));
            var creator = new cThumbnailCreator { LayoutOptions = layout, BlankDetectionMode = mode, Queue = queue };
            var run = new Run();
            Action<string> note = e => { run.Events.Add(e); run.AllOnUiThread &= Thread.CurrentThread.ManagedThreadId == run.UiThread; };
            creator.OnBeforeProcessingFile += (s, f, i, max, pct, fps) => note($"before {i}/{max}");
            // A seeking report is named "seeking" even if the frame is also bad.
            creator.OnNewFrame += (s, fr, f, status, fps, pct, seeking, bad) => { note(seeking ? "seeking" : bad ? "bad" : "frame"); run.FramePct.Add(pct); };
            creator.OnError += (s, f, ex) => note("error");
            creator.OnNewThumbnail += (s, bmp, f, i, max, pct, fps, el) => { note("thumbnail"); run.Done.Add(f); run.Sheets.Add(bmp); };
            creator.OnComplete += s => { note("complete"); run.Complete = true; };
            // The tests wait for Complete after this call, since events arrive later through the
            // UI context.
            creator.GenerateThumbnails(deInterlace);
            return (creator, run);
        }

        /// <summary>
        /// A 2×2 layout needs four frames, which is why four good frames and four "frame" events
        /// are expected below.
        /// </summary>
        private static cThumbnailLayout Small() => new cThumbnailLayout { Columns = 2, Rows = 2 };

        [Test]
        public void ReadsTheVideosFactsAndFramesOnTheUiThread()
        {
            var (creator, run) = Start(Small(), eBlankFrameDetectionModes.TrustDimensionsUpTo450, _video);
            WaitUntil(() => run.Complete, 60, "the run");

            var file = run.Done.Single();
            Assert.That(file.HasError, Is.False, file.Error);
            Assert.That(file.GoodFrames, Is.EqualTo(4));
            // The last frame report reaches exactly 100 percent.
            Assert.That(run.FramePct.Last(), Is.EqualTo(100f));
            Assert.That(run.Events.Count(e => e == "frame"), Is.EqualTo(4));
            Assert.That(run.AllOnUiThread, Is.True);
            Assert.That(creator.State, Is.EqualTo(cThumbnailCreator.RunStates.Idle));
            var info = file.VideoInfo;
            Assert.That(info.FrameSize, Is.EqualTo(new Size(320, 240)));
            Assert.That(info.DurationTimespan.TotalSeconds, Is.EqualTo(4).Within(0.2));
            Assert.That(info.FrameRate, Is.EqualTo(25).Within(0.01));
            Assert.That(info.VideoCodec, Is.EqualTo("mpeg4"));
            Assert.That(info.AudioCodec, Is.EqualTo("aac"));
            // Frames are spread over the video, in order.
            Assert.That(info.Frames.Select(f => f.Time.TotalSeconds), Is.Ordered.Ascending);
            // The first frame is taken after the opening half second rather than at the very
            // start.
            Assert.That(info.Frames.First().Time.TotalSeconds, Is.GreaterThan(0.5));
            Assert.That(run.Sheets.Single(), Is.Not.Null);
        }

        [Test]
        public void UnreadableFileErrorsAndTheNextStillGetsItsSheet()
        {
            string bad = MakeUnreadable(Path.Combine(_dir, "broken.mp4"));
            // The broken file comes first and de-interlacing is on, so the good clip has to
            // succeed after a failure with de-interlacing enabled.
            var (creator, run) = Start(Small(), eBlankFrameDetectionModes.Disabled, true, bad, _video);
            WaitUntil(() => run.Complete, 60, "the run");

            Assert.That(run.Done[0].HasError, Is.True);
            Assert.That(run.Done[0].Error, Is.Not.Empty);
            Assert.That(run.Sheets[0], Is.Null);
            // A failed file still raises OnNewThumbnail, with a null sheet, right after its error.
            // The expected order is "before 0/2", "error", "thumbnail".
            Assert.That(run.Events.Take(3), Is.EqualTo(new[] { "before 0/2", "error", "thumbnail" }));
            Assert.That(run.Done[1].HasError, Is.False, "frames read de-interlaced: " + run.Done[1].Error);
            Assert.That(run.Done[1].Processed, Is.True);
            Assert.That(run.Sheets[1], Is.Not.Null);
        }

        [Test]
        public void BlackVideoReportsBadFramesAndSeeksFurther()
        {
            // Every frame is black, so detection rejects each frame and reports seeking further
            // on. With detection Disabled, no frame is reported bad.
            string black = MakeVideo(Path.Combine(_dir, "black.mp4"), "color=c=black");
            var (_, run) = Start(new cThumbnailLayout { Columns = 1, Rows = 1 }, eBlankFrameDetectionModes.TrustDimensionsUpTo450, black);
            WaitUntil(() => run.Complete, 60, "the run");
            Assert.That(run.Events, Does.Contain("bad"));
            Assert.That(run.Events, Does.Contain("seeking"));

            var (_, off) = Start(new cThumbnailLayout { Columns = 1, Rows = 1 }, eBlankFrameDetectionModes.Disabled, black);
            WaitUntil(() => off.Complete, 60, "the run");
            Assert.That(off.Events, Does.Not.Contain("bad"));
        }

        [Test]
        public void SkippedFileGetsNoOtherEvent()
        {
            var queue = new ConcurrentQueue<cThumbnailFile>(new[] { new cThumbnailFile(_video) });
            var creator = new cThumbnailCreator { LayoutOptions = Small(), Queue = queue };
            var events = new List<string>();
            bool complete = false;
            // Setting Skip in OnBeforeProcessingFile must suppress both the begin and the
            // thumbnail events while OnComplete still fires.
            creator.OnBeforeProcessingFile += (s, f, i, max, pct, fps) => f.Skip = true;
            creator.OnVideoFileBeginProcess += (s, f) => events.Add("begin");
            creator.OnNewThumbnail += (s, bmp, f, i, max, pct, fps, el) => events.Add("thumbnail");
            creator.OnComplete += s => complete = true;
            creator.GenerateThumbnails(false);
            WaitUntil(() => complete);
            Assert.That(events, Is.Empty);
        }

        [Test]
        public void PauseHoldsTheWorkerAndStopEndsItIdle()
        {
            // 25 frames per file and two copies of the clip give a run long enough to pause in the
            // middle.
            var (creator, run) = Start(new cThumbnailLayout { Columns = 5, Rows = 5 }, eBlankFrameDetectionModes.Disabled, _video, _video);
            WaitUntil(() => run.Events.Contains("frame"), 60, "a frame");
            creator.Pause();
            Assert.That(creator.State, Is.EqualTo(cThumbnailCreator.RunStates.Paused));
            // The frame being read when Pause came is still reported; wait until none comes.
            int frames;
            // Each round pumps messages for about 700 ms (10 × 70). The loop repeats until one
            // round brings no new event, so a frame already in flight at Pause is counted first.
            do
            {
                frames = run.Events.Count;
                for (int i = 0; i < 10; i++) { Thread.Sleep(70); Application.DoEvents(); }
            } while (run.Events.Count != frames);
            // One more quiet second, with messages pumped, must bring no new event.
            Thread.Sleep(1000);
            Application.DoEvents();
            Assert.That(run.Events.Count, Is.EqualTo(frames), "no frame is read while paused");
            creator.Continue();
            Assert.That(creator.State, Is.EqualTo(cThumbnailCreator.RunStates.Running));
            WaitUntil(() => run.Events.Count > frames, 60, "frames after Continue");
            creator.Stop();
            WaitUntil(() => run.Complete, 60, "the stop");
            Assert.That(creator.State, Is.EqualTo(cThumbnailCreator.RunStates.Idle));
            // After Stop the second queued file never begins, so at most one file is reported
            // done.
            Assert.That(run.Done.Count, Is.LessThan(2), "the second file is not started after Stop");
        }

        private static cVideoInfo FakeInfo(int frames, Color color)
        {
            // Frames are solid 320×240 bitmaps numbered 1..n at n seconds. Passing 0 frames gives
            // an empty array for the text-only tests.
            return new cVideoInfo
            {
                FilePath = "/videos/holiday.mp4", FileSize = 2048, DurationTimespan = TimeSpan.FromSeconds(83), FrameSize = new Size(320, 240), FrameRate = 25,
                VideoCodec = "h264", VideoKbps = 900, AudioCodec = "aac", AudioKbps = 128,
                Frames = Enumerable.Range(1, frames).Select(i => { var b = new Bitmap(320, 240); using (var g = Graphics.FromImage(b)) g.Clear(color); return new cFrame { Bmp = b, FrameNumber = i, TotalFrames = frames, Time = TimeSpan.FromSeconds(i) }; }).ToArray()
            };
        }

        [Test]
        public void SheetIsSizedFromTheFramesOrFixed()
        {
            // With width fixed at 160 and height auto, a 4:3 frame is 120 high. The sheet is then
            // 20 + 480 + 10 = 510 wide and 20 + 240 + 5 = 265 high, with one gap fewer than the
            // columns or rows.
            var layout = new cThumbnailLayout { Columns = 3, Rows = 2, SheetMargin = 10, FrameMargin = 5, FrameWidth = 160, FrameWidthAuto = false, FrameHeightAuto = true, SheetShowFileInfo = false };
            using (var sheet = cThumbnailRenderer.Render(FakeInfo(6, Color.Red), layout))
                Assert.That(sheet.Size, Is.EqualTo(new Size(2 * 10 + 3 * 160 + 2 * 5, 2 * 10 + 2 * 120 + 5)));

            layout.SheetShowFileInfo = true;
            layout.SheetFileInfoHeight = 50;
            using (var sheet = cThumbnailRenderer.Render(FakeInfo(6, Color.Red), layout))
                Assert.That(sheet.Height, Is.EqualTo(2 * 10 + 50 + 5 + 2 * 120 + 5), "the info block and its gap are added");

            layout.SheetSize = new Size(800, 600);
            // A fixed SheetSize replaces the computed size, so frame cells stretch to fill
            // 800×600.
            using (var sheet = cThumbnailRenderer.Render(FakeInfo(6, Color.Red), layout))
            {
                Assert.That(sheet.Size, Is.EqualTo(new Size(800, 600)));
                // The last frame reaches the right margin: its cell ends 10 px before the edge.
                Assert.That(sheet.GetPixel(800 - 20, 600 - 130).ToArgb(), Is.EqualTo(Color.Red.ToArgb()));
            }
        }

        [Test]
        public void KeepAspectLetterboxesAndCropFillsTheCell()
        {
            // A 4:3 frame fitted into a 400×100 cell is about 133 wide and centred, spanning
            // roughly x 133 to 267. So x 10 shows the blue background and x 200 shows the red
            // frame.
            var layout = new cThumbnailLayout { Columns = 1, Rows = 1, SheetMargin = 0, FrameWidth = 400, FrameHeight = 100, FrameWidthAuto = false, FrameHeightAuto = false, SheetShowFileInfo = false, FrameBorder = false, FrameShadow = false, FrameShowInfo = false, FrameBackgroundColor = Color.Blue };
            layout.FrameKeepAspect = true;
            using (var sheet = cThumbnailRenderer.Render(FakeInfo(1, Color.Red), layout))
            {
                Assert.That(sheet.GetPixel(10, 50).ToArgb(), Is.EqualTo(Color.Blue.ToArgb()), "background beside the fitted frame");
                Assert.That(sheet.GetPixel(200, 50).ToArgb(), Is.EqualTo(Color.Red.ToArgb()));
            }
            // Cropping scales the frame to 400×300 and cuts it to 100 high, so red reaches x 10.
            layout.FrameCrop = true;
            using (var sheet = cThumbnailRenderer.Render(FakeInfo(1, Color.Red), layout))
                Assert.That(sheet.GetPixel(10, 50).ToArgb(), Is.EqualTo(Color.Red.ToArgb()), "the cropped frame fills the cell");
        }

        [Test]
        public void CustomFieldVariablesAreReplacedWithTheFilesValues()
        {
            var info = FakeInfo(0, Color.Red);
            // Variable names match regardless of case. 83 seconds formats as 00:01:23, and the
            // file name is taken from FilePath.
            Assert.That(cThumbnailRenderer.ReplaceVariables("{FILENAME} {duration} {width}x{height} {vc}/{ac} {fps}", info), Is.EqualTo("holiday.mp4 00:01:23 320x240 h264/aac 25"));
            var layout = new cThumbnailLayout();
            // The custom text field becomes the last name/value line. An unknown token such as $1
            // is left as written, and turning FilePath off removes the Path line.
            layout.SheetFileInfoFields.Text.name = "Codec";
            layout.SheetFileInfoFields.Text.value = "{vc} $1";
            layout.SheetFileInfoFields.FilePath = false;
            var lines = cThumbnailRenderer.GetInfoLines(info, layout);
            Assert.That(lines.Last(), Is.EqualTo(new[] { "Codec", "h264 $1" }));
            Assert.That(lines.Select(l => l[0]), Does.Not.Contain("Path"));
        }

        [Test]
        public void ExporterSavesEachTypeAndQualityChangesTheSize()
        {
            var bmp = FakeInfo(1, Color.Red).Frames[0].Bmp;
            // Drawn text gives the image detail, so JPEG quality makes a measurable size
            // difference.
            using (var g = Graphics.FromImage(bmp)) g.DrawString("noise 1234567890", new Font("Arial", 20), Brushes.Yellow, 5, 5);
            foreach (var format in new[] { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif, ImageFormat.Bmp, ImageFormat.Tiff })
            {
                string path = Path.Combine(_dir, "out" + ImageExporter.GetExtensionFromImageFormat(format));
                string err = "";
                Assert.That(ImageExporter.SaveImage(bmp, path, format, 0, ref err), Is.True, err);
                // Reading each file back checks that the saved encoding matches the requested
                // format, not just the extension.
                using (var back = Image.FromFile(path)) Assert.That(back.RawFormat.Guid, Is.EqualTo(format.Guid), path);
            }
            string best = Path.Combine(_dir, "best.jpg"), worst = Path.Combine(_dir, "worst.jpg"), e2 = "";
            ImageExporter.SaveImage(bmp, best, ImageFormat.Jpeg, 0, ref e2);
            // Quality index 0 must give a larger file than the last index in QualityLevels.
            ImageExporter.SaveImage(bmp, worst, ImageFormat.Jpeg, ImageExporter.QualityLevels.Length - 1, ref e2);
            Assert.That(new FileInfo(worst).Length, Is.LessThan(new FileInfo(best).Length));

            string error = "";
            // Saving into a folder that doesn't exist returns false with a message instead of
            // throwing.
            Assert.That(ImageExporter.SaveImage(bmp, Path.Combine(_dir, "missing", "x.png"), ImageFormat.Png, 0, ref error), Is.False);
            Assert.That(error, Is.Not.Empty);
        }
    }
}
