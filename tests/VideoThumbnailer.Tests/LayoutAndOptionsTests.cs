/*
 * Exercises the main window's sheet tabs, output options, persistence, presets and dialogs as part
 * of MainWindowTests. Most tests change a control, call its matching handler by reflection, and
 * check either the options object or the preview. Changes copies the preview bitmap, applies the
 * change and reports whether the rendered preview now differs. Check and Pick set a control and
 * call a handler whose name defaults to the control name plus _Click or _ColorChanged. Dialogs are
 * handled by the callbacks given to WithDialogs, which fill their controls and press a button by
 * its text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALVOBEX.NetVis.Controls;
using CALVOBEX.Video;
using NUnit.Framework;
using static VideoThumbnailer.Tests.TestSupport;

namespace VideoThumbnailer.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>Applies the change and tells whether the preview looks different after it.</summary>
        private bool Changes(Action change)
        {
            // A copy is taken so that a preview redrawn into the same bitmap is still compared
            // against the old pixels.
            var before = new Bitmap(Preview);
            change();
            // True only when the preview after the change differs from the copy.
            return !SameImage(before, Preview);
        }

        private void Check(string box, bool on, string handler = null)
        {
            // Setting Checked from code does not raise Click, so the handler is called explicitly,
            // e.g. Check("_FrameCrop", true) calls _FrameCrop_Click.
            C<CheckBox>(box).Checked = on;
            Call(_form, handler ?? box + "_Click", null, EventArgs.Empty);
        }

        private void Pick(string picker, Color color, string handler = null)
        {
            // The picker's handler is then called with no arguments.
            C<ColorPicker>(picker).Color = color;
            Call(_form, handler ?? picker + "_ColorChanged");
        }

        // File Info and Video Frames tabs

        [Test]
        public void InfoFieldsShowOrHideAndVariablesGoInAtTheCaret()
        {
            PreviewOf(_video);
            // Each of the eight fields starts shown, so turning it off must change the preview; a
            // field that does not is named in the failure.
            foreach (var field in new[] { "_SheetFileInfoFileName", "_SheetFileInfoPath", "_SheetFileInfoFileSize", "_SheetFileInfoDuration", "_SheetFileInfoFrameSize", "_SheetFileInfoFrameRate", "_SheetFileInfoVideoInfo", "_SheetFileInfoAudioInfo" })
                Assert.That(Changes(() => Check(field, false)), Is.True, field);
            // The fields switched off are now off in the layout as well.
            Assert.That(Layout.SheetFileInfoFields.AudioInfo || Layout.SheetFileInfoFields.FileName, Is.False);

            var text = C<TextBox>("_SheetCustomText");
            // Two spaces, and the caret at 6 sits between them, right after 'codec '.
            text.Text = "codec  here";
            text.SelectionStart = 6;
            // Opening the menu fills it with exactly the renderer's custom variables, in their
            // order.
            Call(_form, "cmdCustomFields_Click", null, EventArgs.Empty);
            var menu = C<ContextMenuStrip>("ctxCustomFields");
            Assert.That(menu.Items.Cast<ToolStripItem>().Select(i => i.Text), Is.EqualTo(cThumbnailRenderer.CustomFieldVariables));
            // Clicking {vc} inserts it at the caret and redraws: 'codec ' + '{vc}' + ' here' gives
            // 'codec {vc} here'.
            Assert.That(Changes(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "{vc}").PerformClick()), Is.True);
            Assert.That(Layout.SheetFileInfoFields.Text.value, Is.EqualTo("codec {vc} here"));

            // With the info block hidden, the overlay switch alone must still change the preview.
            Check("_SheetShowFileInfo", false);
            Assert.That(Changes(() => Check("_ShowCustomDataAsOverlay", true)), Is.True, "the custom field drawn over the sheet without the info block");
        }

        [Test]
        public void ChangedFontsReachTheLayoutAndTheirLabels()
        {
            var font = new Font(FontFamily.GenericSerif, 14f, FontStyle.Italic);
            // SetFont stores the given Font object itself in the layout and writes its name, size
            // and style into the label, ending with a full stop.
            Assert.That(Changes(() => Call(_form, "SetFont", Layout.SheetFileInfoFont, C<Label>("lbPropertyFont"), font)), Is.True);
            Assert.That(Layout.SheetFileInfoFont.Font, Is.SameAs(font));
            Assert.That(C<Label>("lbPropertyFont").Text, Is.EqualTo($"{font.Name}, 14, Italic."));
            // The frame-time font goes through the same method with its own label.
            Call(_form, "SetFont", Layout.FrameInfoFont, C<Label>("lbFrameFont"), font);
            Assert.That(Layout.FrameInfoFont.Font, Is.SameAs(font));
        }

        [Test]
        public void EveryInfoFrameAndVideoFrameControlRedrawsThePreview()
        {
            // Each entry must change the preview relative to the state the earlier entries left,
            // so order matters: the colours, offsets and sizes of a border, shadow or text come
            // before the switch that hides it; 'frame width' turns auto off first because an
            // earlier entry turned it on; 'frame keep aspect' turns aspect off before 'frame crop'
            // turns it back on with cropping.
            var changes = new (string, Action)[]
            {
                ("property colour", () => Pick("_PropertyForeColor", Color.Red)),
                ("property shadow", () => Check("_SheetPropertyFontShadow", true)),
                ("property shadow colour", () => Pick("_PropertyShadowColor", Color.Blue)),
                ("property shadow offset", () => C<NumericUpDown>("_SheetPropertyFontShadowOffset").Value = 3),
                ("property margin", () => C<NumericUpDown>("_SheetPropertyFontMargin").Value = 12),
                ("value colour", () => Pick("_ValueForeColor", Color.Red)),
                ("value shadow", () => Check("_SheetValueFontShadow", true)),
                ("value shadow colour", () => Pick("_ValueShadowColor", Color.Blue)),
                ("value shadow offset", () => C<NumericUpDown>("_SheetValueFontShadowOffset").Value = 3),
                ("info background", () => Pick("_SheetFileInfoBackgroundColor", Color.Yellow)),
                ("info transparency", () => Check("_SheetFileInfoTransparency", true)),
                ("info border size", () => C<NumericUpDown>("_SheetFileInfoBorderSize").Value = 4),
                ("info border colour", () => Pick("_SheetFileInfoBoderColor", Color.Red)),
                ("info border", () => Check("_SheetFileInfoBorder", false)),
                ("info shadow", () => Check("_SheetFileInfoShadow", true)),
                ("info shadow colour", () => Pick("_SheetFileInfoShadowColor", Color.Red)),
                ("info shadow offset", () => C<NumericUpDown>("_SheetFileInfoShadowOffset").Value = 8),
                ("info shadow opacity", () => C<NumericUpDown>("_SheetFileInfoShadowOpacity").Value = 255),
                ("info shadow rounding", () => C<NumericUpDown>("_SheetFileInfoShadowRounding").Value = 20),
                ("info height", () => C<NumericUpDown>("_SheetFileInfoHeight").Value = 300),
                ("info padding", () => C<NumericUpDown>("_SheetFileInfoPadding").Value = 10),
                ("frame width auto", () => Check("_FrameWidthAuto", true)),
                ("frame height auto", () => Check("_FrameHeightAuto", false)),
                ("frame height", () => C<NumericUpDown>("_FrameHeight").Value = 100),
                ("frame width", () => { Check("_FrameWidthAuto", false); C<NumericUpDown>("_FrameWidth").Value = 100; }),
                ("frame keep aspect", () => Check("_FrameKeepAspect", false)),
                ("frame crop", () => { Check("_FrameKeepAspect", true); Check("_FrameCrop", true); }),
                ("frame margin", () => C<NumericUpDown>("_FrameMargin").Value = 20),
                ("frame border size", () => C<NumericUpDown>("_FrameBorderSize").Value = 5),
                ("frame border colour", () => Pick("_FrameBorderColor", Color.Red)),
                ("frame border", () => Check("_FrameShowBorder", false)),
                ("frame background", () => Pick("_FrameBackgroundColor", Color.Green)),
                ("frame transparency", () => Check("_FrameTransparent", true)),
                ("frame shadow colour", () => Pick("_FrameShadowColor", Color.Red)),
                ("frame shadow offset", () => C<NumericUpDown>("_FrameShadowOffset").Value = 9),
                ("frame shadow opacity", () => C<NumericUpDown>("_FrameShadowOpacity").Value = 255),
                ("frame shadow rounding", () => C<NumericUpDown>("_FrameShadowRounding").Value = 30),
                ("frame shadow", () => Check("_FrameShowShadow", false)),
                ("frame time colour", () => Pick("_FrameForeColor", Color.Red)),
                ("frame time shadow colour", () => Pick("_FrameTextShadowColor", Color.Yellow)),
                ("frame time shadow offset", () => C<NumericUpDown>("_FrameFontShadowOffset").Value = 3),
                ("frame time margin", () => C<NumericUpDown>("_FrameFontMargin").Value = 15),
                ("frame time shadow", () => Check("_FrameFontShadow", false)),
                ("frame time", () => Check("_FrameShowInfo", false)),
            };
            PreviewOf(_video);
            // The entry's label is the failure message, so a change that leaves the preview alone
            // is named.
            foreach (var (what, change) in changes)
                Assert.That(Changes(change), Is.True, what);
            var picker = C<ColorPicker>("_PropertyForeColor");
            // Setting the inner gap on a colour picker sets its bottom padding to the same value.
            picker.InnerBoderGab = 3;
            Assert.That(picker.Padding.Bottom, Is.EqualTo(3), "docked children reach the inner border");
        }

        [Test]
        public void AlignSelectPickSetsBothAlignmentsOfTheFrameTime()
        {
            PreviewOf(_video);
            var align = C<AlignSelect>("_FrameInfoAlignment");
            // Counts Changed events so the test can show that one click raises it exactly once.
            int changed = 0;
            align.Changed += () => changed++;
            // A left click at half the width and 2 pixels from the top hits the top-centre cell:
            // horizontal Center, vertical Near.
            Assert.That(Changes(() => Call(align, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, align.ClientSize.Width / 2, 2, 0))), Is.True);
            Assert.That(changed, Is.EqualTo(1));
            Assert.That(align.HorizontalAlignment, Is.EqualTo(StringAlignment.Center));
            Assert.That(align.VerticalAlignment, Is.EqualTo(StringAlignment.Near));
            // The pick is written to the frame-time font's StringFormat: Alignment takes the
            // horizontal value, LineAlignment the vertical one.
            Assert.That(Layout.FrameInfoFont.StringFormat.Alignment, Is.EqualTo(StringAlignment.Center));
            Assert.That(Layout.FrameInfoFont.StringFormat.LineAlignment, Is.EqualTo(StringAlignment.Near));
        }

        // Output Files tab

        [Test]
        public void ImageTypeQualityAndExtensionSetTheOutputFormat()
        {
            // Index 1 of the image type list selects PNG, which disables the quality list.
            C<ComboBox>("_OutputCmbImageType").SelectedIndex = 1;
            Assert.That(Options.OutputFileOptions.OutputFormat.OutputFormat, Is.EqualTo(ImageFormat.Png));
            Assert.That(C<ComboBox>("_OutputQuality").Enabled, Is.False, "quality is for JPEG");
            // Index 4 selects TIFF, which GetOutFile reports through its format out parameter.
            C<ComboBox>("_OutputCmbImageType").SelectedIndex = 4;
            string err = "";
            Options.GetOutFile("/v/clip.mp4", out var format, ref err, out _);
            Assert.That(format, Is.EqualTo(ImageFormat.Tiff));
            // Back at index 0, the quality index is stored unchanged in CompressionIndex, 5 to 5.
            C<ComboBox>("_OutputCmbImageType").SelectedIndex = 0;
            C<ComboBox>("_OutputQuality").SelectedIndex = 5;
            Assert.That(Options.OutputFileOptions.OutputFormat.CompressionIndex, Is.EqualTo(5));

            // The KeyPress handler marks a refused character as Handled and leaves an allowed one
            // alone.
            var slash = new KeyPressEventArgs('/');
            var letter = new KeyPressEventArgs('t');
            Call(_form, "_OutputExtension_KeyPress", null, slash);
            Call(_form, "_OutputExtension_KeyPress", null, letter);
            Assert.That(slash.Handled && !letter.Handled, Is.True, "a character a file name cannot hold is refused");
            // The typed extension is used for the output name: /v/clip.mp4 gives /v/clip.thumb.
            C<TextBox>("_OutputExtension").Text = "thumb";
            Assert.That(Options.GetOutFile("/v/clip.mp4", out _, ref err, out _), Is.EqualTo("/v/clip.thumb"));
        }

        [Test]
        public void FolderOptionsAreSetAndEnabledOnlyWithTheFolder()
        {
            // Check calls the Click handler, and the next line sets Checked again on its own; the
            // folder box must then be enabled.
            Check("_OutputSaveToFolder", true);
            C<CheckBox>("_OutputSaveToFolder").Checked = true;
            Assert.That(C<TextBox>("_OutputFolder").Enabled, Is.True);
            C<TextBox>("_OutputFolder").Text = "/out";
            Check("_OutputKeepStructure", true);
            Check("_OutputOverwriteExisting", true);
            Check("_OutputIncludeOrgExtension", true);
            var o = Options.OutputFileOptions;
            Assert.That(o.SaveImagesToSeparateFolder && o.BuildSourceFolderStructure && o.OverwriteExistingFiles && o.IncludeVideoExtension, Is.True);
            Assert.That(o.SaveImagesToFolder, Is.EqualTo("/out"));
            string err = "";
            // With keep-structure and the video extension on, /v/a/clip.mp4 becomes /out + v/a +
            // clip.mp4 + .jpg.
            Assert.That(Options.GetOutFile("/v/a/clip.mp4", out _, ref err, out _), Is.EqualTo("/out/v/a/clip.mp4.jpg"));
            // Clearing the box without calling its Click handler must still disable both the
            // folder box and the keep-structure box.
            C<CheckBox>("_OutputSaveToFolder").Checked = false;
            Assert.That(C<TextBox>("_OutputFolder").Enabled || C<CheckBox>("_OutputKeepStructure").Enabled, Is.False);
        }

        [Test]
        public void FormattingMenuInsertsTokensAndResetClears()
        {
            var box = C<TextBox>("txtFileFormat");
            // Each menu click appends its token to the pattern, so {file} then {width} gives
            // {file}{width}.
            Call(_form, "cmdOutputFormattingMenu_Click", null, EventArgs.Empty);
            var menu = C<ContextMenuStrip>("ctxOutputFileFormat");
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == "{file}").PerformClick();
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == "{width}").PerformClick();
            Assert.That(Options.OutputFileOptions.OverrideOutputFileFormatting, Is.EqualTo("{file}{width}"));
            // Opening the menu a second time must not add its items again.
            Call(_form, "cmdOutputFormattingMenu_Click", null, EventArgs.Empty);
            Assert.That(menu.Items.Cast<ToolStripItem>().Count(i => i.Text == "{file}"), Is.EqualTo(1), "listed once");
            // Reset empties both the text box and the stored pattern.
            Call(_form, "resetToDefaultToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.That(box.Text, Is.Empty);
            Assert.That(Options.OutputFileOptions.OverrideOutputFileFormatting, Is.Empty);
        }

        [Test]
        public void CompressionSampleShowsBothSizesAndFollowsTheQuality()
        {
            PreviewOf(_video);
            // The sample sizes are read with the Output tab selected.
            C<TabControl>("tabOptions").SelectedTab = C<TabPage>("tabOutput");
            var sizes = new[] { "lbCompTestOrgSize", "lbCompTestNewSize" }.Select(n => C<Label>(n));
            // The original size is 4 bytes per preview pixel, so a 640 by 480 preview shows
            // 1,228,800 Bytes.
            Assert.That(sizes.First().Text, Is.EqualTo($"{Preview.Width * Preview.Height * 4:N0} Bytes"));
            // Both comma and dot are stripped before parsing, so the number reads the same
            // whichever group separator the culture uses.
            long Bytes() => long.Parse(sizes.Last().Text.Replace(" Bytes", "").Replace(",", "").Replace(".", ""));
            long best = Bytes();
            // Index 9 must give a smaller sample than the quality in effect at the start.
            C<ComboBox>("_OutputQuality").SelectedIndex = 9;
            Assert.That(Bytes(), Is.LessThan(best));
            Assert.That(C<PictureBox>("picCompTestNew").Image, Is.Not.Null);
            // The check box swaps the preview between the compressed sample image and the window's
            // own preview bitmap, compared as the same objects.
            C<CheckBox>("chkShowCompTestInPreview").Checked = true;
            Assert.That(C<ZoomPictureBox>("picPreview").Image, Is.SameAs(C<PictureBox>("picCompTestNew").Image));
            C<CheckBox>("chkShowCompTestInPreview").Checked = false;
            Assert.That(C<ZoomPictureBox>("picPreview").Image, Is.SameAs(Get<Bitmap>(_form, "_previewBitmap")));
        }

        // Options, presets and dialogs

        [Test]
        public void OptionsAndWindowSizeSurviveARestartAndABadFileGivesDefaults()
        {
            C<NumericUpDown>("_Columns").Value = 9;
            // With SaveWindowSize on, the size set next is expected back after the restart.
            Options.SaveWindowSize = true;
            _form.Size = new Size(1000, 760);
            // The column count and the size must persist through Exit and the Open that follows.
            Call(_form, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.That(_form.IsDisposed, Is.True, "Exit closes the window");

            _form = Open();
            Assert.That(C<NumericUpDown>("_Columns").Value, Is.EqualTo(9));
            Assert.That(_form.Size, Is.EqualTo(new Size(1000, 760)));
            _form.Close();

            // An unreadable options file makes the next Open show a message titled Options; the
            // callback skips the main window, presses OK, and the columns fall back to a new
            // layout's default.
            File.WriteAllText(Path.Combine(ConfigFolder, "options.dat"), "garbage");
            string message = null;
            WithDialogs(() => _form = Open(), f => { if (f is frmVideoThumbnailer) return; message = f.Text; Press(f, "OK"); });
            Assert.That(message, Is.EqualTo("Options"));
            Assert.That(C<NumericUpDown>("_Columns").Value, Is.EqualTo(new cThumbnailLayout().Columns));
        }

        [Test]
        public void OptionDialogsKeepOnOkAndDropOnCancel()
        {
            // In the application options dialog the only NumericUpDown holds the thread count, and
            // the only TextBox inside a FlowLayoutPanel holds the handled extensions.
            WithDialogs(() => Call(_form, "applicationOptionsToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                Find<NumericUpDown>(f).Single().Value = 3;
                Find<CheckBox>(f).First(c => c.Text.StartsWith("Console")).Checked = true;
                Find<TextBox>(f).Single(t => t.Parent is FlowLayoutPanel).Text = "*.mp4";
                Press(f, "OK");
            }, _form);
            Assert.That(Options.NumberOfThreads, Is.EqualTo(3));
            // Console mode is read back through the generic getter, with false as the fallback.
            Assert.That((bool)Options.GetProperty("ConsoleMode", false), Is.True);
            Assert.That(Options.HandledVideoExtensions, Is.EqualTo("*.mp4"));

            WithDialogs(() => Call(_form, "mnuVideoOptions_Click", null, EventArgs.Empty), f =>
            {
                // The video options dialog has a single ComboBox, for blank-frame detection.
                Find<ComboBox>(f).Single().SelectedItem = "Disabled";
                Find<CheckBox>(f).First(c => c.Text == "De-interlace").Checked = true;
                Press(f, "OK");
            }, _form);
            Assert.That(Options.BlankDetectionMode, Is.EqualTo(eBlankFrameDetectionModes.Disabled));
            Assert.That((bool)Options.GetProperty("DeInterlace", false), Is.True);

            // Cancel keeps the thread count from the earlier OK, 3, not the 7 typed here.
            WithDialogs(() => Call(_form, "applicationOptionsToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                Find<NumericUpDown>(f).Single().Value = 7;
                Press(f, "Cancel");
            }, _form);
            Assert.That(Options.NumberOfThreads, Is.EqualTo(3));
        }

        [Test]
        public void PresetIsSavedLoadedIntoEveryTabAndDeleted()
        {
            C<NumericUpDown>("_Columns").Value = 6;
            Layout.SheetFileInfoFields.Text.value = "preset text";
            // Save As asks for a name in a TextBox within a FlowLayoutPanel; the preset is stored
            // as Wide with 6 columns and the custom text.
            WithDialogs(() => Call(_form, "savePresetAsToolStripMenuItem_Click", null, EventArgs.Empty), f => { Find<TextBox>(f).Single(t => t.Parent is FlowLayoutPanel).Text = "Wide"; Press(f, "OK"); }, _form);
            // Both values are changed afterwards, so loading the preset must bring them back.
            C<NumericUpDown>("_Columns").Value = 2;
            Layout.SheetFileInfoFields.Text.value = "";

            // The load submenu is rebuilt when the Presets menu drops down, so that handler is
            // called before the submenu is read.
            Call(_form, "mnuPresets_DropDownOpening", null, EventArgs.Empty);
            var load = C<ToolStripMenuItem>("mnuLoadPreset");
            Assert.That(load.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text), Is.EqualTo(new[] { "Wide" }));
            load.DropDownItems[0].PerformClick();
            Assert.That(Options.PresetName, Is.EqualTo("Wide"));
            // Loading must set the values in the tab controls as well, not only in the options
            // object.
            Assert.That(C<NumericUpDown>("_Columns").Value, Is.EqualTo(6));
            Assert.That(C<TextBox>("_SheetCustomText").Text, Is.EqualTo("preset text"));

            // The callback runs for each window the preset manager opens: a window without a list
            // box is answered Yes, an empty list means OK closes the manager, and otherwise the
            // first preset is selected and deleted.
            WithDialogs(() => Call(_form, "presetManagerToolStripMenuItem1_Click", null, EventArgs.Empty), f =>
            {
                var list = Find<ListBox>(f).FirstOrDefault();
                if (list == null) { Press(f, "Yes"); return; }
                if (list.Items.Count == 0) { Press(f, "OK"); return; }
                list.SelectedIndex = 0;
                Press(f, "Delete");
            }, _form);
            Call(_form, "mnuPresets_DropDownOpening", null, EventArgs.Empty);
            // With no presets left, the load submenu is empty and disabled.
            Assert.That(load.DropDownItems, Is.Empty);
            Assert.That(load.Enabled, Is.False);
        }

        [Test]
        public void AboutShowsNameVersionAndTheLinks()
        {
            string[] links = null, labels = null;
            WithDialogs(() => Call(_form, "aboutToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                // The texts of the link labels and plain labels are read before OK closes the box.
                links = Find<LinkLabel>(f).Select(l => l.Text).ToArray();
                labels = Find<Label>(f).Select(l => l.Text).ToArray();
                Press(f, "OK");
            }, _form);
            Assert.That(links, Is.EqualTo(new[] { "Homepage", "FFmpeg", "FFmpeg.AutoGen", "EmguFFmpeg" }));
            // The first label holds the product name and, after a newline, the version.
            Assert.That(labels.First(), Does.StartWith("CALVOBEX Video Thumbnailer\nVersion "));
        }
    }
}
