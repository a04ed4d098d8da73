using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CALVOBEX.NetVis.Graphic;

namespace CALVOBEX.Video
{
    public static class cStringExtensions
    {
        /// <summary>
        /// Replaces every case-insensitive match of oldValue; newValue is taken literally.
        /// </summary>
        public static string ReplaceIgnoreCase(this string text, string oldValue, string newValue)
        {
            // An evaluator is used so that "$" in newValue is not read as a substitution; a null
            // newValue removes the matches.
            return Regex.Replace(text, Regex.Escape(oldValue), m => newValue ?? "", RegexOptions.IgnoreCase);
        }
    }

    /// <summary>
    /// Draws a sheet from a video's facts and frames as a layout says. The engine uses it for
    /// every file and the main window's preview to redraw from frames already read.
    /// </summary>
    public static class cThumbnailRenderer
    {
        /// <summary>
        /// The variables that the custom field's name and text may hold.
        /// </summary>
        public static readonly string[] CustomFieldVariables = { "{filename}", "{path}", "{size}", "{duration}", "{width}", "{height}", "{fps}", "{vc}", "{ac}", "{vr}", "{ar}" };

        public static string ReplaceVariables(string text, cVideoInfo info)
        {
            // Each replacement works on the previous result, so a value holding a later variable,
            // such as a file name containing "{size}", is replaced as well. Null text gives "".
            return (text ?? "")
                .ReplaceIgnoreCase("{filename}", Path.GetFileName(info.FilePath))
                .ReplaceIgnoreCase("{path}", Path.GetDirectoryName(info.FilePath))
                .ReplaceIgnoreCase("{size}", FormatSize(info.FileSize))
                .ReplaceIgnoreCase("{duration}", FormatDuration(info.DurationTimespan))
                .ReplaceIgnoreCase("{width}", info.FrameSize.Width.ToString())
                .ReplaceIgnoreCase("{height}", info.FrameSize.Height.ToString())
                .ReplaceIgnoreCase("{fps}", info.FrameRate.ToString("0.###"))
                .ReplaceIgnoreCase("{vc}", info.VideoCodec)
                .ReplaceIgnoreCase("{ac}", info.AudioCodec)
                .ReplaceIgnoreCase("{vr}", info.VideoKbps + " Kbps")
                .ReplaceIgnoreCase("{ar}", info.AudioKbps + " Kbps");
        }

