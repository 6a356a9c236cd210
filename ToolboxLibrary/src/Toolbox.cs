using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ToolboxLibrary
{
    /// <summary>
    /// 主窗体左侧的工具箱，同时是设计器的 IToolboxService。
    /// 按风格（SelectedCategory："标准"、"蜂鸟"）列出可设计的控件；第一项为"指针"。
    /// 双击一项把控件放到当前设计器上，拖动一项可拖放到设计器上，
    /// 单击一项后在设计器上单击也会创建该控件。
    /// </summary>
    public partial class Toolbox : UserControl, IToolboxService
    {
        public const string StandardCategory = "标准";
        public const string HummerCategory = "蜂鸟";

        private IDesignerHost designerHost;
        private string filePath;
        private string selectedCategory;
        private ImageList imageList;
        private Point mouseDownPoint;

        public Toolbox()
        {
            InitializeComponent();
            FillToolbox();
        }

        #region 属性
        /// <summary>当前设计器；为 null 时工具箱不可用</summary>
        public IDesignerHost DesignerHost
        {
            get { return designerHost; }
            set
            {
                designerHost = value;
                this.toolsListBox.Enabled = value != null;
            }
        }

        /// <summary>工具箱配置文件的路径</summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public ListBox ToolsListBox
        {
            get { return toolsListBox; }
        }

        /// <summary>当前风格；为 null 时按"标准"列出</summary>
        public string SelectedCategory
        {
            get { return selectedCategory; }
            set
            {
                selectedCategory = value;
                FillToolbox();
            }
        }

        public CategoryNameCollection CategoryNames
        {
            get { return new CategoryNameCollection(new string[] { StandardCategory, HummerCategory }); }
        }
        #endregion

        #region 列表
        private static Type[] CategoryTypes(string category)
        {
            return category == HummerCategory ? ToolboxXmlManager.hummerControlsTypes : ToolboxXmlManager.standardControlsTypes;
        }

        private void FillToolbox()
        {
            ControlImageListCollection images = new ControlImageListCollection();
            this.imageList = selectedCategory == HummerCategory ? images.Hummer16ImageList : images.Standard16ImageList;
            this.toolsListBox.Items.Clear();
            ToolboxItem pointer = new ToolboxItem();
            pointer.DisplayName = "指针";
            pointer.Bitmap = new Bitmap(16, 16);
            this.toolsListBox.Items.Add(pointer);
            Type[] types = CategoryTypes(selectedCategory);
            for (int i = 0; i < types.Length; i++)
            {
                ToolboxItem item = new ToolboxItem(types[i]);
                item.Bitmap = (Bitmap)this.imageList.Images[i];
                this.toolsListBox.Items.Add(item);
            }
            this.toolsListBox.SelectedIndex = 0;
        }

        private void toolsListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            ToolboxItem item = (ToolboxItem)this.toolsListBox.Items[e.Index];
            e.Graphics.DrawImage(item.Bitmap, e.Bounds.X + 4, e.Bounds.Y + (e.Bounds.Height - 16) / 2, 16, 16);
            using (Brush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(item.DisplayName, e.Font, brush, e.Bounds.X + 24, e.Bounds.Y + (e.Bounds.Height - e.Font.Height) / 2);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>双击：把控件放到当前设计器的根窗体上</summary>
        private void toolsListBox_DoubleClick(object sender, EventArgs e)
        {
            ToolboxItem item = GetSelectedToolboxItem();
            if (item == null || designerHost == null)
            {
                return;
            }
            IToolboxUser user = designerHost.GetDesigner(designerHost.RootComponent) as IToolboxUser;
            if (user != null)
            {
                user.ToolPicked(item);
            }
        }

        private void toolsListBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDownPoint = e.Location;
        }

        /// <summary>按住左键移动：把选中的控件拖到设计器上</summary>
        private void toolsListBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || designerHost == null)
            {
                return;
            }
            Size drag = SystemInformation.DragSize;
            if (Math.Abs(e.X - mouseDownPoint.X) < drag.Width && Math.Abs(e.Y - mouseDownPoint.Y) < drag.Height)
            {
                return;
            }
            ToolboxItem item = GetSelectedToolboxItem();
            if (item != null)
            {
                this.toolsListBox.DoDragDrop(SerializeToolboxItem(item), DragDropEffects.Copy);
            }
        }
        #endregion

        #region IToolboxService
        public ToolboxItem GetSelectedToolboxItem()
        {
            int index = this.toolsListBox.SelectedIndex;
            return index > 0 ? (ToolboxItem)this.toolsListBox.Items[index] : null;
        }

        public ToolboxItem GetSelectedToolboxItem(IDesignerHost host)
        {
            return GetSelectedToolboxItem();
        }

        public void SetSelectedToolboxItem(ToolboxItem toolboxItem)
        {
            this.toolsListBox.SelectedIndex = toolboxItem == null ? 0 : Math.Max(0, this.toolsListBox.Items.IndexOf(toolboxItem));
        }

        /// <summary>设计器用过选中的控件后回到"指针"</summary>
        public void SelectedToolboxItemUsed()
        {
            // Mono 的 ParentControlDesigner.CreateToolCore 挂起新控件父控件的布局两次而不恢复，停靠因此无效：这里恢复
            Control placed = ((ISelectionService)designerHost.GetService(typeof(ISelectionService))).PrimarySelection as Control;
            if (placed != null && placed.Parent != null)
            {
                placed.Parent.ResumeLayout(false);
                placed.Parent.ResumeLayout();
            }
            SetSelectedToolboxItem(null);
        }

        public object SerializeToolboxItem(ToolboxItem toolboxItem)
        {
            return new DataObject(toolboxItem);
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject)
        {
            IDataObject data = serializedObject as IDataObject;
            return data == null ? null : (ToolboxItem)data.GetData(typeof(ToolboxItem));
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
        {
            return DeserializeToolboxItem(serializedObject);
        }

        public bool IsToolboxItem(object serializedObject)
        {
            return DeserializeToolboxItem(serializedObject) != null;
        }

        public bool IsToolboxItem(object serializedObject, IDesignerHost host)
        {
            return IsToolboxItem(serializedObject);
        }

        public bool IsSupported(object serializedObject, IDesignerHost host)
        {
            return IsToolboxItem(serializedObject);
        }

        public bool IsSupported(object serializedObject, ICollection filterAttributes)
        {
            return IsToolboxItem(serializedObject);
        }

        public bool SetCursor()
        {
            if (GetSelectedToolboxItem() == null)
            {
                return false;
            }
            Cursor.Current = Cursors.Cross;
            return true;
        }

        public ToolboxItemCollection GetToolboxItems()
        {
            return GetToolboxItems(selectedCategory);
        }

        public ToolboxItemCollection GetToolboxItems(IDesignerHost host)
        {
            return GetToolboxItems();
        }

        public ToolboxItemCollection GetToolboxItems(string category)
        {
            Type[] types = CategoryTypes(category);
            ToolboxItem[] items = new ToolboxItem[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                items[i] = new ToolboxItem(types[i]);
            }
            return new ToolboxItemCollection(items);
        }

        public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host)
        {
            return GetToolboxItems(category);
        }

        public void Refresh()
        {
            FillToolbox();
        }

        // 工具箱的控件由两种风格固定给出，不接受外部添加的控件和创建者。
        public void AddToolboxItem(ToolboxItem toolboxItem) { }
        public void AddToolboxItem(ToolboxItem toolboxItem, string category) { }
        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host) { }
        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host) { }
        public void AddCreator(ToolboxItemCreatorCallback creator, string format) { }
        public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host) { }
        public void RemoveCreator(string format) { }
        public void RemoveCreator(string format, IDesignerHost host) { }
        public void RemoveToolboxItem(ToolboxItem toolboxItem) { }
        public void RemoveToolboxItem(ToolboxItem toolboxItem, string category) { }
        #endregion
    }
}
