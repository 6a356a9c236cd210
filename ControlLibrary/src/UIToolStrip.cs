using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的工具栏
    /// </summary>
    [ToolboxBitmap(typeof(UIToolStrip), "Resources.blank.png")]
    // Mono has no ToolStripDesigner and may give a strip its root designer, whose Dispose throws
    // when the design is closed; the root designer named here is the one Mono uses otherwise.
    // As a control it gets a plain designer: Mono's ScrollableControlDesigner takes the controls placed while it is selected.
    [Designer(typeof(System.Windows.Forms.Design.ControlDesigner))]
    [Designer(typeof(System.Windows.Forms.Design.ScrollableControlDesigner), typeof(System.ComponentModel.Design.IRootDesigner))]
    public class UIToolStrip : ToolStrip
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "工具栏";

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
    }
}
