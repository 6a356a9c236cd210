/*
 * Draws pixel rulers along the top and left edges of a host control, plus a pair of one-pixel
 * dotted marker lines that follow a point. The constructor docks two white panels into the host,
 * hooks their Paint events, and places inside each a thin marker panel whose background is a
 * dotted-line bitmap. Each Paint handler renders ticks and labels into an off-screen bitmap and
 * copies it to the panel. RefreshPosition moves the two markers.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ImageProcess
{
    /// <summary>
    /// 标尺
    /// </summary>
    class RuleMark
    {
        private int drawState;
        private Panel topPanel;
        private Panel leftPanel;
        private Panel topDashLinePanel;
        private Panel leftDashLinePanel;

        /// <summary>
        /// Ruler thickness in pixels: the top panel's height, the left panel's width and the length
        /// of each marker line.
        /// </summary>
        private const int longLineLength = 18;
        private const int shortLineLength = 4;
        /// <summary>
        /// Labelled ticks come every 50 pixels and small ticks every 5, alternating between 4 and 6
        /// pixels long.
        /// </summary>
        private int longLinePadding = 50;
        private int shortLinePadding = 5;

        private SolidBrush blackBrush;
        private Pen linePen;
        private Pen dashLinePen;

        private bool isMouseMove;
        private Point mousePoint = new Point();

        public RuleMark(Control drawingControl)
        {
            blackBrush = new SolidBrush(Color.Black);
            linePen = new Pen(blackBrush, 1.0f);
            dashLinePen = new Pen(Color.Black);
            dashLinePen.DashStyle = DashStyle.Dot;
            topPanel = new Panel();
            topPanel.Height = longLineLength;
            topPanel.Parent = drawingControl;
            topPanel.BackColor = Color.White;
            topPanel.Dock = DockStyle.Top;
            topPanel.Paint += new PaintEventHandler(topPanel_Paint);

            leftPanel = new Panel();
            leftPanel.Width = longLineLength;
            leftPanel.Parent = drawingControl;
            leftPanel.BackColor = Color.White;
            leftPanel.Dock = DockStyle.Left;
            leftPanel.Paint += new PaintEventHandler(leftPanel_Paint);
            
            topDashLinePanel = new Panel();
            // The marker panel must be sized before GetDashLineBackgroundImage runs, because that
            // method reads its Height (or Width) to size the bitmap.
            topDashLinePanel.Size = new Size(1, topPanel.Height);
            topDashLinePanel.Parent = topPanel;
            topDashLinePanel.BackgroundImage = GetDashLineBackgroundImage("Top");

            leftDashLinePanel = new Panel();
            leftDashLinePanel.Size = new Size(leftPanel.Width, 1);
            leftDashLinePanel.Parent = leftPanel;
            leftDashLinePanel.BackgroundImage = GetDashLineBackgroundImage("Left");
        }

        /// <summary>
        /// Returns a 1x18 bitmap with a vertical dotted line for "Top", or an 18x1 bitmap with a
        /// horizontal one for "Left"; any other string returns null. The bitmap goes to the panel,
        /// and only the Graphics is disposed here.
        /// </summary>
        private Bitmap GetDashLineBackgroundImage(string type)
        {
            Bitmap backgroundImage = null;
            Graphics graphics = null;

            switch (type) 
            {
                case "Top":
                    backgroundImage = new Bitmap(1, topDashLinePanel.Height);
                    graphics = Graphics.FromImage(backgroundImage);
                    graphics.DrawLine(dashLinePen, new PointF(0, 0), new PointF(0, topDashLinePanel.Height));
                    break;
                case "Left":
                    backgroundImage = new Bitmap(leftDashLinePanel.Width, 1);
                    graphics = Graphics.FromImage(backgroundImage);
                    graphics.DrawLine(dashLinePen, new PointF(0, 0), new PointF(leftDashLinePanel.Width, 0));
                    break;
            }
            
            if (graphics != null)
            {
                graphics.Dispose();
                graphics = null;
            }
            return backgroundImage;
        }

        private void leftPanel_Paint(object sender, PaintEventArgs e) 
        {
            Bitmap image = new Bitmap(leftPanel.Width, leftPanel.Height);
            Graphics graphics = Graphics.FromImage(image);
            // The two dotted guides sit at 18 - 5 = 13, one vertical and one horizontal.
            int drawPoint = 5;
            
            graphics.DrawLine(dashLinePen, new PointF(longLineLength - drawPoint, 0), new PointF(longLineLength - drawPoint,18)); // 右侧边线
            graphics.DrawLine(dashLinePen, new PointF(0, longLineLength - drawPoint), new PointF(18, longLineLength - drawPoint)); //　下方边线

            StringFormat sf = new StringFormat();
            sf.FormatFlags = StringFormatFlags.DirectionVertical;
            // Starting at 17 aligns the first tick with the ruler's inner edge. The label is idx -
            // 17, so rows 17, 67 and 117 read 0, 50 and 100, drawn vertically.
            for (float idx = 17; idx < leftPanel.Height; idx += longLinePadding)
            {
                graphics.DrawLine(linePen, new PointF(0, idx), new PointF(leftPanel.Width, idx));
                graphics.DrawString((idx - 18 + 1).ToString(), leftPanel.Font, blackBrush, new PointF(0, idx + 1), sf);
            }

            // drawState starts odd, so the tick at 17 is a 6-pixel one, and so is every tick 10
            // pixels further on; the steps in between get 4 pixels.
            float drawState = 1;           
            for (float idx = 17; idx < leftPanel.Height; idx += shortLinePadding)
            {
                if (drawState % 2 == 0)
                {
                    graphics.DrawLine(linePen, new PointF(leftPanel.Width - 4, idx), new PointF(leftPanel.Width, idx));
                }
                else
                {
                    graphics.DrawLine(linePen, new PointF(leftPanel.Width - 4 - 2, idx), new PointF(leftPanel.Width, idx));
                }
                drawState++;
            }
            graphics.DrawLine(linePen, new PointF(17, 0), new PointF(17, leftPanel.Height));
            
            // The finished bitmap is copied to the panel in one call and then disposed with its
            // Graphics, so each repaint allocates a fresh bitmap the size of the panel.
            e.Graphics.DrawImageUnscaled(image, 0, 0, leftPanel.Width, leftPanel.Height);
            graphics.Dispose();
            graphics = null;
            image.Dispose();
            image = null;
        }

        private void topPanel_Paint(object sender, PaintEventArgs e) 
        {
            Bitmap image = new Bitmap(topPanel.Width, topPanel.Height);
            Graphics graphics = Graphics.FromImage(image);

            // "0" is drawn at x=1 without a tick. Long ticks start at 49 and are labelled idx + 1,
            // so x=49 reads 50 and x=99 reads 100.
            graphics.DrawString("0", topPanel.Font, blackBrush, new PointF(1, 0));
            for (float idx = longLinePadding - 1; idx < topPanel.Width; idx += longLinePadding)
            {
                graphics.DrawLine(linePen, new PointF(idx, 0), new PointF(idx, leftPanel.Height));
                graphics.DrawString((idx + 1).ToString(), topPanel.Font, blackBrush, new PointF(idx + 1, 0));
            }

            // Here drawState starts at 0, so x=4 gets a 4-pixel tick and x=9 a 6-pixel one, which
            // puts the longer small ticks at label values that are multiples of 10.
            float drawState = 0;
            for (float idx = shortLinePadding - 1; idx < topPanel.Width; idx += shortLinePadding)
            {
                if (drawState % 2 == 0)
                {
                    graphics.DrawLine(linePen, new PointF(idx, topPanel.Height - 4), new PointF(idx, topPanel.Height));
                }
                else
                {
                    graphics.DrawLine(linePen, new PointF(idx, topPanel.Height - 4 - 2), new PointF(idx, topPanel.Height));
                }
                drawState++;
            }
            // Bottom edge line at y=17, the last row of the 18-pixel panel.
            graphics.DrawLine(linePen, new PointF(0, 17), new PointF(topPanel.Width, 17));
            e.Graphics.DrawImageUnscaled(image, 0, 0, leftPanel.Width, leftPanel.Height);
            graphics.Dispose();
            graphics = null;
            image.Dispose();
            image = null;
        }

        /// <summary>
        /// 刷新位置
        /// </summary>
        /// <param name="oldPoint"></param>
        /// <param name="newPoint"></param>
        public void RefreshPosition(Point oldPoint, Point newPoint)
        {
            // oldPoint is not read. For newPoint (100, 40), the vertical marker moves to x=82 in
            // the top ruler (shifted left by the ruler width) and the horizontal marker moves to
            // y=40 in the left ruler.
            topDashLinePanel.Location = new Point(newPoint.X - longLineLength, 0);
            leftDashLinePanel.Location = new Point(0, newPoint.Y);
        }

        public bool IsMouseMove
        {
            set
            {
                this.isMouseMove = true;
            }
        }
    }
}
