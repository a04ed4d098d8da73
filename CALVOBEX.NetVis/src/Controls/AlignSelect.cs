/*
 * Lets the user pick one of nine positions in a 3 by 3 grid and keeps the pick as a pair of
 * StringAlignment values. A click maps the pointer to a cell, stores that cell's column and row,
 * repaints and raises Changed. Setting either property from code only repaints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CALVOBEX.NetVis.Controls
{
    /// <summary>
    /// A 3 x 3 pick of a position: the column sets HorizontalAlignment, the row VerticalAlignment.
    /// </summary>
    public class AlignSelect : UserControl
    {
        public delegate void ChangedDelegate();
        /// <summary>
        /// Raised only after a mouse click, never when HorizontalAlignment or VerticalAlignment is
        /// set in code.
        /// </summary>
        public event ChangedDelegate Changed;

        private StringAlignment _horizontal = StringAlignment.Near;
        private StringAlignment _vertical = StringAlignment.Near;

        public StringAlignment HorizontalAlignment
        {
            get => _horizontal;
            set { _horizontal = value; Invalidate(); }
        }

        public StringAlignment VerticalAlignment
        {
            get => _vertical;
            set { _vertical = value; Invalidate(); }
        }

        public AlignSelect()
        {
            DoubleBuffered = true;
        }

        private Rectangle Cell(int col, int row)
        {
            // Each cell is a third of the client size, inset by one pixel on each side: at 90 x
            // 90, column 1 starts at x 31 and is 28 wide.
            int w = ClientSize.Width / 3, h = ClientSize.Height / 3;
            return new Rectangle(col * w + 1, row * h + 1, w - 2, h - 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int row = 0; row < 3; row++)
                for (int col = 0; col < 3; col++)
                {
                    var rc = Cell(col, row);
                    // Near, Center and Far are 0, 1 and 2, so each enum value is also a column or
                    // row index.
                    bool selected = col == (int)_horizontal && row == (int)_vertical;
                    e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, rc);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, rc);
                }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Clamping to 2 keeps a click on the last pixel in range: at width 90, x 45 gives 135
            // / 90 = 1, which is Center. Max(1, …) avoids a division by zero on an empty control.
            int col = System.Math.Min(2, e.X * 3 / System.Math.Max(1, ClientSize.Width));
            int row = System.Math.Min(2, e.Y * 3 / System.Math.Max(1, ClientSize.Height));
            _horizontal = (StringAlignment)col;
            _vertical = (StringAlignment)row;
            Invalidate();
            Changed?.Invoke();
        }
    }
}
