using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ControlLibrary
{
    /// <summary>
    /// 图形控件（直线、矩形）的共同部分：设计器公共属性和 IShape 成员
    /// </summary>
    public abstract class ShapeControl : Control, IShape
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; }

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
        protected ShapeControl(string displayText)
        {
            DisplayText = displayText;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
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
        protected Color AlphaColor(Color color)
        {
            int alpha = (int)(System.Math.Max(0, System.Math.Min(1, m_ShapeAlpha)) * color.A);
            return Color.FromArgb(alpha, color);
        }
    }
}
