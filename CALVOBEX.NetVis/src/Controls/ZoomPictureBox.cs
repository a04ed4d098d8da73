/*
 * A scrollable Windows Forms control that shows an image in a child PictureBox in one of three
 * modes: Fit and Stretch dock the picture over the whole area, while Normal sizes it to Zoom
 * percent of the image and lets the control scroll. UpdateMode applies the current mode and is
 * called by the constructor, by the SizeMode and AutoCenter setters and by Image when the image
 * size changes; it wraps its layout changes in LockWindowUpdate. In Normal mode AutoCenter either
 * scrolls to the middle of a picture larger than the view or places a smaller one in the middle,
 * again after each resize. Dragging with the left button pans by moving AutoScrollPosition.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CALVOBEX.NetVis.Controls
{
    public class ZoomPictureBox : UserControl
    {
        #region WinAPI
        //Import the user32.dll LockWindowUpdate winAPI function into this project
        //LockWindowUpdate prohibits updating the window during the lock to aviod pictureboxes flickering
        //it locks the update of window that handles the calling hWnd
        //hWnd is the ID containing window - windows IDs that cannot update while LockWindowUpdate is activated
        //to unlock window updating just call LockWindowUpdate with 0
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate", ExactSpelling = true, SetLastError = true)]
        static extern int LockWindow(int Handle);
        /// <summary>
        /// UpdateMode runs right after the child is created so the default SizeMode, Fit, is
        /// applied.
        /// </summary>
        public ZoomPictureBox()
        {
            InitializeComponent();
            UpdateMode();
        }


        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pic;

        #region Properties

        [DefaultValue(null)]
        public Image Image
        {
            // Relayout runs only when either image is null or the sizes differ, so swapping two
            // 640x480 images keeps the current scroll position and placement.
            set
            {
                bool ImageSizeChanged = true;
                if (pic.Image != null && value != null)
                {
                    ImageSizeChanged = pic.Image.Size != value.Size;
                }
                pic.Image = value;
                if (ImageSizeChanged)
                {
                    UpdateMode();
                }
            }
            get
            {
                return pic.Image;
            }
        }



        int _Zoom = 100;
        /// <summary>
        /// A percentage of the image size; the setter resizes the picture only in Normal mode with
        /// an image, and does not call UpdateMode, so centring and scroll position are left as they
        /// are.
        /// </summary>
        public int Zoom
        {
            get { return _Zoom; }
            set
            {
                _Zoom = value;
                if (_SizeMode == SizeModes.Normal && pic.Image != null)
                {
                    // For a 400x300 image at Zoom 150 this gives 4 * 150 = 600 by 3 * 150 = 450.
                    pic.Width = (int)((pic.Image.Width / 100.0F) * _Zoom);
                    pic.Height = (int)((pic.Image.Height / 100.0F) * _Zoom);
                }
            }
        }

        /// <summary>
        /// Locks window drawing while Dock, SizeMode, size and position change one after another,
        /// and unlocks with 0 at the end.
        /// </summary>
        private void UpdateMode()
        {
            LockWindow(this.Handle.ToInt32());
            switch (_SizeMode)
            {
                case SizeModes.Fit:
                    pic.Dock = DockStyle.Fill;
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                case SizeModes.Normal:
                    pic.Dock = DockStyle.None;
                    // The picture is sized to the zoom below and the image stretched over it.
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (Image != null)
                    {
                        pic.Width = (int)((pic.Image.Width / 100.0F) * _Zoom);
                        pic.Height = (int)((pic.Image.Height / 100.0F) * _Zoom);
                    }
                    else
                    {
                        // With no image the picture shrinks to one pixel so it adds no scroll
                        // area.
                        pic.Size = new Size(1, 1);
                    }
                    // Scroll and picture position are reset first so the placement below is
                    // measured from an unscrolled origin.
                    this.AutoScrollPosition = new Point(0, 0);
                    pic.Location = new Point(0, 0);
                    if (_autoCenter)
                        if (Image != null)
                        {
                            if (pic.Width > this.ClientRectangle.Width || pic.Height > this.ClientRectangle.Height)
                            {
                                // For a 200x100 view and a 600x450 picture this scrolls to (200,
                                // 175), the middle of the picture.
                                this.AutoScrollPosition = new Point((pic.Width - this.ClientRectangle.Width) / 2, (pic.Height - this.ClientRectangle.Height) / 2);
                            }
                            else
                            {
                                // For a 300x200 view and a 100x50 picture the picture is placed at
                                // (100, 75).
                                pic.Location = new Point(this.ClientRectangle.Width / 2 - pic.Width / 2, this.ClientRectangle.Height / 2 - pic.Height / 2);
                            }
                        }
                    break;
                case SizeModes.Stretch:
                    pic.Dock = DockStyle.Fill;
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
            }

            LockWindow(0);
        }

        bool _autoCenter = true;
        public bool AutoCenter
        {
            set
            {
                _autoCenter = value;
                UpdateMode();
            }
            get
            {
                return _autoCenter;
            }
        }

        public enum SizeModes
        {
            Fit,
            Stretch,
            Normal
        }

        /// <summary>
        /// Defaults to Fit, the first enum value.
        /// </summary>
        SizeModes _SizeMode;

        public SizeModes SizeMode
        {
            set
            {
                _SizeMode = value;
                UpdateMode();
            }
            get
            {
                return _SizeMode;
            }
        }

        #endregion

        #region prevMouse vs pointXY
        /// <summary>
        /// Last mouse position during a drag, used to measure how far the cursor moved since the
        /// previous MouseMove.
        /// </summary>
        Point _prevScrollPoint = new Point(0, 0);
        #endregion

        private void ZoomPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // AutoScrollPosition reads back as negative offsets, so it is negated to get the
                // positive values the setter expects.
                _prevScrollPoint = e.Location;
                // A click without a drag sets back the scroll position it started from.
                pointX = -this.AutoScrollPosition.X;
                pointY = -this.AutoScrollPosition.Y;
            }
        }

        int pointX;
        int pointY;

        private void ZoomPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The move cursor is shown only when the picture is larger than the view in some
            // direction and can be panned.
            if (pic.Width > this.ClientRectangle.Width || pic.Height > this.ClientRectangle.Height)
            {
                if (this.Cursor != Cursors.SizeAll)
                {
                    this.Cursor = Cursors.SizeAll;
                }
            }
            else
            {
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Movement since the last event; the scroll offset moves the opposite way so the
                // picture follows the cursor, e.g. from offset 100 a 10-pixel drag right gives 90.
                int x = e.X - _prevScrollPoint.X;
                int y = e.Y - _prevScrollPoint.Y;

                pointX = -this.AutoScrollPosition.X;
                pointY = -this.AutoScrollPosition.Y;

                pointX += -x;
                pointY += -y;

                this.AutoScrollPosition = new Point(pointX, pointY);
                _prevScrollPoint = e.Location;
            }
        }

        private void ZoomPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {                
                this.AutoScrollPosition = new Point(pointX, pointY);
            }
        }

        private void ZoomPictureBox_Load(object sender, EventArgs e)
        {

        }

        private void ZoomPictureBox_Resize(object sender, EventArgs e)
        {
            // Repeats the Normal-mode centring from UpdateMode so the picture stays centred while
            // the control is resized.
            if (SizeMode == SizeModes.Normal && AutoCenter)
                if (Image != null)
                {
                    if (pic.Width > this.ClientRectangle.Width || pic.Height > this.ClientRectangle.Height)
                    {
                        this.AutoScrollPosition = new Point((pic.Width - this.ClientRectangle.Width) / 2, (pic.Height - this.ClientRectangle.Height) / 2);

                    }
                    else
                    {
                        pic.Location = new Point(this.ClientRectangle.Width / 2 - pic.Width / 2, this.ClientRectangle.Height / 2 - pic.Height / 2);
                    }
                }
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
            this.pic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.Transparent;
            this.pic.Enabled = false;
            this.pic.Location = new System.Drawing.Point(3, 3);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(38, 43);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            // 
            // ZoomPictureBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.pic);
            this.Name = "ZoomPictureBox";
            this.Size = new System.Drawing.Size(98, 89);
            this.Load += new System.EventHandler(this.ZoomPictureBox_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ZoomPictureBox_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ZoomPictureBox_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ZoomPictureBox_MouseUp);
            this.Resize += new System.EventHandler(this.ZoomPictureBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
