/*
 * A full-screen color picker. GetScreenColor captures the desktop with GetWindowBmp and hands the
 * bitmap to a new form, which paints it at one pixel per pixel and is shown modally. On each mouse
 * move the form reads the pixel under the pointer into RGBLabel and refills the magnifier from its
 * own window. The panel holding these jumps to the other side when the pointer reaches it. A left
 * click or Enter closes with OK and the label's color; a right click or Escape cancels, and the
 * caller then gets Color.Empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GetScreenColor
{
    public class GetScreenColorForm : Form
    {
        /// <summary>
        /// Returns the picked color, or Color.Empty for any result other than OK. The capture
        /// covers the primary screen's size from the desktop origin, and both the bitmap and the
        /// form are disposed here once the dialog ends.
        /// </summary>
        public static Color GetScreenColor()
        {
            Color TmpColor = Color.Empty;
            IntPtr hScreen = ControlLibrary.USER32.GetDesktopWindow();
            int ScreenWidth = ControlLibrary.USER32.GetSystemMetrics(ControlLibrary.USER32.SM_CXSCREEN);
            int ScreenHeight = ControlLibrary.USER32.GetSystemMetrics(ControlLibrary.USER32.SM_CYSCREEN);
            
            // bmp is null when the GDI bitmap could not be created; the form then shows that no
            // color can be read.
            Bitmap bmp = GetWindowBmp(hScreen, 0, 0, ScreenWidth, ScreenHeight);
            GetScreenColorForm frm = new GetScreenColorForm();
            frm.ScreenBmp = bmp;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                TmpColor = frm.ColorSelected;
            }
            if (bmp != null)
                bmp.Dispose();
            if (frm != null)
                frm.Dispose();
            return (TmpColor);
        }
        /// <summary>
        /// Copies a width by height block starting at (x, y) in the window's DC into a new Bitmap,
        /// going through a memory DC and a compatible GDI bitmap. If the GDI bitmap cannot be made,
        /// both DCs are released and null is returned.
        /// </summary>
        public static Bitmap GetWindowBmp(IntPtr wndHWND, int x, int y, int width, int height)
        {
            IntPtr hScrDC = ControlLibrary.USER32.GetDC(wndHWND);
            //Free DC
            IntPtr hMemDC = ControlLibrary.GDI32.CreateCompatibleDC(hScrDC);
            //Memory DC
            IntPtr hBitmap = ControlLibrary.GDI32.CreateCompatibleBitmap(hScrDC, width, height);
            if (hBitmap == IntPtr.Zero)
            {
                ControlLibrary.USER32.ReleaseDC(wndHWND, hScrDC);
                ControlLibrary.GDI32.DeleteDC(hMemDC);
                return (null);
            }
            //Compatible bitmap
            IntPtr hOldBitmap = ControlLibrary.GDI32.SelectObject(hMemDC, hBitmap);
            //Select Bitmap into memory DC
            ControlLibrary.GDI32.BitBlt(hMemDC, 0, 0, width, height, hScrDC, x, y,
                ControlLibrary.GDI32.SRCCOPY);
            // The old bitmap goes back into the memory DC before the GDI bitmap is wrapped and
            // deleted, so that bitmap is no longer selected when DeleteObject runs.
            ControlLibrary.GDI32.SelectObject(hMemDC, hOldBitmap);
            //Select Bitmap out of memory DC
            Bitmap ScreenBmp = Bitmap.FromHbitmap(hBitmap);
            ControlLibrary.USER32.ReleaseDC(wndHWND, hScrDC);
            //Release DC
            ControlLibrary.GDI32.DeleteDC(hMemDC);
            //Release memory DC
            ControlLibrary.GDI32.DeleteObject(hBitmap);
            //Release and kill Bitmap
            return (ScreenBmp);
        }
        public GetScreenColorForm()
        {
            InitializeComponent();
            // SWP_NOMOVE and SWP_NOSIZE make SetWindowPos ignore the zero position and size, so
            // the call only moves the window into the topmost band; reading Handle creates the
            // window handle if it does not exist yet.
            IntPtr HWND_TOPMOST = new IntPtr(-1);
            uint SWP_NOSIZE = 0x0001;
            uint SWP_NOMOVE = 0x0002;
            ControlLibrary.USER32.SetWindowPos(this.Handle, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE);
            // Mono maximizes a form only through a window manager. Without one the picker takes
            // the screen's bounds itself, so its client points still match the screen pixels.
            this.Bounds = Screen.PrimaryScreen.Bounds;
            // The backing field already starts at TopLeft, so the setter sees no change and the
            // panel keeps its designer location until the first flip.
            ColorBoardLocationState = BoardLocationState.TopLeft;
        }
        public enum BoardLocationState
        {
            TopLeft = 0, TopRight
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;
        private PictureBox Magnifier;
        private Panel ScreenBoardLayer;
        private Label label1;
        private Label label3;
        private Label label2;
        private Label CoordinateLabel;
        private Label RGBLabel;
        private BoardLocationState _colorBoardLocationState;
        /// <summary>
        /// Set by GetScreenColor before ShowDialog and disposed by it afterwards; the form only
        /// paints it and reads pixels from it.
        /// </summary>
        protected Bitmap ScreenBmp = null;
        protected Color ColorSelected;
        protected Color Color;
        public BoardLocationState ColorBoardLocationState
        {
            get
            {
                return (_colorBoardLocationState);
            }
            // The panel moves only when the value actually changes. TopRight puts it at x = 10;
            // any other value puts its right edge 10 pixels from the form's right edge. For
            // example, a 1920-wide form and a 253-wide panel give x = 1920 - 10 - 253 = 1657. Both
            // keep y = 10.
            set
            {
                BoardLocationState _lastState = _colorBoardLocationState;
                _colorBoardLocationState = value;
                if (_lastState != _colorBoardLocationState)
                {
                    switch (_colorBoardLocationState)
                    {
                        case BoardLocationState.TopRight:
                            ScreenBoardLayer.Location = new Point(10, 10);
                            break;
                        default:
                            ScreenBoardLayer.Location = new Point((this.Width - 10) - ScreenBoardLayer.Width, 10);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// This handler is wired to the panel and to every child inside it, so the pointer reaching
        /// any part of the panel flips it to the opposite side, away from the pointer.
        /// </summary>
        private void ScreenBoardLayer_MouseEnter(object sender, EventArgs e)
        {
            // Mono also delivers moves queued before the panel went across; only a pointer that
            // is still over the panel sends it to the other side.
            if (!ScreenBoardLayer.Bounds.Contains(PointToClient(Control.MousePosition)))
                return;
            if (ColorBoardLocationState == BoardLocationState.TopLeft)
            {
                ColorBoardLocationState = BoardLocationState.TopRight;
            }
            else
            {
                ColorBoardLocationState = BoardLocationState.TopLeft;
            }
        }
        /// <summary>
        /// Performs the same flip as on enter, for each move over the panel or its children, with
        /// the same check that the pointer is really over it.
        /// </summary>
        private void ScreenBoardLayer_MouseMove(object sender, MouseEventArgs e)
        {
            if (!ScreenBoardLayer.Bounds.Contains(PointToClient(Control.MousePosition)))
                return;
            if (ColorBoardLocationState == BoardLocationState.TopLeft)
            {
                ColorBoardLocationState = BoardLocationState.TopRight;
            }
            else
            {
                ColorBoardLocationState = BoardLocationState.TopLeft;
            }
        }
        private void CancelForm()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// DialogResult is set before Close so that ShowDialog returns OK. The color is whatever
        /// the last mouse move left in RGBLabel, which is white if that move was outside the
        /// screenshot.
        /// </summary>
        private void OKForm()
        {
            this.DialogResult = DialogResult.OK;
            this.ColorSelected = RGBLabel.BackColor;
            this.Close();
        }
        /// <summary>
        /// This fires only on the form's own surface, which shows the screenshot; clicks on the
        /// panel and its children go to those controls instead.
        /// </summary>
        private void GetScreenColorForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                OKForm();
            }
            else if (e.Button == MouseButtons.Right)
            {
                CancelForm();
            }
        }
        private void GetScreenColorForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                OKForm();
            }
            else if (e.KeyData == Keys.Escape)
            {
                CancelForm();
            }
        }
        /// <summary>
        /// The arrow keys nudge the cursor by one pixel, and the resulting mouse move updates the
        /// readout and the magnifier.
        /// </summary>
        private void GetScreenColorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                ControlLibrary.USER32.SetCursorPos(Control.MousePosition.X, Control.MousePosition.Y - 1);
            }
            else if (e.KeyData == Keys.Down)
            {
                ControlLibrary.USER32.SetCursorPos(Control.MousePosition.X, Control.MousePosition.Y + 1);
            }
            else if (e.KeyData == Keys.Left)
            {
                ControlLibrary.USER32.SetCursorPos(Control.MousePosition.X - 1, Control.MousePosition.Y);
            }
            else if (e.KeyData == Keys.Right)
            {
                ControlLibrary.USER32.SetCursorPos(Control.MousePosition.X + 1, Control.MousePosition.Y);
            }
        }

        private void GetScreenColorForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Client coordinates equal screenshot pixel coordinates because the form spans the
            // screen and draws the bitmap at (0, 0).
            CoordinateLabel.Text = "坐标 (" + e.X.ToString() + "," + e.Y.ToString() + ")";
            bool CatchColorError = false;
            if (ScreenBmp != null)
            {
                // Uses < and >= 0 so that GetPixel only receives indexes inside the bitmap.
                if (e.X >= 0 && e.X < ScreenBmp.Width
                    && e.Y >= 0 && e.Y < ScreenBmp.Height)
                {
                    RGBLabel.BackColor = ScreenBmp.GetPixel(e.X, e.Y);
                    RGBLabel.Text = "RGB\n"
                        + RGBLabel.BackColor.R.ToString()
                        + "," + RGBLabel.BackColor.G.ToString()
                        + "," + RGBLabel.BackColor.B.ToString();
                    // The text color is the RGB inverse of the background: for example, (200, 30,
                    // 100) gives (55, 225, 155).
                    RGBLabel.ForeColor = Color.FromArgb(255 - RGBLabel.BackColor.R,
                        255 - RGBLabel.BackColor.G, 255 - RGBLabel.BackColor.B);
                }
                else
                {
                    CatchColorError = true;
                }
            }
            else
            {
                CatchColorError = true;
            }
            // This runs when there is no screenshot or the pointer is outside it; the label turns
            // white, and OKForm would return that white.
            if (CatchColorError)
            {
                RGBLabel.BackColor = Color.White;
                RGBLabel.ForeColor = Color.Black;
                RGBLabel.Text = "RGB\n无法取色";
            }
            // The magnifier shows a region half its size, stretched back to full size. With the
            // 251 by 140 box, the region is 125 by 70 and is centred on the pointer: ScreenX = e.X
            // - 125 / 2 = e.X - 62 and ScreenY = e.Y - 35.
            int ScaleInt = 2;
            int MagnifierWidth = Magnifier.Width / ScaleInt;
            int MagnifierHeight = Magnifier.Height / ScaleInt;
            int ScreenX = e.X - MagnifierWidth / ScaleInt;
            int ScreenY = e.Y - MagnifierHeight / ScaleInt;
            if (Magnifier.Image != null)
            {
                Magnifier.Image.Dispose();
                Magnifier.Image = null;
            }
            // The region is captured from this form's own window, so it contains the painted
            // screenshot together with anything drawn over it, such as the panel.
            Bitmap tempBmp = GetWindowBmp(this.Handle, ScreenX, ScreenY, MagnifierWidth, MagnifierHeight);
            if (tempBmp != null)
            {
                tempBmp = (Bitmap)tempBmp.GetThumbnailImage(Magnifier.Width, Magnifier.Height, null, System.IntPtr.Zero);
            }
            Magnifier.Image = tempBmp;
        }

        private void GetScreenColorForm_Paint(object sender, PaintEventArgs e)
        {
            if (ScreenBmp != null)
            {
                e.Graphics.DrawImage(ScreenBmp, 0, 0, ScreenBmp.Width, ScreenBmp.Height);
            }
        }

        /// <summary>
        /// Draws a one-pixel red crosshair through the magnifier's middle, at y = 70 and x = 125
        /// for a 251 by 140 box.
        /// </summary>
        private void Magnifier_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(Color.Red, 1);
            int PaintX = 0;
            int PaintY = Magnifier.Height / 2;
            int PaintWidth = Magnifier.Width;
            int PaintHeight = PaintY;
            e.Graphics.DrawLine(p, PaintX, PaintY, PaintWidth, PaintHeight);
            PaintX = Magnifier.Width / 2;
            PaintY = 0;
            PaintWidth = PaintX;
            PaintHeight = Magnifier.Height;
            e.Graphics.DrawLine(p, PaintX, PaintY, PaintWidth, PaintHeight);
            p.Dispose();
        }
        /// <summary>
        /// Builds the info panel with the magnifier docked at its bottom and hooks each child's
        /// MouseEnter and MouseMove to the flip handlers. It also makes the form borderless,
        /// maximized and kept out of the taskbar, and wires the form's paint, mouse and key events.
        /// </summary>
        private void InitializeComponent()
        {
            this.Magnifier = new System.Windows.Forms.PictureBox();
            this.ScreenBoardLayer = new System.Windows.Forms.Panel();
            this.CoordinateLabel = new System.Windows.Forms.Label();
            this.RGBLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Magnifier)).BeginInit();
            this.ScreenBoardLayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Magnifier
            // 
            this.Magnifier.BackColor = System.Drawing.Color.White;
            this.Magnifier.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Magnifier.Location = new System.Drawing.Point(0, 99);
            this.Magnifier.Name = "Magnifier";
            this.Magnifier.Size = new System.Drawing.Size(251, 140);
            this.Magnifier.TabIndex = 0;
            this.Magnifier.TabStop = false;
            this.Magnifier.Paint += new System.Windows.Forms.PaintEventHandler(Magnifier_Paint);
            this.Magnifier.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.Magnifier.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // ScreenBoardLayer
            // 
            this.ScreenBoardLayer.BackColor = System.Drawing.Color.White;
            this.ScreenBoardLayer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScreenBoardLayer.Controls.Add(this.CoordinateLabel);
            this.ScreenBoardLayer.Controls.Add(this.RGBLabel);
            this.ScreenBoardLayer.Controls.Add(this.label2);
            this.ScreenBoardLayer.Controls.Add(this.Magnifier);
            this.ScreenBoardLayer.Controls.Add(this.label3);
            this.ScreenBoardLayer.Controls.Add(this.label1);
            this.ScreenBoardLayer.Location = new System.Drawing.Point(12, 12);
            this.ScreenBoardLayer.Name = "ScreenBoardLayer";
            this.ScreenBoardLayer.Size = new System.Drawing.Size(253, 241);
            this.ScreenBoardLayer.TabIndex = 1;
            this.ScreenBoardLayer.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.ScreenBoardLayer.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // CoordinateLabel
            // 
            this.CoordinateLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.CoordinateLabel.AutoSize = true;
            this.CoordinateLabel.BackColor = System.Drawing.Color.Silver;
            this.CoordinateLabel.Location = new System.Drawing.Point(0, 99);
            this.CoordinateLabel.Name = "CoordinateLabel";
            this.CoordinateLabel.Size = new System.Drawing.Size(101, 12);
            this.CoordinateLabel.TabIndex = 0;
            this.CoordinateLabel.Text = "坐标 (9999,9999)";
            this.CoordinateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CoordinateLabel.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.CoordinateLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // RGBLabel
            // 
            this.RGBLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.RGBLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RGBLabel.Location = new System.Drawing.Point(170, 198);
            this.RGBLabel.Name = "RGBLabel";
            this.RGBLabel.Size = new System.Drawing.Size(78, 38);
            this.RGBLabel.TabIndex = 6;
            this.RGBLabel.Text = "RGB\r\n255,255,255";
            this.RGBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RGBLabel.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.RGBLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 1);
            this.label2.TabIndex = 5;
            this.label2.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(22, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(214, 67);
            this.label3.TabIndex = 4;
            this.label3.Text = "·单击鼠标左键或键盘上的Enter键完成取色。\r\n·取消操作，请单击鼠标右键或键盘上的Esc键。\r\n·按键盘方向键可对鼠标坐标微调。";
            this.label3.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "屏幕取色";
            this.label1.MouseEnter += new EventHandler(ScreenBoardLayer_MouseEnter);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenBoardLayer_MouseMove);
            // 
            // GetScreenColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 310);
            this.Controls.Add(this.ScreenBoardLayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetScreenColorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "屏幕颜色捕捉";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GetScreenColorForm_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetScreenColorForm_KeyUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GetScreenColorForm_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GetScreenColorForm_MouseDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetScreenColorForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Magnifier)).EndInit();
            this.ScreenBoardLayer.ResumeLayout(false);
            this.ScreenBoardLayer.PerformLayout();
            this.ResumeLayout(false);
		}
    }
}
