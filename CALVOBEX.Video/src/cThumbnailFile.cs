using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CALVOBEX.Video
{
    /// <summary>
    /// One video in a run and what became of it.
    /// </summary>
    public class cThumbnailFile
    {
        public string InputFilePath { get; set; }
        public string ThumbnailFilePath { get; set; }
        public ImageFormat ImageFormat { get; set; }
        public bool Skip { get; set; }
        public bool HasError { get; set; }
        public string Error { get; set; } = "";
        public bool Processed { get; set; }
        public int GoodFrames { get; set; }
        public int BadFrames { get; set; }
        public cVideoInfo VideoInfo { get; set; }

        public cThumbnailFile(string inputFilePath)
        {
            InputFilePath = inputFilePath;
        }
    }

    /// <summary>
    /// The facts of a video file and the frames read from it.
    /// </summary>
    public class cVideoInfo
    {
        public string FilePath { get; set; } = "";
        public long FileSize { get; set; }
        public TimeSpan DurationTimespan { get; set; }
        public Size FrameSize { get; set; }
        public double FrameRate { get; set; }
        public string VideoCodec { get; set; } = "";
        public long VideoKbps { get; set; }
        public string AudioCodec { get; set; } = "";
        public long AudioKbps { get; set; }
        public int AudioSampleRate { get; set; }
        public int AudioChannels { get; set; }
        public cFrame[] Frames { get; set; } = new cFrame[0];
    }

    /// <summary>
    /// One frame of the sheet: FrameNumber counts from 1 up to TotalFrames; Bmp is null when the
    /// frame could not be read.
    /// </summary>
    public class cFrame : IDisposable
    {
        public Bitmap Bmp { get; set; }
        public int FrameNumber { get; set; }
        public int TotalFrames { get; set; }
        public TimeSpan Time { get; set; }

        public void Dispose()
        {
            Bmp?.Dispose();
            Bmp = null;
        }
    }
}
