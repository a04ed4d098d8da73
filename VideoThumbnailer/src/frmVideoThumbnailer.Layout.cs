/*
 * Connects the options form's layout and output controls to the shared option objects and draws a
 * preview sheet from them. ShowOptions copies every stored value into its control while
 * _loadingOptions is set, so the change handlers, most of which go through LayoutChanged or
 * OutputChanged, do not write the values back. A layout handler writes one control value into
 * SheetLayout and, with real-time preview on, calls RedrawPreview. RedrawPreview renders from the
 * video info that MakePreview last read, or from a placeholder, and swaps in the new bitmap.
 * Output handlers only update OutputFileOptions, and RefreshCompressionSample saves the preview to
 * a temporary file to show the encoded result and its size.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALVOBEX.Imageing;
using CALVOBEX.NetVis.Controls;
using CALVOBEX.Video;

namespace VideoThumbnailer {
    public partial class frmVideoThumbnailer {
        /// <summary>
        /// OutputFormats and OutputFormatNames are parallel arrays, and their order must match.
        /// FillComboBoxes adds the names in this order, the handlers index OutputFormats by the
        /// combo's SelectedIndex, and Save As pairs name i with format i. Reordering only one of
        /// them would pair labels with the wrong encoders.
        /// </summary>
        private static readonly ImageFormat[] OutputFormats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif, ImageFormat.Bmp, ImageFormat.Tiff };
        private static readonly string[] OutputFormatNames = { "JPEG (*.jpg)", "PNG (*.png)", "GIF (*.gif)", "BMP (*.bmp)", "TIFF (*.tif)" };
        /// <summary>
        /// Placeholders offered by the output file-name menu. ShowTokenMenu inserts the literal
        /// token text, braces included, at the caret in txtFileFormat.
        /// </summary>
        private static readonly string[] OutputFileTokens = { "{filename}", "{file}", "{ext}", "{guid}", "{dd}", "{ddd}", "{dddd}", "{mm}", "{mmm}", "{mmmm}", "{yy}", "{yyyy}", "{vc}", "{ac}", "{vr}", "{ar}", "{fps}", "{width}", "{height}", "{duration}" };
        /// <summary>
        /// Entries of the size-preset menu, in menu order. The empty first entry is listed as "Auto
        /// (0 x 0)" and passes 0 x 0 to SetSheetSize.
        /// </summary>
        private static readonly Size[] SheetSizePresets = { new Size(0, 0), new Size(640, 480), new Size(800, 600), new Size(1024, 768), new Size(1280, 720), new Size(1280, 1024), new Size(1920, 1080), new Size(2560, 1440), new Size(3840, 2160) };

        /// <summary>True while the controls are filled from the options: their handlers then do nothing.</summary>
        private bool _loadingOptions;
        /// <summary>
        /// Creator of the most recent preview. Both event handlers compare their sender with it, so
        /// events still arriving from a replaced creator change nothing.
        /// </summary>
        private cThumbnailCreator _previewCreator;
        /// <summary>
        /// Video info of the last preview that succeeded. It stays null until one succeeds, and
        /// RedrawPreview then renders a placeholder instead.
        /// </summary>
        private cVideoInfo _previewInfo;
        /// <summary>
        /// The rendered sheet now shown. RedrawPreview disposes the previous one once the new one
        /// is in place, and Save As and the compression sample read from it.
        /// </summary>
        private Bitmap _previewBitmap;
        /// <summary>
        /// The preview decoded back from its saved form. It is replaced, and the old one disposed,
        /// on each RefreshCompressionSample that succeeds.
        /// </summary>
        private Bitmap _compressedBitmap;

        /// <summary>
        /// Re-reads _Options.Layout on every access, so each handler writes into whichever layout
        /// object the options hold at that moment.
        /// </summary>
        private cThumbnailLayout SheetLayout => _Options.Layout;

        /// <summary>
        /// Must run before ShowOptions, which sets SelectedIndex on these combo boxes; an index
        /// beyond the item count would throw.
        /// </summary>
        private void FillComboBoxes() {
            // Enum.GetNames lists names in value order. The code casts between the combo index and
            // the enum, which matches only while the values run 0, 1, 2 without gaps.
            var scaleModes = Enum.GetNames(typeof(cLayoutImage.ScaleModes));
            _SheetBackgroundImageScaleMode.Items.AddRange(scaleModes);
            _SheetOverlayImageScaleMode.Items.AddRange(scaleModes);
            _OutputCmbImageType.Items.AddRange(OutputFormatNames);
            // One item per quality level. The selected index is stored as CompressionIndex, not
            // the level itself.
            _OutputQuality.Items.AddRange(ImageExporter.QualityLevels.Select(q => (object)q.ToString()).ToArray());
        }

        /// <summary>
        /// NumericUpDown.Value throws when given a value outside Minimum..Maximum, so every
        /// programmatic write passes through this clamp. For example, with a range of 0..100, a
        /// stored 250 shows as 100 and -5 shows as 0.
        /// </summary>
        private static void SetValue(NumericUpDown control, decimal value) {
            control.Value = Math.Max(control.Minimum, Math.Min(control.Maximum, value));
        }

        /// <summary>
        /// Label text for a font, for example "Arial, 9.75, Bold." with the trailing period.
        /// </summary>
        private static string FontText(Font font) => $"{font.Name}, {font.Size}, {font.Style}.";

        /// <summary>
        /// A null image shows "Original Size:0x0"; a 640 by 480 image shows "Original
        /// Size:640x480".
        /// </summary>
        private static string ImageSizeText(Image image) => "Original Size:" + (image == null ? "0x0" : image.Width + "x" + image.Height);

        /// <summary>
        /// Shows the options in every control, with no handler acting meanwhile.
        /// </summary>
        internal void ShowOptions() {
            // Setting Value, Checked, Color or SelectedIndex below raises the controls' change
            // events. With the flag set, LayoutChanged and OutputChanged return at once, so
            // loading neither writes back into the options nor triggers redraws. The finally
            // clears the flag even if a setter throws.
            _loadingOptions = true;
            try {
                SetValue(_Columns, SheetLayout.Columns);
                SetValue(_Rows, SheetLayout.Rows);
                SetValue(_SheetMargin, SheetLayout.SheetMargin);
                _SheetBorder.Checked = SheetLayout.SheetBorder;
                _SheetBorderColor.Color = SheetLayout.SheetBorderColor;
                SetValue(_SheetBorderSize, SheetLayout.SheetBorderSize);
                _SheetBackgroundColor.Color = SheetLayout.SheetBackgroundColor;
                // The stored enum value is used directly as the item index (see FillComboBoxes).
                _SheetBackgroundImageScaleMode.SelectedIndex = (int)SheetLayout.SheetBackgroundImage.ScaleMode;
                SetValue(_SheetBackgroundOpacity, SheetLayout.SheetBackgroundImage.Opacity);
                _SheetBackgroundImageCenter.Checked = SheetLayout.SheetBackgroundImage.Center;
                lbSheetBGImageSize.Text = ImageSizeText(SheetLayout.SheetBackgroundImage.Image);
                _SheetOverlayImageScaleMode.SelectedIndex = (int)SheetLayout.SheetOverlayImage.ScaleMode;
                SetValue(_SheetOverlayImageOpacity, SheetLayout.SheetOverlayImage.Opacity);
                SetValue(_SheetOverlayImageX, SheetLayout.SheetOverlayImage.Position.X);
                SetValue(_SheetOverlayImageY, SheetLayout.SheetOverlayImage.Position.Y);
                SetValue(_SheetOverlayImageWidth, SheetLayout.SheetOverlayImage.Size.Width);
                SetValue(_SheetOverlayImageHeight, SheetLayout.SheetOverlayImage.Size.Height);
                lbSheetOverlayImageSize.Text = ImageSizeText(SheetLayout.SheetOverlayImage.Image);
                // The sheet size boxes fire SheetSizeChanged, which skips aspect following while
                // loading, so stored sizes are shown unchanged.
                SetValue(_SheetSizeWidth, SheetLayout.SheetSize.Width);
                SetValue(_SheetSizeHeight, SheetLayout.SheetSize.Height);
                // Its CheckedChanged handler is skipped while loading, so SheetSizeAspect keeps
                // its stored value rather than being recomputed from the boxes.
                chkFixedSizeLockAspect.Checked = SheetLayout.SheetSizeLockAspect;

                var fields = SheetLayout.SheetFileInfoFields;
                _SheetShowFileInfo.Checked = SheetLayout.SheetShowFileInfo;
                _SheetFileInfoFileName.Checked = fields.FileName;
                _SheetFileInfoPath.Checked = fields.FilePath;
                _SheetFileInfoFileSize.Checked = fields.FileSize;
                _SheetFileInfoDuration.Checked = fields.Duration;
                _SheetFileInfoFrameSize.Checked = fields.FrameSize;
                _SheetFileInfoFrameRate.Checked = fields.FrameRate;
                _SheetFileInfoVideoInfo.Checked = fields.VideoInfo;
                _SheetFileInfoAudioInfo.Checked = fields.AudioInfo;
                // The custom text has two parts, a field name and a value, each with its own text
                // box.
                _SheetCutomTextField.Text = fields.Text.name;
                _SheetCustomText.Text = fields.Text.value;
                _ShowCustomDataAsOverlay.Checked = SheetLayout.SheetShowCustomDataOverlay;
                lbPropertyFont.Text = FontText(SheetLayout.SheetFileInfoFont.Font);
                _PropertyForeColor.Color = SheetLayout.SheetFileInfoFont.Colors.Color;
                _PropertyShadowColor.Color = SheetLayout.SheetFileInfoFont.Colors.ShadowColor;
                _SheetPropertyFontShadow.Checked = SheetLayout.SheetFileInfoFont.Shadow;
                // Only X of the shadow offset is shown. The offset handlers write the box value
                // into both X and Y, so a stored Y that differs from X is replaced on the next
                // edit.
                SetValue(_SheetPropertyFontShadowOffset, SheetLayout.SheetFileInfoFont.ShadowOffset.X);
                SetValue(_SheetPropertyFontMargin, SheetLayout.SheetFileInfoFont.Margin);
                lbValueFont.Text = FontText(SheetLayout.SheetFileInfoValueFont.Font);
                _ValueForeColor.Color = SheetLayout.SheetFileInfoValueFont.Colors.Color;
                _ValueShadowColor.Color = SheetLayout.SheetFileInfoValueFont.Colors.ShadowColor;
                _SheetValueFontShadow.Checked = SheetLayout.SheetFileInfoValueFont.Shadow;
                SetValue(_SheetValueFontShadowOffset, SheetLayout.SheetFileInfoValueFont.ShadowOffset.X);
                _SheetFileInfoBackgroundColor.Color = SheetLayout.SheetFileInfoBackgroundColor;
                _SheetFileInfoTransparency.Checked = SheetLayout.SheetFileInfoBackgroundTransparent;
                _SheetFileInfoBorder.Checked = SheetLayout.SheetFileInfoBorder;
                _SheetFileInfoBoderColor.Color = SheetLayout.SheetFileInfoBorderColor;
                SetValue(_SheetFileInfoBorderSize, SheetLayout.SheetFileInfoBorderSize);
                _SheetFileInfoShadow.Checked = SheetLayout.SheetFileInfoShadow;
                _SheetFileInfoShadowColor.Color = SheetLayout.SheetFileInfoShadowColor;
                SetValue(_SheetFileInfoShadowOffset, SheetLayout.SheetFileInfoShadowOffset.X);
                SetValue(_SheetFileInfoShadowOpacity, SheetLayout.SheetFileInfoShadowOpacity);
                SetValue(_SheetFileInfoShadowRounding, SheetLayout.SheetFileInfoShadowRounding);
                SetValue(_SheetFileInfoHeight, SheetLayout.SheetFileInfoHeight);
                SetValue(_SheetFileInfoPadding, SheetLayout.SheetFileInfoLinePadding);

                SetValue(_FrameWidth, SheetLayout.FrameWidth);
                SetValue(_FrameHeight, SheetLayout.FrameHeight);
                _FrameWidthAuto.Checked = SheetLayout.FrameWidthAuto;
                _FrameHeightAuto.Checked = SheetLayout.FrameHeightAuto;
                // Set here directly, because the Auto click handlers that normally toggle Enabled
                // are skipped while loading.
                _FrameWidth.Enabled = !SheetLayout.FrameWidthAuto;
                _FrameHeight.Enabled = !SheetLayout.FrameHeightAuto;
                _FrameKeepAspect.Checked = SheetLayout.FrameKeepAspect;
                _FrameCrop.Checked = SheetLayout.FrameCrop;
                SetValue(_FrameMargin, SheetLayout.FrameMargin);
                _FrameShowBorder.Checked = SheetLayout.FrameBorder;
                _FrameBorderColor.Color = SheetLayout.FrameBorderColor;
                SetValue(_FrameBorderSize, SheetLayout.FrameBorderSize);
                _FrameBackgroundColor.Color = SheetLayout.FrameBackgroundColor;
                _FrameTransparent.Checked = SheetLayout.FrameBackgroundTransparent;
                _FrameShowShadow.Checked = SheetLayout.FrameShadow;
                _FrameShadowColor.Color = SheetLayout.FrameShadowColor;
                SetValue(_FrameShadowOffset, SheetLayout.FrameShadowOffset.X);
                SetValue(_FrameShadowOpacity, SheetLayout.FrameShadowOpacity);
                SetValue(_FrameShadowRounding, SheetLayout.FrameShadowRounding);
                _FrameShowInfo.Checked = SheetLayout.FrameShowInfo;
                lbFrameFont.Text = FontText(SheetLayout.FrameInfoFont.Font);
                _FrameForeColor.Color = SheetLayout.FrameInfoFont.Colors.Color;
                _FrameTextShadowColor.Color = SheetLayout.FrameInfoFont.Colors.ShadowColor;
                _FrameFontShadow.Checked = SheetLayout.FrameInfoFont.Shadow;
                SetValue(_FrameFontShadowOffset, SheetLayout.FrameInfoFont.ShadowOffset.X);
                SetValue(_FrameFontMargin, SheetLayout.FrameInfoFont.Margin);
                // The alignment control takes both axes from the frame font's StringFormat:
                // Alignment is horizontal and LineAlignment is vertical.
                _FrameInfoAlignment.HorizontalAlignment = SheetLayout.FrameInfoFont.StringFormat.Alignment;
                _FrameInfoAlignment.VerticalAlignment = SheetLayout.FrameInfoFont.StringFormat.LineAlignment;

                var output = _Options.OutputFileOptions;
                // Formats are matched by Guid, since the stored ImageFormat need not be the same
                // instance as one in OutputFormats. An unknown format gives -1, which is shown as
                // index 0 (JPEG). The stored format is not changed, because the combo's handler is
                // skipped while loading.
                int format = Array.FindIndex(OutputFormats, f => f.Guid == output.OutputFormat.OutputFormat.Guid);
                _OutputCmbImageType.SelectedIndex = Math.Max(0, format);
                // The stored index is clamped into the item range; for example, 12 with five items
                // selects item 4.
                _OutputQuality.SelectedIndex = Math.Max(0, Math.Min(_OutputQuality.Items.Count - 1, output.OutputFormat.CompressionIndex));
                _OutputExtension.Text = output.OutputFormat.Extension;
                _OutputSaveToFolder.Checked = output.SaveImagesToSeparateFolder;
                _OutputFolder.Text = output.SaveImagesToFolder;
                _OutputKeepStructure.Checked = output.BuildSourceFolderStructure;
                _OutputOverwriteExisting.Checked = output.OverwriteExistingFiles;
                _OutputIncludeOrgExtension.Checked = output.IncludeVideoExtension;
                txtFileFormat.Text = output.OverrideOutputFileFormatting;
                chkExtractFrames.Checked = output.ExtractFrames;
                // Called here because the handler that normally calls it is skipped while loading.
                EnableOutputControls();
            } finally {
                _loadingOptions = false;
            }
        }

        /// <summary>
        /// Applies a change of a layout control and redraws the preview when real-time preview is on.
        /// </summary>
        private void LayoutChanged(Action apply) {
            // Every layout handler passes through here, so this one check silences all of them
            // during ShowOptions.
            if (_loadingOptions) return;
            apply();
            // With real-time preview off, the layout still changes but the preview stays as it was
            // until RedrawPreview is next called.
            if (_Options.RealtimePreview) RedrawPreview();
        }

        /// <summary>
        /// Redraws the preview from the frames already read (an empty sheet before any video was read).
        /// </summary>
        internal void RedrawPreview() {
            // Renders the whole sheet on the calling thread. Before any preview has succeeded, the
            // placeholder info carries only a file path whose text names the action to take.
            var sheet = cThumbnailRenderer.Render(_previewInfo ?? new cVideoInfo { FilePath = "(open a video for preview)" }, SheetLayout, chkDebugInfo.Checked);
            // The old bitmap is disposed only after the picture box holds the new one, so the box
            // never points at a disposed image.
            var old = _previewBitmap;
            _previewBitmap = sheet;
            picPreview.Image = sheet;
            old?.Dispose();
            lbSize.Text = $"Size: {sheet.Width} x {sheet.Height}";
            // The temporary-file round trip runs only when its result is visible: on the Output
            // tab, or when the sample replaces the preview. In that case it may put the compressed
            // image back in picPreview right after the line above.
            if (tabOptions.SelectedTab == tabOutput || chkShowCompTestInPreview.Checked) RefreshCompressionSample();
        }

        /// <summary>
        /// Reads the video with a cThumbnailCreator and shows its sheet in the preview.
        /// </summary>
        internal void MakePreview(string path) {
            // The old creator is stopped, and its later events are filtered by the sender checks
            // below.
            _previewCreator?.Stop();
            // A fresh queue holding a single file, so each preview reads just this video with the
            // current layout and blank detection mode.
            var creator = new cThumbnailCreator { LayoutOptions = SheetLayout, BlankDetectionMode = _Options.BlankDetectionMode, Logger = _logger, Queue = new ConcurrentQueue<cThumbnailFile>() };
            creator.Queue.Enqueue(new cThumbnailFile(path));
            _previewCreator = creator;
            // For example, this shows "Reading clip.mp4: 42% (420/1000 frames) seeking", with the
            // percentage rounded to a whole number.
            creator.OnNewFrame += (s, frame, file, status, fps, pct, seeking, badFrame) => {
                if (s == _previewCreator) lbStatus.Text = $"Reading {Path.GetFileName(file)}: {pct:0}% ({frame.FrameNumber}/{frame.TotalFrames} frames){(badFrame ? " bad frame" : "")}{(seeking ? " seeking" : "")}";
            };
            // A file that failed and was not processed leaves _previewInfo unchanged, so the
            // preview keeps showing the previous video. Otherwise the delivered sheet is disposed
            // and RedrawPreview re-renders from the video info, so the shown sheet always reflects
            // the current layout.
            creator.OnNewThumbnail += (s, sheet, file, index, max, pct, fps, elapsed) => {
                if (s != _previewCreator) return;
                if (file.HasError && !file.Processed) {
                    lbStatus.Text = "Preview failed: " + file.Error;
                    return;
                }
                _previewInfo = file.VideoInfo;
                sheet?.Dispose();
                RedrawPreview();
                // An error on a file that was still processed is appended to the status line, and
                // elapsed time is shown to one decimal place.
                lbStatus.Text = $"Preview of {Path.GetFileName(file.InputFilePath)} made in {elapsed.TotalSeconds:0.0} s." + (file.HasError ? " " + file.Error : "");
            };
            lbStatus.Text = "Opening " + path + "...";
            // The DeInterlace option is read with a default of false; the cast assumes the stored
            // value is a bool.
            creator.GenerateThumbnails((bool)_Options.GetProperty("DeInterlace", false));
        }

        private void mnuPreviewMakeFromFile_Click(object sender, EventArgs e) {
            // The first filter lists the extensions the options handle; the second shows every
            // file.
            using (var dlg = new OpenFileDialog { Filter = "Video Files|" + _Options.HandledVideoExtensions + "|All Files|*.*", Title = "Open File for Preview" }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) MakePreview(dlg.FileName);
            }
        }

        private void ctxPreview_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // Saving and opening in a window need a preview bitmap. The Zoom Mode check mark means
            // the picture box is at Normal (full) size.
            mnuPreviewSaveAs.Enabled = _previewBitmap != null;
            mnuPreviewOpenInWindow.Enabled = _previewBitmap != null;
            mnuPreviewZoomMode.Checked = picPreview.SizeMode == ZoomPictureBox.SizeModes.Normal;
        }

        private void mnuPreviewSaveAs_Click(object sender, EventArgs e) {
            // The filter pairs each name with "*" plus the extension ImageExporter gives for that
            // format, in OutputFormats order. FilterIndex is 1-based, so SelectedIndex + 1
            // preselects the current output type, and FilterIndex - 1 maps the choice back to a
            // format.
            using (var dlg = new SaveFileDialog { Filter = string.Join("|", OutputFormats.Select((f, i) => OutputFormatNames[i] + "|*" + ImageExporter.GetExtensionFromImageFormat(f))), FilterIndex = _OutputCmbImageType.SelectedIndex + 1 }) {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                string err = "";
                // The quality index from the output options is used whatever type was picked; on
                // failure, err carries the exporter's message.
                if (!ImageExporter.SaveImage(_previewBitmap, dlg.FileName, OutputFormats[dlg.FilterIndex - 1], _Options.OutputFileOptions.OutputFormat.CompressionIndex, ref err)) {
                    MessageBox.Show(this, "The sheet could not be saved: " + err, "Save As", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Zoom Mode: the preview at full size instead of fitted.
        /// </summary>
        private void mnuZoomMode_Click(object sender, EventArgs e) {
            // Toggles between Normal and Fit and keeps the menu check mark in step with the
            // result.
            picPreview.SizeMode = picPreview.SizeMode == ZoomPictureBox.SizeModes.Normal ? ZoomPictureBox.SizeModes.Fit : ZoomPictureBox.SizeModes.Normal;
            mnuPreviewZoomMode.Checked = picPreview.SizeMode == ZoomPictureBox.SizeModes.Normal;
        }

        private void picPreview_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Double-clicking the preview acts like the Zoom Mode menu item.
            mnuZoomMode_Click(sender, e);
        }

        private void mnuPreviewOpenInWindow_Click(object sender, EventArgs e) {
            // The picture box may hold the compressed sample rather than the rendered sheet when
            // that option is on, so this shows whatever is currently displayed.
            ShowImageWindow((Bitmap)picPreview.Image, "Preview");
        }

        private void ShowImageWindow(Bitmap image, string title) {
            if (image == null) return;
            // The window works on its own copy, because the form's bitmaps are disposed whenever
            // RedrawPreview or RefreshCompressionSample replaces them. The copy is disposed when
            // the window closes.
            var copy = new Bitmap(image);
            var frm = new Form { Text = $"{title} ({copy.Width} x {copy.Height})", StartPosition = FormStartPosition.CenterParent };
            // The window is capped to the primary working area less 50 and 80 pixels. For example,
            // a 3840 by 2160 image on a 1920 by 1040 area opens at 1870 by 960 and is fitted
            // inside.
            frm.ClientSize = new Size(Math.Min(copy.Width, Screen.PrimaryScreen.WorkingArea.Width - 50), Math.Min(copy.Height, Screen.PrimaryScreen.WorkingArea.Height - 80));
            frm.Controls.Add(new ZoomPictureBox { Dock = DockStyle.Fill, SizeMode = ZoomPictureBox.SizeModes.Fit, Image = copy });
            frm.FormClosed += (s, a) => copy.Dispose();
            frm.Show(this);
        }

        // Sheet tab
        private void _Columns_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.Columns = (int)_Columns.Value);
        /// <summary>
        /// Like the other layout handlers, it writes one control value into SheetLayout through
        /// LayoutChanged; the decimal-to-int cast drops any fraction.
        /// </summary>
        private void _Rows_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.Rows = (int)_Rows.Value);
        private void _SheetMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetMargin = (int)_SheetMargin.Value);
        private void _SheetBorder_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetBorder = _SheetBorder.Checked);
        private void _SheetBorderColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetBorderColor = _SheetBorderColor.Color);
        private void _SheetBorderSize_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetBorderSize = (int)_SheetBorderSize.Value);
        private void _SheetBackgroundColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetBackgroundColor = _SheetBackgroundColor.Color);

        /// <summary>
        /// Asks for an image of the supported types; null when none was picked or it cannot be read.
        /// </summary>
        private Image AskImage() {
            // Decodes from the file's bytes. Any exception, whether from reading or decoding,
            // shows a message and returns null, so callers keep the current image.
            using (var dlg = new OpenFileDialog { Filter = "Images|" + cOptions.supported_image_load_extensions + "|All Files|*.*", Title = "Load Image" }) {
                if (dlg.ShowDialog(this) != DialogResult.OK) return null;
                try {
                    return Resizer.ByteArrayToImage(File.ReadAllBytes(dlg.FileName));
                } catch (Exception ex) {
                    MessageBox.Show(this, "The image could not be loaded: " + ex.Message, "Load Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
        }

        /// <summary>
        /// The image and its size label are set outside LayoutChanged, so they also apply while
        /// loading. The empty action passed to LayoutChanged serves only to trigger the redraw.
        /// </summary>
        internal void SetBackgroundImage(Image image) {
            SheetLayout.SheetBackgroundImage.Image = image;
            lbSheetBGImageSize.Text = ImageSizeText(image);
            LayoutChanged(() => { });
        }

        internal void SetOverlayImage(Image image) {
            SheetLayout.SheetOverlayImage.Image = image;
            lbSheetOverlayImageSize.Text = ImageSizeText(image);
            // An overlay with an empty (0 x 0) size takes the image's own size. For example, a 200
            // by 100 image fills the boxes with 200 and 100, clamped to their ranges, and their
            // handlers store that size.
            if (image != null && SheetLayout.SheetOverlayImage.Size.IsEmpty) cmdSheetOverlayImageSizeReset_Click(null, null);
            LayoutChanged(() => { });
        }

        private void cmdLoadBackgroundImage_Click(object sender, EventArgs e) {
            var image = AskImage();
            // A cancelled or failed load keeps the current image; only the Clear button sets it to
            // null.
            if (image != null) SetBackgroundImage(image);
        }

        private void cmdClearBackgroundImage_Click(object sender, EventArgs e) => SetBackgroundImage(null);
        /// <summary>
        /// The combo index is cast back to the enum, the inverse of ShowOptions.
        /// </summary>
        private void _SheetBackgroundImageScaleMode_SelectedIndexChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetBackgroundImage.ScaleMode = (cLayoutImage.ScaleModes)_SheetBackgroundImageScaleMode.SelectedIndex);
        private void _SheetBackgroundOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetBackgroundImage.Opacity = (int)_SheetBackgroundOpacity.Value);
        private void _SheetBackgroundImageCenter_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetBackgroundImage.Center = _SheetBackgroundImageCenter.Checked);

        private void cmdLoadOverlayImage_Click(object sender, EventArgs e) {
            var image = AskImage();
            if (image != null) SetOverlayImage(image);
        }

        private void cmdClearOverlayImage_Click(object sender, EventArgs e) => SetOverlayImage(null);
        private void _SheetOverlayImageScaleMode_SelectedIndexChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetOverlayImage.ScaleMode = (cLayoutImage.ScaleModes)_SheetOverlayImageScaleMode.SelectedIndex);
        private void _SheetOverlayImageOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetOverlayImage.Opacity = (int)_SheetOverlayImageOpacity.Value);
        /// <summary>
        /// The whole Point is rebuilt from the new X and the stored Y; the Y handler does the
        /// reverse, and width and height work the same way.
        /// </summary>
        private void _SheetOverlayImageX_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetOverlayImage.Position = new Point((int)_SheetOverlayImageX.Value, SheetLayout.SheetOverlayImage.Position.Y));
        private void _SheetOverlayImageY_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetOverlayImage.Position = new Point(SheetLayout.SheetOverlayImage.Position.X, (int)_SheetOverlayImageY.Value));
        private void _SheetOverlayImageWidth_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetOverlayImage.Size = new Size((int)_SheetOverlayImageWidth.Value, SheetLayout.SheetOverlayImage.Size.Height));
        private void _SheetOverlayImageHeight_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetOverlayImage.Size = new Size(SheetLayout.SheetOverlayImage.Size.Width, (int)_SheetOverlayImageHeight.Value));

        /// <summary>
        /// With no image, both boxes go to 0. The values pass through SetValue, so they are
        /// clamped, and the boxes' own ValueChanged handlers store them in the layout.
        /// </summary>
        private void cmdSheetOverlayImageSizeReset_Click(object sender, EventArgs e) {
            var image = SheetLayout.SheetOverlayImage.Image;
            SetValue(_SheetOverlayImageWidth, image?.Width ?? 0);
            SetValue(_SheetOverlayImageHeight, image?.Height ?? 0);
        }

        /// <summary>True while one side of the fixed size follows the other.</summary>
        private bool _sizing;

        /// <summary>
        /// Sets the fixed sheet size from the two boxes; with Lock Aspect on, the other side
        /// follows the one changed (changedWidth) at SheetSizeAspect = width / height.
        /// </summary>
        private void SheetSizeChanged(bool changedWidth) {
            // Only the outermost call reaches LayoutChanged, after both boxes hold their final
            // values. For example, at aspect 1.7778 (1920 / 1080), setting the width to 1280 sets
            // the height to round(1280 / 1.7778) = 720; setting the height to 1080 sets the width
            // to round(1080 * 1.7778) = 1920.
            if (_sizing) return;
            _sizing = true;
            try {
                // No following while loading, so stored sizes show as they are. An aspect of 0
                // (none captured) also disables following.
                if (!_loadingOptions && SheetLayout.SheetSizeLockAspect && SheetLayout.SheetSizeAspect > 0) {
                    if (changedWidth) SetValue(_SheetSizeHeight, Math.Round(_SheetSizeWidth.Value / (decimal)SheetLayout.SheetSizeAspect));
                    else SetValue(_SheetSizeWidth, Math.Round(_SheetSizeHeight.Value * (decimal)SheetLayout.SheetSizeAspect));
                }
            } finally {
                _sizing = false;
            }
            // This runs after _sizing is cleared and writes both sides at once.
            LayoutChanged(() => SheetLayout.SheetSize = new Size((int)_SheetSizeWidth.Value, (int)_SheetSizeHeight.Value));
        }

        private void _SheetSizeWidth_ValueChanged(object sender, EventArgs e) => SheetSizeChanged(true);
        private void _SheetSizeHeight_ValueChanged(object sender, EventArgs e) => SheetSizeChanged(false);

        /// <summary>
        /// The aspect is captured from the boxes at the moment the lock is turned on; for example,
        /// 800 by 600 gives 1.3333. A height of 0 stores 0, which later turns following off.
        /// </summary>
        private void chkFixedSizeLockAspect_CheckedChanged(object sender, EventArgs e) => LayoutChanged(() => {
            SheetLayout.SheetSizeLockAspect = chkFixedSizeLockAspect.Checked;
            if (SheetLayout.SheetSizeLockAspect) SheetLayout.SheetSizeAspect = _SheetSizeHeight.Value > 0 ? (float)(_SheetSizeWidth.Value / _SheetSizeHeight.Value) : 0f;
        });

        /// <summary>
        /// _sizing keeps the two box updates from following each other. The aspect is then taken
        /// from the requested size, not the clamped box values, and SheetSizeChanged(true) stores
        /// both sides, deriving the height from the width when the lock is on. For example, the
        /// 1280 x 720 preset gives aspect 1.7778 and height 720, while the 0 x 0 preset gives
        /// aspect 0 and no following.
        /// </summary>
        internal void SetSheetSize(Size size) {
            _sizing = true;
            SetValue(_SheetSizeWidth, size.Width);
            SetValue(_SheetSizeHeight, size.Height);
            _sizing = false;
            if (SheetLayout.SheetSizeLockAspect) SheetLayout.SheetSizeAspect = size.Height > 0 ? (float)size.Width / size.Height : 0f;
            SheetSizeChanged(true);
        }

        /// <summary>
        /// The menu is rebuilt on every click and shown just below the button. Each item's handler
        /// captures its own preset, since the foreach variable is fresh on each iteration.
        /// </summary>
        private void cmdSizePreset_Click(object sender, EventArgs e) {
            ctxSizePreset.Items.Clear();
            foreach (var size in SheetSizePresets) {
                ctxSizePreset.Items.Add(size.IsEmpty ? "Auto (0 x 0)" : $"{size.Width} x {size.Height}", null, (s, a) => SetSheetSize(size));
            }
            ctxSizePreset.Show(cmdSizePreset, new Point(0, cmdSizePreset.Height));
        }

        // File Info tab
        private void _SheetShowFileInfo_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetShowFileInfo = _SheetShowFileInfo.Checked);
        /// <summary>
        /// Each File Info checkbox sets the matching flag in SheetFileInfoFields, with a redraw
        /// when real-time preview is on.
        /// </summary>
        private void _SheetFileInfoFileName_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.FileName = _SheetFileInfoFileName.Checked);
        private void _SheetFileInfoPath_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.FilePath = _SheetFileInfoPath.Checked);
        private void _SheetFileInfoFileSize_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.FileSize = _SheetFileInfoFileSize.Checked);
        private void _SheetFileInfoDuration_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.Duration = _SheetFileInfoDuration.Checked);
        private void _SheetFileInfoFrameSize_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.FrameSize = _SheetFileInfoFrameSize.Checked);
        private void _SheetFileInfoFrameRate_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.FrameRate = _SheetFileInfoFrameRate.Checked);
        private void _SheetFileInfoVideoInfo_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.VideoInfo = _SheetFileInfoVideoInfo.Checked);
        private void _SheetFileInfoAudioInfo_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.AudioInfo = _SheetFileInfoAudioInfo.Checked);
        /// <summary>
        /// Both custom-text boxes store their text on every keystroke.
        /// </summary>
        private void _SheetCutomTextField_TextChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.Text.name = _SheetCutomTextField.Text);
        private void _SheetCustomText_TextChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFields.Text.value = _SheetCustomText.Text);
        private void _ShowCustomDataAsOverlay_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetShowCustomDataOverlay = _ShowCustomDataAsOverlay.Checked);

        /// <summary>
        /// Lists the tokens in the menu; a click puts one in the text box at the caret.
        /// </summary>
        private static void ShowTokenMenu(ContextMenuStrip menu, Control button, TextBox target, string[] tokens) {
            // Token items are added only when none of the menu's items already carries a token's
            // text, so the list is built on first use and reused afterwards. SelectedText replaces
            // any selection, or inserts at the caret when nothing is selected.
            if (!menu.Items.Cast<ToolStripItem>().Any(i => tokens.Contains(i.Text))) {
                foreach (string token in tokens) menu.Items.Add(token, null, (s, a) => target.SelectedText = token);
            }
            menu.Show(button, new Point(0, button.Height));
        }

        /// <summary>
        /// Offers the renderer's custom-field tokens for the custom text box.
        /// </summary>
        private void cmdCustomFields_Click(object sender, EventArgs e) => ShowTokenMenu(ctxCustomFields, cmdCustomFields, _SheetCustomText, cThumbnailRenderer.CustomFieldVariables);

        /// <summary>
        /// Asks for a font; null when cancelled.
        /// </summary>
        private Font AskFont(Font font) {
            // The dialog opens at the current font. A cancel returns null, which SetFont ignores.
            using (var dlg = new FontDialog { Font = font }) {
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.Font : null;
            }
        }

        /// <summary>
        /// A null font, as from a cancelled dialog, changes nothing. The label is updated outside
        /// LayoutChanged and the font assignment inside it.
        /// </summary>
        internal void SetFont(cThumbnailFont target, Label label, Font font) {
            if (font == null) return;
            label.Text = FontText(font);
            LayoutChanged(() => target.Font = font);
        }

        private void cmdPropertyFont_Click(object sender, EventArgs e) => SetFont(SheetLayout.SheetFileInfoFont, lbPropertyFont, AskFont(SheetLayout.SheetFileInfoFont.Font));
        private void _PropertyForeColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoFont.Colors.Color = _PropertyForeColor.Color);
        private void _PropertyShadowColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoFont.Colors.ShadowColor = _PropertyShadowColor.Color);
        private void _SheetPropertyFontShadow_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFont.Shadow = _SheetPropertyFontShadow.Checked);
        /// <summary>
        /// The single box value is used for both X and Y, so 3 gives an offset of (3, 3); the other
        /// shadow-offset handlers do the same.
        /// </summary>
        private void _SheetFileInfoFontShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFont.ShadowOffset = new Point((int)_SheetPropertyFontShadowOffset.Value, (int)_SheetPropertyFontShadowOffset.Value));
        private void _SheetPropertyFontMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoFont.Margin = (int)_SheetPropertyFontMargin.Value);
        private void cmdValueFont_Click(object sender, EventArgs e) => SetFont(SheetLayout.SheetFileInfoValueFont, lbValueFont, AskFont(SheetLayout.SheetFileInfoValueFont.Font));
        private void _ValueForeColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoValueFont.Colors.Color = _ValueForeColor.Color);
        private void _ValueShadowColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoValueFont.Colors.ShadowColor = _ValueShadowColor.Color);
        private void _SheetValueFontShadow_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoValueFont.Shadow = _SheetValueFontShadow.Checked);
        private void _SheetValueFontShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoValueFont.ShadowOffset = new Point((int)_SheetValueFontShadowOffset.Value, (int)_SheetValueFontShadowOffset.Value));
        private void _SheetFileInfoBackgroundColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoBackgroundColor = _SheetFileInfoBackgroundColor.Color);
        private void _SheetFileInfoTransparency_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoBackgroundTransparent = _SheetFileInfoTransparency.Checked);
        private void _SheetFileInfoBorder_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoBorder = _SheetFileInfoBorder.Checked);
        private void _SheetFileInfoBoderColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoBorderColor = _SheetFileInfoBoderColor.Color);
        private void _SheetFileInfoBorderSize_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoBorderSize = (int)_SheetFileInfoBorderSize.Value);
        private void _SheetFileInfoShadow_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoShadow = _SheetFileInfoShadow.Checked);
        private void _SheetFileInfoShadowColor_ColorChanged() => LayoutChanged(() => SheetLayout.SheetFileInfoShadowColor = _SheetFileInfoShadowColor.Color);
        /// <summary>
        /// The same single value is used for both axes of the file-info box shadow offset.
        /// </summary>
        private void _SheetFileInfoShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoShadowOffset = new Point((int)_SheetFileInfoShadowOffset.Value, (int)_SheetFileInfoShadowOffset.Value));
        private void _SheetFileInfoShadowOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoShadowOpacity = (int)_SheetFileInfoShadowOpacity.Value);
        private void _SheetFileInfoShadowRounding_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoShadowRounding = (int)_SheetFileInfoShadowRounding.Value);
        private void _SheetFileInfoHeight_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoHeight = (int)_SheetFileInfoHeight.Value);
        private void _SheetFileInfoPadding_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.SheetFileInfoLinePadding = (int)_SheetFileInfoPadding.Value);

        // Video Frames tab
        private void _FrameWidth_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameWidth = (int)_FrameWidth.Value);
        private void _FrameHeight_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameHeight = (int)_FrameHeight.Value);
        /// <summary>
        /// The assignment expression stores the Auto flag and yields it, so a checked Auto disables
        /// the size box. This is skipped while loading, which is why ShowOptions sets Enabled
        /// itself.
        /// </summary>
        private void _FrameWidthAuto_Click(object sender, EventArgs e) => LayoutChanged(() => _FrameWidth.Enabled = !(SheetLayout.FrameWidthAuto = _FrameWidthAuto.Checked));
        private void _FrameHeightAuto_Click(object sender, EventArgs e) => LayoutChanged(() => _FrameHeight.Enabled = !(SheetLayout.FrameHeightAuto = _FrameHeightAuto.Checked));
        private void _FrameKeepAspect_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameKeepAspect = _FrameKeepAspect.Checked);
        private void _FrameCrop_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameCrop = _FrameCrop.Checked);
        private void _FrameMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameMargin = (int)_FrameMargin.Value);
        private void _FrameShowBorder_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameBorder = _FrameShowBorder.Checked);
        private void _FrameBorderColor_ColorChanged() => LayoutChanged(() => SheetLayout.FrameBorderColor = _FrameBorderColor.Color);
        private void _FrameBorderSize_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameBorderSize = (int)_FrameBorderSize.Value);
        private void _FrameBackgroundColor_ColorChanged() => LayoutChanged(() => SheetLayout.FrameBackgroundColor = _FrameBackgroundColor.Color);
        private void _FrameTransparent_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameBackgroundTransparent = _FrameTransparent.Checked);
        private void _FrameShowShadow_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameShadow = _FrameShowShadow.Checked);
        private void _FrameShadowColor_ColorChanged() => LayoutChanged(() => SheetLayout.FrameShadowColor = _FrameShadowColor.Color);
        /// <summary>
        /// The frame shadow offset also takes the one box value for both axes.
        /// </summary>
        private void _FrameShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameShadowOffset = new Point((int)_FrameShadowOffset.Value, (int)_FrameShadowOffset.Value));
        private void _FrameShadowOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameShadowOpacity = (int)_FrameShadowOpacity.Value);
        private void _FrameShadowRounding_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameShadowRounding = (int)_FrameShadowRounding.Value);
        private void _FrameShowInfo_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameShowInfo = _FrameShowInfo.Checked);
        private void cmdFrameFont_Click(object sender, EventArgs e) => SetFont(SheetLayout.FrameInfoFont, lbFrameFont, AskFont(SheetLayout.FrameInfoFont.Font));
        private void _FrameForeColor_ColorChanged() => LayoutChanged(() => SheetLayout.FrameInfoFont.Colors.Color = _FrameForeColor.Color);
        private void _FrameTextShadowColor_ColorChanged() => LayoutChanged(() => SheetLayout.FrameInfoFont.Colors.ShadowColor = _FrameTextShadowColor.Color);
        private void _FrameFontShadow_Click(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameInfoFont.Shadow = _FrameFontShadow.Checked);
        private void _FrameFontShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameInfoFont.ShadowOffset = new Point((int)_FrameFontShadowOffset.Value, (int)_FrameFontShadowOffset.Value));
        private void _FrameFontMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => SheetLayout.FrameInfoFont.Margin = (int)_FrameFontMargin.Value);

        /// <summary>
        /// Any change in the alignment control writes both axes into the frame font's StringFormat.
        /// </summary>
        private void _FrameInfoAlignment_Changed() => LayoutChanged(() => {
            SheetLayout.FrameInfoFont.StringFormat.Alignment = _FrameInfoAlignment.HorizontalAlignment;
            SheetLayout.FrameInfoFont.StringFormat.LineAlignment = _FrameInfoAlignment.VerticalAlignment;
        });

        // Output Files tab
        private void OutputChanged(Action apply) {
            if (_loadingOptions) return;
            apply();
        }

        /// <summary>
        /// Quality is enabled only for index 0, which is JPEG in OutputFormats. The folder box,
        /// browse button and keep-structure box follow the save-to-folder checkbox. This runs from
        /// ShowOptions and on a change of image type.
        /// </summary>
        private void EnableOutputControls() {
            _OutputQuality.Enabled = _OutputCmbImageType.SelectedIndex == 0;
            _OutputFolder.Enabled = _OutputCmdBrowseFolder.Enabled = _OutputKeepStructure.Enabled = _OutputSaveToFolder.Checked;
        }

        private void _OutputCmbImageType_SelectedIndexChanged(object sender, EventArgs e) => OutputChanged(() => {
            // Math.Max turns the -1 of an empty selection into index 0.
            _Options.OutputFileOptions.OutputFormat.OutputFormat = OutputFormats[Math.Max(0, _OutputCmbImageType.SelectedIndex)];
            EnableOutputControls();
            // Refreshed so the sample shows the newly chosen encoder.
            RefreshCompressionSample();
        });

        /// <summary>
        /// Stores the selected index as CompressionIndex and refreshes the sample so the new
        /// quality can be compared.
        /// </summary>
        private void _OutputQuality_SelectedIndexChanged(object sender, EventArgs e) => OutputChanged(() => {
            _Options.OutputFileOptions.OutputFormat.CompressionIndex = _OutputQuality.SelectedIndex;
            RefreshCompressionSample();
        });

        private void _OutputExtension_TextChanged(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.OutputFormat.Extension = _OutputExtension.Text);

        /// <summary>
        /// Setting e.Handled drops the key before the text box sees it. The added list puts the
        /// path and wildcard characters alongside whatever GetInvalidFileNameChars returns.
        /// </summary>
        private void _OutputExtension_KeyPress(object sender, KeyPressEventArgs e) {
            // No character that a file name cannot hold; control keys (backspace) still work.
            if (!char.IsControl(e.KeyChar) && Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).Contains(e.KeyChar)) e.Handled = true;
        }

        /// <summary>
        /// The browse button sets this text, so a chosen folder reaches the options through this
        /// handler as well.
        /// </summary>
        private void _OutputFolder_TextChanged(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.SaveImagesToFolder = _OutputFolder.Text);

        private void _OutputCmdBrowseFolder_Click(object sender, EventArgs e) {
            // The dialog starts at the folder currently typed in the box.
            using (var dlg = new FolderBrowserDialog { SelectedPath = _OutputFolder.Text }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) _OutputFolder.Text = dlg.SelectedPath;
            }
        }

        private void _OutputSaveToFolder_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.SaveImagesToSeparateFolder = _OutputSaveToFolder.Checked);
        private void _OutputKeepStructure_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.BuildSourceFolderStructure = _OutputKeepStructure.Checked);
        /// <summary>
        /// Forwards to the click handler, so changes to Checked made without a click are stored
        /// too, outside loading.
        /// </summary>
        private void _OutputKeepStructure_CheckedChanged(object sender, EventArgs e) => _OutputKeepStructure_Click(sender, e);
        private void _OutputOverwriteExisting_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.OverwriteExistingFiles = _OutputOverwriteExisting.Checked);
        private void _OutputIncludeOrgExtension_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.IncludeVideoExtension = _OutputIncludeOrgExtension.Checked);
        private void txtFileFormat_TextChanged(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.OverrideOutputFileFormatting = txtFileFormat.Text);
        private void cmdOutputFormattingMenu_Click(object sender, EventArgs e) => ShowTokenMenu(ctxOutputFileFormat, cmdOutputFormattingMenu, txtFileFormat, OutputFileTokens);
        /// <summary>
        /// Clearing the box raises its TextChanged, which stores the empty string as the override.
        /// </summary>
        private void resetToDefaultToolStripMenuItem_Click(object sender, EventArgs e) => txtFileFormat.Text = "";

        /// <summary>
        /// The preview's sheet before and after saving it in the chosen type and quality, with
        /// the sizes: uncompressed (32 bits a pixel) and as saved.
        /// </summary>
        internal void RefreshCompressionSample() {
            // Does nothing before the first preview. The temporary file is deleted in the finally
            // whether saving succeeds or fails. On failure, the label shows the exporter's message
            // and both sample pictures keep their previous images.
            if (_previewBitmap == null) return;
            string file = Path.GetTempFileName();
            try {
                string err = "";
                var output = _Options.OutputFileOptions.OutputFormat;
                if (!ImageExporter.SaveImage(_previewBitmap, file, output.OutputFormat, output.CompressionIndex, ref err)) {
                    lbCompTestNewSize.Text = err;
                    return;
                }
                // Reading the saved bytes back gives both the encoded size and the image that the
                // chosen encoder actually produced.
                var bytes = File.ReadAllBytes(file);
                var old = _compressedBitmap;
                _compressedBitmap = (Bitmap)Resizer.ByteArrayToImage(bytes);
                picCompTestOrg.Image = _previewBitmap;
                picCompTestNew.Image = _compressedBitmap;
                // As in RedrawPreview, the old sample is disposed only after the picture boxes
                // point at the new one.
                old?.Dispose();
                // The uncompressed figure is width × height × 4 bytes. For example, 1280 by 720
                // gives 3,686,400, and "N0" adds group separators.
                lbCompTestOrgSize.Text = $"{_previewBitmap.Width * _previewBitmap.Height * 4:N0} Bytes";
                lbCompTestNewSize.Text = $"{bytes.Length:N0} Bytes";
                // With this option on, the main preview shows the compressed version instead of
                // the rendered sheet.
                if (chkShowCompTestInPreview.Checked) picPreview.Image = _compressedBitmap;
            } finally {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Turning the option on builds a fresh sample; turning it off puts the rendered sheet
        /// back.
        /// </summary>
        private void chkShowCompTestInPreview_CheckedChanged(object sender, EventArgs e) {
            if (chkShowCompTestInPreview.Checked) RefreshCompressionSample();
            else picPreview.Image = _previewBitmap;
        }

        /// <summary>
        /// Opens a copy of the uncompressed sheet, not the compressed sample.
        /// </summary>
        private void picCompTestOrg_MouseDoubleClick(object sender, MouseEventArgs e) => ShowImageWindow(_previewBitmap, "Original Image");

        /// <summary>
        /// The sample is rebuilt on entering the Output tab, because RedrawPreview skips it while
        /// other tabs are shown unless it replaces the preview.
        /// </summary>
        private void tabOptions_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabOptions.SelectedTab == tabOutput) RefreshCompressionSample();
        }
    }
}
