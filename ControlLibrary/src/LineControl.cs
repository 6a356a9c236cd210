using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 图形：水平直线，Length 为线长
    /// </summary>
    [ToolboxBitmap(typeof(LineControl), "Resources.blank.png")]
    public class LineControl : ShapeControl
    {
        public LineControl()
            : base("直线")
        {
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 10); }
        }

        /// <summary>线长 (控件宽度)</summary>
        public int Length
        {
            get { return Width; }
            set { Width = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(AlphaColor(ShapeFillColor), LineWidth))
            {
                pen.DashStyle = BorderStyle;
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}
