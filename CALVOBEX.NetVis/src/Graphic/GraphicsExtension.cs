using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CALVOBEX.NetVis.Graphic
{
    /// <summary>
    /// Drawing helpers: rounded rectangles (only the corners named in the filter are rounded),
    /// outlined text, and aspect-ratio fitting.
    /// </summary>
    public static class GraphicsExtension
    {
        private static GraphicsPath RoundedRectanglePath(RectangleF rc, int radius, RectangleEdgeFilter filter)
        {
            var path = new GraphicsPath();
            // A radius is at most half the shorter side; 0 or less gives square corners.
            float r = Math.Min(radius, Math.Min(rc.Width, rc.Height) / 2f);
            if (r <= 0 || filter == RectangleEdgeFilter.None)
            {
                path.AddRectangle(rc);
                return path;
            }

            float d = r * 2;
            if ((filter & RectangleEdgeFilter.TopLeft) != 0) path.AddArc(rc.Left, rc.Top, d, d, 180, 90);
            else path.AddLine(rc.Left, rc.Top, rc.Left, rc.Top);
            if ((filter & RectangleEdgeFilter.TopRight) != 0) path.AddArc(rc.Right - d, rc.Top, d, d, 270, 90);
            else path.AddLine(rc.Right, rc.Top, rc.Right, rc.Top);
            if ((filter & RectangleEdgeFilter.BottomRight) != 0) path.AddArc(rc.Right - d, rc.Bottom - d, d, d, 0, 90);
            else path.AddLine(rc.Right, rc.Bottom, rc.Right, rc.Bottom);
            if ((filter & RectangleEdgeFilter.BottomLeft) != 0) path.AddArc(rc.Left, rc.Bottom - d, d, d, 90, 90);
            else path.AddLine(rc.Left, rc.Bottom, rc.Left, rc.Bottom);
            path.CloseFigure();
            return path;
        }

        public static void DrawRoundedRectangle(this Graphics g, Pen pen, RectangleF rc, int radius)
        {
            DrawRoundedRectangle(g, pen, rc, radius, RectangleEdgeFilter.All);
        }

        public static void DrawRoundedRectangle(this Graphics g, Pen pen, RectangleF rc, int radius, RectangleEdgeFilter filter)
        {
            using (var path = RoundedRectanglePath(rc, radius, filter))
                g.DrawPath(pen, path);
        }

        public static void FillRoundedRectangle(this Graphics g, Brush brush, RectangleF rc, int radius, RectangleEdgeFilter filter)
        {
            using (var path = RoundedRectanglePath(rc, radius, filter))
                g.FillPath(brush, path);
        }

        /// <summary>
        /// Draws the text as a path: outlined with the pen, filled with the brush.
        /// </summary>
        public static void DrawStringOutlined(this Graphics g, string s, RectangleF rc, Font font, StringFormat sf, Pen pen, Brush brush)
        {
            using (var path = new GraphicsPath())
            {
                path.AddString(s, font.FontFamily, (int)font.Style, font.SizeInPoints * g.DpiY / 72f, rc, sf);
                g.DrawPath(pen, path);
                g.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Gives the largest size with the source's aspect ratio that fits in maxW x maxH.
        /// </summary>
        public static void CalculateAspectRatio(this Graphics g, int srcW, int srcH, int maxW, int maxH, ref int w, ref int h)
        {
            if (srcW <= 0 || srcH <= 0)
            {
                w = 0;
                h = 0;
                return;
            }

            double scale = Math.Min((double)maxW / srcW, (double)maxH / srcH);
            w = (int)Math.Round(srcW * scale);
            h = (int)Math.Round(srcH * scale);
        }
    }
}
