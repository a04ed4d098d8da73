/*
 * Plain settings objects for one contact sheet: the page, the file info block, the frames, and the
 * fonts and images laid on them. cThumbnailRenderer.Render receives them to draw a sheet, and the
 * frame reader uses Columns and Rows. Every property gets its default from an initializer. Each
 * new instance therefore owns fresh Font, StringFormat and nested settings objects, and two
 * layouts never share them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace CALVOBEX.Video
{
    /// <summary>
    /// How a sheet is laid out: the page, the file info block and the frames. The defaults lie
    /// inside the ranges of the main window's controls.
    /// </summary>
    public class cThumbnailLayout
    {
        /// <summary>
        /// Switches for the items of the file info block; all of them start on.
        /// </summary>
        public class FileInfoFields
        {
            public class CustomText
            {
                /// <summary>
                /// Public fields rather than properties, both starting empty.
                /// </summary>
                public string name = "";
                public string value = "";
            }

            public bool FileName { get; set; } = true;
            public bool FilePath { get; set; } = true;
            public bool FileSize { get; set; } = true;
            public bool Duration { get; set; } = true;
            public bool FrameSize { get; set; } = true;
            public bool FrameRate { get; set; } = true;
            public bool VideoInfo { get; set; } = true;
            public bool AudioInfo { get; set; } = true;
            public CustomText Text { get; set; } = new CustomText();
        }

        /// <summary>
        /// Their product is the number of frames read from each video: 4 x 4 reads 16 frames,
        /// spaced at 1/17 to 16/17 of the duration.
        /// </summary>
        public int Columns { get; set; } = 4;
        public int Rows { get; set; } = 4;

        public Size SheetSize { get; set; } = new Size(0, 0);
        public float SheetSizeAspect { get; set; } = 0f;
        public bool SheetSizeLockAspect { get; set; } = false;
        public int SheetMargin { get; set; } = 10;
        public Color SheetBackgroundColor { get; set; } = Color.White;
        public bool SheetBorder { get; set; } = false;
        public Color SheetBorderColor { get; set; } = Color.Black;
        public int SheetBorderSize { get; set; } = 1;
        /// <summary>
        /// Each starts with no Image and with Stretch scaling.
        /// </summary>
        public cLayoutImage SheetBackgroundImage { get; set; } = new cLayoutImage();
        public cLayoutImage SheetOverlayImage { get; set; } = new cLayoutImage();
        public bool SheetShowCustomDataOverlay { get; set; } = false;

        public bool SheetShowFileInfo { get; set; } = true;
        public FileInfoFields SheetFileInfoFields { get; set; } = new FileInfoFields();
        /// <summary>
        /// Both info fonts are black Arial 8.25 pt, the first bold and the second regular, and each
        /// layout gets its own Font objects.
        /// </summary>
        public cThumbnailFont SheetFileInfoFont { get; set; } = new cThumbnailFont(new Font("Arial", 8.25f, FontStyle.Bold), Color.Black);
        public cThumbnailFont SheetFileInfoValueFont { get; set; } = new cThumbnailFont(new Font("Arial", 8.25f, FontStyle.Regular), Color.Black);
        public int SheetFileInfoHeight { get; set; } = 0;
        public int SheetFileInfoLinePadding { get; set; } = 2;
        public char SheetFileInfoLinePaddingChar { get; set; } = ' ';
        public Color SheetFileInfoBackgroundColor { get; set; } = Color.WhiteSmoke;
        public bool SheetFileInfoBackgroundTransparent { get; set; } = false;
        public bool SheetFileInfoBorder { get; set; } = true;
        public Color SheetFileInfoBorderColor { get; set; } = Color.Gray;
        public int SheetFileInfoBorderSize { get; set; } = 1;
        public bool SheetFileInfoShadow { get; set; } = false;
        public Color SheetFileInfoShadowColor { get; set; } = Color.Black;
        public Point SheetFileInfoShadowOffset { get; set; } = new Point(3, 3);
        public int SheetFileInfoShadowOpacity { get; set; } = 100;
        public int SheetFileInfoShadowRounding { get; set; } = 0;

        public int FrameWidth { get; set; } = 240;
        public int FrameHeight { get; set; } = 180;
        public bool FrameWidthAuto { get; set; } = false;
        public bool FrameHeightAuto { get; set; } = true;
        public bool FrameKeepAspect { get; set; } = true;
        public bool FrameCrop { get; set; } = false;
        public int FrameMargin { get; set; } = 5;
        public Color FrameBackgroundColor { get; set; } = Color.Black;
        public bool FrameBackgroundTransparent { get; set; } = false;
        public bool FrameBorder { get; set; } = true;
        public Color FrameBorderColor { get; set; } = Color.DimGray;
        public int FrameBorderSize { get; set; } = 1;
        public bool FrameShadow { get; set; } = true;
        public Color FrameShadowColor { get; set; } = Color.Black;
        public Point FrameShadowOffset { get; set; } = new Point(3, 3);
        public int FrameShadowOpacity { get; set; } = 100;
        public int FrameShadowRounding { get; set; } = 0;
        public bool FrameShowInfo { get; set; } = true;
        /// <summary>
        /// The nested initializer sets Alignment and LineAlignment on the StringFormat the
        /// constructor already made, not on a new one. Far and Far put the white, shadowed text in
        /// the bottom right corner of its box.
        /// </summary>
        public cThumbnailFont FrameInfoFont { get; set; } = new cThumbnailFont(new Font("Arial", 8.25f, FontStyle.Bold), Color.White)
        {
            Shadow = true,
            StringFormat = { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Far }
        };

        /// <summary>
        /// Quality settings for the whole sheet; cThumbnailFont keeps its own SmoothingMode and
        /// TextRenderingHint for text.
        /// </summary>
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.AntiAliasGridFit;
    }

    /// <summary>
    /// A font with its colours, shadow, outline and placement.
    /// </summary>
    public class cThumbnailFont
    {
        /// <summary>
        /// The outline and shadow colours start black, whatever main colour the constructor sets.
        /// </summary>
        public class FontColors
        {
            public Color Color { get; set; } = Color.Black;
            public Color OutlineColor { get; set; } = Color.Black;
            public Color ShadowColor { get; set; } = Color.Black;
        }

        public FontColors Colors { get; set; } = new FontColors();
        /// <summary>
        /// Replaced by the font that the two-argument constructor receives.
        /// </summary>
        public Font Font { get; set; } = new Font("Arial", 8.25f, FontStyle.Bold);
        public int Margin { get; set; } = 3;
        public bool Outline { get; set; } = false;
        public float OutlineSize { get; set; } = 1f;
        public bool Shadow { get; set; } = false;
        public Point ShadowOffset { get; set; } = new Point(1, 1);
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        /// <summary>
        /// Each font gets its own StringFormat, so changing one font's alignment leaves the others
        /// alone; it starts at Near and Near, which is top left.
        /// </summary>
        public StringFormat StringFormat { get; set; } = new StringFormat();
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.AntiAliasGridFit;

        /// <summary>
        /// Keeps every default: black Arial 8.25 pt bold, with no outline or shadow.
        /// </summary>
        public cThumbnailFont() { }

        public cThumbnailFont(Font font, Color color)
        {
            // The Font object is stored as given, not copied.
            Font = font;
            Colors.Color = color;
        }
    }

    /// <summary>
    /// An image laid on the sheet. ScaleMode None draws it at Position with Size (0 x 0: its own
    /// size), centred on the sheet when Center is set; Stretch covers the sheet; Fit is the largest
    /// size of its aspect inside the sheet, centred; Tile repeats it from Position.
    /// </summary>
    public class cLayoutImage
    {
        public enum ScaleModes
        {
            None = 0,
            Stretch = 1,
            Fit = 2,
            Tile = 3
        }

        public Image Image { get; set; }
        public ScaleModes ScaleMode { get; set; } = ScaleModes.Stretch;
        /// <summary>
        /// Starts fully opaque at 255, the top of a byte's range.
        /// </summary>
        public int Opacity { get; set; } = 255;
        public Point Position { get; set; } = new Point(0, 0);
        public Size Size { get; set; } = new Size(0, 0);
        public bool Center { get; set; } = false;
    }
}
