/*
 * Wraps a thumbnail creator in a panel that shows its progress: a preview picture, a file label, a
 * frame-status label and a progress bar. InitializeEngine builds the creator and subscribes to its
 * events. Each handler updates the display and then raises the matching public event, so a host
 * can listen here instead of on the creator. Frames and thumbnails are scaled into a reused back
 * buffer, keeping their aspect ratio, and the AutoFrameText and AutoFileText flags decide whether
 * handlers overwrite the labels. Start, Stop and PauseContinue act only when the creator's
 * RunStates value allows the change.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CALVOBEX.NetVis.Graphic;

namespace CALVOBEX.Video.Controls;

public class ThumbnailExtractorControl : UserControl
{
    /// <summary>
    /// Created by both constructors and replaced by InitializeEngine. State, Start, Stop and
    /// PauseContinue use whichever instance is current.
    /// </summary>
    private cThumbnailCreator _CR;

    /// <summary>
    /// Passed to each creator as its Logger. It stays null when the parameterless constructor is
    /// used.
    /// </summary>
    private LogMessageHandler _logger;

    /// <summary>
    ///     BackBuffer for animation
    /// </summary>
    private Bitmap _backBuffer;

    /// <summary>
    /// Size of frame, which in turn defines the size of control.
    /// </summary>
    private Size _frameSize;

    private IContainer components;

    private PictureBox picFrame;

    private Label lbHeader;

    private ProgressBar pgsCur;

    private Label lbCurFrame;

    private Label lbFile;

    /// <summary>
    /// When a flag is false, the handlers leave that label alone, so a host can set its text
    /// through TextFrame or TextFile without it being overwritten.
    /// </summary>
    private bool _AutoFrameText = true;

    private bool _AutoProgressText = true;

    private bool _AutoFileText = true;

    /// <summary>
    ///     Gets or sets a value indicating whether to de interlace.
    /// </summary>
    /// <value><c>true</c> if de interlace; otherwise, <c>false</c>.</value>
    public bool DeInterlace { get; set; } = true;

    /// <summary>
    /// No handler writes the header, so it keeps the designer's "Process #1" until set through this
    /// property.
    /// </summary>
    public string TextHeader
    {
        get => lbHeader.Text;
        set => lbHeader.Text = value;
    }

    public string TextFrame
    {
        get => lbCurFrame.Text;
        set => lbCurFrame.Text = value;
    }

    public string TextFile
    {
        get => lbFile.Text;
        set => lbFile.Text = value;
    }

    public bool AutoFrameText
    {
        get => _AutoFrameText;
        set => _AutoFrameText = value;
    }

    public bool AutoProgressText
    {
        get => _AutoProgressText;
        set => _AutoProgressText = value;
    }

    public bool AutoFileText
    {
        get => _AutoFileText;
        set => _AutoFileText = value;
    }

    /// <summary>
    /// Creates a thumbnails extractor engine with the given settings and queue.
    /// </summary>
    /// <param name="layout">Layout.</param>
    /// <param name="BlankDetectionMode">BlankDetectionMode.</param>
    /// <param name="queue">Queue.</param>
    public void InitializeEngine(cThumbnailLayout layout, eBlankFrameDetectionModes BlankDetectionMode, ConcurrentQueue<cThumbnailFile> queue, bool deInterlace)
    {
        DeInterlace = deInterlace;
        // A new creator is built on every call, and event handlers are attached only here. Events
        // reach this control only from the creator made by the latest call.
        _CR = new cThumbnailCreator();
        _CR.Logger = _logger;
        _CR.LayoutOptions = layout;
        _CR.BlankDetectionMode = BlankDetectionMode;
        _CR.Queue = queue;
        _CR.OnComplete += _CR_OnComplete;
        _CR.OnCompleteExtractingFrames += _CR_OnCompleteExtractingFrames;
        _CR.OnError += _CR_OnError;
        _CR.OnNewFrame += _CR_OnNewFrame;
        _CR.OnNewThumbnail += _CR_OnNewThumbnail;
        _CR.OnStateChanged += _CR_OnStateChanged;
        _CR.OnVideoFileBeginProcess += _CR_OnVideoFileBeginProcess;
        _CR.OnBeforeProcessingFile += _CR_OnBeforeProcessingFile;
    }

    /// <summary>
    /// Subscribers are notified first. Only a file marked Skip changes the labels, and DoEvents
    /// pumps pending messages so that change is painted before work goes on.
    /// </summary>
    private void _CR_OnBeforeProcessingFile(object Sender, cThumbnailFile file, int index, int max, float pct, float fps)
    {
        if (OnBeforeProcessingFile != null)
        {
            OnBeforeProcessingFile(Sender, file, index, max, pct, fps);
        }

        if (file.Skip)
        {
            if (AutoFrameText)
            {
                lbCurFrame.Text = "Skipped";
            }

            if (AutoFileText)
            {
                lbFile.Text = file.InputFilePath;
            }

            Application.DoEvents();
        }
    }

    public event cThumbnailCreator.FrameDelegate OnNewFrame;

    public event cThumbnailCreator.ThumbnailDelegate OnNewThumbnail;

    public event cThumbnailCreator.StateChangedDelegate OnStateChanged;

    public event cThumbnailCreator.CompleteDelegate OnComplete;

    public event cThumbnailCreator.ErrorDelegate OnError;

    public event cThumbnailCreator.VideoFileBeginProcessDelegate OnVideoFileBeginProcess;

    public event cThumbnailCreator.CompleteExtractingFramesDelegate OnCompleteExtractingFrames;

    public event cThumbnailCreator.OnBeforeProcessingFileDelegate OnBeforeProcessingFile;

    /// <summary>
    /// Clears the progress bar and sets the labels for the new file, repaints, and only then
    /// notifies subscribers.
    /// </summary>
    private void _CR_OnVideoFileBeginProcess(object Sender, cThumbnailFile file)
    {
        if (AutoFrameText)
        {
            lbCurFrame.Text = "Opening stream...";
        }

        if (AutoFileText)
        {
            lbFile.Text = file.InputFilePath;
        }

        pgsCur.Value = 0;

        Application.DoEvents();

        if (OnVideoFileBeginProcess != null)
        {
            OnVideoFileBeginProcess(Sender, file);
        }
    }

    private void _CR_OnStateChanged(object Sender, cThumbnailCreator.RunStates State)
    {
        if (OnStateChanged != null)
        {
            OnStateChanged(Sender, State);
        }
    }

    /// <summary>
    /// A null thumbnail is not drawn but is still passed on to subscribers.
    /// </summary>
    private void _CR_OnNewThumbnail(object Sender, Bitmap Thumbnail, cThumbnailFile file, int index, int max, float pct, float fps, TimeSpan elapsed)
    {
        if (Thumbnail != null)
        {
            DrawImage(Thumbnail);
        }

        if (OnNewThumbnail != null)
        {
            OnNewThumbnail(Sender, Thumbnail, file, index, max, pct, fps, elapsed);
        }
    }

    /// <summary>
    /// Reported as Stopped while no creator exists.
    /// </summary>
    public cThumbnailCreator.RunStates State => _CR != null ? _CR.State : cThumbnailCreator.RunStates.Stopped;

    private bool _renderEnabled = true;
    public bool RenderEnabled
    {
        get => _renderEnabled;
        // Turning rendering on only clears the picture, and DrawImage fills it again with the next
        // frame. Turning it off shows a placeholder, which stays because DrawImage returns early
        // while rendering is disabled.
        set
        {
            _renderEnabled = value;
            // The placeholder is released when replaced; the back buffer is kept for reuse.
            if (picFrame.Image != _backBuffer) picFrame.Image?.Dispose();

            if (_renderEnabled)
            {
                picFrame.Image = null;
                return;
            }

            // The placeholder takes the picture box's current size. A zero width or height makes
            // the Bitmap constructor throw ArgumentException.
            var bmp = new Bitmap(picFrame.Width, picFrame.Height);

            using(var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                using var sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

                g.Clear(BackColor);
                using var font = new Font("Tahoma", 16);
                using var pen = new Pen(Brushes.Black, 3);
                // Uses the whole bitmap as the layout rectangle with centred alignment, a 3-pixel
                // black pen for the outline and a white brush for the fill.
                g.DrawStringOutlined("Rendering off!", new System.Drawing.RectangleF(0, 0, bmp.Width, bmp.Height), font, sf, pen, Brushes.White);
            }

            picFrame.Image = bmp;
        }
    }

    /// <summary>
    /// Copies the source into the back buffer, fitted and centred, and shows the buffer. The buffer
    /// is sized once, from the picture box at its first allocation, and resizing the box later only
    /// changes how Zoom mode scales it. A null source drops the buffer reference, so the next draw
    /// allocates a new one at the box's size then.
    /// </summary>
    private void DrawImage(Bitmap bmp)
    {
        if (!RenderEnabled)
        {
            return;
        }

        if (bmp == null)
        {
            _backBuffer = null;
            return;
        }

        if (_backBuffer == null)
        {
            _backBuffer = new Bitmap(picFrame.Width, picFrame.Height);
        }

        using (var g = Graphics.FromImage(_backBuffer))
        {
            // The cheapest scaling settings are used because this runs for every frame shown.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.SmoothingMode = SmoothingMode.HighSpeed;

            var rcSrc = new Rectangle(0, 0, bmp.Width, bmp.Height);

            var iDestWidth = 0;

            var iDestHeight = 0;

            g.CalculateAspectRatio(rcSrc.Width, rcSrc.Height, _backBuffer.Width, _backBuffer.Height, ref iDestWidth, ref iDestHeight);

            // Centres the fitted size in the buffer. If the fit returns 247x139 for a 247x149
            // buffer, the origin is (123-123, 74-69) = (0, 5), which leaves a 5-pixel band above
            // and below.
            var rcDest = new Rectangle(_backBuffer.Width / 2 - (iDestWidth / 2), _backBuffer.Height / 2 - (iDestHeight / 2), iDestWidth, iDestHeight);

            // Fills the bands the aspect fit leaves empty. Otherwise the edges of an earlier frame
            // with a different aspect ratio would stay visible.
            g.Clear(picFrame.BackColor);

            g.DrawImage(bmp, rcDest, rcSrc, GraphicsUnit.Pixel);
        }

        picFrame.Image = _backBuffer;
    }

    /// <summary>
    /// The seeking branch and the normal branch build the same text, and only a bad frame adds a
    /// suffix. With a null frame the frame counts come out empty.
    /// </summary>
    private void _CR_OnNewFrame(object Sender, cFrame frame, string file, string status, float fps, float pct, bool seeking, bool badFrame)
    {
        if (frame != null && frame.Bmp != null)
        {
            DrawImage(frame.Bmp);
        }

        if (AutoFrameText)
        {
            if (seeking)
            {
                lbCurFrame.Text = pct.ToString("0.0") + "% Done. (" + frame?.FrameNumber + "/" + frame?.TotalFrames + " frames) - " + fps.ToString("0.0") + " FPS " + status;
            }
            else if (badFrame)
            {
                lbCurFrame.Text = pct.ToString("0.0") + "% Done. (" + frame?.FrameNumber + "/" + frame?.TotalFrames + " frames) - " + fps.ToString("0.0") + " FPS " + status + " (Bad Frame!)";
            }
            else
            {
                lbCurFrame.Text = pct.ToString("0.0") + "% Done. (" + frame?.FrameNumber + "/" + frame?.TotalFrames + " frames) - " + fps.ToString("0.0") + " FPS " + status;
            }
        }

        // Always set, whatever AutoProgressText says. pct 42.34 shows "42.3%" and sets the bar to
        // 43. pct must stay within the bar's default 0 to 100 range, or setting Value throws
        // ArgumentOutOfRangeException.
        pgsCur.Value = (int)Math.Ceiling(pct);

        OnNewFrame?.Invoke(Sender, frame, file, status, fps, pct, seeking, badFrame);
    }

    private void _CR_OnError(object Sender, cThumbnailFile file, Exception exception)
    {
        OnError?.Invoke(Sender, file, exception);
    }

    private void _CR_OnCompleteExtractingFrames(object Sender, cVideoInfo VideoInfo)
    {
        OnCompleteExtractingFrames?.Invoke(Sender, VideoInfo);
    }

    private void _CR_OnComplete(object Sender)
    {
        OnComplete?.Invoke(Sender);
    }

    /// <summary>
    /// Starts the process of analyzing videos and creating thumbnails.
    /// </summary>
    public void Start()
    {
        // Starting is only allowed from Stopped. Calls while Running or Paused do nothing. A
        // worker that finds the queue already empty still starts, so it ends Idle.
        if (_CR != null && _CR.State == cThumbnailCreator.RunStates.Stopped)
        {
            // Set before GenerateThumbnails so the text is in place before the creator starts.
            if (AutoFrameText)
            {
                lbCurFrame.Text = "Preparing...";
            }

            _CR.GenerateThumbnails(DeInterlace);
        }
    }

    /// <summary>
    /// Stops the process of analyzing.
    /// </summary>
    public void Stop()
    {
        // Only a Running creator is stopped; a Paused one is left as it is.
        if (_CR != null && _CR.State == cThumbnailCreator.RunStates.Running)
        {
            _CR.Stop();
        }
    }

    /// <summary>
    /// Toggles between Running and Paused. Any other state does nothing.
    /// </summary>
    public void PauseContinue()
    {
        if (_CR != null)
        {
            if (_CR.State == cThumbnailCreator.RunStates.Running)
            {
                _CR.Pause();
            }
            else if (_CR.State == cThumbnailCreator.RunStates.Paused)
            {
                _CR.Continue();
            }
        }
    }

    /// <summary>
    ///    Gets or sets the frame size.
    /// </summary>
    /// <value>The size of the frame.</value>
    public Size FrameSize
    {
        get => _frameSize;
        set
        {
            _frameSize = value;
            calculateAndSetSizeFromFrameSize();
        }
    }

    /// <summary>Calculates and sets the control size from the frame size.</summary>
    private void calculateAndSetSizeFromFrameSize()
    {
        // Width is the frame plus the picture box's left margin on both sides. Height keeps all
        // vertical space outside the box for labels and bar. With the designer layout (Left 6, box
        // 149 high, control 256 high), FrameSize 320x180 gives 332x287.
        var w = _frameSize.Width + (picFrame.Left * 2);

        var y = Height - picFrame.Height;

        var h = _frameSize.Height + y;

        // Setting Size raises Resize, which copies the picture box's actual size back into
        // _frameSize. MinimumSize 130x150 can make that size smaller than requested.
        Size = new Size(w, h);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ThumbnailExtractorControl"/> class.
    /// </summary>
    public ThumbnailExtractorControl()
    {
        InitializeComponent();

        _CR = new cThumbnailCreator();
    }

    /// <summary>Initializes a new instance of the <see cref="ThumbnailExtractorControl"/> class.</summary>
    /// <param name="logger">The logger.</param>
    public ThumbnailExtractorControl(LogMessageHandler logger)
    {
        InitializeComponent();

        _logger = logger;

        _CR = new cThumbnailCreator();

        _CR.Logger = _logger;
    }

    /// <summary>Handles the Resize event of the ThumbnailExtractorControl control.</summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void ThumbnailExtractorControl_Resize(object sender, EventArgs e)
    {
        // Writes the field directly rather than through FrameSize, so the copy does not start
        // another resize.
        _frameSize.Width = picFrame.Width;
        _frameSize.Height = picFrame.Height;
    }

    /// <summary>
    /// Handles the Load event of the ThumbnailExtractorControl control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void ThumbnailExtractorControl_Load(object sender, EventArgs e)
    {
        // Seeds FrameSize from the box's size after layout, which recomputes the control size from
        // it.
        FrameSize = new Size(picFrame.Width, picFrame.Height);
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The picture box is anchored on all sides, so it takes up any change in control size. The
    /// labels and progress bar are anchored to the bottom and keep their height, and Zoom mode
    /// scales the shown image inside the box.
    /// </summary>
    private void InitializeComponent()
    {
        picFrame = new System.Windows.Forms.PictureBox();
        lbHeader = new System.Windows.Forms.Label();
        pgsCur = new System.Windows.Forms.ProgressBar();
        lbCurFrame = new System.Windows.Forms.Label();
        lbFile = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)picFrame).BeginInit();
        SuspendLayout();
        picFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        picFrame.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        picFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        picFrame.Location = new System.Drawing.Point(6, 20);
        picFrame.Name = "picFrame";
        picFrame.Size = new System.Drawing.Size(247, 149);
        picFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        picFrame.TabIndex = 0;
        picFrame.TabStop = false;
        lbHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lbHeader.AutoEllipsis = true;
        lbHeader.Location = new System.Drawing.Point(6, 3);
        lbHeader.Name = "lbHeader";
        lbHeader.Size = new System.Drawing.Size(247, 14);
        lbHeader.TabIndex = 1;
        lbHeader.Text = "Process #1";
        lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        pgsCur.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        pgsCur.Location = new System.Drawing.Point(6, 232);
        pgsCur.Name = "pgsCur";
        pgsCur.Size = new System.Drawing.Size(247, 14);
        pgsCur.TabIndex = 2;
        lbCurFrame.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lbCurFrame.AutoEllipsis = true;
        lbCurFrame.Location = new System.Drawing.Point(6, 201);
        lbCurFrame.Name = "lbCurFrame";
        lbCurFrame.Size = new System.Drawing.Size(247, 28);
        lbCurFrame.TabIndex = 3;
        lbCurFrame.Text = "0% Done. (0/0 frames) - 0 FPS\r\n...";
        lbCurFrame.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        lbFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lbFile.AutoEllipsis = true;
        lbFile.ForeColor = System.Drawing.Color.Blue;
        lbFile.Location = new System.Drawing.Point(6, 172);
        lbFile.Name = "lbFile";
        lbFile.Size = new System.Drawing.Size(247, 29);
        lbFile.TabIndex = 3;
        lbFile.Text = "...";
        lbFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        BorderStyle = BorderStyle.FixedSingle;
        Controls.Add(lbFile);
        Controls.Add(lbCurFrame);
        Controls.Add(pgsCur);
        Controls.Add(lbHeader);
        Controls.Add(picFrame);
        Font = new System.Drawing.Font("Segoe UI", 8.25F);
        MinimumSize = new System.Drawing.Size(130, 150);
        Name = "ThumbnailExtractorControl";
        Padding = new System.Windows.Forms.Padding(3);
        Size = new System.Drawing.Size(259, 256);
        Load += new EventHandler(ThumbnailExtractorControl_Load);
        Resize += new EventHandler(ThumbnailExtractorControl_Resize);
        ((System.ComponentModel.ISupportInitialize)picFrame).EndInit();
        ResumeLayout(false);
    }
}
