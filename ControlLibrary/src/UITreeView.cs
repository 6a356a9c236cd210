using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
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
        /// 按 ImageListData 重建图标列表。
        /// </summary>
        public void ReflashImgList()
        {
            ImageList old = ImageList;
            ImageList = UIImageLists.Create(m_ImageListData);
            if (old != null && old != ImageList)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// 节点不随设计文档保存 (Mono 写出的 TreeNode 丢失子节点)，改由 NodesData 保存。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TreeNodeCollection Nodes
        {
            get { return base.Nodes; }
        }

        /// <summary>
        /// 全部节点的文本形式，依次每个节点一条"层次|文字|图标|选中图标|勾选"，见 UIDataText。
        /// </summary>
        [Browsable(false)]
        public string NodesData
        {
            get
            {
                List<string[]> records = new List<string[]>();
                WriteNodes(base.Nodes, 0, records);
                return UIDataText.Join(records);
            }
            set
            {
                base.Nodes.Clear();
                List<TreeNodeCollection> levels = new List<TreeNodeCollection>();
                levels.Add(base.Nodes);
                foreach (string[] fields in UIDataText.Split(value ?? ""))
                {
                    int depth = int.Parse(fields[0], CultureInfo.InvariantCulture);
                    TreeNode node = levels[depth].Add(fields[1]);
                    node.ImageIndex = int.Parse(fields[2], CultureInfo.InvariantCulture);
                    node.SelectedImageIndex = int.Parse(fields[3], CultureInfo.InvariantCulture);
                    node.Checked = bool.Parse(fields[4]);
                    levels.RemoveRange(depth + 1, levels.Count - depth - 1);
                    levels.Add(node.Nodes);
                }
            }
        }

        private static void WriteNodes(TreeNodeCollection nodes, int depth, List<string[]> records)
        {
            foreach (TreeNode node in nodes)
            {
                records.Add(new string[] { depth.ToString(CultureInfo.InvariantCulture), node.Text,
                    node.ImageIndex.ToString(CultureInfo.InvariantCulture), node.SelectedImageIndex.ToString(CultureInfo.InvariantCulture), node.Checked.ToString() });
                WriteNodes(node.Nodes, depth + 1, records);
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (m_ImageListData != null)
            {
                ReflashImgList();
            }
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
