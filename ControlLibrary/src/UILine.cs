using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的分隔线：水平或垂直，立体或单线
    /// </summary>
    [ToolboxBitmap(typeof(UILine), "Resources.blank.png")]
    public class UILine : Control
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "分隔线";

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

        /// <summary>线的方向</summary>
        public enum UILineLineStyle
        {
            UI_HorizontalLine,
            UI_VerticalLine
        }

        /// <summary>线的样式：立体 (凹线) 或单线</summary>
        public enum UILineLineBorderStyle
        {
            UI3DType,
            UISimple
        }

        private UILineLineStyle m_LineStyle = UILineLineStyle.UI_HorizontalLine;
        private UILineLineBorderStyle m_LineBorderStyle = UILineLineBorderStyle.UI3DType;

        public UILine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 8); }
        }

        /// <summary>
        /// 线的方向。线长取控件较长的一边，改变方向时长与宽对调。
        /// </summary>
        public UILineLineStyle LineStyle
        {
            get { return m_LineStyle; }
            set
            {
                m_LineStyle = value;
                int length = System.Math.Max(Width, Height);
                int thickness = System.Math.Min(Width, Height);
                Size = (value == UILineLineStyle.UI_HorizontalLine) ? new Size(length, thickness) : new Size(thickness, length);
                Invalidate();
            }
        }

        public UILineLineBorderStyle LineBorderStyle
        {
            get { return m_LineBorderStyle; }
            set
            {
                m_LineBorderStyle = value;
                Invalidate();
            }
        }

        /// <summary>线长：水平线的宽度，垂直线的高度</summary>
        public int Long
        {
            get { return (m_LineStyle == UILineLineStyle.UI_HorizontalLine) ? Width : Height; }
            set
            {
                if (m_LineStyle == UILineLineStyle.UI_HorizontalLine)
                {
                    Width = value;
                }
                else
                {
                    Height = value;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool horizontal = (m_LineStyle == UILineLineStyle.UI_HorizontalLine);
            // 线画在控件厚度方向的中间
            int middle = (horizontal ? Height : Width) / 2;
            Point start = horizontal ? new Point(0, middle) : new Point(middle, 0);
            Point end = horizontal ? new Point(Width, middle) : new Point(middle, Height);
            if (m_LineBorderStyle == UILineLineBorderStyle.UI3DType)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, start, end);
                start.Offset(horizontal ? 0 : 1, horizontal ? 1 : 0);
                end.Offset(horizontal ? 0 : 1, horizontal ? 1 : 0);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, start, end);
            }
            else
            {
                using (Pen pen = new Pen(ForeColor))
                {
                    e.Graphics.DrawLine(pen, start, end);
                }
            }
        }
    }
}
