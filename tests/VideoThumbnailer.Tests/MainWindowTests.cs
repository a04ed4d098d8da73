/*
 * Drives the program's main window through reflection: each test deletes the options folder, opens
 * a new window, calls private handlers and methods by name with Call, and reads private fields
 * with Get. Work that runs in the background, such as folder scans and previews, is awaited by
 * pumping messages until the status label or the `_scan` task shows it finished. One ffmpeg video
 * made for the whole fixture feeds the preview tests, while small text files with video extensions
 * fill the input list. Dialogs a handler opens are answered through WithDialogs and Press with the
 * window itself ignored, and teardown closes every open form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CALVOBEX.NetVis.Controls;
using CALVOBEX.Video;
using NUnit.Framework;
using static VideoThumbnailer.Tests.TestSupport;

namespace VideoThumbnailer.Tests
{
    /// <summary>
    /// The main window as the program starts it: its tabs, menus and preview.
    /// </summary>
    [TestFixture]
    public partial class MainWindowTests
    {
        /// <summary>
        /// Static and set once in MakeVideos, so all tests share them; several tests also write
        /// their own files into `_dir`.
        /// </summary>
        private static string _dir;
        private static string _video;
        /// <summary>
        /// A new window for each test, made in OpenWindow and closed in CloseWindow.
        /// </summary>
        private frmVideoThumbnailer _form;

        /// <summary>
        /// The folder that holds the path returned by GetLogFilePath on a new cOptions; OpenWindow
        /// deletes it before each test.
        /// </summary>
        private static string ConfigFolder => Path.GetDirectoryName(new cOptions().GetLogFilePath());

        /// <summary>
        /// Runs once before all tests; if ffmpeg exits with a non-zero code, the assert in
        /// MakeVideo fails here.
        /// </summary>
        [OneTimeSetUp]
        public void MakeVideos()
        {
            _dir = NewFolder();
            _video = MakeVideo(Path.Combine(_dir, "clip.mp4"));
        }

        [SetUp]
        public void OpenWindow()
        {
            // Removed before the window is made, not after, so no window starts with what an
            // earlier test's window left in that folder.
            if (Directory.Exists(ConfigFolder)) Directory.Delete(ConfigFolder, true);
            _form = Open();
        }

        [TearDown]
        public void CloseWindow()
        {
            // Close is skipped on a disposed form because it would throw; the loop then closes
            // forms the test opened, such as the preview window, and ToList copies OpenForms
            // because closing changes that collection during enumeration.
            if (!_form.IsDisposed) _form.Close();
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        private static frmVideoThumbnailer Open()
        {
            var form = new frmVideoThumbnailer();
            // Show creates the handle and raises Load; DoEvents then runs the queued messages
            // before a test reads any control.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Looks up a private field of the window by its exact name, so a renamed control field
        /// breaks the tests that name it.
        /// </summary>
        private T C<T>(string name) => Get<T>(_form, name);
        private cOptions Options => Get<cOptions>(_form, "_Options");
        private cThumbnailLayout Layout => Options.Layout;
        /// <summary>
        /// Tests compare this bitmap by reference to tell whether a redraw replaced the image.
        /// </summary>
        private Bitmap Preview => (Bitmap)C<ZoomPictureBox>("picPreview").Image;
        private string Status => C<ToolStripStatusLabel>("lbStatus").Text;

        private void PreviewOf(string path)
        {
            // MakePreview returns before the preview is done, so this waits up to 60 seconds for
            // the status text to start with "Preview".
            Call(_form, "MakePreview", path);
            WaitUntil(() => Status.StartsWith("Preview"), 60, "the preview");
        }

        /// <summary>
        /// Compares sizes first, then every second pixel of every second row, which is a quarter of
        /// the pixels: 400x300 checks 200*150 = 30000 of them, and a change that touches only odd
        /// rows or columns goes unseen.
        /// </summary>
        private static bool SameImage(Bitmap a, Bitmap b)
        {
            if (a.Size != b.Size) return false;
            for (int y = 0; y < a.Height; y += 2)
                for (int x = 0; x < a.Width; x += 2)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Test]
        public void WindowStartsWithItsTabsMenusAndPreview()
        {
            // Trim lets tab texts with surrounding spaces still match.
            var tabs = C<TabControl>("tabOptions").TabPages.Cast<TabPage>().Select(t => t.Text.Trim());
            Assert.That(tabs, Is.EqualTo(new[] { "Sheet", "File Info", "Video Frames", "Input Files", "Output Files", "Generate" }));
            var menus = C<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text);
            Assert.That(menus, Is.EqualTo(new[] { "File", "Options", "Presets", "Help" }));
            Assert.That(Preview, Is.Not.Null);
            // The size label must agree with the bitmap actually shown, not with a layout value.
            Assert.That(C<ToolStripStatusLabel>("lbSize").Text, Is.EqualTo($"Size: {Preview.Width} x {Preview.Height}"));
        }

        // Input Files tab

        [Test]
        public void DroppedFilesAndFoldersAddOnlyTheirVideosOnce()
        {
            // The tree holds a.mp4 at its top, b.MKV two levels down with an upper-case extension,
            // and notes.txt; loose.avi and readme.txt are dropped directly; none of them is a real
            // video.
            string tree = NewFolder();
            string a = MakeUnreadable(Path.Combine(tree, "a.mp4"));
            string b = MakeUnreadable(Path.Combine(tree, "sub", "deeper", "b.MKV"));
            MakeUnreadable(Path.Combine(tree, "sub", "notes.txt"));
            string loose = MakeUnreadable(Path.Combine(_dir, "loose.avi"));
            string text = MakeUnreadable(Path.Combine(_dir, "readme.txt"));

            // The same drop data, with a file, a text file and a folder, is used for both drops.
            var data = new DataObject(DataFormats.FileDrop, new[] { loose, text, tree });
            // The first drop goes to the list, the second to the form; each starts a scan kept in
            // `_scan`, and the test waits for it before going on.
            Call(_form, "lstFiles_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            WaitUntil(() => Get<System.Threading.Tasks.Task>(_form, "_scan").IsCompleted, 30, "the scan");
            // Every video in the second drop is already listed, which is why the status reports 0
            // files added.
            Call(_form, "frmVideoThumbnailer_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            WaitUntil(() => Get<System.Threading.Tasks.Task>(_form, "_scan").IsCompleted, 30, "the second scan");

            var listed = C<ListBox>("lstFiles").Items.Cast<string>().ToList();
            // EquivalentTo ignores order; the text files are absent and each video appears once.
            Assert.That(listed, Is.EquivalentTo(new[] { loose, a, b }));
            Assert.That(C<Label>("lbFilesCount").Text, Is.EqualTo("3 files in list."));
            Assert.That(C<GroupBox>("grpGenerateAllFiles").Text, Is.EqualTo("All Input Files ( 3 )"));
            Assert.That(Status, Does.StartWith("Scan done. 0 files added"));
        }

        [Test]
        public void StoppedScanFindsNothingMore()
        {
            // The token is cancelled before FindVideos starts, so it must return an empty list
            // even though the tree holds a.mp4.
            string tree = NewFolder();
            MakeUnreadable(Path.Combine(tree, "x", "a.mp4"));
            var cancelled = new CancellationTokenSource();
            cancelled.Cancel();
            Assert.That((List<string>)Call(_form, "FindVideos", tree, cancelled.Token), Is.Empty);

            // ScanFolders sets the "Scanning" status before returning; the stop click then ends
            // the task, which the test awaits before reading "Scan stopped.".
            Call(_form, "ScanFolders", new[] { tree } as IEnumerable<string>);
            Assert.That(Status, Does.StartWith("Scanning"));
            Call(_form, "cmdStopFileScanner_Click", null, EventArgs.Empty);
            WaitUntil(() => Get<System.Threading.Tasks.Task>(_form, "_scan").IsCompleted, 30, "the stop");
            Assert.That(Status, Does.StartWith("Scan stopped."));
        }

        [Test]
        public void RemoveClearAndTheMenuFollowTheSelection()
        {
            var list = C<ListBox>("lstFiles");
            // The paths need not exist; the list holds them as plain strings.
            Call(_form, "AddFiles", new[] { "/v/one.mp4", "/v/two.mp4", "/v/three.mp4" } as IEnumerable<string>, true);
            var ctx = C<ContextMenuStrip>("ctxFiles");
            // The Opening handler is called directly to recompute the Enabled states: with nothing
            // selected Remove is off, while Clear is on because the list has items.
            Call(_form, "ctxFiles_Opening", ctx, new System.ComponentModel.CancelEventArgs());
            Assert.That(C<ToolStripMenuItem>("mnuFilesRemove").Enabled, Is.False);
            Assert.That(C<ToolStripMenuItem>("mnuFilesClear").Enabled, Is.True);

            // Selects index 1, "/v/two.mp4", and the selected-files group counts 1.
            list.SetSelected(1, true);
            Call(_form, "ctxFiles_Opening", ctx, new System.ComponentModel.CancelEventArgs());
            Assert.That(C<ToolStripMenuItem>("mnuFilesRemove").Enabled, Is.True);
            Assert.That(C<GroupBox>("grpGenerateSelectedFiles").Text, Is.EqualTo("All (Selected) Input Files ( 1 )"));
            // Remove asks for confirmation; the handler presses Yes, and the window itself is
            // ignored so only the dialog is answered.
            WithDialogs(() => Call(_form, "mnuFilesRemove_Click", null, EventArgs.Empty), f => Press(f, "Yes"), _form);
            Assert.That(list.Items.Cast<string>(), Is.EqualTo(new[] { "/v/one.mp4", "/v/three.mp4" }));

            // Clear is called without WithDialogs, so it must empty the list without opening a
            // dialog.
            Call(_form, "mnuFilesClear_Click", null, EventArgs.Empty);
            Assert.That(list.Items, Is.Empty);
            Assert.That(C<Label>("lbFilesCount").Text, Is.EqualTo("0 files in list."));
        }

        [Test]
        public void EnterInTheFilterSelectsEveryPathHoldingTheWord()
        {
            Call(_form, "AddFiles", new[] { "/v/Holiday 1.mp4", "/v/work.mp4", "/v/holiday 2.mp4" } as IEnumerable<string>, true);
            // "HOLIDAY" must select both paths with either capitalisation of the word and leave
            // "/v/work.mp4" unselected.
            C<TextBox>("txtSelectFilter").Text = "HOLIDAY";
            var key = new KeyEventArgs(Keys.Enter);
            // Both key events are sent because suppressing the KeyDown and handling the KeyPress
            // together keep Enter from beeping.
            Call(_form, "txtSelectFilter_KeyDown", null, key);
            var press = new KeyPressEventArgs('\r');
            Call(_form, "txtSelectFilter_KeyPress", null, press);
            Assert.That(C<ListBox>("lstFiles").SelectedItems.Cast<string>(), Is.EqualTo(new[] { "/v/Holiday 1.mp4", "/v/holiday 2.mp4" }));
            Assert.That(key.SuppressKeyPress && press.Handled, Is.True, "Enter does not beep");
        }

        [Test]
        public void ImportSkipsInvalidLinesWarnsAndMergesWithoutDuplicates()
        {
            Call(_form, "AddFiles", new[] { "/v/b.mp4" } as IEnumerable<string>, true);
            string list = Path.Combine(_dir, "list.txt");
            // A new path, a path already listed, a path containing a NUL character, and another
            // new path.
            File.WriteAllLines(list, new[] { "/v/c.mp4", "/v/b.mp4", "/v/bad\0name.mp4", "/v/a.mp4" });
            string warning = null;
            // The warning's title is captured before it is answered with OK.
            WithDialogs(() => Call(_form, "ImportFilesFromText", list), f => { warning = f.Text; Press(f, "OK"); }, _form);
            Assert.That(warning, Is.EqualTo("Invalid paths found"));
            // The NUL-character line is dropped, "/v/b.mp4" appears once, and the merged list
            // comes out as a, b, c.
            Assert.That(C<ListBox>("lstFiles").Items.Cast<string>(), Is.EqualTo(new[] { "/v/a.mp4", "/v/b.mp4", "/v/c.mp4" }));
            Assert.That(C<Label>("lbFilesCount").Text, Is.EqualTo("3 files in list."));
        }

        // Preview and Sheet tab

        [Test]
        public void ListedFilePreviewsAndLayoutChangesRedrawFromTheFramesRead()
        {
            Call(_form, "AddFiles", new[] { _video } as IEnumerable<string>, true);
            C<ListBox>("lstFiles").SetSelected(0, true);
            // Makes the preview of the selected file through its list menu item, then waits for
            // the status.
            Call(_form, "mnuFilesMakePreview_Click", null, EventArgs.Empty);
            WaitUntil(() => Status.StartsWith("Preview"), 60, "the preview");
            var info = Get<cVideoInfo>(_form, "_previewInfo");
            Assert.That(info.FilePath, Is.EqualTo(_video));
            // The test video yields 16 frames that hold a bitmap.
            Assert.That(info.Frames.Count(f => f.Bmp != null), Is.EqualTo(16));

            int width = Preview.Width;
            // With the window's options as a new window has them, two columns narrow the sheet and
            // redraw it straight away, while `_previewInfo` stays the same object, so the redraw
            // reuses the frames already read.
            C<NumericUpDown>("_Columns").Value = 2;
            Assert.That(Preview.Width, Is.LessThan(width), "redrawn at once");
            Assert.That(Get<cVideoInfo>(_form, "_previewInfo"), Is.SameAs(info), "from the frames already read");

            // With realtime preview off, changing the row count leaves the same bitmap in place
            // until F5 goes through the form's KeyDown handler.
            Options.RealtimePreview = false;
            var before = Preview;
            int height = before.Height;
            C<NumericUpDown>("_Rows").Value = 1;
            Assert.That(Preview, Is.SameAs(before));
            Call(_form, "frmVideoThumbnailer_KeyDown", null, new KeyEventArgs(Keys.F5));
            Assert.That(Preview.Height, Is.LessThan(height), "F5 redraws");
        }

        [Test]
        public void LockAspectKeepsTheRatioAndPresetsSetBothSides()
        {
            var width = C<NumericUpDown>("_SheetSizeWidth");
            var height = C<NumericUpDown>("_SheetSizeHeight");
            width.Value = 800;
            height.Value = 600;
            // Locking stores the ratio at that moment: 800 / 600 = 1.3333.
            C<CheckBox>("chkFixedSizeLockAspect").Checked = true;
            Assert.That(Layout.SheetSizeAspect, Is.EqualTo(800f / 600f).Within(0.0001));
            // 1200 / 1.3333 gives a height of 900; setting the height to 300 then gives 300 *
            // 1.3333 = 400 for the width.
            width.Value = 1200;
            Assert.That(height.Value, Is.EqualTo(900));
            height.Value = 300;
            Assert.That(width.Value, Is.EqualTo(400));
            Assert.That(Layout.SheetSize, Is.EqualTo(new Size(400, 300)));
            // The preview bitmap is drawn at the sheet size.
            Assert.That(Preview.Size, Is.EqualTo(new Size(400, 300)));

            // The preset sets both sides and the aspect 1920 / 1080, so a width of 960 gives 540.
            Call(_form, "cmdSizePreset_Click", null, EventArgs.Empty);
            C<ContextMenuStrip>("ctxSizePreset").Items.Cast<ToolStripItem>().First(i => i.Text == "1920 x 1080").PerformClick();
            Assert.That(Layout.SheetSize, Is.EqualTo(new Size(1920, 1080)));
            width.Value = 960;
            Assert.That(height.Value, Is.EqualTo(540), "the preset's aspect is kept");
        }

        [Test]
        public void SheetImagesAndDebugInfoShowOnThePreview()
        {
            var image = new Bitmap(40, 30);
            using (var g = Graphics.FromImage(image)) g.Clear(Color.Lime);
            // `new Bitmap(Preview)` copies the pixels of the plain sheet, for the comparison at
            // the end.
            var plain = new Bitmap(Preview);
            Call(_form, "SetOverlayImage", image);
            Assert.That(C<Label>("lbSheetOverlayImageSize").Text, Is.EqualTo("Original Size:40x30"));
            // With scale mode None and X set to 100, the 40x30 image keeps its size, and the point
            // (110, 10) lies inside it.
            C<ComboBox>("_SheetOverlayImageScaleMode").SelectedIndex = (int)cLayoutImage.ScaleModes.None;
            C<NumericUpDown>("_SheetOverlayImageX").Value = 100;
            Assert.That(Layout.SheetOverlayImage.Size, Is.EqualTo(new Size(40, 30)), "a new image gets its own size");
            Assert.That(Preview.GetPixel(110, 10).ToArgb(), Is.EqualTo(Color.Lime.ToArgb()));

            Call(_form, "cmdClearOverlayImage_Click", null, EventArgs.Empty);
            // With the frame shadow off, the checked point right of the first frame column shows
            // the background, not a shadow.
            Layout.FrameShadow = false;
            Call(_form, "SetBackgroundImage", image);
            Assert.That(C<Label>("lbSheetBGImageSize").Text, Is.EqualTo("Original Size:40x30"));
            Assert.That(Preview.GetPixel(10 + Layout.FrameWidth + 2, Preview.Height / 2).ToArgb(), Is.EqualTo(Color.Lime.ToArgb()), "stretched over the sheet, seen between the frames");

            // With both images cleared and the shadow back on, a redraw must match the plain copy;
            // the debug-info box then changes the sheet after F5.
            Call(_form, "cmdClearBackgroundImage_Click", null, EventArgs.Empty);
            Layout.FrameShadow = true;
            Call(_form, "RedrawPreview");
            Assert.That(SameImage(Preview, plain), Is.True);
            C<CheckBox>("chkDebugInfo").Checked = true;
            Call(_form, "frmVideoThumbnailer_KeyDown", null, new KeyEventArgs(Keys.F5));
            Assert.That(SameImage(Preview, plain), Is.False, "debug info is drawn");
        }

        [Test]
        public void PreviewMenuZoomsAndOpensTheSheetInAWindow()
        {
            var box = C<ZoomPictureBox>("picPreview");
            // A double-click switches the box to Normal size mode, where Zoom applies.
            Call(_form, "picPreview_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.That(box.SizeMode, Is.EqualTo(ZoomPictureBox.SizeModes.Normal));
            box.Zoom = 150;
            // Zoom is a percentage of the image width: a 400-pixel preview at 150 gives (int)(400
            // / 100F * 150) = 600.
            Assert.That(Get<PictureBox>(box, "pic").Width, Is.EqualTo((int)(Preview.Width / 100F * 150)));
            box.AutoScrollPosition = new Point(20, 10);
            Call(box, "ZoomPictureBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Call(box, "ZoomPictureBox_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The position is set with positive values but read back negative, as WinForms reports
            // AutoScrollPosition, so a press and release without movement must leave the scroll
            // where it was.
            Assert.That(box.AutoScrollPosition, Is.EqualTo(new Point(-20, -10)), "a click keeps the scroll position");
            Call(_form, "mnuZoomMode_Click", null, EventArgs.Empty);
            Assert.That(box.SizeMode, Is.EqualTo(ZoomPictureBox.SizeModes.Fit));

            Call(_form, "ctxPreview_Opening", null, new System.ComponentModel.CancelEventArgs());
            Assert.That(C<ToolStripMenuItem>("mnuPreviewOpenInWindow").Enabled, Is.True);
            // Counts the forms first so the new window is the one added; teardown closes it.
            int open = Application.OpenForms.Count;
            Call(_form, "mnuPreviewOpenInWindow_Click", null, EventArgs.Empty);
            var window = Application.OpenForms.Cast<Form>().Last();
            Assert.That(Application.OpenForms.Count, Is.EqualTo(open + 1));
            Assert.That(window.Text, Is.EqualTo($"Preview ({Preview.Width} x {Preview.Height})"));
        }

        /// <summary>Answers a file dialog with the path (its file-name box, then Save or Open).</summary>
        private static void AnswerFileDialog(Form dialog, string path)
        {
            // The file name goes into the dialog's only editable combo box; Save is tried first
            // and Open when no Save button exists.
            Find<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            if (!Press(dialog, "Save")) Press(dialog, "Open");
        }

        [Test]
        public void SaveAsWritesTheSheetAndExportWritesTheList()
        {
            string folder = NewFolder(), png = Path.Combine(folder, "sheet.png"), list = Path.Combine(folder, "list.txt");
            WithDialogs(() => Call(_form, "mnuPreviewSaveAs_Click", null, EventArgs.Empty), f =>
            {
                // Picks index 1 of the format list with 5 entries; the assert below requires that
                // choice to write a PNG.
                Find<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDownList && c.Items.Count == 5).SelectedIndex = 1;
                AnswerFileDialog(f, png);
            }, _form);
            // The using block releases the file once the format and size are read.
            using (var saved = Image.FromFile(png))
            {
                Assert.That(saved.RawFormat.Guid, Is.EqualTo(System.Drawing.Imaging.ImageFormat.Png.Guid));
                Assert.That(saved.Size, Is.EqualTo(Preview.Size));
            }

            Call(_form, "AddFiles", new[] { "/v/b.mp4", "/v/a.mp4" } as IEnumerable<string>, true);
            WithDialogs(() => Call(_form, "cmdExportFileList_Click", null, EventArgs.Empty), f => AnswerFileDialog(f, list), _form);
            // The export writes the paths in their list order, b then a.
            Assert.That(File.ReadAllLines(list), Is.EqualTo(new[] { "/v/b.mp4", "/v/a.mp4" }));
        }

        [Test]
        public void LoadedOptionsFillEveryLayoutControlWithoutRedrawing()
        {
            // FrameWidthAuto set to true should leave the width box disabled whatever FrameWidth
            // holds.
            var layout = new cThumbnailLayout { Columns = 7, Rows = 3, SheetMargin = 22, FrameWidth = 300, FrameWidthAuto = true, FrameShadowOpacity = 40, SheetFileInfoShadowRounding = 5, SheetBorder = true, SheetBackgroundColor = Color.Navy };
            layout.SheetFileInfoFields.Text.name = "Name";
            layout.SheetFileInfoFont.ShadowOffset = new Point(4, 4);
            layout.FrameInfoFont.StringFormat.Alignment = StringAlignment.Center;
            // Assigned straight to the options, so no control shows these values until ShowOptions
            // fills them.
            Options.Layout = layout;
            var before = Preview;
            Call(_form, "ShowOptions");
            // The preview bitmap staying the same object shows that no control event redrew while
            // the values were filled.
            Assert.That(Preview, Is.SameAs(before), "no control redraws while filled");
            Assert.That(C<NumericUpDown>("_Columns").Value, Is.EqualTo(7));
            Assert.That(C<NumericUpDown>("_Rows").Value, Is.EqualTo(3));
            Assert.That(C<NumericUpDown>("_SheetMargin").Value, Is.EqualTo(22));
            Assert.That(C<NumericUpDown>("_FrameWidth").Enabled, Is.False);
            Assert.That(C<NumericUpDown>("_FrameShadowOpacity").Value, Is.EqualTo(40));
            Assert.That(C<NumericUpDown>("_SheetFileInfoShadowRounding").Value, Is.EqualTo(5));
            // The shadow offset (4, 4) appears in a single box as 4.
            Assert.That(C<NumericUpDown>("_SheetPropertyFontShadowOffset").Value, Is.EqualTo(4));
            Assert.That(C<CheckBox>("_SheetBorder").Checked, Is.True);
            Assert.That(C<ColorPicker>("_SheetBackgroundColor").Color, Is.EqualTo(Color.Navy));
            Assert.That(C<TextBox>("_SheetCutomTextField").Text, Is.EqualTo("Name"));
            Assert.That(C<AlignSelect>("_FrameInfoAlignment").HorizontalAlignment, Is.EqualTo(StringAlignment.Center));
            // The layout stays the same object and Columns stays 7, so filling the controls did
            // not write back to the options.
            Assert.That(Layout, Is.SameAs(layout), "filling the controls changed no option");
            Assert.That(layout.Columns, Is.EqualTo(7));
        }
    }
}
