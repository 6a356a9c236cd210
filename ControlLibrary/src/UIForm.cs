using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的窗体，设计文档的根控件
    /// </summary>
    [ToolboxBitmap(typeof(UIForm), "Resources.blank.png")]
    public class UIForm : SkinForm
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "窗体";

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

        private bool m_IsDrawGrid = false;

        /// <summary>
        /// 是否画出设计网格 (间距 8 像素，与"对齐到网格"一致)；只在设计时使用，不保存。
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDrawGrid
        {
            get { return m_IsDrawGrid; }
            set
            {
                m_IsDrawGrid = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Mono 设置 FormBorderStyle (值不变也一样) 时去掉放在父控件中的窗体 (设计器中的窗体) 的窗口管理器，
        /// 标题栏和边框不再画出，原处露出黑边：重新放入父控件，由它重建。Windows 的 Form 没有这个字段。
        /// </summary>
        protected override void OnStyleChanged(EventArgs e)
        {
            base.OnStyleChanged(e);
            FieldInfo manager = typeof(Form).GetField("window_manager", BindingFlags.NonPublic | BindingFlags.Instance);
            if (manager != null && Parent != null && manager.GetValue(this) == null)
            {
                Control parent = Parent;
                Parent = null;
                Parent = parent;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_IsDrawGrid)
            {
                ControlPaint.DrawGrid(e.Graphics, ClientRectangle, new Size(8, 8), BackColor);
            }
        }
    }
}