        public static string FormatSize(long bytes)
        {
            string[] units = { "Bytes", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;
            // Example: 1536000 becomes "1.46 MB (1,536,000 Bytes)". Anything below 1024 stays in
            // bytes, and TB is the largest unit.
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return unit == 0 ? $"{bytes} Bytes" : $"{size:0.##} {units[unit]} ({bytes:N0} Bytes)";
        }

        /// <summary>
        /// Total hours, so 25 hours show as "25:00:00"; fractions of a second are dropped.
        /// </summary>
        public static string FormatDuration(TimeSpan t) => $"{(int)t.TotalHours:00}:{t.Minutes:00}:{t.Seconds:00}";

        /// <summary>
        /// The info block's lines (name, value) for the fields that are on.
        /// </summary>
        public static List<string[]> GetInfoLines(cVideoInfo info, cThumbnailLayout layout)
        {
            var f = layout.SheetFileInfoFields;
            var lines = new List<string[]>();
            if (f.FileName) lines.Add(new[] { "File Name", Path.GetFileName(info.FilePath) });
            if (f.FilePath) lines.Add(new[] { "Path", Path.GetDirectoryName(info.FilePath) });
            if (f.FileSize) lines.Add(new[] { "Size", FormatSize(info.FileSize) });
            if (f.Duration) lines.Add(new[] { "Duration", FormatDuration(info.DurationTimespan) });
            if (f.FrameSize) lines.Add(new[] { "Frame Size", $"{info.FrameSize.Width} x {info.FrameSize.Height}" });
            if (f.FrameRate) lines.Add(new[] { "Frame Rate", $"{info.FrameRate:0.###} fps" });
            if (f.VideoInfo) lines.Add(new[] { "Video", $"{info.VideoCodec}, {info.VideoKbps} Kbps" });
            // An empty audio codec is shown as "none".
            if (f.AudioInfo) lines.Add(new[] { "Audio", info.AudioCodec.Length == 0 ? "none" : $"{info.AudioCodec}, {info.AudioKbps} Kbps, {info.AudioSampleRate} Hz, {info.AudioChannels} ch" });
            var custom = CustomLine(info, layout);
            if (custom != null) lines.Add(custom);
            return lines;
        }

        private static string[] CustomLine(cVideoInfo info, cThumbnailLayout layout)
        {
            var text = layout.SheetFileInfoFields.Text;
            // Either the name or the text on its own is enough to give a line.
            if (string.IsNullOrEmpty(text.name) && string.IsNullOrEmpty(text.value)) return null;
            return new[] { ReplaceVariables(text.name, info), ReplaceVariables(text.value, info) };
        }

        public static Bitmap Render(cVideoInfo info, cThumbnailLayout layout, bool debugInfo = false)
        {
            int cols = Math.Max(1, layout.Columns), rows = Math.Max(1, layout.Rows);
            int margin = layout.SheetMargin, gap = layout.FrameMargin;
            var frames = info.Frames ?? new cFrame[0];

            Size src = info.FrameSize;
            // An unknown frame size falls back to the first frame read, then to 320 x 240, so the
            // aspect never divides by zero.
            if (src.Width <= 0 || src.Height <= 0)
                src = frames.FirstOrDefault(f => f?.Bmp != null)?.Bmp.Size ?? new Size(320, 240);
            double aspect = (double)src.Width / src.Height;

            var prop = layout.SheetFileInfoFont;
            var val = layout.SheetFileInfoValueFont;
            var lines = layout.SheetShowFileInfo ? GetInfoLines(info, layout) : new List<string[]>();
            int lineHeight = Math.Max(prop.Font.Height, val.Font.Height) + layout.SheetFileInfoLinePadding;
            // Example: 9 lines, font height 14 and padding 2 give 9 * 16 + 2 * 3 = 150.
            int infoHeight = lines.Count == 0 ? 0 : (layout.SheetFileInfoHeight > 0 ? layout.SheetFileInfoHeight : lines.Count * lineHeight + 2 * prop.Margin);
            // The gap below the info block exists only when the block is shown.
            int infoGap = infoHeight > 0 ? gap : 0;

            int cellW, cellH, width, height;
            bool fixedSize = layout.SheetSize.Width > 0 && layout.SheetSize.Height > 0;
            if (fixedSize)
            {
                width = layout.SheetSize.Width;
                height = layout.SheetSize.Height;
                // Example: width 1000, margin 10, gap 5 and 4 columns give (1000 - 20 - 15) / 4 =
                // 241. The leftover pixels stay at the right and bottom.
                cellW = Math.Max(1, (width - 2 * margin - (cols - 1) * gap) / cols);
                cellH = Math.Max(1, (height - 2 * margin - infoHeight - infoGap - (rows - 1) * gap) / rows);
            }
            else
            {
                if (layout.FrameWidthAuto && layout.FrameHeightAuto) { cellW = src.Width; cellH = src.Height; }
                else if (layout.FrameWidthAuto) { cellH = layout.FrameHeight; cellW = (int)Math.Round(cellH * aspect); }
                else if (layout.FrameHeightAuto) { cellW = layout.FrameWidth; cellH = (int)Math.Round(cellW / aspect); }
                else { cellW = layout.FrameWidth; cellH = layout.FrameHeight; }
                cellW = Math.Max(1, cellW);
                cellH = Math.Max(1, cellH);
                // Example: 4 columns of 240 with height auto at 16:9 give cells of 240 x 135 and a
                // width of 20 + 960 + 15 = 995.
                width = 2 * margin + cols * cellW + (cols - 1) * gap;
                height = 2 * margin + infoHeight + infoGap + rows * cellH + (rows - 1) * gap;
            }

            var sheet = new Bitmap(Math.Max(1, width), Math.Max(1, height), PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(sheet))
            {
                g.InterpolationMode = layout.InterpolationMode;
                g.SmoothingMode = layout.SmoothingMode;
                g.TextRenderingHint = layout.TextRenderingHint;
                g.Clear(layout.SheetBackgroundColor);
                // The drawing order sets what covers what: background, background image, info
                // block, frames, overlay image, custom line, border, debug marks.
                DrawLayoutImage(g, layout.SheetBackgroundImage, width, height);

                if (infoHeight > 0)
                {
                    var rc = new Rectangle(margin, margin, width - 2 * margin, infoHeight);
                    DrawBox(g, rc, !layout.SheetFileInfoBackgroundTransparent, layout.SheetFileInfoBackgroundColor,
                        layout.SheetFileInfoBorder, layout.SheetFileInfoBorderColor, layout.SheetFileInfoBorderSize,
                        layout.SheetFileInfoShadow, layout.SheetFileInfoShadowColor, layout.SheetFileInfoShadowOffset,
                        layout.SheetFileInfoShadowOpacity, layout.SheetFileInfoShadowRounding);
                    DrawLines(g, lines, new Rectangle(rc.X + prop.Margin, rc.Y + prop.Margin, rc.Width - 2 * prop.Margin, rc.Height - 2 * prop.Margin), layout, lineHeight);
                }

                int top = margin + infoHeight + infoGap;
                for (int i = 0; i < cols * rows; i++)
                {
                    var cell = new Rectangle(margin + (i % cols) * (cellW + gap), top + (i / cols) * (cellH + gap), cellW, cellH);
                    // Cells without a frame get only their box.
                    DrawFrame(g, i < frames.Length ? frames[i] : null, cell, layout);
                }

                DrawLayoutImage(g, layout.SheetOverlayImage, width, height);

                if (layout.SheetShowCustomDataOverlay)
                {
                    var custom = CustomLine(info, layout);
                    if (custom != null)
                        DrawLines(g, new List<string[]> { custom }, new Rectangle(margin + prop.Margin, height - margin - lineHeight - prop.Margin, width - 2 * (margin + prop.Margin), lineHeight), layout, lineHeight);
                }

                if (layout.SheetBorder && layout.SheetBorderSize > 0)
                {
                    // An inset pen keeps the border inside the sheet.
                    using (var pen = new Pen(layout.SheetBorderColor, layout.SheetBorderSize) { Alignment = PenAlignment.Inset })
                        g.DrawRectangle(pen, 0, 0, width - 1, height - 1);
                }

                if (debugInfo)
                {
                    string text = $"Sheet {width}x{height}{(fixedSize ? " (fixed)" : "")}, frame {cellW}x{cellH} (source {src.Width}x{src.Height}), info block {infoHeight}, margin {margin}, frame margin {gap}";
                    using (var font = new Font("Arial", 8f))
                    {
                        g.FillRectangle(Brushes.Yellow, new RectangleF(new PointF(0, 0), g.MeasureString(text, font)));
                        g.DrawString(text, font, Brushes.Red, 0, 0);
                    }
                    for (int i = 0; i < cols * rows; i++)
                        g.DrawRectangle(Pens.Red, margin + (i % cols) * (cellW + gap), top + (i / cols) * (cellH + gap), cellW - 1, cellH - 1);
                }
            }

            return sheet;
        }

        private static void DrawBox(Graphics g, Rectangle rc, bool fill, Color back, bool border, Color borderColor, int borderSize,
            bool shadow, Color shadowColor, Point shadowOffset, int shadowOpacity, int rounding)
        {
            if (shadow)
            {
                var rcShadow = new RectangleF(rc.X + shadowOffset.X, rc.Y + shadowOffset.Y, rc.Width, rc.Height);
                // Opacity is clamped into the valid alpha range.
                using (var brush = new SolidBrush(Color.FromArgb(Math.Max(0, Math.Min(255, shadowOpacity)), shadowColor)))
                    g.FillRoundedRectangle(brush, rcShadow, rounding, RectangleEdgeFilter.All);
            }

            if (fill)
            {
                using (var brush = new SolidBrush(back))
                    g.FillRoundedRectangle(brush, rc, rounding, RectangleEdgeFilter.All);
            }

            if (border && borderSize > 0)
            {
                using (var pen = new Pen(borderColor, borderSize) { Alignment = PenAlignment.Inset })
                    g.DrawRoundedRectangle(pen, new RectangleF(rc.X, rc.Y, rc.Width - 1, rc.Height - 1), rounding);
            }
        }

        private static void DrawFrame(Graphics g, cFrame frame, Rectangle cell, cThumbnailLayout layout)
        {
            // The box carries no border; the border is drawn after the image so that it lies on
            // top.
            DrawBox(g, cell, !layout.FrameBackgroundTransparent, layout.FrameBackgroundColor, false, Color.Empty, 0,
                layout.FrameShadow, layout.FrameShadowColor, layout.FrameShadowOffset, layout.FrameShadowOpacity, layout.FrameShadowRounding);

            var bmp = frame?.Bmp;
            if (bmp != null)
            {
                var srcRect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                var dest = cell;
                if (layout.FrameCrop)
                {
                    // The middle of the frame that has the cell's aspect.
                    double cellAspect = (double)cell.Width / cell.Height;
                    // Example: 1920 x 1080 into a 240 x 180 cell (aspect 1.333) is wider, so w =
                    // 1440 and the crop starts at x = 240.
                    if ((double)bmp.Width / bmp.Height > cellAspect)
                    {
                        int w = (int)Math.Round(bmp.Height * cellAspect);
                        srcRect = new Rectangle((bmp.Width - w) / 2, 0, w, bmp.Height);
                    }
                    else
                    {
                        int h = (int)Math.Round(bmp.Width / cellAspect);
                        srcRect = new Rectangle(0, (bmp.Height - h) / 2, bmp.Width, h);
                    }
                }
                else if (layout.FrameKeepAspect)
                {
                    int w = 0, h = 0;
                    g.CalculateAspectRatio(bmp.Width, bmp.Height, cell.Width, cell.Height, ref w, ref h);
                    // The fitted size is centred in the cell.
                    dest = new Rectangle(cell.X + (cell.Width - w) / 2, cell.Y + (cell.Height - h) / 2, w, h);
                }
                g.DrawImage(bmp, dest, srcRect, GraphicsUnit.Pixel);
            }

            if (layout.FrameBorder && layout.FrameBorderSize > 0)
            {
                using (var pen = new Pen(layout.FrameBorderColor, layout.FrameBorderSize) { Alignment = PenAlignment.Inset })
                    g.DrawRectangle(pen, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
            }

            if (layout.FrameShowInfo && frame != null)
            {
                var font = layout.FrameInfoFont;
                var rc = new RectangleF(cell.X + font.Margin, cell.Y + font.Margin, cell.Width - 2 * font.Margin, cell.Height - 2 * font.Margin);
                DrawText(g, FormatDuration(frame.Time), rc, font, font.StringFormat);
            }
        }

        private static void DrawLines(Graphics g, List<string[]> lines, Rectangle rc, cThumbnailLayout layout, int lineHeight)
        {
            var prop = layout.SheetFileInfoFont;
            var val = layout.SheetFileInfoValueFont;
            // Names are padded with the padding character to the longest name, then the values
            // start in one column after the widest of them.
            int longest = lines.Max(l => l[0].Length);
            // An empty name gets no padding and no colon.
            var names = lines.Select(l => l[0].Length == 0 ? "" : l[0].PadRight(longest, layout.SheetFileInfoLinePaddingChar) + ": ").ToList();
            // MeasureTrailingSpaces makes padding spaces count in the measured width.
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces) { Trimming = StringTrimming.EllipsisPath })
            {
                // Values start after the widest padded name.
                float nameWidth = names.Max(n => g.MeasureString(n, prop.Font, int.MaxValue, sf).Width);
                for (int i = 0; i < lines.Count; i++)
                {
                    float y = rc.Y + i * lineHeight;
                    DrawText(g, names[i], new RectangleF(rc.X, y, nameWidth, lineHeight), prop, sf);
                    DrawText(g, lines[i][1], new RectangleF(rc.X + nameWidth, y, Math.Max(1, rc.Width - nameWidth), lineHeight), val, sf);
                }
            }
        }

