/*
 * Checks that the options file keeps every layout and output setting: a cOptions is given values
 * that differ from a new one's, saved, then read back through the constructor that takes a path.
 * Dump reduces each object to dotted name=value lines by reflection, so one string comparison
 * covers every public property and field, and a lost or changed value shows as a differing line.
 * Two values are also checked directly: a float font setting and the DeInterlace option stored
 * through SetProperty.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using CALVOBEX.Video;
using NUnit.Framework;

namespace VideoThumbnailer.Tests
{
    [TestFixture]
    public class OptionsFileTests
    {
        /// <summary>Every public property of the object, recursively, as name=value lines.</summary>
        private static string Dump(object o, string prefix = "")
        {
            // A null prints as "=null", so a value lost in loading differs from one that was kept.
            if (o == null) return prefix + "=null\n";
            var type = o.GetType();
            // Leaf values print directly; a Color prints as its ARGB number, so a named colour and
            // one rebuilt from the same ARGB value print alike.
            if (type.IsPrimitive || o is string || o is Color || o is Point || o is Size || type.IsEnum) return $"{prefix}={(o is Color c ? c.ToArgb().ToString() : o.ToString())}\n";
            // Images compare by size only, not by pixels.
            if (o is Image img) return $"{prefix}={img.Width}x{img.Height}\n";
            if (o is Font f) return $"{prefix}={f.Name},{f.Size},{f.Style}\n";
            // An ImageFormat compares by its Guid, as the saved-file test does.
            if (o is ImageFormat format) return $"{prefix}={format.Guid}\n";
            if (o is StringFormat sf) return $"{prefix}={sf.Alignment},{sf.LineAlignment}\n";
            // Otherwise the walk recurses through the public instance properties that take no
            // index (an indexer would need arguments), then through the public fields, extending
            // the prefix, as in ".SheetFileInfoFields.Text.name=N".
            return string.Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).Select(p => Dump(p.GetValue(o), prefix + "." + p.Name)))
                 + string.Concat(type.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(x => Dump(x.GetValue(o), prefix + "." + x.Name)));
        }

        [Test]
        public void EveryLayoutAndOutputFieldRoundTripsThroughTheOptionsFile()
        {
            var options = new cOptions();
            var layout = options.Layout;
            layout.Columns = 7; layout.Rows = 2; layout.SheetSize = new Size(1280, 720); layout.SheetSizeAspect = 1.7777f; layout.SheetSizeLockAspect = true;
            layout.SheetMargin = 13; layout.SheetBackgroundColor = Color.Navy; layout.SheetBorder = true; layout.SheetBorderColor = Color.Red; layout.SheetBorderSize = 3;
            // The two images get different sizes, 20x10 and 8x9, because Dump compares images by
            // size alone.
            layout.SheetBackgroundImage = new cLayoutImage { Image = new Bitmap(20, 10), ScaleMode = cLayoutImage.ScaleModes.Tile, Opacity = 90, Position = new Point(3, 4), Size = new Size(5, 6), Center = true };
            layout.SheetOverlayImage = new cLayoutImage { Image = new Bitmap(8, 9), ScaleMode = cLayoutImage.ScaleModes.None, Opacity = 12, Position = new Point(-7, 8), Size = new Size(9, 10) };
            layout.SheetShowCustomDataOverlay = true; layout.SheetShowFileInfo = false;
            // Every file info field is set to false.
            layout.SheetFileInfoFields = new cThumbnailLayout.FileInfoFields { FileName = false, FilePath = false, FileSize = false, Duration = false, FrameSize = false, FrameRate = false, VideoInfo = false, AudioInfo = false };
            layout.SheetFileInfoFields.Text.name = "N"; layout.SheetFileInfoFields.Text.value = "{vc}";
            // Outline and shadow colours are set through the Colors object's initializer, so Dump
            // compares them as nested values.
            layout.SheetFileInfoFont = new cThumbnailFont(new Font(FontFamily.GenericSerif, 11f, FontStyle.Italic), Color.Green) { Margin = 6, Outline = true, OutlineSize = 2.5f, Shadow = true, ShadowOffset = new Point(2, 2), SmoothingMode = SmoothingMode.HighSpeed, TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel, Colors = { OutlineColor = Color.Pink, ShadowColor = Color.Gray } };
            layout.SheetFileInfoFont.StringFormat.Alignment = StringAlignment.Far;
            layout.SheetFileInfoValueFont.OutlineSize = 1.25f;
            layout.FrameInfoFont.StringFormat.LineAlignment = StringAlignment.Center;
            layout.SheetFileInfoHeight = 77; layout.SheetFileInfoLinePadding = 4; layout.SheetFileInfoLinePaddingChar = '.';
            layout.SheetFileInfoBackgroundColor = Color.Khaki; layout.SheetFileInfoBackgroundTransparent = true; layout.SheetFileInfoBorder = false; layout.SheetFileInfoBorderColor = Color.Olive; layout.SheetFileInfoBorderSize = 5;
            layout.SheetFileInfoShadow = true; layout.SheetFileInfoShadowColor = Color.Plum; layout.SheetFileInfoShadowOffset = new Point(6, 6); layout.SheetFileInfoShadowOpacity = 33; layout.SheetFileInfoShadowRounding = 9;
            layout.FrameWidth = 111; layout.FrameHeight = 99; layout.FrameWidthAuto = true; layout.FrameHeightAuto = false; layout.FrameKeepAspect = false; layout.FrameCrop = true; layout.FrameMargin = 8;
            layout.FrameBackgroundColor = Color.Teal; layout.FrameBackgroundTransparent = true; layout.FrameBorder = false; layout.FrameBorderColor = Color.Tan; layout.FrameBorderSize = 4;
            layout.FrameShadow = false; layout.FrameShadowColor = Color.Sienna; layout.FrameShadowOffset = new Point(7, 7); layout.FrameShadowOpacity = 44; layout.FrameShadowRounding = 11; layout.FrameShowInfo = false;
            layout.InterpolationMode = InterpolationMode.Bilinear; layout.SmoothingMode = SmoothingMode.HighQuality; layout.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            var output = options.OutputFileOptions;
            // GIF format with compression index 4 and extension "x".
            output.OutputFormat.OutputFormat = ImageFormat.Gif; output.OutputFormat.CompressionIndex = 4; output.OutputFormat.Extension = "x";
            output.SaveImagesToSeparateFolder = true; output.SaveImagesToFolder = "/out"; output.BuildSourceFolderStructure = true; output.OverwriteExistingFiles = false;
            output.IncludeVideoExtension = true; output.OverrideOutputFileFormatting = "{file}"; output.ExtractFrames = true;
            // DeInterlace is stored as a named property with a type, not as a layout field.
            options.SetProperty("DeInterlace", true, DataTypes.Boolean);

            // `err` is passed by ref to Save and is used as the failure message when Save returns
            // false.
            string file = Path.Combine(TestSupport.NewFolder(), "options.dat"), err = "";
            Assert.That(options.Save(file, ref err), Is.True, err);
            // The constructor with a path reads the saved file back into a new options object.
            var loaded = new cOptions(file);

            Assert.That(Dump(loaded.Layout), Is.EqualTo(Dump(layout)));
            Assert.That(Dump(loaded.OutputFileOptions), Is.EqualTo(Dump(output)));
            // Checked as an exact float on top of its printed form in Dump.
            Assert.That(loaded.Layout.SheetFileInfoFont.OutlineSize, Is.EqualTo(2.5f));
            // GetProperty returns the boxed value, which must equal true.
            Assert.That(loaded.GetProperty("DeInterlace"), Is.EqualTo(true));
        }
    }
}
