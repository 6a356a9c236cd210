using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的网页浏览器：StringURL 保存要打开的网址，运行时打开它。
    /// 没有浏览器引擎时 (Mono) 只是空白的控件，仍可在设计器中放置、编辑和保存
    /// </summary>
    [ToolboxBitmap(typeof(UIWebBrowser), "Resources.blank.png")]
    public class UIWebBrowser : WebBrowser
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "网页浏览器";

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

        /// <summary>要打开的网址 (照输入的文字保存)</summary>
        [DefaultValue(null)]
        public string StringURL { get; set; }

        /// <summary>
        /// 浏览器没有文字；设计器创建控件时会写入 Text，WebBrowserBase 对此抛出 NotSupportedException。
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return string.Empty; }
            set { }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode && !string.IsNullOrEmpty(StringURL))
            {
                Navigate(StringURL);
            }
        }
    }
}