        private static void DrawText(Graphics g, string text, RectangleF rc, cThumbnailFont font, StringFormat sf)
        {
            // The graphics settings are saved and restored, so one font's settings do not carry
            // over to later drawing.
            var hint = g.TextRenderingHint;
            var smoothing = g.SmoothingMode;
            g.TextRenderingHint = font.TextRenderingHint;
            g.SmoothingMode = font.SmoothingMode;
            if (font.Shadow)
            {
                // The shadow is drawn first, so the text lies over it.
                var rcShadow = new RectangleF(rc.X + font.ShadowOffset.X, rc.Y + font.ShadowOffset.Y, rc.Width, rc.Height);
                using (var brush = new SolidBrush(font.Colors.ShadowColor))
                    g.DrawString(text, font.Font, brush, rcShadow, sf);
            }

            using (var brush = new SolidBrush(font.Colors.Color))
            {
                if (font.Outline)
                {
                    using (var pen = new Pen(font.Colors.OutlineColor, font.OutlineSize))
                        g.DrawStringOutlined(text, rc, font.Font, sf, pen, brush);
                }
                else
                {
                    g.DrawString(text, font.Font, brush, rc, sf);
                }
            }
            g.TextRenderingHint = hint;
            g.SmoothingMode = smoothing;
        }

