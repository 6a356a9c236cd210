using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ControlLibrary
{
    /// <summary>
    /// 图形：水平直线，Length 为线长
    /// </summary>
    [ToolboxBitmap(typeof(LineControl), "Resources.blank.png")]
    public class LineControl : Control, IShape
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "直线";

        /// <summary>控件的显示名称</summary>
        public string DisplayName { get; set; }

        /// <summary>运行时显示的工具提示</summary>
        public UIToolTipsData ToolTipsData
        {
            get { return m_ToolTipsData; }
            set { m_ToolTipsData = value; UIToolTips.SetToolTip(this, value); }
        }

        /// <summary>缩放标记：0 尚未缩放，1 已保存缩放前的字体和大小</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ScaleFlag { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Font BeforeScaleFont { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size BeforeScaleSize { get; set; }

        #endregion
        public LineControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 10); }
        }

        private Color m_ShapeFillColor = Color.White;
        private Color m_ShapeBorderColor = Color.Black;
        private int m_LineWidth = 1;
        private double m_ShapeAlpha = 1;
        private DashStyle m_BorderStyle = DashStyle.Solid;

        #region IShape 成员

        public Color ShapeFillColor
        {
            get { return m_ShapeFillColor; }
            set { m_ShapeFillColor = value; Invalidate(); }
        }

        public Color ShapeBorderColor
        {
            get { return m_ShapeBorderColor; }
            set { m_ShapeBorderColor = value; Invalidate(); }
        }

        /// <summary>线宽 (像素)</summary>
        public int LineWidth
        {
            get { return m_LineWidth; }
            set { m_LineWidth = value; Invalidate(); }
        }

        /// <summary>不透明度 0..1</summary>
        public double ShapeAlpha
        {
            get { return m_ShapeAlpha; }
            set { m_ShapeAlpha = value; Invalidate(); }
        }

        public DashStyle BorderStyle
        {
            get { return m_BorderStyle; }
            set { m_BorderStyle = value; Invalidate(); }
        }

        #endregion

        /// <summary>按 ShapeAlpha 取得带透明度的颜色</summary>
        private Color AlphaColor(Color color)
        {
            int alpha = (int)(System.Math.Max(0, System.Math.Min(1, m_ShapeAlpha)) * color.A);
            return Color.FromArgb(alpha, color);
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
            using (Pen pen = new Pen(AlphaColor(m_ShapeFillColor), m_LineWidth))
            {
                pen.DashStyle = m_BorderStyle;
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}
