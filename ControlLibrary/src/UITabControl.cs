using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的选项卡：第 i 页用 ImageListData 的第 i 张图，DefaultIndex 为运行时首先显示的页
    /// </summary>
    [ToolboxBitmap(typeof(UITabControl), "Resources.blank.png")]
    public class UITabControl : TabControl
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "选项卡";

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

        private UIImageListData m_ImageListData;
        private int m_DefaultIndex = 0;

        /// <summary>是否使用皮肤</summary>
        [DefaultValue(false)]
        public bool UseSkin { get; set; }

        /// <summary>
        /// 页标签的图标；null 表示不用图标。改动 ImgList 后调用 ReflashImgList 生效。
        /// </summary>
        public UIImageListData ImageListData
        {
            get { return m_ImageListData; }
            set
            {
                m_ImageListData = value;
                ReflashImgList();
            }
        }

        /// <summary>默认 (首先显示) 的页序号</summary>
        [DefaultValue(0)]
        public int DefaultIndex
        {
            get { return m_DefaultIndex; }
            set
            {
                m_DefaultIndex = value;
                if (value >= 0 && value < TabCount)
                {
                    SelectedIndex = value;
                }
            }
        }

        /// <summary>
        /// 按 ImageListData 重建图标列表，第 i 页用第 i 张图。
        /// </summary>
        public void ReflashImgList()
        {
            ImageList old = ImageList;
            ImageList = UIImageLists.Create(m_ImageListData);
            for (int i = 0; i < TabPages.Count; i++)
            {
                TabPages[i].ImageIndex = (ImageList != null) ? i : -1;
            }
            if (old != null && old != ImageList)
            {
                old.Dispose();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // 读入设计文档时页面在 DefaultIndex 之后才加入
            if (e.Control is TabPage && TabPages.IndexOf((TabPage)e.Control) == m_DefaultIndex)
            {
                SelectedIndex = m_DefaultIndex;
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (m_ImageListData != null)
            {
                ReflashImgList();
            }
        }
    }
}