        private static void DrawLayoutImage(Graphics g, cLayoutImage layoutImage, int width, int height)
        {
            var img = layoutImage?.Image;
            if (img == null || layoutImage.Opacity <= 0) return;

            using (var attributes = new ImageAttributes())
            {
                // Matrix33 scales alpha. Example: opacity 128 gives ≈ 0.5.
                attributes.SetColorMatrix(new ColorMatrix { Matrix33 = Math.Min(255, layoutImage.Opacity) / 255f });
                // Mirrors at the edges, so a scaled image does not fade out there.
                attributes.SetWrapMode(WrapMode.TileFlipXY);
                var size = layoutImage.Size.Width > 0 && layoutImage.Size.Height > 0 ? layoutImage.Size : img.Size;
                switch (layoutImage.ScaleMode)
                {
                    case cLayoutImage.ScaleModes.Stretch:
                        Draw(g, img, new Rectangle(0, 0, width, height), attributes);
                        break;
                    case cLayoutImage.ScaleModes.Fit:
                        int w = 0, h = 0;
                        g.CalculateAspectRatio(img.Width, img.Height, width, height, ref w, ref h);
                        Draw(g, img, new Rectangle((width - w) / 2, (height - h) / 2, w, h), attributes);
                        break;
                    case cLayoutImage.ScaleModes.Tile:
                        // Tiles start at Position and step by the image size until they pass the
                        // sheet's right and bottom edges.
                        for (int y = layoutImage.Position.Y; y < height; y += size.Height)
                            for (int x = layoutImage.Position.X; x < width; x += size.Width)
                                Draw(g, img, new Rectangle(x, y, size.Width, size.Height), attributes);
                        break;
                    default:
                        // Center overrides Position.
                        var pos = layoutImage.Center ? new Point((width - size.Width) / 2, (height - size.Height) / 2) : layoutImage.Position;
                        Draw(g, img, new Rectangle(pos, size), attributes);
                        break;
                }
            }
        }

        private static void Draw(Graphics g, Image img, Rectangle dest, ImageAttributes attributes)
        {
            // Draws the whole source image into dest.
            g.DrawImage(img, dest, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
        }
    }
}
