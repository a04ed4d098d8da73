using System.Drawing.Imaging;

namespace CALVOBEX.Video
{
    /// <summary>
    /// Where and how the sheets are saved.
    /// </summary>
    public class cThumbnailOutputFileOptions
    {
        public class OutputFormatOptions
        {
            public ImageFormat OutputFormat { get; set; } = ImageFormat.Jpeg;
            /// <summary>Picks the JPEG quality (ImageExporter.QualityLevels).</summary>
            public int CompressionIndex { get; set; } = 1;
            /// <summary>An own extension for the sheets; empty: the format's.</summary>
            public string Extension { get; set; } = "";
        }

        public OutputFormatOptions OutputFormat { get; set; } = new OutputFormatOptions();
        public bool SaveImagesToSeparateFolder { get; set; } = false;
        public string SaveImagesToFolder { get; set; } = "";
        public bool BuildSourceFolderStructure { get; set; } = false;
        public bool OverwriteExistingFiles { get; set; } = true;
        public bool IncludeVideoExtension { get; set; } = false;
        public string OverrideOutputFileFormatting { get; set; } = "";
        public bool ExtractFrames { get; set; } = false;
    }
}
