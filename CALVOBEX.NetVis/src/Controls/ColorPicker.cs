/*
 * A Windows Forms container that paints a captioned, rounded frame around an inner swatch filled
 * with the chosen colour and opens a standard colour dialog when clicked. Each layout property
 * setter stores its value and repaints, while the dialog settings are only read at the next click.
 * A click runs in order: the BeforeColorDialog event, the dialog, the BeforeColorChange veto,
 * storing the colour and custom colours, a repaint, then the instance and static change events.
 * Painting draws everything into one bitmap and copies it to the screen once, and CalcPadding
 * keeps child controls inside the inner border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace CALVOBEX.NetVis.Controls
{
    [
    ToolboxBitmap(typeof(ColorPicker), "Icons.ColorPicker_Toolbox.ico"),
    DefaultProperty("Text"),
    ToolboxItem(true),
    DefaultEvent("Click"),
    Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner)),
    Description("CALVOBEX Color Picker && Container")
    ]
    public class ColorPicker : UserControl
    {
        public delegate void AfterColorChangedDelegate();
        /// <summary>
        /// Raised after a colour from the dialog has been stored and the control repainted, but not
        /// when the Color property is set in code.
        /// </summary>
        public event AfterColorChangedDelegate ColorChanged;

        /// <summary>
        /// Static, so one subscription hears dialog changes from every ColorPicker; it fires after
        /// the instance's own ColorChanged.
        /// </summary>
        public static event AfterColorChangedDelegate AnyControlColorChanged;

        /// <summary>
        /// Custom colours for this instance alone, used when GlobalCustomColors is false; they
        /// start as null until a dialog has written them back.
        /// </summary>
        int[] _CustomColors;

        /// <summary>
        /// Shared by all instances that leave GlobalCustomColors true; the last accepted dialog
        /// overwrites it.
        /// </summary>
        [System.ComponentModel.Description("Global Colors - Used cross all instances of ColorPicker. Use GlobalCustomColors property to use private mode.")]
        public static int[] CustomColors { get; set; }

        /// <summary>
        /// True by default, so new instances share the static CustomColors store.
        /// </summary>
        bool _GlobalCustomColors = true;
        TextAlignments _textAlignment = TextAlignments.Center;
        string _text = "";
        bool _Smooth;


        /// <summary>
        /// Turns on high-quality smoothing only for the inner border outlines, and only when
        /// DrawInnerBorder is true.
        /// </summary>
        [Category("Layout")]
        public bool Smooth
        {
            get { return _Smooth; }
            set { _Smooth = value; this.Refresh(); }
        }

        Color _OuterBorderColor = Color.LightGray;
        Color _InnerBorderColor = Color.LightGray;
        Color _Color = SystemColors.Control;
        bool _IsColorPicker = true;
        bool _DrawOuterBorder = true;
        bool _DrawInnerBorder = true;
        int _InnerBorderGab = 5;
        int _InnerBorderRounding = 30;
        int _OuterBorderRounding = 5;
        bool _AnyColor = true;
        bool _AllowFullOpen = true;
        bool _FullOpen = true;
        bool _InnerRoundTopLeft;
        bool _InnerRoundTopRight = true;
        bool _InnerRoundBottomLeft = true;
        bool _InnerRoundBottomRight;
        Color _OuterBorderShadowColor = Color.White;
        Color _InnerBoderShadowColor = Color.White;
        bool _GlassEffect = true;
        bool _SolidColors;
        bool _InnerBorder3D;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The four corner flags pick which corners of the inner swatch are rounded; by default
        /// only top-right and bottom-left are.
        /// </summary>
        [Category("Layout")]
        public bool RoundTopLeft
        {
            get { return _InnerRoundTopLeft; }
            set { _InnerRoundTopLeft = value; this.Refresh(); }
        }
        [Category("Layout")]
        public bool RoundTopRight
        {
            get { return _InnerRoundTopRight; }
            set { _InnerRoundTopRight = value; this.Refresh(); }
        }
        [Category("Layout")]
        public bool RoundBottomLeft
        {
            get { return _InnerRoundBottomLeft; }
            set { _InnerRoundBottomLeft = value; this.Refresh(); }
        }
        [Category("Layout")]
        public bool RoundBottomRight
        {
            get { return _InnerRoundBottomRight; }
            set { _InnerRoundBottomRight = value; this.Refresh(); }
        }

        [Category("Layout")]
        public bool GlassEffect
        {
            get { return _GlassEffect; }
            set { _GlassEffect = value; this.Refresh(); }
        }
        /// <summary>
        /// Makes the inner shadow rectangle one pixel taller (3 instead of 4 pixels trimmed from
        /// its height).
        /// </summary>
        [Category("Layout")]
        public bool InnerBorder3D
        {
            get { return _InnerBorder3D; }
            set { _InnerBorder3D = value; this.Refresh(); }
        }
        [Category("Layout")]
        public Color InnerBoderShadowColor
        {
            get { return _InnerBoderShadowColor; }
            set { _InnerBoderShadowColor = value; this.Refresh(); }
        }


        [Category("Layout")]
        public Color OuterBorderShadowColor
        {
            get { return _OuterBorderShadowColor; }
            set { _OuterBorderShadowColor = value; this.Refresh(); }
        }


        /// <summary>
        /// The four ColodDialog settings are copied onto a new ColorDialog on each click, so
        /// changing them needs no repaint.
        /// </summary>
        [Category("Color Dialog")]
        public bool ColodDialogFullOpen
        {
            get { return _FullOpen; }
            set { _FullOpen = value; }
        }

        [Category("Color Dialog")]
        public bool ColodDialogSolidColors
        {
            get { return _SolidColors; }
            set { _SolidColors = value; }
        }

        [Category("Color Dialog")]
        public bool ColodDialogAnyColor
        {
            get { return _AnyColor; }
            set { _AnyColor = value; }
        }

        [Category("Color Dialog")]
        public bool ColodDialogAllowFullOpen
        {
            get { return _AllowFullOpen; }
            set { _AllowFullOpen = value; }
        }
        /// <summary>
        /// Chooses between the static CustomColors and this instance's own array, both when filling
        /// the dialog and when storing its result.
        /// </summary>
        [Category("Color Dialog")]
        public bool GlobalCustomColors
        {
            get { return _GlobalCustomColors; }
            set { _GlobalCustomColors = value; }
        }

        [Category("Layout")]
        public int OuterBorderRounding
        {
            get { return _OuterBorderRounding; }
            set { _OuterBorderRounding = value; this.Refresh(); }
        }


        /// <summary>
        /// Radius of the inner swatch corners; GetInnerRadius caps it at half the swatch height
        /// when painting.
        /// </summary>
        [Category("Layout")]
        public int InnerBorderRounding
        {
            get { return _InnerBorderRounding; }
            set { _InnerBorderRounding = value; this.Refresh(); }
        }


        /// <summary>
        /// Also sets Padding, so child controls placed in the container follow the inner border
        /// gap.
        /// </summary>
        [Category("Layout")]
        public int InnerBoderGab
        {
            get { return _InnerBorderGab; }
            set
            {
                _InnerBorderGab = value;

                // Recomputes Padding from the current text height and the new gap.
                CalcPadding();

                this.Refresh();
            }
        }


        [Category("Layout")]
        public bool DrawInnerBorder
        {
            get { return _DrawInnerBorder; }
            set { _DrawInnerBorder = value; this.Refresh(); }
        }




        [Category("Layout")]
        public bool DrawOuterBorder
        {
            get { return _DrawOuterBorder; }
            set { _DrawOuterBorder = value; this.Refresh(); }
        }


        /// <summary>
        /// When false, clicks do nothing and the control acts only as a framed container.
        /// </summary>
        [Category("Function")]
        public bool IsColorPicker
        {
            get { return _IsColorPicker; }
            set { _IsColorPicker = value; this.Refresh(); }
        }

        /// <summary>
        /// Setting this repaints but raises neither ColorChanged nor AnyControlColorChanged.
        /// </summary>
        [Category("Function")]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; this.Refresh(); }
        }

        [Category("Layout")]
        public Color InnerBorderColor
        {
            get { return _InnerBorderColor; }
            set { _InnerBorderColor = value; this.Refresh(); }
        }

        [Category("Layout")]
        public Color OuterBorderColor
        {
            get { return _OuterBorderColor; }
            set { _OuterBorderColor = value; this.Refresh(); }
        }


        public enum TextAlignments
        {
            Left,
            Right,
            Center
        }

        [
        Category("Layout"),
        Bindable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public TextAlignments TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; this.Refresh(); }
        }

        /// <summary>
        /// Kept in a private field and repainted on change; Padding is not recomputed here, only
        /// when InnerBoderGab is set.
        /// </summary>
        [
        Category("Layout"),
        Bindable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public override string Text
        {
            get { return _text; }
            set { _text = value; this.Refresh(); }
        }


        public delegate void BeforeColorDialogDelegate();
        public event BeforeColorDialogDelegate BeforeColorDialog;
        /// <summary>
        /// Handlers may set Cancel to true to reject the picked colour, which reopens the dialog
        /// instead of applying it.
        /// </summary>
        public delegate void ColorChangedDelegate(Color OldColor, Color NewColor, ref bool Cancel);
        public event ColorChangedDelegate BeforeColorChange;

        /// <summary>
        /// Dismissing the dialog in any way other than OK leaves the colour, the custom colours and
        /// all events untouched.
        /// </summary>
        private void ColorPicker_Click(object sender, EventArgs e)
        {
            if (!_IsColorPicker) return;
            if (BeforeColorDialog != null)
            {
                BeforeColorDialog();
            }
            // The dialog reads its custom colours from the same store it writes back to once a
            // colour is accepted, either the static one or the per-instance one.
            ColorDialog ColorPickerDialog = new ColorDialog();
            if (_GlobalCustomColors)
            {
                ColorPickerDialog.CustomColors = ColorPicker.CustomColors;
            }
            else
            {
                ColorPickerDialog.CustomColors = _CustomColors;
            }
            ColorPickerDialog.FullOpen = _FullOpen;
            ColorPickerDialog.Color = _Color;
            ColorPickerDialog.AllowFullOpen = _AllowFullOpen;
            ColorPickerDialog.AnyColor = _AnyColor;
            ColorPickerDialog.SolidColorOnly = _SolidColors;
            bool Cancel;
            // Repeats until the dialog is dismissed without OK, no veto handler is attached, or
            // the handler leaves Cancel false; the dialog reopens showing the colour just
            // rejected.
            do
            {
                if (ColorPickerDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (BeforeColorChange == null)
                {
                    break;
                }
                // Reset before each call so a veto from an earlier round does not stick.
                Cancel = false;
                BeforeColorChange(_Color, ColorPickerDialog.Color, ref Cancel);
            } while (Cancel);
            // Custom colours are written back only after a colour is accepted, so a cancelled
            // dialog discards edits to them.
            _Color = ColorPickerDialog.Color;

            if (_GlobalCustomColors)
            {
                ColorPicker.CustomColors = ColorPickerDialog.CustomColors;
            }
            else
            {
                _CustomColors = ColorPickerDialog.CustomColors;
            }
            // Repaint before the events so handlers that read the control see the new swatch.
            this.Refresh();
            if (ColorChanged != null)
            {
                ColorChanged();
            }
            if (AnyControlColorChanged != null)
            {
                AnyControlColorChanged();
            }
        }

        public ColorPicker()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Works on a bitmap of the client size and the GraphicsExtension helpers, in this order:
        /// background, caption strip, outer border, caption, swatch fill, inner border; any
        /// exception is drawn as text in the top-left corner instead.
        /// </summary>
        private void ColorPicker_Paint(object sender, PaintEventArgs e)
        {

            Rectangle rc = this.ClientRectangle;
            // Top and bottom corner masks are kept apart so the two glass halves can each be
            // rounded only on their outer edge, leaving a square seam between them.
            Graphic.RectangleEdgeFilter contourFilterTop = Graphic.RectangleEdgeFilter.None;
            if (_InnerRoundTopLeft) contourFilterTop = contourFilterTop | Graphic.RectangleEdgeFilter.TopLeft;
            if (_InnerRoundTopRight) contourFilterTop = contourFilterTop | Graphic.RectangleEdgeFilter.TopRight;
            Graphic.RectangleEdgeFilter contourFilterBottom = Graphic.RectangleEdgeFilter.None;
            if (_InnerRoundBottomLeft) contourFilterBottom = contourFilterBottom | Graphic.RectangleEdgeFilter.BottomLeft;
            if (_InnerRoundBottomRight) contourFilterBottom = contourFilterBottom | Graphic.RectangleEdgeFilter.BottomRight;
            Graphic.RectangleEdgeFilter contourFilterAll = contourFilterTop | contourFilterBottom;
            // A zero-sized client area would make the Bitmap constructor throw, so painting stops
            // here.
            if (rc.Width < 1 || rc.Height < 1)
            {
                return;
            }
            try
            {
                // Everything is drawn off-screen first and copied to the screen once at the end.
                Bitmap bmp = new Bitmap(rc.Width, rc.Height);
                using (Graphics bmpGraphics = Graphics.FromImage(bmp))
                {
                    // With a transparent back colour the parent's background is painted into the
                    // bitmap so it shows through.
                    if (this.BackColor == Color.Transparent)
                    {
                        PaintEventArgs bmpPainter = new PaintEventArgs(bmpGraphics, rc);
                        InvokePaintBackground(this, bmpPainter);
                    }
                    else
                    {
                        bmpGraphics.Clear(this.BackColor);
                    }




                    // The caption height drives every rectangle below, so an empty Text still
                    // reserves one measured line.
                    SizeF textSize = bmpGraphics.MeasureString(this.Text, this.Font);

                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Near;


                    sf.LineAlignment = StringAlignment.Center;


                    RectangleF rcText = RectangleF.Empty;
                    // Left and right alignment leave a 10-pixel inset when the outer border is
                    // drawn so the caption sits on the border line; each caption box is two pixels
                    // taller than the text.
                    switch (_textAlignment)
                    {
                        case TextAlignments.Left:
                            rcText = new RectangleF((_DrawOuterBorder ? 10 : 0), 0, textSize.Width, textSize.Height + 2);
                            break;
                        case TextAlignments.Right:
                            rcText = new RectangleF(rc.Width - (_DrawOuterBorder ? 10 : 0) - textSize.Width, 0, textSize.Width, textSize.Height + 2);
                            break;
                        case TextAlignments.Center:
                            // Uses integer half-width; for a 126-pixel control and 40-pixel text
                            // the caption starts at 63 - 20 = 43.
                            rcText = new RectangleF((rc.Width / 2) - (textSize.Width / 2), 0, textSize.Width, textSize.Height + 2);
                            break;
                    }


                    // The strip cleared behind the caption reaches 5 pixels left of the text and 1
                    // pixel right of it.
                    RectangleF rcTxtPaint = new RectangleF(rcText.Left - 5, rcText.Top, rcText.Width + 6, rcText.Height);


                    // The outer frame starts at half the caption height so its top line runs
                    // through the middle of the caption, e.g. 7.5 for a 15-pixel caption box.
                    RectangleF rcOuterBorderShadow = new RectangleF(0, rcText.Height / 2, rc.Width - 2, rc.Height - (rcText.Height / 2f) - 2);

                    RectangleF rcOuterBorder = new RectangleF(1, rcText.Height / 2 + 1, rc.Width - 4, rc.Height - (rcText.Height / 2f) - 2);
                    // With text measuring 13 pixels, a 126x58 control and a gap of 5, the caption
                    // box is 15 high and the inner border becomes x 5, y 20, width 114, height 58
                    // - 25 - 2 = 31.
                    RectangleF rcInnerBorder = new RectangleF(_InnerBorderGab, rcText.Top + rcText.Height + _InnerBorderGab, rc.Width - (_InnerBorderGab * 2) - 2, rc.Height - (rcText.Top + rcText.Height + (_InnerBorderGab * 2)) - 2);
                    RectangleF rcInnerBorderShadow = new RectangleF(_InnerBorderGab + 1, rcText.Top + rcText.Height + _InnerBorderGab + 1, rc.Width - (_InnerBorderGab * 2) - 4, rc.Height - (rcText.Top + rcText.Height + (_InnerBorderGab * 2)) - (_InnerBorder3D ? 3 : 4));

                    // An image taken from the background before any border is drawn; it is pasted
                    // back over the caption strip so the outer border line does not cross the
                    // text.
                    Bitmap txtMask = null;
                    try
                    {
                        if (rcTxtPaint.Width > 0 && rcTxtPaint.Height > 0)
                        {
                            txtMask = new Bitmap((int)rcTxtPaint.Width, (int)rcTxtPaint.Height);

                            using (Graphics txtMaskGfx = Graphics.FromImage(txtMask))
                            {
                                txtMaskGfx.DrawImage(bmp, rcTxtPaint);
                            }
                        }
                    }
                    catch { }
                    if (_DrawOuterBorder)
                    {
                        Graphic.GraphicsExtension.DrawRoundedRectangle(bmpGraphics, new Pen(_OuterBorderShadowColor), rcOuterBorder, _OuterBorderRounding);
                        Graphic.GraphicsExtension.DrawRoundedRectangle(bmpGraphics, new Pen(_OuterBorderColor), rcOuterBorderShadow, _OuterBorderRounding);
                    }

                    // On a transparent control the saved image covers the caption strip; otherwise
                    // the strip is filled with the back colour, which hides the border line there.
                    if (this.BackColor == Color.Transparent && _DrawOuterBorder)
                    {
                        try
                        {
                            if (txtMask != null)
                                bmpGraphics.DrawImageUnscaledAndClipped(txtMask, rcToN(rcTxtPaint));
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        bmpGraphics.FillRectangle(new SolidBrush(this.BackColor), rcText);
                    }

                    bmpGraphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), rcText, sf);


                    // Without glass the swatch is one flat fill of the colour with all chosen
                    // corners rounded.
                    if (!_GlassEffect)
                    {
                        Graphic.GraphicsExtension.FillRoundedRectangle(bmpGraphics, new SolidBrush(_Color), rcInnerBorderShadow, GetInnerRadius(rcInnerBorder.Height), contourFilterAll);
                    }
                    else
                    {
                        // The black base shows through the partly transparent gradients drawn over
                        // it, darkening the swatch from top to bottom.
                        Graphic.GraphicsExtension.FillRoundedRectangle(bmpGraphics, new SolidBrush(Color.Black), rcInnerBorderShadow, GetInnerRadius(rcInnerBorder.Height), contourFilterAll);


                        RectangleF rcInnerTop = new RectangleF(rcInnerBorderShadow.Left, rcInnerBorderShadow.Top, rcInnerBorderShadow.Width, rcInnerBorderShadow.Height / 2);


                        RectangleF rcInnerBottom = new RectangleF(rcInnerBorderShadow.Left, rcInnerBorderShadow.Top + (rcInnerBorderShadow.Height / 2f), rcInnerBorderShadow.Width, rcInnerBorderShadow.Height / 2);


                        // The top half fades from the full colour to alpha 240 and the bottom half
                        // from alpha 230 to 200, so the lower half looks darker.
                        LinearGradientBrush topBrush = new LinearGradientBrush(rcInnerTop, _Color, Color.FromArgb(240, _Color), 90F);
                        topBrush.WrapMode = WrapMode.TileFlipXY;

                        LinearGradientBrush bottomBrush = new LinearGradientBrush(rcInnerBottom, Color.FromArgb(230, _Color), Color.FromArgb(200, _Color), 90F);
                        bottomBrush.WrapMode = WrapMode.TileFlipXY;
                        Graphic.GraphicsExtension.FillRoundedRectangle(bmpGraphics, topBrush, rcInnerTop, GetInnerRadius(rcInnerBorder.Height), contourFilterTop);

                        Graphic.GraphicsExtension.FillRoundedRectangle(bmpGraphics, bottomBrush, rcInnerBottom, GetInnerRadius(rcInnerBorder.Height), contourFilterBottom);
                    }

                    if (_DrawInnerBorder)
                    {
                        // SmoothingMode stays set on the bitmap graphics, but nothing else is
                        // drawn after the inner border.
                        if (_Smooth)
                        {
                            bmpGraphics.SmoothingMode = SmoothingMode.HighQuality;
                        }
                        Graphic.GraphicsExtension.DrawRoundedRectangle(bmpGraphics, new Pen(_InnerBoderShadowColor), rcInnerBorderShadow, GetInnerRadius(rcInnerBorder.Height), contourFilterAll);
                        Graphic.GraphicsExtension.DrawRoundedRectangle(bmpGraphics, new Pen(_InnerBorderColor), rcInnerBorder, GetInnerRadius(rcInnerBorder.Height), contourFilterAll);
                    }
                    if (txtMask != null) txtMask.Dispose();
                }

                // One copy of the finished bitmap to the screen.
                e.Graphics.DrawImageUnscaledAndClipped(bmp, rc);
                bmp.Dispose();
            }
            catch (Exception ex)
            {
                e.Graphics.DrawString(ex.Message, this.Font, new SolidBrush(this.ForeColor), new PointF(1, 1));
            }

        }

        /// <summary>
        /// Integer overload that forwards to the float version.
        /// </summary>
        int GetInnerRadius(int rectHeight)
        {
            return GetInnerRadius((float)rectHeight);
        }

        /// <summary>
        /// Caps the corner radius at half the height so opposite corners do not overlap: rounding
        /// 30 with height 40 gives 20, height 41 gives (int)41 / 2 = 20, and height 80 keeps 30.
        /// </summary>
        int GetInnerRadius(float rectHeight)
        {
            if (_InnerBorderRounding > (rectHeight / 2f))
            {
                return (int)rectHeight / 2;

            }
            return _InnerBorderRounding;
        }


        /// <summary>
        /// Measures the caption with a Graphics taken from the window handle, then sets Padding to
        /// the gap on the left, right and bottom and to text height plus gap at the top, e.g. 13 +
        /// 5 = 18.
        /// </summary>
        private void CalcPadding()
        {
            using (Graphics gfx = Graphics.FromHwnd(this.Handle))
            {
                SizeF textSize = gfx.MeasureString(this.Text, this.Font);
                // The fraction of the measured height is truncated by the int cast.
                int top = (int)(textSize.Height + _InnerBorderGab);
                this.Padding = new Padding(_InnerBorderGab, top, _InnerBorderGab, _InnerBorderGab);
            }
        }

        private RectangleF rcToF(Rectangle rc)
        {
            return new RectangleF(rc.X, rc.Y, rc.Width, rc.Height);
        }

        /// <summary>
        /// Each coordinate is truncated toward zero rather than rounded.
        /// </summary>
        private Rectangle rcToN(RectangleF rc)
        {
            return new Rectangle((int)rc.X, (int)rc.Y, (int)rc.Width, (int)rc.Height);
        }

        /// <summary>
        /// Paints straight onto a Graphics from CreateGraphics so the frame is redrawn immediately
        /// at the new size.
        /// </summary>
        private void ColorPicker_SizeChanged(object sender, EventArgs e)
        {
            using (Graphics g = this.CreateGraphics())
                ColorPicker_Paint(this, new PaintEventArgs(g, this.ClientRectangle));
        }

        private void ColorPicker_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "ColorPicker";
            this.Size = new System.Drawing.Size(126, 58);
            this.Load += new System.EventHandler(this.ColorPicker_Load);
            this.SizeChanged += new System.EventHandler(this.ColorPicker_SizeChanged);
            this.Click += new System.EventHandler(this.ColorPicker_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorPicker_Paint);
            this.ResumeLayout(false);
        }
    }



}
