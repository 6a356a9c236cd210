using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的标签，可设置行距
    /// </summary>
    [ToolboxBitmap(typeof(UILabel), "Resources.blank.png")]
    public class UILabel : Label
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "标签";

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

        private float m_LineHeight = 0;

        /// <summary>
        /// 行距 (像素)：多行文字时每行之间增加的距离；0 为普通排列。
        /// </summary>
        [DefaultValue(0f)]
        public float LineHeight
        {
            get { return m_LineHeight; }
            set
            {
                m_LineHeight = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_LineHeight <= 0 || Image != null)
            {
                base.OnPaint(e);
                return;
            }
            // 按行距逐行画出文字，水平方向按 TextAlign 对齐
            TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            if ((TextAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if ((TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                flags |= TextFormatFlags.Right;
            }
            Rectangle rect = ClientRectangle;
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            int lineStep = Font.Height + (int)m_LineHeight;
            int top = Padding.Top;
            foreach (string line in Text.Replace("\r\n", "\n").Split('\n'))
            {
                Rectangle lineRect = new Rectangle(rect.Left + Padding.Left, top, rect.Width - Padding.Horizontal, Font.Height);
                TextRenderer.DrawText(e.Graphics, line, Font, lineRect, color, flags);
                top += lineStep;
            }
        }
    }
}
