using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的列表视图：图标来自 ImageListData，第 i 项用第 i 张图
    /// </summary>
    [ToolboxBitmap(typeof(UIListView), "Resources.blank.png")]
    public class UIListView : ListView
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "列表视图";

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

        /// <summary>
        /// 列表项的图标；null 表示不用图标。改动 ImgList 后调用 ReflashImgList 生效。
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

        /// <summary>
        /// 按 ImageListData 重建大、小图标列表。
        /// </summary>
        public void ReflashImgList()
        {
            ImageList old = LargeImageList;
            ImageList list = UIImageLists.Create(m_ImageListData);
            LargeImageList = list;
            SmallImageList = list;
            if (old != null && old != list)
            {
                old.Dispose();
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            // 读入设计文档时图标列表的引用不保存，在此按 ImageListData 重建
            if (m_ImageListData != null && LargeImageList == null)
            {
                ReflashImgList();
            }
        }
    }
}
