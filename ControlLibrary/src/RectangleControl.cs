using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ControlLibrary
{
    /// <summary>
    /// 图形：矩形，Radian 为圆角半径
    /// </summary>
    [ToolboxBitmap(typeof(RectangleControl), "Resources.blank.png")]
    public class RectangleControl : ShapeControl
    {
        private int m_Radian = 0;

        public RectangleControl()
            : base("矩形")
        {
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 60); }
        }

        /// <summary>圆角半径 (像素)，0 为直角</summary>
        public int Radian
        {
            get { return m_Radian; }
            set { m_Radian = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int inset = LineWidth / 2;
            Rectangle rect = new Rectangle(inset, inset, Width - LineWidth - 1, Height - LineWidth - 1);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                int d = System.Math.Min(m_Radian * 2, System.Math.Min(rect.Width, rect.Height));
                if (d > 0)
                {
                    path.AddArc(rect.Left, rect.Top, d, d, 180, 90);
                    path.AddArc(rect.Right - d, rect.Top, d, d, 270, 90);
                    path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
                    path.AddArc(rect.Left, rect.Bottom - d, d, d, 90, 90);
                    path.CloseFigure();
                }
                else
                {
                    path.AddRectangle(rect);
                }
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (SolidBrush brush = new SolidBrush(AlphaColor(ShapeFillColor)))
                {
                    e.Graphics.FillPath(brush, path);
                }
                if (LineWidth > 0)
                {
                    using (Pen pen = new Pen(AlphaColor(ShapeBorderColor), LineWidth))
                    {
                        pen.DashStyle = BorderStyle;
                        e.Graphics.DrawPath(pen, path);
                    }
                }
            }
        }
    }
}
