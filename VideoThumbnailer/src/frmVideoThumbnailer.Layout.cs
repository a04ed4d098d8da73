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
        private static readonly ImageFormat[] OutputFormats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif, ImageFormat.Bmp, ImageFormat.Tiff };
        private static readonly string[] OutputFormatNames = { "JPEG (*.jpg)", "PNG (*.png)", "GIF (*.gif)", "BMP (*.bmp)", "TIFF (*.tif)" };
        private static readonly string[] OutputFileTokens = { "{filename}", "{file}", "{ext}", "{guid}", "{dd}", "{ddd}", "{dddd}", "{mm}", "{mmm}", "{mmmm}", "{yy}", "{yyyy}", "{vc}", "{ac}", "{vr}", "{ar}", "{fps}", "{width}", "{height}", "{duration}" };
        private static readonly Size[] SheetSizePresets = { new Size(0, 0), new Size(640, 480), new Size(800, 600), new Size(1024, 768), new Size(1280, 720), new Size(1280, 1024), new Size(1920, 1080), new Size(2560, 1440), new Size(3840, 2160) };

        /// <summary>True while the controls are filled from the options: their handlers then do nothing.</summary>
        private bool _loadingOptions;
        private cThumbnailCreator _previewCreator;
        private cVideoInfo _previewInfo;
        private Bitmap _previewBitmap;
        private Bitmap _compressedBitmap;

        private cThumbnailLayout L => _Options.Layout;

        private void FillComboBoxes() {
            var scaleModes = Enum.GetNames(typeof(cLayoutImage.ScaleModes));
            _SheetBackgroundImageScaleMode.Items.AddRange(scaleModes);
            _SheetOverlayImageScaleMode.Items.AddRange(scaleModes);
            _OutputCmbImageType.Items.AddRange(OutputFormatNames);
            _OutputQuality.Items.AddRange(ImageExporter.QualityLevels.Select(q => (object)q.ToString()).ToArray());
        }

        private static void SetValue(NumericUpDown control, decimal value) {
            control.Value = Math.Max(control.Minimum, Math.Min(control.Maximum, value));
        }

        private static string FontText(Font font) => $"{font.Name}, {font.Size}, {font.Style}.";

        private static string ImageSizeText(Image image) => "Original Size:" + (image == null ? "0x0" : image.Width + "x" + image.Height);

        /// <summary>
        /// Shows the options in every control, with no handler acting meanwhile.
        /// </summary>
        internal void ShowOptions() {
            _loadingOptions = true;
            try {
                SetValue(_Columns, L.Columns);
                SetValue(_Rows, L.Rows);
                SetValue(_SheetMargin, L.SheetMargin);
                _SheetBorder.Checked = L.SheetBorder;
                _SheetBorderColor.Color = L.SheetBorderColor;
                SetValue(_SheetBorderSize, L.SheetBorderSize);
                _SheetBackgroundColor.Color = L.SheetBackgroundColor;
                _SheetBackgroundImageScaleMode.SelectedIndex = (int)L.SheetBackgroundImage.ScaleMode;
                SetValue(_SheetBackgroundOpacity, L.SheetBackgroundImage.Opacity);
                _SheetBackgroundImageCenter.Checked = L.SheetBackgroundImage.Center;
                lbSheetBGImageSize.Text = ImageSizeText(L.SheetBackgroundImage.Image);
                _SheetOverlayImageScaleMode.SelectedIndex = (int)L.SheetOverlayImage.ScaleMode;
                SetValue(_SheetOverlayImageOpacity, L.SheetOverlayImage.Opacity);
                SetValue(_SheetOverlayImageX, L.SheetOverlayImage.Position.X);
                SetValue(_SheetOverlayImageY, L.SheetOverlayImage.Position.Y);
                SetValue(_SheetOverlayImageWidth, L.SheetOverlayImage.Size.Width);
                SetValue(_SheetOverlayImageHeight, L.SheetOverlayImage.Size.Height);
                lbSheetOverlayImageSize.Text = ImageSizeText(L.SheetOverlayImage.Image);
                SetValue(_SheetSizeWidth, L.SheetSize.Width);
                SetValue(_SheetSizeHeight, L.SheetSize.Height);
                chkFixedSizeLockAspect.Checked = L.SheetSizeLockAspect;

                var fields = L.SheetFileInfoFields;
                _SheetShowFileInfo.Checked = L.SheetShowFileInfo;
                _SheetFileInfoFileName.Checked = fields.FileName;
                _SheetFileInfoPath.Checked = fields.FilePath;
                _SheetFileInfoFileSize.Checked = fields.FileSize;
                _SheetFileInfoDuration.Checked = fields.Duration;
                _SheetFileInfoFrameSize.Checked = fields.FrameSize;
                _SheetFileInfoFrameRate.Checked = fields.FrameRate;
                _SheetFileInfoVideoInfo.Checked = fields.VideoInfo;
                _SheetFileInfoAudioInfo.Checked = fields.AudioInfo;
                _SheetCutomTextField.Text = fields.Text.name;
                _SheetCustomText.Text = fields.Text.value;
                _ShowCustomDataAsOverlay.Checked = L.SheetShowCustomDataOverlay;
                lbPropertyFont.Text = FontText(L.SheetFileInfoFont.Font);
                _PropertyForeColor.Color = L.SheetFileInfoFont.Colors.Color;
                _PropertyShadowColor.Color = L.SheetFileInfoFont.Colors.ShadowColor;
                _SheetPropertyFontShadow.Checked = L.SheetFileInfoFont.Shadow;
                SetValue(_SheetPropertyFontShadowOffset, L.SheetFileInfoFont.ShadowOffset.X);
                SetValue(_SheetPropertyFontMargin, L.SheetFileInfoFont.Margin);
                lbValueFont.Text = FontText(L.SheetFileInfoValueFont.Font);
                _ValueForeColor.Color = L.SheetFileInfoValueFont.Colors.Color;
                _ValueShadowColor.Color = L.SheetFileInfoValueFont.Colors.ShadowColor;
                _SheetValueFontShadow.Checked = L.SheetFileInfoValueFont.Shadow;
                SetValue(_SheetValueFontShadowOffset, L.SheetFileInfoValueFont.ShadowOffset.X);
                _SheetFileInfoBackgroundColor.Color = L.SheetFileInfoBackgroundColor;
                _SheetFileInfoTransparency.Checked = L.SheetFileInfoBackgroundTransparent;
                _SheetFileInfoBorder.Checked = L.SheetFileInfoBorder;
                _SheetFileInfoBoderColor.Color = L.SheetFileInfoBorderColor;
                SetValue(_SheetFileInfoBorderSize, L.SheetFileInfoBorderSize);
                _SheetFileInfoShadow.Checked = L.SheetFileInfoShadow;
                _SheetFileInfoShadowColor.Color = L.SheetFileInfoShadowColor;
                SetValue(_SheetFileInfoShadowOffset, L.SheetFileInfoShadowOffset.X);
                SetValue(_SheetFileInfoShadowOpacity, L.SheetFileInfoShadowOpacity);
                SetValue(_SheetFileInfoShadowRounding, L.SheetFileInfoShadowRounding);
                SetValue(_SheetFileInfoHeight, L.SheetFileInfoHeight);
                SetValue(_SheetFileInfoPadding, L.SheetFileInfoLinePadding);

                SetValue(_FrameWidth, L.FrameWidth);
                SetValue(_FrameHeight, L.FrameHeight);
                _FrameWidthAuto.Checked = L.FrameWidthAuto;
                _FrameHeightAuto.Checked = L.FrameHeightAuto;
                _FrameWidth.Enabled = !L.FrameWidthAuto;
                _FrameHeight.Enabled = !L.FrameHeightAuto;
                _FrameKeepAspect.Checked = L.FrameKeepAspect;
                _FrameCrop.Checked = L.FrameCrop;
                SetValue(_FrameMargin, L.FrameMargin);
                _FrameShowBorder.Checked = L.FrameBorder;
                _FrameBorderColor.Color = L.FrameBorderColor;
                SetValue(_FrameBorderSize, L.FrameBorderSize);
                _FrameBackgroundColor.Color = L.FrameBackgroundColor;
                _FrameTransparent.Checked = L.FrameBackgroundTransparent;
                _FrameShowShadow.Checked = L.FrameShadow;
                _FrameShadowColor.Color = L.FrameShadowColor;
                SetValue(_FrameShadowOffset, L.FrameShadowOffset.X);
                SetValue(_FrameShadowOpacity, L.FrameShadowOpacity);
                SetValue(_FrameShadowRounding, L.FrameShadowRounding);
                _FrameShowInfo.Checked = L.FrameShowInfo;
                lbFrameFont.Text = FontText(L.FrameInfoFont.Font);
                _FrameForeColor.Color = L.FrameInfoFont.Colors.Color;
                _FrameTextShadowColor.Color = L.FrameInfoFont.Colors.ShadowColor;
                _FrameFontShadow.Checked = L.FrameInfoFont.Shadow;
                SetValue(_FrameFontShadowOffset, L.FrameInfoFont.ShadowOffset.X);
                SetValue(_FrameFontMargin, L.FrameInfoFont.Margin);
                _FrameInfoAlignment.HorizontalAlignment = L.FrameInfoFont.StringFormat.Alignment;
                _FrameInfoAlignment.VerticalAlignment = L.FrameInfoFont.StringFormat.LineAlignment;

                var output = _Options.OutputFileOptions;
                int format = Array.FindIndex(OutputFormats, f => f.Guid == output.OutputFormat.OutputFormat.Guid);
                _OutputCmbImageType.SelectedIndex = Math.Max(0, format);
                _OutputQuality.SelectedIndex = Math.Max(0, Math.Min(_OutputQuality.Items.Count - 1, output.OutputFormat.CompressionIndex));
                _OutputExtension.Text = output.OutputFormat.Extension;
                _OutputSaveToFolder.Checked = output.SaveImagesToSeparateFolder;
                _OutputFolder.Text = output.SaveImagesToFolder;
                _OutputKeepStructure.Checked = output.BuildSourceFolderStructure;
                _OutputOverwriteExisting.Checked = output.OverwriteExistingFiles;
                _OutputIncludeOrgExtension.Checked = output.IncludeVideoExtension;
                txtFileFormat.Text = output.OverrideOutputFileFormatting;
                chkExtractFrames.Checked = output.ExtractFrames;
                EnableOutputControls();
            } finally {
                _loadingOptions = false;
            }
        }

        /// <summary>
        /// Applies a change of a layout control and redraws the preview when real-time preview is on.
        /// </summary>
        private void LayoutChanged(Action apply) {
            if (_loadingOptions) return;
            apply();
            if (_Options.RealtimePreview) RedrawPreview();
        }

        /// <summary>
        /// Redraws the preview from the frames already read (an empty sheet before any video was read).
        /// </summary>
        internal void RedrawPreview() {
            var sheet = cThumbnailRenderer.Render(_previewInfo ?? new cVideoInfo { FilePath = "(open a video for preview)" }, L, chkDebugInfo.Checked);
            var old = _previewBitmap;
            _previewBitmap = sheet;
            picPreview.Image = sheet;
            old?.Dispose();
            lbSize.Text = $"Size: {sheet.Width} x {sheet.Height}";
            if (tabOptions.SelectedTab == tabOutput || chkShowCompTestInPreview.Checked) RefreshCompressionSample();
        }

        /// <summary>
        /// Reads the video with a cThumbnailCreator and shows its sheet in the preview.
        /// </summary>
        internal void MakePreview(string path) {
            _previewCreator?.Stop();
            var creator = new cThumbnailCreator { LayoutOptions = L, BlankDetectionMode = _Options.BlankDetectionMode, Logger = _logger, Queue = new ConcurrentQueue<cThumbnailFile>() };
            creator.Queue.Enqueue(new cThumbnailFile(path));
            _previewCreator = creator;
            creator.OnNewFrame += (s, frame, file, status, fps, pct, seeking, badFrame) => {
                if (s == _previewCreator) lbStatus.Text = $"Reading {Path.GetFileName(file)}: {pct:0}% ({frame.FrameNumber}/{frame.TotalFrames} frames){(badFrame ? " bad frame" : "")}{(seeking ? " seeking" : "")}";
            };
            creator.OnNewThumbnail += (s, sheet, file, index, max, pct, fps, elapsed) => {
                if (s != _previewCreator) return;
                if (file.HasError && !file.Processed) {
                    lbStatus.Text = "Preview failed: " + file.Error;
                    return;
                }
                _previewInfo = file.VideoInfo;
                sheet?.Dispose();
                RedrawPreview();
                lbStatus.Text = $"Preview of {Path.GetFileName(file.InputFilePath)} made in {elapsed.TotalSeconds:0.0} s." + (file.HasError ? " " + file.Error : "");
            };
            lbStatus.Text = "Opening " + path + "...";
            creator.GenerateThumbnails((bool)_Options.GetProperty("DeInterlace", false));
        }

        private void mnuPreviewMakeFromFile_Click(object sender, EventArgs e) {
            using (var dlg = new OpenFileDialog { Filter = "Video Files|" + _Options.HandledVideoExtensions + "|All Files|*.*", Title = "Open File for Preview" }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) MakePreview(dlg.FileName);
            }
        }

        private void ctxPreview_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            mnuPreviewSaveAs.Enabled = _previewBitmap != null;
            mnuPreviewOpenInWindow.Enabled = _previewBitmap != null;
            mnuPreviewZoomMode.Checked = picPreview.SizeMode == ZoomPictureBox.SizeModes.Normal;
        }

        private void mnuPreviewSaveAs_Click(object sender, EventArgs e) {
            using (var dlg = new SaveFileDialog { Filter = string.Join("|", OutputFormats.Select((f, i) => OutputFormatNames[i] + "|*" + ImageExporter.GetExtensionFromImageFormat(f))), FilterIndex = _OutputCmbImageType.SelectedIndex + 1 }) {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                string err = "";
                if (!ImageExporter.SaveImage(_previewBitmap, dlg.FileName, OutputFormats[dlg.FilterIndex - 1], _Options.OutputFileOptions.OutputFormat.CompressionIndex, ref err)) {
                    MessageBox.Show(this, "The sheet could not be saved: " + err, "Save As", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Zoom Mode: the preview at full size instead of fitted.
        /// </summary>
        private void mnuZoomMode_Click(object sender, EventArgs e) {
            picPreview.SizeMode = picPreview.SizeMode == ZoomPictureBox.SizeModes.Normal ? ZoomPictureBox.SizeModes.Fit : ZoomPictureBox.SizeModes.Normal;
            mnuPreviewZoomMode.Checked = picPreview.SizeMode == ZoomPictureBox.SizeModes.Normal;
        }

        private void picPreview_MouseDoubleClick(object sender, MouseEventArgs e) {
            mnuZoomMode_Click(sender, e);
        }

        private void mnuPreviewOpenInWindow_Click(object sender, EventArgs e) {
            ShowImageWindow((Bitmap)picPreview.Image, "Preview");
        }

        private void ShowImageWindow(Bitmap image, string title) {
            if (image == null) return;
            var copy = new Bitmap(image);
            var frm = new Form { Text = $"{title} ({copy.Width} x {copy.Height})", StartPosition = FormStartPosition.CenterParent };
            frm.ClientSize = new Size(Math.Min(copy.Width, Screen.PrimaryScreen.WorkingArea.Width - 50), Math.Min(copy.Height, Screen.PrimaryScreen.WorkingArea.Height - 80));
            frm.Controls.Add(new ZoomPictureBox { Dock = DockStyle.Fill, SizeMode = ZoomPictureBox.SizeModes.Fit, Image = copy });
            frm.FormClosed += (s, a) => copy.Dispose();
            frm.Show(this);
        }

        // Sheet tab
        private void _Columns_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.Columns = (int)_Columns.Value);
        private void _Rows_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.Rows = (int)_Rows.Value);
        private void _SheetMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetMargin = (int)_SheetMargin.Value);
        private void _SheetBorder_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetBorder = _SheetBorder.Checked);
        private void _SheetBorderColor_ColorChanged() => LayoutChanged(() => L.SheetBorderColor = _SheetBorderColor.Color);
        private void _SheetBorderSize_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetBorderSize = (int)_SheetBorderSize.Value);
        private void _SheetBackgroundColor_ColorChanged() => LayoutChanged(() => L.SheetBackgroundColor = _SheetBackgroundColor.Color);

        /// <summary>
        /// Asks for an image of the supported types; null when none was picked or it cannot be read.
        /// </summary>
        private Image AskImage() {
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

        internal void SetBackgroundImage(Image image) {
            L.SheetBackgroundImage.Image = image;
            lbSheetBGImageSize.Text = ImageSizeText(image);
            LayoutChanged(() => { });
        }

        internal void SetOverlayImage(Image image) {
            L.SheetOverlayImage.Image = image;
            lbSheetOverlayImageSize.Text = ImageSizeText(image);
            if (image != null && L.SheetOverlayImage.Size.IsEmpty) cmdSheetOverlayImageSizeReset_Click(null, null);
            LayoutChanged(() => { });
        }

        private void cmdLoadBackgroundImage_Click(object sender, EventArgs e) {
            var image = AskImage();
            if (image != null) SetBackgroundImage(image);
        }

        private void cmdClearBackgroundImage_Click(object sender, EventArgs e) => SetBackgroundImage(null);
        private void _SheetBackgroundImageScaleMode_SelectedIndexChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetBackgroundImage.ScaleMode = (cLayoutImage.ScaleModes)_SheetBackgroundImageScaleMode.SelectedIndex);
        private void _SheetBackgroundOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetBackgroundImage.Opacity = (int)_SheetBackgroundOpacity.Value);
        private void _SheetBackgroundImageCenter_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetBackgroundImage.Center = _SheetBackgroundImageCenter.Checked);

        private void cmdLoadOverlayImage_Click(object sender, EventArgs e) {
            var image = AskImage();
            if (image != null) SetOverlayImage(image);
        }

        private void cmdClearOverlayImage_Click(object sender, EventArgs e) => SetOverlayImage(null);
        private void _SheetOverlayImageScaleMode_SelectedIndexChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetOverlayImage.ScaleMode = (cLayoutImage.ScaleModes)_SheetOverlayImageScaleMode.SelectedIndex);
        private void _SheetOverlayImageOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetOverlayImage.Opacity = (int)_SheetOverlayImageOpacity.Value);
        private void _SheetOverlayImageX_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetOverlayImage.Position = new Point((int)_SheetOverlayImageX.Value, L.SheetOverlayImage.Position.Y));
        private void _SheetOverlayImageY_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetOverlayImage.Position = new Point(L.SheetOverlayImage.Position.X, (int)_SheetOverlayImageY.Value));
        private void _SheetOverlayImageWidth_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetOverlayImage.Size = new Size((int)_SheetOverlayImageWidth.Value, L.SheetOverlayImage.Size.Height));
        private void _SheetOverlayImageHeight_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetOverlayImage.Size = new Size(L.SheetOverlayImage.Size.Width, (int)_SheetOverlayImageHeight.Value));

        private void cmdSheetOverlayImageSizeReset_Click(object sender, EventArgs e) {
            var image = L.SheetOverlayImage.Image;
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
            if (_sizing) return;
            _sizing = true;
            try {
                if (!_loadingOptions && L.SheetSizeLockAspect && L.SheetSizeAspect > 0) {
                    if (changedWidth) SetValue(_SheetSizeHeight, Math.Round(_SheetSizeWidth.Value / (decimal)L.SheetSizeAspect));
                    else SetValue(_SheetSizeWidth, Math.Round(_SheetSizeHeight.Value * (decimal)L.SheetSizeAspect));
                }
            } finally {
                _sizing = false;
            }
            LayoutChanged(() => L.SheetSize = new Size((int)_SheetSizeWidth.Value, (int)_SheetSizeHeight.Value));
        }

        private void _SheetSizeWidth_ValueChanged(object sender, EventArgs e) => SheetSizeChanged(true);
        private void _SheetSizeHeight_ValueChanged(object sender, EventArgs e) => SheetSizeChanged(false);

        private void chkFixedSizeLockAspect_CheckedChanged(object sender, EventArgs e) => LayoutChanged(() => {
            L.SheetSizeLockAspect = chkFixedSizeLockAspect.Checked;
            if (L.SheetSizeLockAspect) L.SheetSizeAspect = _SheetSizeHeight.Value > 0 ? (float)(_SheetSizeWidth.Value / _SheetSizeHeight.Value) : 0f;
        });

        internal void SetSheetSize(Size size) {
            _sizing = true;
            SetValue(_SheetSizeWidth, size.Width);
            SetValue(_SheetSizeHeight, size.Height);
            _sizing = false;
            if (L.SheetSizeLockAspect) L.SheetSizeAspect = size.Height > 0 ? (float)size.Width / size.Height : 0f;
            SheetSizeChanged(true);
        }

        private void cmdSizePreset_Click(object sender, EventArgs e) {
            ctxSizePreset.Items.Clear();
            foreach (var size in SheetSizePresets) {
                ctxSizePreset.Items.Add(size.IsEmpty ? "Auto (0 x 0)" : $"{size.Width} x {size.Height}", null, (s, a) => SetSheetSize(size));
            }
            ctxSizePreset.Show(cmdSizePreset, new Point(0, cmdSizePreset.Height));
        }

        // File Info tab
        private void _SheetShowFileInfo_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetShowFileInfo = _SheetShowFileInfo.Checked);
        private void _SheetFileInfoFileName_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.FileName = _SheetFileInfoFileName.Checked);
        private void _SheetFileInfoPath_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.FilePath = _SheetFileInfoPath.Checked);
        private void _SheetFileInfoFileSize_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.FileSize = _SheetFileInfoFileSize.Checked);
        private void _SheetFileInfoDuration_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.Duration = _SheetFileInfoDuration.Checked);
        private void _SheetFileInfoFrameSize_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.FrameSize = _SheetFileInfoFrameSize.Checked);
        private void _SheetFileInfoFrameRate_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.FrameRate = _SheetFileInfoFrameRate.Checked);
        private void _SheetFileInfoVideoInfo_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.VideoInfo = _SheetFileInfoVideoInfo.Checked);
        private void _SheetFileInfoAudioInfo_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.AudioInfo = _SheetFileInfoAudioInfo.Checked);
        private void _SheetCutomTextField_TextChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.Text.name = _SheetCutomTextField.Text);
        private void _SheetCustomText_TextChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFields.Text.value = _SheetCustomText.Text);
        private void _ShowCustomDataAsOverlay_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetShowCustomDataOverlay = _ShowCustomDataAsOverlay.Checked);

        /// <summary>
        /// Lists the tokens in the menu; a click puts one in the text box at the caret.
        /// </summary>
        private static void ShowTokenMenu(ContextMenuStrip menu, Control button, TextBox target, string[] tokens) {
            if (!menu.Items.Cast<ToolStripItem>().Any(i => tokens.Contains(i.Text))) {
                foreach (string token in tokens) menu.Items.Add(token, null, (s, a) => target.SelectedText = token);
            }
            menu.Show(button, new Point(0, button.Height));
        }

        private void cmdCustomFields_Click(object sender, EventArgs e) => ShowTokenMenu(ctxCustomFields, cmdCustomFields, _SheetCustomText, cThumbnailRenderer.CustomFieldVariables);

        /// <summary>
        /// Asks for a font; null when cancelled.
        /// </summary>
        private Font AskFont(Font font) {
            using (var dlg = new FontDialog { Font = font }) {
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.Font : null;
            }
        }

        internal void SetFont(cThumbnailFont target, Label label, Font font) {
            if (font == null) return;
            label.Text = FontText(font);
            LayoutChanged(() => target.Font = font);
        }

        private void cmdPropertyFont_Click(object sender, EventArgs e) => SetFont(L.SheetFileInfoFont, lbPropertyFont, AskFont(L.SheetFileInfoFont.Font));
        private void _PropertyForeColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoFont.Colors.Color = _PropertyForeColor.Color);
        private void _PropertyShadowColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoFont.Colors.ShadowColor = _PropertyShadowColor.Color);
        private void _SheetPropertyFontShadow_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFont.Shadow = _SheetPropertyFontShadow.Checked);
        private void _SheetFileInfoFontShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFont.ShadowOffset = new Point((int)_SheetPropertyFontShadowOffset.Value, (int)_SheetPropertyFontShadowOffset.Value));
        private void _SheetPropertyFontMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoFont.Margin = (int)_SheetPropertyFontMargin.Value);
        private void cmdValueFont_Click(object sender, EventArgs e) => SetFont(L.SheetFileInfoValueFont, lbValueFont, AskFont(L.SheetFileInfoValueFont.Font));
        private void _ValueForeColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoValueFont.Colors.Color = _ValueForeColor.Color);
        private void _ValueShadowColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoValueFont.Colors.ShadowColor = _ValueShadowColor.Color);
        private void _SheetValueFontShadow_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoValueFont.Shadow = _SheetValueFontShadow.Checked);
        private void _SheetValueFontShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoValueFont.ShadowOffset = new Point((int)_SheetValueFontShadowOffset.Value, (int)_SheetValueFontShadowOffset.Value));
        private void _SheetFileInfoBackgroundColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoBackgroundColor = _SheetFileInfoBackgroundColor.Color);
        private void _SheetFileInfoTransparency_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoBackgroundTransparent = _SheetFileInfoTransparency.Checked);
        private void _SheetFileInfoBorder_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoBorder = _SheetFileInfoBorder.Checked);
        private void _SheetFileInfoBoderColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoBorderColor = _SheetFileInfoBoderColor.Color);
        private void _SheetFileInfoBorderSize_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoBorderSize = (int)_SheetFileInfoBorderSize.Value);
        private void _SheetFileInfoShadow_Click(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoShadow = _SheetFileInfoShadow.Checked);
        private void _SheetFileInfoShadowColor_ColorChanged() => LayoutChanged(() => L.SheetFileInfoShadowColor = _SheetFileInfoShadowColor.Color);
        private void _SheetFileInfoShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoShadowOffset = new Point((int)_SheetFileInfoShadowOffset.Value, (int)_SheetFileInfoShadowOffset.Value));
        private void _SheetFileInfoShadowOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoShadowOpacity = (int)_SheetFileInfoShadowOpacity.Value);
        private void _SheetFileInfoShadowRounding_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoShadowRounding = (int)_SheetFileInfoShadowRounding.Value);
        private void _SheetFileInfoHeight_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoHeight = (int)_SheetFileInfoHeight.Value);
        private void _SheetFileInfoPadding_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.SheetFileInfoLinePadding = (int)_SheetFileInfoPadding.Value);

        // Video Frames tab
        private void _FrameWidth_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameWidth = (int)_FrameWidth.Value);
        private void _FrameHeight_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameHeight = (int)_FrameHeight.Value);
        private void _FrameWidthAuto_Click(object sender, EventArgs e) => LayoutChanged(() => _FrameWidth.Enabled = !(L.FrameWidthAuto = _FrameWidthAuto.Checked));
        private void _FrameHeightAuto_Click(object sender, EventArgs e) => LayoutChanged(() => _FrameHeight.Enabled = !(L.FrameHeightAuto = _FrameHeightAuto.Checked));
        private void _FrameKeepAspect_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameKeepAspect = _FrameKeepAspect.Checked);
        private void _FrameCrop_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameCrop = _FrameCrop.Checked);
        private void _FrameMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameMargin = (int)_FrameMargin.Value);
        private void _FrameShowBorder_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameBorder = _FrameShowBorder.Checked);
        private void _FrameBorderColor_ColorChanged() => LayoutChanged(() => L.FrameBorderColor = _FrameBorderColor.Color);
        private void _FrameBorderSize_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameBorderSize = (int)_FrameBorderSize.Value);
        private void _FrameBackgroundColor_ColorChanged() => LayoutChanged(() => L.FrameBackgroundColor = _FrameBackgroundColor.Color);
        private void _FrameTransparent_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameBackgroundTransparent = _FrameTransparent.Checked);
        private void _FrameShowShadow_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameShadow = _FrameShowShadow.Checked);
        private void _FrameShadowColor_ColorChanged() => LayoutChanged(() => L.FrameShadowColor = _FrameShadowColor.Color);
        private void _FrameShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameShadowOffset = new Point((int)_FrameShadowOffset.Value, (int)_FrameShadowOffset.Value));
        private void _FrameShadowOpacity_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameShadowOpacity = (int)_FrameShadowOpacity.Value);
        private void _FrameShadowRounding_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameShadowRounding = (int)_FrameShadowRounding.Value);
        private void _FrameShowInfo_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameShowInfo = _FrameShowInfo.Checked);
        private void cmdFrameFont_Click(object sender, EventArgs e) => SetFont(L.FrameInfoFont, lbFrameFont, AskFont(L.FrameInfoFont.Font));
        private void _FrameForeColor_ColorChanged() => LayoutChanged(() => L.FrameInfoFont.Colors.Color = _FrameForeColor.Color);
        private void _FrameTextShadowColor_ColorChanged() => LayoutChanged(() => L.FrameInfoFont.Colors.ShadowColor = _FrameTextShadowColor.Color);
        private void _FrameFontShadow_Click(object sender, EventArgs e) => LayoutChanged(() => L.FrameInfoFont.Shadow = _FrameFontShadow.Checked);
        private void _FrameFontShadowOffset_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameInfoFont.ShadowOffset = new Point((int)_FrameFontShadowOffset.Value, (int)_FrameFontShadowOffset.Value));
        private void _FrameFontMargin_ValueChanged(object sender, EventArgs e) => LayoutChanged(() => L.FrameInfoFont.Margin = (int)_FrameFontMargin.Value);

        private void _FrameInfoAlignment_Changed() => LayoutChanged(() => {
            L.FrameInfoFont.StringFormat.Alignment = _FrameInfoAlignment.HorizontalAlignment;
            L.FrameInfoFont.StringFormat.LineAlignment = _FrameInfoAlignment.VerticalAlignment;
        });

        // Output Files tab
        private void OutputChanged(Action apply) {
            if (_loadingOptions) return;
            apply();
        }

        private void EnableOutputControls() {
            _OutputQuality.Enabled = _OutputCmbImageType.SelectedIndex == 0;
            _OutputFolder.Enabled = _OutputCmdBrowseFolder.Enabled = _OutputKeepStructure.Enabled = _OutputSaveToFolder.Checked;
        }

        private void _OutputCmbImageType_SelectedIndexChanged(object sender, EventArgs e) => OutputChanged(() => {
            _Options.OutputFileOptions.OutputFormat.OutputFormat = OutputFormats[Math.Max(0, _OutputCmbImageType.SelectedIndex)];
            EnableOutputControls();
            RefreshCompressionSample();
        });

        private void _OutputQuality_SelectedIndexChanged(object sender, EventArgs e) => OutputChanged(() => {
            _Options.OutputFileOptions.OutputFormat.CompressionIndex = _OutputQuality.SelectedIndex;
            RefreshCompressionSample();
        });

        private void _OutputExtension_TextChanged(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.OutputFormat.Extension = _OutputExtension.Text);

        private void _OutputExtension_KeyPress(object sender, KeyPressEventArgs e) {
            // No character that a file name cannot hold; control keys (backspace) still work.
            if (!char.IsControl(e.KeyChar) && Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).Contains(e.KeyChar)) e.Handled = true;
        }

        private void _OutputFolder_TextChanged(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.SaveImagesToFolder = _OutputFolder.Text);

        private void _OutputCmdBrowseFolder_Click(object sender, EventArgs e) {
            using (var dlg = new FolderBrowserDialog { SelectedPath = _OutputFolder.Text }) {
                if (dlg.ShowDialog(this) == DialogResult.OK) _OutputFolder.Text = dlg.SelectedPath;
            }
        }

        private void _OutputSaveToFolder_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.SaveImagesToSeparateFolder = _OutputSaveToFolder.Checked);
        private void _OutputKeepStructure_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.BuildSourceFolderStructure = _OutputKeepStructure.Checked);
        private void _OutputKeepStructure_CheckedChanged(object sender, EventArgs e) => _OutputKeepStructure_Click(sender, e);
        private void _OutputOverwriteExisting_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.OverwriteExistingFiles = _OutputOverwriteExisting.Checked);
        private void _OutputIncludeOrgExtension_Click(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.IncludeVideoExtension = _OutputIncludeOrgExtension.Checked);
        private void txtFileFormat_TextChanged(object sender, EventArgs e) => OutputChanged(() => _Options.OutputFileOptions.OverrideOutputFileFormatting = txtFileFormat.Text);
        private void cmdOutputFormattingMenu_Click(object sender, EventArgs e) => ShowTokenMenu(ctxOutputFileFormat, cmdOutputFormattingMenu, txtFileFormat, OutputFileTokens);
        private void resetToDefaultToolStripMenuItem_Click(object sender, EventArgs e) => txtFileFormat.Text = "";

        /// <summary>
        /// The preview's sheet before and after saving it in the chosen type and quality, with
        /// the sizes: uncompressed (32 bits a pixel) and as saved.
        /// </summary>
        internal void RefreshCompressionSample() {
            if (_previewBitmap == null) return;
            string file = Path.GetTempFileName();
            try {
                string err = "";
                var output = _Options.OutputFileOptions.OutputFormat;
                if (!ImageExporter.SaveImage(_previewBitmap, file, output.OutputFormat, output.CompressionIndex, ref err)) {
                    lbCompTestNewSize.Text = err;
                    return;
                }
                var bytes = File.ReadAllBytes(file);
                var old = _compressedBitmap;
                _compressedBitmap = (Bitmap)Resizer.ByteArrayToImage(bytes);
                picCompTestOrg.Image = _previewBitmap;
                picCompTestNew.Image = _compressedBitmap;
                old?.Dispose();
                lbCompTestOrgSize.Text = $"{_previewBitmap.Width * _previewBitmap.Height * 4:N0} Bytes";
                lbCompTestNewSize.Text = $"{bytes.Length:N0} Bytes";
                if (chkShowCompTestInPreview.Checked) picPreview.Image = _compressedBitmap;
            } finally {
                File.Delete(file);
            }
        }

        private void chkShowCompTestInPreview_CheckedChanged(object sender, EventArgs e) {
            if (chkShowCompTestInPreview.Checked) RefreshCompressionSample();
            else picPreview.Image = _previewBitmap;
        }

        private void picCompTestOrg_MouseDoubleClick(object sender, MouseEventArgs e) => ShowImageWindow(_previewBitmap, "Original Image");

        private void tabOptions_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabOptions.SelectedTab == tabOutput) RefreshCompressionSample();
        }
    }
}
