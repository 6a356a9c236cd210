/*
 * Keeps a tree view in step with the control hierarchy of the designer form held by a
 * BasicHostLoader, and keeps a list of recently opened files. Each tree node's Tag is an integer
 * index into a BindObjectNode, which stores controls and nodes in two parallel lists. Flush
 * rebuilds the whole tree and mapping; ticks of the loader's two timers either apply one change
 * (add, remove, relabel) or fall back to Flush. Node clicks select the matching control through
 * memuCommand, and a drag moves a control to a new parent. LatelyOpenedList is separate static
 * state: up to ten paths, saved to an XML file and shown as menu items.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ControlLibrary;
using PropertyLibrary;
using HostLoaderLibrary;
using ToolboxLibrary;
using Command = ControlLibrary.Command;

namespace UIEditer
{
    public class ObjectLayers : System.Windows.Forms.Panel
    {
        /// <summary>
        /// 树节点当前的选中次数
        /// </summary>
        static public int nClickNums = 0;
        /// <summary>
        /// Empty until the menu toggles it; any value other than "简洁模式" gives the full labels built
        /// in GetControlLabel.
        /// </summary>
        private string showMode = "";
        private PropertyGrid propertyGrid = null;
        private BasicHostLoader basicHostLoader = null;
        private TreeView mainTreeView;
        private BindObjectNode bindObjectNode;
        /// <summary>
        /// Started by a left click on a node; its ticks give focus back to the designer form (500
        /// ms interval set in InitializeComponent).
        /// </summary>
        private Timer selectTimer;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip objectLayerContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 置于顶层;
        private System.Windows.Forms.ToolStripMenuItem 置于底层;
        private System.Windows.Forms.ToolStripMenuItem 删除;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem flushToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showModeToolStripMenuItem;
        //选中主题
        private string theme;
        /// <summary>
        /// Together with standardControlCount, these counts fix the layout of treeViewImageList
        /// that GetIndexOfImageList relies on.
        /// </summary>
        private int hummerControlCount = 0;
        private int standardControlCount = 0;
        private System.Windows.Forms.ImageList hummerImageList;
        private System.Windows.Forms.ImageList standardImageList;
        private System.Windows.Forms.ImageList treeViewImageList;
        public ObjectLayers()
        {
            // treeViewImageList is laid out as all standard images, then all Hummer images, so a
            // Hummer type's image index is its position in hummerControlsTypes plus
            // standardControlCount.
            ControlImageListCollection list = new ControlImageListCollection();
            hummerImageList = list.Hummer16ImageList;
            standardImageList = list.Standard16ImageList;
            hummerControlCount = ToolboxLibrary.ToolboxXmlManager.hummerControlsTypes.Length;
            // The two slots after the standard control types are read by GetIndexOfImageList:
            // standardControlCount - 2 for form types and standardControlCount - 1 as the
            // fallback. Standard16ImageList must therefore hold at least
            // standardControlsTypes.Length + 2 images, or the copy loop below fails.
            standardControlCount = ToolboxLibrary.ToolboxXmlManager.standardControlsTypes.Length + 2;
            treeViewImageList = new ImageList();
            for (int i = 0; i < standardControlCount; i++)
            {
                treeViewImageList.Images.Add(standardImageList.Images[i]);
            }
            //把Hummer图片添加到图片列表
            for (int i = 0; i < hummerControlCount; i++)
            {
                treeViewImageList.Images.Add(hummerImageList.Images[i]);
            }

            // Runs after treeViewImageList is filled, because InitializeComponent assigns that
            // list to mainTreeView.ImageList.
            InitializeComponent();
            bindObjectNode = new BindObjectNode();
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainTreeView = new System.Windows.Forms.TreeView();
            this.objectLayerContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.置于顶层 = new System.Windows.Forms.ToolStripMenuItem();
            this.置于底层 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.flushToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectTimer = new System.Windows.Forms.Timer(this.components);
            this.objectLayerContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTreeView
            // 
            this.mainTreeView.AllowDrop = true;
            this.mainTreeView.ContextMenuStrip = this.objectLayerContextMenuStrip;
            this.mainTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTreeView.HideSelection = false;
            this.mainTreeView.LineColor = System.Drawing.Color.Empty;
            this.mainTreeView.Location = new System.Drawing.Point(0, 0);
            this.mainTreeView.Name = "mainTreeView";
            this.mainTreeView.Size = new System.Drawing.Size(200, 100);
            this.mainTreeView.TabIndex = 0;
            this.mainTreeView.ImageList = this.treeViewImageList;
            this.mainTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainTreeView_DragDrop);
            this.mainTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.mainTreeView_DragOver);
            this.mainTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.mainTreeView_NodeMouseClick);
            this.mainTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainTreeView_DragEnter);
            this.mainTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.mainTreeView_ItemDrag);
            // 
            // objectLayerContextMenuStrip
            // 
            this.objectLayerContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.置于顶层,
            this.置于底层,
            this.删除,
            this.toolStripSeparator1,
            this.flushToolStripMenuItem,
            this.showModeToolStripMenuItem});
            this.objectLayerContextMenuStrip.Name = "objectLayerContextMenuStrip";
            this.objectLayerContextMenuStrip.Size = new System.Drawing.Size(119, 120);
            this.objectLayerContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.objectLayerContextMenuStrip_Opening);
            // 
            // 置于顶层
            // 
            this.置于顶层.Name = "置于顶层";
            this.置于顶层.Size = new System.Drawing.Size(118, 22);
            this.置于顶层.Text = "置于顶层";
            this.置于顶层.Click += new System.EventHandler(this.置于顶层_Click);
            // 
            // 置于底层
            // 
            this.置于底层.Name = "置于底层";
            this.置于底层.Size = new System.Drawing.Size(118, 22);
            this.置于底层.Text = "置于底层";
            this.置于底层.Click += new System.EventHandler(this.置于底层_Click);
            // 
            // 删除
            // 
            this.删除.Name = "删除";
            this.删除.Size = new System.Drawing.Size(118, 22);
            this.删除.Text = "删除";
            this.删除.Click += new System.EventHandler(this.删除_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // flushToolStripMenuItem
            // 
            this.flushToolStripMenuItem.Name = "flushToolStripMenuItem";
            this.flushToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.flushToolStripMenuItem.Text = "刷新";
            this.flushToolStripMenuItem.Click += new System.EventHandler(this.flushToolStripMenuItem_Click);
            // 
            // showModeToolStripMenuItem
            // 
            this.showModeToolStripMenuItem.Name = "showModeToolStripMenuItem";
            this.showModeToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.showModeToolStripMenuItem.Text = "简洁模式";
            this.showModeToolStripMenuItem.Click += new System.EventHandler(this.showModeToolStripMenuItem_Click);
            // 
            // selectTimer
            // 
            this.selectTimer.Interval = 500;
            this.selectTimer.Tick += new System.EventHandler(this.selectTimer_Tick);
            // 
            // ObjectLayers
            // 
            this.Controls.Add(this.mainTreeView);
            this.objectLayerContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private void 删除_Click(object sender, EventArgs e)
        {
            ChangeControlByMenu("Delete");
        }

        /// <summary>
        /// Resolves the selected node through its Tag index, then applies the action. An unknown
        /// type string returns before Flush, so the tree is left untouched.
        /// </summary>
        private void ChangeControlByMenu(string type)
        {
            TreeNode node = mainTreeView.SelectedNode;
            if (node == null)
                return;
            if (node.Tag==null)
                return;

            int index = (int)node.Tag;                
            Control control = bindObjectNode.GetControl(index);
            if (control != null)
            {
                if (type.Equals("Front"))
                    control.BringToFront();
                else if(type.Equals("Back"))
                    control.SendToBack();
                else if (type.Equals("Delete"))
                    memuCommand.Delete();
                else
                    return;
                // Rebuilds the tree because Flush lists children in Controls order, so the new
                // z-order shows up as a new node order.
                Flush();
            }
        }

        private void 置于底层_Click(object sender, EventArgs e)
        {
            ChangeControlByMenu("Back");
        }

        private void 置于顶层_Click(object sender, EventArgs e)
        {
            ChangeControlByMenu("Front");
        }

        /// <summary>
        /// Maps a control type to an image slot. Example with 20 standard types
        /// (standardControlCount = 22): a form type gets 20, the third standard type gets 2, the
        /// first Hummer type gets 22, and an unmatched type gets 21.
        /// </summary>
        private int GetIndexOfImageList(Type type)
        {
            //Form类型
            if (type.Name.Contains("Form"))
            {
                // Matched by substring, so any type whose name contains "Form" gets the form
                // image, whatever the theme.
                return standardControlCount - 2;
            }
            switch (theme)
            {
                // With this theme, Hummer types are searched first, so a type found in both lists
                // gets the Hummer image; the default branch prefers the standard image.
                case "蜂鸟":
                    //Hummer类型
                    for (int i = standardControlCount; i < hummerControlCount + standardControlCount; i++)
                    {
                        Type t = ToolboxXmlManager.hummerControlsTypes[i - standardControlCount];
                        if (t.Equals(type))
                        {
                            return i;
                        }
                    }
                    //标准类型
                    for (int i = 0; i < standardControlCount - 2; i++)
                    {
                        Type t = ToolboxXmlManager.standardControlsTypes[i];
                        if (t.Equals(type))
                        {
                            return i;
                        }
                    }

                    break;
                default:
                    //标准类型
                    for (int i = 0; i < standardControlCount - 2; i++)
                    {
                        Type t = ToolboxXmlManager.standardControlsTypes[i];
                        if (t.Equals(type))
                        {
                            return i;
                        }
                    }
                    //Hummer类型
                    for (int i = standardControlCount; i < hummerControlCount + standardControlCount; i++)
                    {
                        Type t = ToolboxXmlManager.hummerControlsTypes[i - standardControlCount];
                        if (t.Equals(type))
                        {
                            return i;
                        }
                    }
                    break;
            }

            // Unmatched types use the extra slot reserved after the form slot.
            return standardControlCount-1;

        }

        /// <summary>
        /// While a drag hovers over a node whose control is a TabPage that memuCommand accepts as a
        /// container, that page is made the selected tab, so it becomes visible as a drop target.
        /// </summary>
        private void mainTreeView_DragOver(object sender, DragEventArgs e)
        {
            System.Drawing.Point p = mainTreeView.PointToClient(new System.Drawing.Point(e.X, e.Y));
            TreeNode node = this.mainTreeView.GetNodeAt(p);
            if (node == null || node.Tag == null)
                return;
            Control parentControl = bindObjectNode.GetControl((int)node.Tag);
            if (memuCommand.ControlIsContain(parentControl) && parentControl is TabPage)//导航触发事件
            {
                try
                {
                    // A TabPage whose parent is missing or is not a TabControl makes this cast
                    // fail; the empty catch leaves the tab selection as it was.
                    TabControl tc = (TabControl)((TabPage)parentControl).Parent;
                    tc.SelectedTab = (TabPage)parentControl;
                }
                catch {
                
                }
            }
        }

        /// <summary>
        /// Draws a red frame inset so the 3-pixel pen stays inside the client area; for a 100x50
        /// client the rectangle is 98x48 from the origin. With flag false nothing is drawn.
        /// </summary>
        private void DrawFocusControlFlag(Control control,bool flag)
        {
            float penWidth = 3;
            if (flag)
            {
                Graphics graph = control.CreateGraphics();
                Pen pen = new Pen(new SolidBrush(Color.Red), penWidth);
                graph.DrawRectangle(pen, 0, 0, control.ClientSize.Width - penWidth + 1, control.ClientSize.Height - penWidth + 1);
            }
        }

        /// <summary>
        /// Returns true when node1 is an ancestor of node2, by walking node2's parents up to the
        /// root; a node is not counted as its own ancestor.
        /// </summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            if (node2.Parent == null)
                return false;
            if (node2.Parent.Equals(node1))
                return true;
            return ContainsNode(node1, node2.Parent);

        }

        /// <summary>
        /// Handles a drop from mainTreeView_ItemDrag. Both the dropped node and the target node are
        /// mapped back to their controls through their Tag indices before the control's parent is
        /// changed.
        /// </summary>
        private void mainTreeView_DragDrop(object sender, DragEventArgs e)
        {
            System.Drawing.Point p = mainTreeView.PointToClient(new System.Drawing.Point(e.X, e.Y));
            TreeNode targetNode = this.mainTreeView.GetNodeAt(p);
            TreeNode sourceNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (targetNode == null || sourceNode == null)
                return;
            // Mono's drag hands over a serialized copy of the node; its Tag finds the tree's own node
            sourceNode = bindObjectNode.GetTreeNode((int)sourceNode.Tag);

            // Dropping a node on itself or on one of its descendants would put a control inside
            // its own subtree, so such drops are ignored.
            if (!sourceNode.Equals(targetNode)&&!ContainsNode(sourceNode,targetNode))
            {
                Control parentControl = bindObjectNode.GetControl((int)targetNode.Tag);
                Control childControl = bindObjectNode.GetControl((int)sourceNode.Tag);

                // Targets that memuCommand does not accept as containers leave both the control
                // and the tree unchanged.
                if (memuCommand.ControlIsContain(parentControl))
                {
                    if (e.Effect == DragDropEffects.Move)
                    {
                        // After reparenting, the control is brought to front, and the node is
                        // inserted at index 0, so the tree keeps listing front-most children
                        // first, as Controls does.
                        // Moved as the selection through its property, so the change is recorded for undo.
                        memuCommand.SelectHostControlObj(childControl);
                        memuCommand.SetUIValue(childControl, "Parent", parentControl);
                        childControl.BringToFront();
                        string name = (string)Command.GetObjectValue(propertyGrid.SelectedObject, "Name");
                        Command.SetObjectValue(propertyGrid.SelectedObject, "Name", name);
                        sourceNode.Remove();
                        targetNode.Nodes.Insert(0, sourceNode);
                    }
                    else if (e.Effect == DragDropEffects.Copy)
                    {
                        // Only the tree gets a cloned node here; no control is created or moved.
                        targetNode.Nodes.Insert(0, (TreeNode)sourceNode.Clone());
                    }
                    targetNode.Expand();
                }
            }
        }

        private void mainTreeView_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the drag source offers; drags started by
            // mainTreeView_ItemDrag offer only Move.
            e.Effect = e.AllowedEffect;
        }

        private void mainTreeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Only left-button drags start a drag-and-drop, and they always move the node
                    // rather than copy it.
                    this.DoDragDrop(e.Item, DragDropEffects.Move);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps ticking while the designer form already has focus, and stops only after it has had
        /// to call Focus.
        /// </summary>
        private void selectTimer_Tick(object sender, EventArgs e)
        {
            if (basicHostLoader != null)
                if (!basicHostLoader.DesignerForm.Focused)
                {
                    basicHostLoader.DesignerForm.Focus();
                    selectTimer.Enabled = false;
                }
        }

        private void propertyGrid_SelectedObjectsChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// nClickNums counts every node click, including clicks on nodes without a Tag. A node
        /// whose Tag index no longer maps to a control is ignored.
        /// </summary>
        private void mainTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            nClickNums++;
            if (e.Node.Tag == null)
                return;

            int index = (int)e.Node.Tag;
            Control control = bindObjectNode.GetControl(index);
            if (control != null)
            {
                memuCommand.SelectHostControlObj(control);
                //有些系统按鼠标左键会丢失焦点 故加以下判断
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        // The timer puts focus back on the designer form after the click.
                        selectTimer.Enabled = true;
                        break;
                }

            }
        }

        /// <summary>
        /// Adds a node for each child in Controls order, then recurses into it, so indices are
        /// handed out depth-first. Controls of the listed types get their own node from the caller
        /// but none for their children.
        /// </summary>
        private void CreateNode(TreeNode parentNode, Control control)
        {
            if (control is SkinLoading || control is UIStatusStrip || control is UIDataGridView || control is UIToolStrip || (control is UINumericUpDown))
                return;
            if (control.HasChildren)
            {
                foreach (Control childControl in control.Controls)
                {
                    TreeNode childTreeNode = AddTreeNode(childControl);
                    //子节点插入父节点
                    parentNode.Nodes.Add(childTreeNode);
                    //递归插入树节点
                    CreateNode(childTreeNode, childControl);
                }
            }
        }

        /// <summary>
        /// Builds the node label from the control's "DisplayText" (or "页面" for a tab page). In
        /// "简洁模式" mode only that text is used. Otherwise the control's Text is added in parentheses
        /// when non-empty.
        /// </summary>
        private string GetControlLabel(Control control)
        {
            string type = "";
            if (control is TabPage)
                type = "页面";
            else
                type = (string)Command.GetObjectValue(control, "DisplayText");

            switch (showMode) 
            {
                case "简洁模式":
                    return type;
            }
            string text = (string)Command.GetObjectValue(control, "Text");

            // Text longer than 10 characters is cut to its first 7; for example "Submit order now"
            // gives type + "(Submit ...)", while "OK" gives type + "(OK)".
            string name = text == "" ? type : text.Length>10 ? type + "(" + text.Substring(0, 7) + "...)" : type + "(" + text + ")";

            return name;
        }

        /// <summary>
        /// Updates the children first, then the node itself, recomputing each image index for the
        /// current theme.
        /// </summary>
        private void RefreshTreeNodeImageIndex(TreeNode node)
        {
            if (node.Nodes != null)
            {
                foreach (TreeNode n in node.Nodes)
                {
                    RefreshTreeNodeImageIndex(n);
                }
            }
            int index = (int)node.Tag;
            Control control = bindObjectNode.GetControl(index);
            if (control != null)
            {
                int imageIndex = GetIndexOfImageList(control.GetType());
                node.ImageIndex = imageIndex;
                node.SelectedImageIndex = imageIndex;
            }
        }

        public PropertyGrid MainPropertyGrid
        {
            set { propertyGrid = value; }
        }

        public TreeView MainTreeView
        {
            get { return mainTreeView; }
        }

        /// <summary>
        /// Image indices are only recomputed when the theme actually changes; the first call always
        /// runs, because theme starts out null.
        /// </summary>
        public void SetTheme(string newTheme)
        {
            if (theme == newTheme)
                return;
            theme = newTheme;
            foreach (TreeNode node in mainTreeView.Nodes)
            {
                RefreshTreeNodeImageIndex(node);
            }
            mainTreeView.Invalidate();
        }

        /// <summary>
        /// Rebuilds an empty but visible tree before selecting, and does nothing while the tree is
        /// hidden. MainPropertyGrid must have been set before the first call.
        /// </summary>
        public void ReflashTreeViewSelection()
        {
            if (mainTreeView.Visible&&mainTreeView.Nodes.Count==0)
                Flush();
            else if (!mainTreeView.Visible)
                return;
            if (propertyGrid.SelectedObject is Control)
            {
                TreeNode node = bindObjectNode.GetTreeNode((Control)propertyGrid.SelectedObject);
                // If the selected control has no node, GetTreeNode returns null and the tree's
                // selection is cleared.
                mainTreeView.SelectedNode = node;
            }
        }

        /// <summary>
        /// Subscribes to the loader's two timers, which carry add, remove and modify notifications
        /// into ObjectLayerTimer_Tick and ObjectLayerTimerModify_Tick, then applies the loader's
        /// form theme to the icons.
        /// </summary>
        public void SetHostLoader(BasicHostLoader loader)
        {
            basicHostLoader = loader;
         
            basicHostLoader.ObjectLayerTimerMain.Tick += new EventHandler(ObjectLayerTimer_Tick);
             basicHostLoader.ObjectLayerTimerModify.Tick += new EventHandler(ObjectLayerTimerModify_Tick);
            SetTheme(basicHostLoader.FormTheme);
        }

        /// <summary>
        /// Builds a fresh mapping and node tree starting from the designer form, which gets index
        /// 0. Every Tag index issued before this call is discarded, so nodes from the old tree must
        /// not be used with the new mapping.
        /// </summary>
        public void Flush()
        {
            if (!mainTreeView.Visible||basicHostLoader==null)
                return;
            Control startControl = basicHostLoader.DesignerForm;
            if (startControl == null)
                return;
            if (bindObjectNode == null)
            {
                bindObjectNode = new BindObjectNode();
            }
            else
                bindObjectNode.Clear();

            //Form形式 即：欲添加节点的集合父节点引用
            TreeNode parentNode = AddTreeNode(startControl);
            CreateNode(parentNode, startControl);
            // 右键菜单是设计中没有父控件的组件：没有组件栏（Mono）时列在窗体之下，以便再次选中它
            if (startControl.Site.GetService(typeof(System.Windows.Forms.Design.ComponentTray)) == null)
                foreach (object component in startControl.Site.Container.Components)
                    if (component is UIContextMenuStrip)
                        parentNode.Nodes.Add(AddTreeNode((Control)component));

            // The old nodes are cleared only after the new tree has been built, then the whole
            // tree is expanded.
            if (mainTreeView.Nodes != null)
                mainTreeView.Nodes.Clear();
            mainTreeView.Nodes.Add(parentNode);
            mainTreeView.ExpandAll();
        }

        /// <summary>
        /// Creates the node for one control and registers the pair in bindObjectNode, setting its
        /// label, Name, image and Tag.
        /// </summary>
        private TreeNode AddTreeNode(Control control)
        {
            TreeNode node = new TreeNode(GetControlLabel(control));
            node.Name = control.Name;
            // Read just before Add, so the Tag equals the pair's position in both lists; with 5
            // entries registered, this node gets Tag 5 and becomes entry 5.
            node.Tag = bindObjectNode.GetCount();
            int imageIndex =GetIndexOfImageList(control.GetType());
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            bindObjectNode.Add(control, node);
            return node;
        }

        /// <summary>
        /// Acts on the event type and control that the loader's modify timer carries. A text change
        /// relabels one node; a parent change rebuilds the whole tree.
        /// </summary>
        void ObjectLayerTimerModify_Tick(object sender, EventArgs e)//修改属性事件触发的    
        {
            switch (basicHostLoader.ObjectLayerTimerEventTypeModify)
            {
                case ("ModifyComponentText"):
                    if (basicHostLoader.ObjectLayerTimerModify.Tag is Control)
                    {
                        Control currentControl = (Control)basicHostLoader.ObjectLayerTimerModify.Tag; //触发需要改变的控件
                        if (currentControl != null)
                        {
                            ModifyControlText(currentControl);                          
                        }
                    }
                    break;
                case ("ModifyComponentParent"):
                    //如果parent有变化，需要更新
                    this.Flush();                  
                    break;
            }

            // Disabling the timer here means each time the timer is enabled leads to at most one
            // update.
            basicHostLoader.ObjectLayerTimerModify.Enabled =false;
        }

        /// <summary>
        /// Acts on the event type and control that the loader's main timer carries. Adds are done
        /// in place where possible; removes without a control rebuild the tree.
        /// </summary>
        private void ObjectLayerTimer_Tick(object sender, EventArgs e)//被滴答器触发的方法为slect属性状态处理    
        {
            switch (basicHostLoader.ObjectLayerTimerEventTypeMain)
            {
                case ("AddComponent"):
                    // Controls of the types tested below can bring child controls that AddControl
                    // would not list, so for them the whole tree is rebuilt instead.
                    Control newControl = (Control)basicHostLoader.ObjectLayerTimerMain.Tag;

                    if (newControl is TabPage)//如果是导航 由于是通过TABCONTROL实现的 不好添加树节点
                    {
                        Flush();
                        break;
                    }
                    //有子控件的话直接刷新
                    // 右键菜单没有父控件，同样由刷新列在窗体之下
                    if (newControl is Panel || newControl is GroupBox || newControl is PictureBox || newControl is SkinLoading ||
                        newControl is SkinListView || newControl is UINote || newControl is UIContextMenuStrip)
                    {
                        Flush();
                        break;
                    }
                    Control parentControl = (Control)Command.GetObjectValue(newControl, "Parent");
                    if (newControl != null && parentControl != null)
                    {

                        AddControl(newControl, parentControl);

                    }
                    break;
                case ("RemoveComponent"):
                    if (basicHostLoader.ObjectLayerTimerMain.Tag == null)
                    {
                        Flush();
                        break;
                    }
                    Control currentControl = (Control)basicHostLoader.ObjectLayerTimerMain.Tag;
                    // The removed control's own Tag is read as a string and matched against the
                    // Name of registered controls. If no registered control has that name, the
                    // tree is left unchanged.
                    Control delParentControl = bindObjectNode.GetControl((string)currentControl.Tag);

                    if (currentControl != null && delParentControl != null)
                        RemoveControl(currentControl, delParentControl);
                    break;
            }
            // Disabled after any event type, including ones not handled here, so the tick does not
            // repeat.
            basicHostLoader.ObjectLayerTimerMain.Enabled = false;
        }

        public void Clear()
        {
            if (mainTreeView.Nodes != null)
                mainTreeView.Nodes.Clear();
        }

        //注：家长控件的获取不能靠传递节点的家长控件　一定要加参数传递上去

        //动态添加控件在树节点里面
        public void AddControl(Control newControl, Control parentControl)
        {
            // Does nothing when the parent has no node yet, or when the parent already lists a
            // child with the same Name, which keeps a repeated notification from adding a second
            // node.
            if (newControl == null || parentControl == null)
                return;
             TreeNode parentNode = bindObjectNode.GetTreeNode(parentControl);
            if (parentNode == null)
                return;
            foreach (TreeNode t in parentNode.Nodes)
            {
                if (t.Name == newControl.Name)
                    return;
            }

            TreeNode tn = new TreeNode(GetControlLabel(newControl));
            // Tab pages are registered before the TabControl itself, so they receive lower indices
            // than their parent's node.
            if (newControl is TabControl)
            {
                foreach (TabPage tp in ((TabControl)newControl).TabPages)
                {
                    TreeNode t = AddTreeNode(tp);
                    tn.Nodes.Add(t);
                }
                tn.Expand();
            }
            // Taken only after the tab pages were added, so this Tag still matches the index that
            // the following Add gives the pair.
            tn.Tag = bindObjectNode.GetCount();
            int imageIndex = GetIndexOfImageList(newControl.GetType());
            tn.ImageIndex = imageIndex;
            tn.SelectedImageIndex = imageIndex;
            tn.Name = newControl.Name;
            bindObjectNode.Add(newControl, tn);//把添加的控件和树节点结合

            if (parentNode != null)
            {
                // Inserted at the top, so the newest control is listed first, as in a rebuilt tree
                // where front-most children come first; the new node is also selected.
                parentNode.Nodes.Insert(0, tn);
                parentNode.Expand();
                mainTreeView.SelectedNode = tn;
            };
        }

        /// <summary>
        /// Takes the node out of the tree only. Both lists keep their entries, so the Tag indices
        /// of other nodes stay valid until the next Flush.
        /// </summary>
        public void RemoveControl(Control currentControl, Control parentControl)
        {
            TreeNode currentNode = bindObjectNode.GetTreeNode(currentControl);
            TreeNode parentNode = bindObjectNode.GetTreeNode(parentControl);

            if (currentNode != null && parentNode != null)
            {
                currentNode.Remove();
                ReflashTreeViewSelection();
            }

        }

        /// <summary>
        /// Uses the current show mode, so the label matches what a rebuild would produce.
        /// </summary>
        public void ModifyControlText(Control currentControl)
        {
            TreeNode currentNode = bindObjectNode.GetTreeNode(currentControl);

            if (currentNode != null)
            {                
              
                currentNode.Text = GetControlLabel(currentControl);
            }
        }

        /// <summary>
        /// The old parent's node is only checked for existence; the node is moved to the front of
        /// the new parent's children and selected.
        /// </summary>
        public void ModifyControlParent(Control currentControl, Control oldParentControl, Control newParentControl)
        {
            TreeNode currentNode = bindObjectNode.GetTreeNode(currentControl);
            TreeNode oldparentNode = bindObjectNode.GetTreeNode(oldParentControl);
            TreeNode newparentNode = bindObjectNode.GetTreeNode(newParentControl);
            if (currentNode != null && oldparentNode != null && newparentNode != null)
            {
                currentNode.Remove();
                newparentNode.Nodes.Insert(0, currentNode);
                newparentNode.Expand();
                mainTreeView.SelectedNode = currentNode;
            }
        }

        /// <summary>
        /// The menu text always names the mode the next click switches to. The tree is rebuilt
        /// because labels are only computed when nodes are created.
        /// </summary>
        private void showModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showMode != "简洁模式")
            {
                showModeToolStripMenuItem.Text = "复杂模式";
                showMode = "简洁模式";
            }
            else
            {
                showModeToolStripMenuItem.Text = "简洁模式";
                showMode = "复杂模式";
            }
            Flush();
        }

        private void flushToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Flush();
        }

        private void objectLayerContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
  }


    /// <summary>
    /// 绑定树节点和控件以及树节点在树图的展开情况实现
    /// </summary>
    internal class BindObjectNode
    {
        /// <summary>
        /// Parallel lists: entry i of each pairs a control with its tree node. Entries are only
        /// appended or cleared, never removed one by one, so an index stays valid until Clear.
        /// </summary>
        private ArrayList objectArrayList;
        private ArrayList nodeArrayList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BindObjectNode()
        {
            objectArrayList = new ArrayList();
            nodeArrayList = new ArrayList();
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public void Dispose()
        {
            // After Dispose the lists are null; Clear tolerates that through its null checks.
            Clear();
            objectArrayList = null;
            nodeArrayList = null;
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Clear()
        {
            if (objectArrayList != null)
                objectArrayList.Clear();
            if (nodeArrayList != null)
                nodeArrayList.Clear();
        }

        /// <summary>
        /// 添加单位：树节点和控件
        /// </summary>
        /// <param name="newControl"></param>
        /// <param name="newTreeNode"></param>
        public void Add(Control newControl, TreeNode newTreeNode)
        {
            // Both lists grow together, keeping the pair at the same index.
            objectArrayList.Add(newControl);//把类添加到ARRYLIST里面
            nodeArrayList.Add(newTreeNode);


        }

        /// <summary>
        /// 通过控件名获取控件
        /// </summary>
        /// <param name="ControlName"></param>
        /// <returns></returns>
        public Control GetControl(string ControlName)
        {
            // Linear search by the control's "Name" value; the first match wins, and null is
            // returned when nothing matches.
            foreach (Control c in objectArrayList)
            {
                string name = (string)Command.GetObjectValue(c, "Name");
                if (name == ControlName)
                    return c;
            }
            return null;
        }

        /// <summary>
        /// 通过下标获取控件
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Control GetControl(int index)
        {
            // Out-of-range indices, including negative ones or indices from before a Clear, return
            // null instead of throwing.
            if (index < 0 || index >= objectArrayList.Count)
                return null;
            if (objectArrayList[index] is Control)
                return (Control)objectArrayList[index];
            return null;
        }

        /// <summary>
        /// 通过下标获取树节点
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TreeNode GetTreeNode(int index)
        {
            if (index < 0 || index >= nodeArrayList.Count)
                return null;
            if (nodeArrayList[index] is TreeNode)
                return (TreeNode)nodeArrayList[index];
            return null;
        }

        /// <summary>
        /// 通过控件获取树节点
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public TreeNode GetTreeNode(Control control)
        {
            // Matches by reference and returns the node paired with the first occurrence of the
            // control.
            for (int i = 0; i < objectArrayList.Count; i++)
            {
                if (objectArrayList[i] is Control && (Control)objectArrayList[i] == control)
                {
                    if (nodeArrayList[i] is TreeNode)
                        return (TreeNode)nodeArrayList[i];
                    else
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Also the index that the next Add will use.
        /// </summary>
        public int GetCount()
        {
            return objectArrayList.Count;
        }
    }

    /// <summary>
    /// 最近打开文件列表实现
    /// </summary>
    internal class LatelyOpenedList
    {
        /// <summary>
        /// The list is stored next to the application in resource\LatelyOpened.dat, as XML despite
        /// the file extension.
        /// </summary>
        static private string LatelyFilesName = Application.StartupPath + "\\resource\\LatelyOpened.dat";
        static private ToolStripMenuItem latelyFilesMenuItem;   //打开菜单项的子菜单项
        /// <summary>
        /// Ordered oldest first; the newest path is at the end.
        /// </summary>
        static private ArrayList FileList = new ArrayList();

        public delegate bool OpenProjectDelegate(string Filename);  //打开项目文件的委托
        /// <summary>
        /// Used in newItem_Click, where a non-negative result is taken as the tab index of an
        /// already open file and -1 means it is not open.
        /// </summary>
        public delegate int CheckFileNameDelegate(string Filename);

        public static OpenProjectDelegate OpenProject;
        public static CheckFileNameDelegate CheckFileName;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LatelyOpenedList()
        {

        }
        public static void SetMenuItem(ToolStripItem ThelatelyFilesMenuItem)
        {
            latelyFilesMenuItem = (ToolStripMenuItem)ThelatelyFilesMenuItem;
        }
        /// <summary>
        /// 从XML文件读取列表
        /// </summary>
        public static void LoadFromXML()
        {
            // Creates an empty file (and its directory) when it is missing. Loading an empty or
            // unreadable file fails, so the catch writes a fresh root element instead, leaving
            // FileList empty.
            FileList.Clear();
            XmlDocument myDoc = new XmlDocument();
            //LatelyOpened.dat文件不存在 则创建该文件
            if (!File.Exists(LatelyFilesName))
            {
                FileInfo fileInfo = new FileInfo(LatelyFilesName);
                if (!fileInfo.Directory.Exists)
                {
                    Directory.CreateDirectory(fileInfo.Directory.FullName);
                }
                FileStream fs = File.Create(LatelyFilesName);
                fs.Close();
            }
            try
            {
                myDoc.Load(LatelyFilesName);
            }
            catch
            {
                // If even the fresh file cannot be saved, the error is shown and the list stays
                // empty.
                try
                {
                XmlElement mainNode = myDoc.CreateElement("LatelyFilesOpened");
                myDoc.AppendChild(mainNode);
                myDoc.Save(LatelyFilesName);
            }
                catch (Exception ex)
            {
                    MessageBox.Show(ex.Message);
                    myDoc = null;
                return;
            }

            }
            // Each child element contributes its "Address" attribute, in file order, so the oldest
            // path comes first.
            foreach (XmlElement node in myDoc.DocumentElement.ChildNodes)
            {
                FileList.Add(node.GetAttribute("Address"));
            }
            myDoc = null;
        }
        /// <summary>
        /// 保存到XML文件
        /// </summary>
        public static void SaveToXML()
        {
            // Writes every path as a FileOpened element in list order; a failed save is ignored
            // without a message.
            XmlDocument myDoc = new XmlDocument();
            XmlElement mainNode = myDoc.CreateElement("LatelyFilesOpened");
            myDoc.AppendChild(mainNode);

            foreach (object item in FileList)
            {
                string path = (string)item;
                XmlElement node = myDoc.CreateElement("FileOpened");
                node.SetAttribute("Address", path);
                myDoc.DocumentElement.AppendChild(node);
            }
            try { myDoc.Save(LatelyFilesName); }
            catch {
                return;
            }
            finally { myDoc = null; }

        }
        /// <summary>
        /// 更新菜单项列表
        /// </summary>
        public static void ReflashMenuItem()
        {
            // Requires SetMenuItem to have been called. The submenu is rebuilt from scratch each
            // time.
            latelyFilesMenuItem.DropDownItems.Clear();
            if (FileList.Count > 0)
            {
                int stuffCount = 0;
                for (int i = FileList.Count - 1; i >= 0; i--)
                {
                    string path = (string)FileList[i];
                    // Items go newest first and are numbered from 0 as mnemonics; for [a, b, c]
                    // the menu shows "c (&0)", "b (&1)", "a (&2)".
                    ToolStripMenuItem newItem = new ToolStripMenuItem(path + " (&" + stuffCount + ")");
                    newItem.Tag = path;
                    newItem.Click += new EventHandler(newItem_Click);
                    latelyFilesMenuItem.DropDownItems.Add(newItem);
                    stuffCount++;
                }
            }
            else
            {
                // An empty list shows one disabled placeholder item.
                ToolStripMenuItem newItem = new ToolStripMenuItem("(空)");
                newItem.Enabled = false;
                latelyFilesMenuItem.DropDownItems.Add(newItem);
            }
        }
        /// <summary>
        /// 添加一项
        /// </summary>
        /// <param name="FileAddress"></param>
        public static void Add(string FileAddress)
        {
            // Trailing whitespace is trimmed and paths are compared case-insensitively, so
            // "C:\\A.xml " and "c:\\a.xml" count as one entry.
            string path = (FileAddress.TrimEnd());//去尾部空格
            foreach (object item in FileList)
            {
                string tmpPath = (string)item;
                if (tmpPath.ToLower() == path.ToLower())
                {
                    // The loop breaks right after Remove, because going on with the enumeration
                    // after changing the ArrayList would throw.
                    FileList.Remove(tmpPath);
                    break;
                }
            }
            FileList.Add(path);
            // Keeps at most ten entries: adding an eleventh path drops the oldest at index 0.
            while (FileList.Count > 10)
            {
                FileList.RemoveAt(0);
            }
        }

        private static void newItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string path = (string)item.Tag;
            // Both OpenProject and CheckFileName must be assigned before any recent-file item is
            // clicked.
            int index = CheckFileName(path);
            if (index != -1)
            {
                // An already open file only switches tabs, then moves to the newest position.
                memuCommand.FormTabControl.SelectedIndex = index;
                //已经开启，还要调整到列表前端
                Add(path);
            }
            else
            {
                if (File.Exists(path))
                {
                    if (OpenProject(path))
                    {
                        Add(path);
                    }
                }
                else
                {
                    // A path that no longer exists is removed from the list only if the user
                    // agrees; an existing path is added back only if OpenProject reports success.
                    if (MessageBox.Show("文件 " + path + " 不存在,是否清除该文件的打开记录?", "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        foreach (object obj in FileList)
                        {
                            string tmpFile = (string)obj;
                            if (tmpFile.ToLower() == path.ToLower())
                            {
                                // Same case-insensitive match as in Add; the break keeps the loop
                                // from going on over the changed list.
                                FileList.Remove(tmpFile);
                                break;
                            }
                        }
                    }
                }

            }
        }
    }
}
