/*
 * Runs a worker thread that takes cThumbnailFile items from a shared queue and turns each video
 * into a sheet. For each file, ReadVideoInfo asks ffprobe for the file's facts. ReadFrames then
 * spreads Columns x Rows seek points over the duration and pulls each frame through ReadFrame,
 * trying further on when IsBlank finds a frame of one colour. cThumbnailRenderer.Render draws the
 * sheet from the collected frames. Every event passes through Raise, and the worker waits until
 * the host's handler returns.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using FFMpegCore;
using FFMpegCore.Pipes;

namespace CALVOBEX.Video
{
    /// <summary>
    /// Receives the low-level log of the engine, one message a step.
    /// </summary>
    public delegate void LogMessageHandler(string message);

    public enum eBlankFrameDetectionModes
    {
        /// <summary>No blank-frame detection.</summary>
        Disabled = 0,
        /// <summary>A frame is blank when all of it, looked at in a copy of at most 450 pixels a side, is one colour.</summary>
        TrustDimensionsUpTo450 = 1
    }

    /// <summary>
    /// Takes video files from a queue on a thread of its own, reads Columns x Rows frames of each
    /// through ffmpeg and draws its sheet. Events reach the host through the SynchronizationContext
    /// that GenerateThumbnails was called on.
    /// </summary>
    public class cThumbnailCreator
    {
        /// <summary>
        /// Stopped is only the starting value: GenerateThumbnails and Continue set Running, Pause
        /// sets Paused and the worker sets Idle; Stop changes no state itself.
        /// </summary>
        public enum RunStates
        {
            Stopped,
            Running,
            Paused,
            Idle
        }

        /// <summary>
        /// pct is the share done before this file; for example, index 2 of 8 gives 25.
        /// </summary>
        public delegate void OnBeforeProcessingFileDelegate(object Sender, cThumbnailFile file, int index, int max, float pct, float fps);
        public delegate void VideoFileBeginProcessDelegate(object Sender, cThumbnailFile file);
        /// <summary>
        /// badFrame is true for an unreadable frame and for a blank frame about to be retried;
        /// seeking is true only for a frame that replaced a blank one.
        /// </summary>
        public delegate void FrameDelegate(object Sender, cFrame frame, string file, string status, float fps, float pct, bool seeking, bool badFrame);
        public delegate void CompleteExtractingFramesDelegate(object Sender, cVideoInfo VideoInfo);
        /// <summary>
        /// Thumbnail is null when the file failed, and skipped files raise no OnNewThumbnail at
        /// all.
        /// </summary>
        public delegate void ThumbnailDelegate(object Sender, Bitmap Thumbnail, cThumbnailFile file, int index, int max, float pct, float fps, TimeSpan elapsed);
        public delegate void ErrorDelegate(object Sender, cThumbnailFile file, Exception exception);
        public delegate void StateChangedDelegate(object Sender, RunStates State);
        public delegate void CompleteDelegate(object Sender);

        public event OnBeforeProcessingFileDelegate OnBeforeProcessingFile;
        public event VideoFileBeginProcessDelegate OnVideoFileBeginProcess;
        public event FrameDelegate OnNewFrame;
        public event CompleteExtractingFramesDelegate OnCompleteExtractingFrames;
        public event ThumbnailDelegate OnNewThumbnail;
        public event ErrorDelegate OnError;
        public event StateChangedDelegate OnStateChanged;
        public event CompleteDelegate OnComplete;

        /// <summary>
        /// Called straight from whichever thread logs, including the worker, and not through the
        /// captured context.
        /// </summary>
        public LogMessageHandler Logger { get; set; }
        public cThumbnailLayout LayoutOptions { get; set; } = new cThumbnailLayout();
        public eBlankFrameDetectionModes BlankDetectionMode { get; set; } = eBlankFrameDetectionModes.TrustDimensionsUpTo450;
        public ConcurrentQueue<cThumbnailFile> Queue { get; set; }
        public RunStates State { get; private set; } = RunStates.Stopped;

        /// <summary>How many times a blank frame is followed by a seek further on.</summary>
        private const int BlankFrameRetries = 3;

        /// <summary>Counts the files taken from one queue by all the creators sharing it.</summary>
        private class RunCounter
        {
            /// <summary>
            /// Max is the queue's count when the first creator began on it. Taken is increased with
            /// Interlocked, so creators on one queue give each file its own 0-based index.
            /// </summary>
            public int Max;
            public int Taken;
        }

        /// <summary>
        /// Keyed by queue instance, so a counter lives as long as its queue and needs no clean-up.
        /// </summary>
        private static readonly ConditionalWeakTable<ConcurrentQueue<cThumbnailFile>, RunCounter> _runs = new ConditionalWeakTable<ConcurrentQueue<cThumbnailFile>, RunCounter>();

        /// <summary>
        /// Captured by GenerateThumbnails on the caller's thread; when it is null, events run on
        /// the worker.
        /// </summary>
        private SynchronizationContext _context;
        private volatile bool _stop;
        /// <summary>
        /// Starts set, so the worker runs; Pause resets it, and ReadFrames waits on it before each
        /// frame.
        /// </summary>
        private readonly ManualResetEventSlim _running = new ManualResetEventSlim(true);
        private int _framesRead;
        private readonly Stopwatch _clock = new Stopwatch();

        /// <summary>
        /// Reads per second since the run began: 30 reads in 12 s give 2.5, and the result is 0
        /// before any time has passed.
        /// </summary>
        private float Fps => _clock.Elapsed.TotalSeconds > 0 ? (float)(_framesRead / _clock.Elapsed.TotalSeconds) : 0f;

        /// <summary>
        /// Starts taking files from the queue on a background thread; when the queue is empty, or
        /// Stop was called, State becomes Idle and OnComplete is raised.
        /// </summary>
        public void GenerateThumbnails(bool deInterlace)
        {
            _context = SynchronizationContext.Current;
            _stop = false;
            _running.Set();
            SetState(RunStates.Running);
            var thread = new Thread(() => Run(deInterlace)) { IsBackground = true, Name = "cThumbnailCreator" };
            thread.Start();
        }

        public void Stop()
        {
            Log("Stop requested.");
            _stop = true;
            // Waking a paused worker after setting the flag lets it reach the stop check in
            // ReadFrames instead of waiting forever.
            _running.Set();
        }

        public void Pause()
        {
            // Takes effect at the next frame read: a read already in ffmpeg finishes first, and
            // between files the worker still takes the next file.
            _running.Reset();
            SetState(RunStates.Paused);
        }

        public void Continue()
        {
            SetState(RunStates.Running);
            _running.Set();
        }

        private void Run(bool deInterlace)
        {
            try
            {
                _clock.Restart();
                // The first creator to run on this queue fixes Max at the queue's current count.
                var run = _runs.GetValue(Queue, q => new RunCounter { Max = q.Count });
                // Stop is checked before each dequeue, so files not yet taken stay in the queue.
                while (!_stop && Queue.TryDequeue(out var file))
                {
                    int index = Interlocked.Increment(ref run.Taken) - 1;
                    ProcessFile(file, index, run.Max, deInterlace);
                }
            }
            catch (Exception ex)
            {
                // An exception escaping ProcessFile, such as one thrown by a handler, ends the
                // loop but still leads to Idle and OnComplete.
                Log("Worker failed: " + ex.Message);
            }

            Log("Queue done.");
            // An exception here would be unhandled on the worker thread and end the process, so it
            // is only logged.
            try
            {
                SetState(RunStates.Idle);
                Raise(() => OnComplete?.Invoke(this));
            }
            catch (Exception ex)
            {
                Log("Host gone: " + ex.Message);
            }
        }

        private void ProcessFile(cThumbnailFile file, int index, int max, bool deInterlace)
        {
            var watch = Stopwatch.StartNew();
            Raise(() => OnBeforeProcessingFile?.Invoke(this, file, index, max, max > 0 ? 100f * index / max : 0f, Fps));
            if (file.Skip)
            {
                Log("Skipped: " + file.InputFilePath);
                return;
            }

            Log("Processing: " + file.InputFilePath);
            Raise(() => OnVideoFileBeginProcess?.Invoke(this, file));
            Bitmap sheet = null;
            try
            {
                var info = ReadVideoInfo(file.InputFilePath);
                file.VideoInfo = info;
                ReadFrames(file, deInterlace);
                Raise(() => OnCompleteExtractingFrames?.Invoke(this, info));
                sheet = cThumbnailRenderer.Render(info, LayoutOptions);
                file.Processed = true;
                Log("Sheet drawn: " + file.InputFilePath);
            }
            catch (Exception ex)
            {
                // Also reached when Stop cancels ReadFrames, so the interrupted file is marked
                // with an error.
                file.HasError = true;
                file.Error = ex.Message;
                Log("Error: " + file.InputFilePath + ": " + ex.Message);
                Raise(() => OnError?.Invoke(this, file, ex));
            }

            // Raised for failed files too, with a null sheet. pct now counts this file: index 2 of
            // 8 gives 37.5, and a total of 0 gives 100.
            Raise(() => OnNewThumbnail?.Invoke(this, sheet, file, index, max, max > 0 ? 100f * (index + 1) / max : 100f, Fps, watch.Elapsed));
        }

        /// <summary>
        /// The file's facts through ffprobe; throws when the file cannot be read as a video.
        /// </summary>
        public static cVideoInfo ReadVideoInfo(string path)
        {
            var analysis = FFProbe.Analyse(path);
            var video = analysis.PrimaryVideoStream ?? throw new InvalidDataException("No video stream found.");
            var audio = analysis.PrimaryAudioStream;
            // The container's duration is used when positive, otherwise the stream's. The video
            // bit rate falls back to the container's, and both rates are divided by 1000.
            return new cVideoInfo
            {
                FilePath = path,
                FileSize = new FileInfo(path).Length,
                DurationTimespan = analysis.Duration > TimeSpan.Zero ? analysis.Duration : video.Duration,
                FrameSize = new Size(video.Width, video.Height),
                FrameRate = video.FrameRate,
                VideoCodec = video.CodecName ?? "",
                VideoKbps = (long)((video.BitRate > 0 ? video.BitRate : analysis.Format.BitRate) / 1000),
                AudioCodec = audio?.CodecName ?? "",
                AudioKbps = (audio?.BitRate ?? 0) / 1000,
                AudioSampleRate = audio?.SampleRateHz ?? 0,
                AudioChannels = audio?.Channels ?? 0
            };
        }

        private void ReadFrames(cThumbnailFile file, bool deInterlace)
        {
            var info = file.VideoInfo;
            // At least one frame, even when Columns x Rows is 0 or less; the default 4 x 4 gives
            // 16.
            int total = Math.Max(1, LayoutOptions.Columns * LayoutOptions.Rows);
            // A new array each time; every slot is filled, and unreadable frames get a null Bmp.
            info.Frames = new cFrame[total];
            double seconds = info.DurationTimespan.TotalSeconds;
            for (int i = 0; i < total; i++)
            {
                _running.Wait();
                // Checked after the wait, so a Stop during a pause ends the file at once;
                // ProcessFile catches the exception.
                if (_stop) throw new OperationCanceledException("Stopped.");

                // Frames are spread evenly, leaving out the very start and end.
                var time = TimeSpan.FromSeconds(seconds * (i + 1) / (total + 1));
                // Frame i sits at (i + 1) / (total + 1) of the duration: 100 s and 4 frames give
                // 20, 40, 60 and 80 s.
                var frame = new cFrame { FrameNumber = i + 1, TotalFrames = total, Time = time };
                info.Frames[i] = frame;
                frame.Bmp = ReadFrame(file.InputFilePath, time, deInterlace);
                _framesRead++;
                float pct = 100f * (i + 1) / total;

                // An unreadable frame is counted and flagged, but the file goes on, so a file can
                // end both Processed and HasError.
                if (frame.Bmp == null)
                {
                    file.BadFrames++;
                    file.HasError = true;
                    file.Error = $"{file.BadFrames} of {total} frames could not be read.";
                    Log($"Bad frame {i + 1} at {time}: {file.InputFilePath}");
                    Raise(() => OnNewFrame?.Invoke(this, frame, file.InputFilePath, cThumbnailRenderer.FormatDuration(time), Fps, pct, false, true));
                    continue;
                }

                // A blank frame is reported, then looked for a little further on a few times;
                // the last one read is kept.
                for (int retry = 0; retry < BlankFrameRetries && BlankDetectionMode != eBlankFrameDetectionModes.Disabled && IsBlank(frame.Bmp); retry++)
                {
                    Log($"Blank frame {i + 1} at {frame.Time}: {file.InputFilePath}");
                    Raise(() => OnNewFrame?.Invoke(this, frame, file.InputFilePath, cThumbnailRenderer.FormatDuration(frame.Time), Fps, pct, false, true));
                    // Each retry moves a quarter of the gap between frames: 100 s and 4 frames
                    // give a 20 s gap, so a blank frame at 20 s is tried at 25, 30 and 35 s.
                    var later = frame.Time + TimeSpan.FromSeconds(seconds / (total + 1) / (BlankFrameRetries + 1));
                    var bmp = later.TotalSeconds < seconds ? ReadFrame(file.InputFilePath, later, deInterlace) : null;
                    _framesRead++;
                    // When a read fails, the blank picture stays as the frame's picture.
                    if (bmp == null) break;
                    // The old picture is disposed only after its OnNewFrame handler has returned,
                    // since Raise waits for the handler.
                    frame.Bmp.Dispose();
                    frame.Bmp = bmp;
                    frame.Time = later;
                    Raise(() => OnNewFrame?.Invoke(this, frame, file.InputFilePath, cThumbnailRenderer.FormatDuration(frame.Time), Fps, pct, true, false));
                }

                // A frame that is still blank after the retries counts as good.
                file.GoodFrames++;
                Raise(() => OnNewFrame?.Invoke(this, frame, file.InputFilePath, cThumbnailRenderer.FormatDuration(frame.Time), Fps, pct, false, false));
            }
        }

        /// <summary>
        /// One frame at the given time (ffmpeg seek, one frame out through a pipe), or null when
        /// ffmpeg gives none.
        /// </summary>
        private Bitmap ReadFrame(string path, TimeSpan time, bool deInterlace)
        {
            try
            {
                using (var ms = new MemoryStream())
                {
                    FFMpegArguments.FromFileInput(path, false, o => o.Seek(time))
                        .OutputToPipe(new StreamPipeSink(ms), o =>
                        {
                            if (deInterlace) o.WithCustomArgument("-vf yadif");
                            o.WithFrameOutputCount(1).ForceFormat("image2pipe").WithVideoCodec("bmp");
                        })
                        .ProcessSynchronously();
                    if (ms.Length == 0) return null;
                    ms.Position = 0;
                    // Copied so the result no longer depends on the MemoryStream, which is
                    // disposed at the end of the using block.
                    using (var img = new Bitmap(ms))
                        return new Bitmap(img);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from ffmpeg, becomes null, which ReadFrames counts as
                // a bad frame.
                Log("Frame read failed at " + time + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// True when every pixel of the frame, looked at in a copy of at most 450 pixels a side, is
        /// within a small distance of the first one.
        /// </summary>
        public static bool IsBlank(Bitmap bmp)
        {
            // Only shrinks: 1920 x 1080 becomes 450 x 253, while 300 x 200 stays as it is.
            double scale = Math.Min(1.0, 450.0 / Math.Max(bmp.Width, bmp.Height));
            using (var small = new Bitmap(bmp, Math.Max(1, (int)(bmp.Width * scale)), Math.Max(1, (int)(bmp.Height * scale))))
            {
                // Read as 32 bpp ARGB, so each pixel is one int in the copy.
                var data = small.LockBits(new Rectangle(0, 0, small.Width, small.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    var pixels = new int[data.Stride / 4 * data.Height];
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                    var first = Color.FromArgb(pixels[0]);
                    return pixels.All(p =>
                    {
                        var c = Color.FromArgb(p);
                        // A pixel within 12 of the first pixel on each colour channel counts as
                        // the same colour, and alpha is ignored; against (10, 10, 10), the pixel
                        // (20, 5, 22) passes and (30, 10, 10) does not.
                        return Math.Abs(c.R - first.R) <= 12 && Math.Abs(c.G - first.G) <= 12 && Math.Abs(c.B - first.B) <= 12;
                    });
                }
                finally
                {
                    small.UnlockBits(data);
                }
            }
        }

        private void SetState(RunStates state)
        {
            State = state;
            Raise(() => OnStateChanged?.Invoke(this, state));
        }

        private void Raise(Action action)
        {
            // Send is synchronous, so the worker waits for each handler; the action runs directly
            // when there is no context or the call already comes from that context.
            if (_context != null && SynchronizationContext.Current != _context)
                _context.Send(_ => action(), null);
            else
                action();
        }

        private void Log(string message)
        {
            Logger?.Invoke(message);
        }
    }
}
