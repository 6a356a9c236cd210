using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的树形视图：图标来自 ImageListData；使用皮肤时选中节点以 SkinSelectedNodeColor 标出
    /// </summary>
    [ToolboxBitmap(typeof(UITreeView), "Resources.blank.png")]
    public class UITreeView : TreeView
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "树形视图";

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
        private bool m_UseSkin = false;
        private Color m_SkinSelectedNodeColor = SystemColors.Highlight;

        /// <summary>是否使用皮肤：选中节点用 SkinSelectedNodeColor 画出</summary>
        [DefaultValue(false)]
        public bool UseSkin
        {
            get { return m_UseSkin; }
            set
            {
                m_UseSkin = value;
                DrawMode = value ? TreeViewDrawMode.OwnerDrawText : TreeViewDrawMode.Normal;
            }
        }

        /// <summary>节点前是否显示复选框</summary>
        [DefaultValue(false)]
        public bool SkinCheckBoxes
        {
            get { return CheckBoxes; }
            set { CheckBoxes = value; }
        }

        /// <summary>选中节点的背景色 (使用皮肤时)</summary>
        public Color SkinSelectedNodeColor
        {
            get { return m_SkinSelectedNodeColor; }
            set
            {
                m_SkinSelectedNodeColor = value;
                Invalidate();
            }
        }

        /// <summary>运行时是否展开全部节点</summary>
        [DefaultValue(false)]
        public bool DefaultExpandAll { get; set; }

        /// <summary>
        /// 节点的图标；null 表示不用图标。改动 ImgList 后调用 ReflashImgList 生效。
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
        /// 按 ImageListData 重建图标列表；节点 Tag 中"图标序号|选中图标序号"的记录取回到节点上。
        /// </summary>
        public void ReflashImgList()
        {
            ImageList old = ImageList;
            ImageList = UIImageLists.Create(m_ImageListData);
            if (old != null && old != ImageList)
            {
                old.Dispose();
            }
            RestoreImageIndex(Nodes);
        }

        private void RestoreImageIndex(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                string[] index = (node.Tag as string ?? "").Split('|');
                int imageIndex, selectedImageIndex;
                if (index.Length == 2 && int.TryParse(index[0], out imageIndex) && int.TryParse(index[1], out selectedImageIndex))
                {
                    node.ImageIndex = imageIndex;
                    node.SelectedImageIndex = selectedImageIndex;
                }
                RestoreImageIndex(node.Nodes);
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ReflashImgList();
            if (DefaultExpandAll && !DesignMode)
            {
                ExpandAll();
            }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                using (SolidBrush brush = new SolidBrush(m_SkinSelectedNodeColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
                TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            else
            {
                e.DrawDefault = true;
            }
            base.OnDrawNode(e);
        }
    }
}
