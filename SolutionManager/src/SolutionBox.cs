/*
 * Shows a folder of .uid files as a tree, and lets the user open, create, copy, rename and delete
 * those files and folders on disk. It also keeps a list of known projects in resource\solution.dat
 * under the startup folder. The tree's Tag holds the parent directory of the opened folder, and
 * each node's Tag marks a folder (0) or a .uid file (1). Absolute paths are rebuilt from these two
 * through GetFullDirection. Opening, deleting, renaming and moving files that other windows may
 * hold open is handed off through hidden helper buttons. Paths or status strings travel through
 * their Tag and Text around a PerformClick call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using EventManage;

namespace SolutionManager
{
	/// <summary>
	/// A docked panel with a title bar, a toolbar and the file tree. Clicking the title collapses
	/// the panel to its title height. The toolbar button widens its host containers.
	/// </summary>
	public class SolutionBox : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The tree's Tag holds the parent directory of the root folder; it is null when no project
        /// is open. Node Tags are boxed ints: 0 for a folder, 1 for a .uid file.
        /// </summary>
        private SolutionManager.SolutionTreeView treeview;
        /// <summary>
        /// Image 0 is drawn for folder nodes and image 1 for .uid file nodes, which is also the
        /// tree's default image.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.Label titlePanelLabel;
        private System.Windows.Forms.ToolStripButton newFileButton;
        private System.Windows.Forms.ToolStripButton deleteFileButton;
        private SolutionManager.ButtonPanel solutionToolbar;
        /// <summary>
        /// The helper buttons are created in the constructor and never added to Controls. Other
        /// code reaches them through the Assist… properties and handles their Click. This control
        /// puts a path in Tag (and sometimes Text), calls PerformClick, then reads a status string
        /// back from Tag.
        /// </summary>
        private System.Windows.Forms.Button assistOpenProjectButton;
        private System.Windows.Forms.ToolStripButton changeViewButton;
        private System.Windows.Forms.ToolStripButton newSolutionButton;
        private System.Windows.Forms.Button assistDeleteProjectButton;
        private System.Windows.Forms.Button assistEditProjectButton;
        private System.Windows.Forms.Button assistChangeFilePathButton;
        private System.Windows.Forms.ContextMenuStrip treeviewContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem solutionCollapseOrExpandMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionNewFileFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionOpenMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem solutionNewFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionNewFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionRenameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionFlushMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionDeleteFileMenuItem;
        private System.Windows.Forms.Button assistNewProjectButton;
        private System.Windows.Forms.PictureBox titlePictureBox;
        private System.Windows.Forms.Splitter externSplitter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem solutionManageMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton newSolutionDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem newSolutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem managesolutionMToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseSolutionToolStripMenuItem;
        private string strBlankUIDFile = "";
        /// <summary>
        /// The project list is an XML file whose root element holds one solution element per
        /// project, each with name and path attributes.
        /// </summary>
        private static string xmlPath = System.Windows.Forms.Application.StartupPath + "\\resource\\solution.dat";

        /// <summary>
        /// 针对工程资源管理面板的设置
        /// </summary>
        public SolutionBox()
        {
            // This must run first, because the lines below use the tree and the menu items it
            // creates.
            this.InitializeComponent();
            #region 创建几个辅助按钮
            assistOpenProjectButton = new System.Windows.Forms.Button();
            assistDeleteProjectButton = new System.Windows.Forms.Button();
            assistNewProjectButton = new System.Windows.Forms.Button();
            assistEditProjectButton = new System.Windows.Forms.Button();
            assistChangeFilePathButton = new System.Windows.Forms.Button();
            #endregion
            //设置是否点击树形节点的时候使之有效的标记位
            solutionCollapseOrExpandMenuItem.Tag = 1;
            //设置该工程解决方案管理面板与树的关系
            treeview.ParentSolutionBox = this;
            // Renames typed into the tree are committed to disk in treeview_AfterLabelEdit. If the
            // disk step fails or is refused, the edit is cancelled.
            treeview.BeforeLabelEdit+=new NodeLabelEditEventHandler(treeview_BeforeLabelEdit);
            treeview.AfterLabelEdit += new NodeLabelEditEventHandler(treeview_AfterLabelEdit);
        }
        /// <summary>
        /// This counter is static, so every SolutionBox instance shares it; treeview_Click raises
        /// it by one per click.
        /// </summary>
        public static int nClickTimes = 0 ;
        /// <summary>
        /// 当节点标签开始编辑的时候自动响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeview_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
        }

        /// <summary>
        /// The splitter given here is hidden and shown again by ClickTitlePanel; if none is given
        /// it stays null and is skipped.
        /// </summary>
        public void SetSplitter(Splitter splitter)
        {
            externSplitter  = splitter;
        }

        /// <summary>
        /// 当解决方案列表等xml文件不存在时候，先创建File，然后创建solution节点
        /// </summary>
        /// <param name="path"></param>
        public static void CheckFileExist(string path)
        {
            // Creates the parent directories and the file only when the file is missing; an
            // existing file is left untouched.
            if (!System.IO.File.Exists(path))
            {
                if(!System.IO.Directory.Exists(System.IO.Directory.GetParent(path).FullName))
                    System.IO.Directory.CreateDirectory(System.IO.Directory.GetParent(path).FullName);
                // The new file is empty. Loading an empty file throws, so the catch below writes
                // the root element.
                System.IO.FileStream fs = System.IO.File.Create(path);
                fs.Close();
                XmlDocument doc = null;
                try
                {
                    doc = new XmlDocument();
                    // This only succeeds if the file already held XML.
                    doc.Load(path);
                }
                catch
                {
                    try
                    {
                        // The root element is named "Solution". Its children are the per-project
                        // entries that WriteToXml appends.
                        XmlElement root = doc.CreateElement("Solution");
                        doc.AppendChild(root);
                        doc.Save(path);
                    }
                    catch (Exception ex)
                    {
                        // A failure while writing the root is only reported in a message box and
                        // not rethrown, so callers go on to load the file anyway.
                        MessageBox.Show((ex.Message));
                    }
                    finally
                    {
                        doc = null;
                    }
                }
            }
        }
        /// <summary>
        /// 当结束节点的编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeview_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the user cancelled or left the text unchanged. An empty name is
            // refused, and the node keeps its old text.
            if (e.Label == null || e.Label == String.Empty)
            {
                e.CancelEdit = true;
                return;
            }
            // Nothing is touched on disk when the name did not change.
            if (e.Label == e.Node.Text)
                return;
            // Folder rename. Every .uid file below must be closed first, then the directory is
            // moved.
            if ((int)e.Node.Tag == 0)
            {//修改文件夹名称
                // Example: tree Tag "D:\work", node FullPath "proj\src" and label "lib" give
                // oldPath "D:\work\proj\src" and newPath "D:\work\proj\lib".
                string oldPath = GetFullDirection((string)treeview.Tag, e.Node.FullPath);
                string newPath = System.IO.Directory.GetParent(oldPath).FullName + "\\" + e.Label;
                if (System.IO.Directory.Exists(newPath))
                {
                    MessageBox.Show("\"" + e.Label + "\" 已经存在，不能重复命名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.CancelEdit = true;
                    // Cancelling restores the old text, and BeginEdit reopens the editor so the
                    // user can choose another name.
                    e.Node.BeginEdit();
                    return;
                }
                else
                {
                    try
                    {////检查其下所有操作uid文件是否已经关闭
                        // CheckOpenedFile appends to tempMsg, so it must be cleared before each
                        // check.
                        tempMsg = "";
                        CheckOpenedFile(e.Node);
                        if (tempMsg != "")
                        {
                            MessageBox.Show(tempMsg + "处于打开状态，请先关闭后再进行重命名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.CancelEdit = true;
                            return;
                        }
                        // The move happens before the project list update. If that update fails
                        // below, the folder is still renamed.
                        System.IO.Directory.Move(oldPath, newPath);
                        // Only a root node is a project entry in solution.dat, so only a root
                        // rename rewrites the matching name attribute.
                        if (e.Node.Level == 0)
                        {//若SolutionBox 第一级文件夹改名改名，同时更新solution.dat表
                            try
                            {
                                XmlDocument doc = new XmlDocument();
                                CheckFileExist(xmlPath);
                                doc.Load(xmlPath);
                                // Only the first entry whose name equals the old text is changed.
                                // Errors here, such as an entry without a name attribute, are
                                // swallowed.
                                foreach (XmlNode nd in doc.DocumentElement.ChildNodes)
                                {
                                    XmlAttribute xmlatt = nd.Attributes["name"];
                                    if (xmlatt.Value == e.Node.Text)
                                    {
                                        xmlatt.Value = e.Label;
                                        doc.Save(xmlPath);
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors from the directory move land here, and the label edit is
                        // cancelled.
                        MessageBox.Show("重命名过程中出错:"+ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.CancelEdit = true;
                        return;
                    }
                }
            }
            else
            {
                // File rename. The node text has no extension, so ".uid" is added to both the old
                // and the new path.
                string oldPath = GetFullDirection((string)treeview.Tag, e.Node.FullPath) + ".uid";
                string newPath = System.IO.Directory.GetParent(oldPath).FullName + "\\" + e.Label + ".uid";
                if (System.IO.File.Exists(newPath))
                {
                    MessageBox.Show("\"" + e.Label + ".uid\" 已经存在，不能重复命名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.CancelEdit = true;
                    e.Node.BeginEdit();
                    return;
                }
                try
                {
                    // The old path goes in Text and the new path in Tag. After the click, the
                    // handler's status string in Tag decides what happens on disk.
                    assistEditProjectButton.Text = oldPath;
                    assistEditProjectButton.Tag = newPath;
                    assistEditProjectButton.PerformClick();
                    // A Tag still holding newPath, or any other unknown string, falls to default.
                    // There nothing is moved, yet the new label stays on the node.
                    switch((string)assistEditProjectButton.Tag)
                    {
                        // Nothing is moved or deleted, and the edit is not cancelled.
                        case "SaveButFailed":
                            break;
                        case "NotOpened":
                            System.IO.File.Move(oldPath, newPath);
                            break;
                        case "Opened":
                            MessageBox.Show("\"" + e.Node.FullPath + "\" 处于打开状态，请先关闭后再进行重命名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.CancelEdit = true;
                            break;
                        // Only the old file is deleted here; this method creates nothing at
                        // newPath.
                        case "Saved":
                            System.IO.File.Delete(oldPath);
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("重命名过程中出错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.CancelEdit = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 必须添加Dispose方法
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}


        /// <summary>
        /// 初始化各个控件
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolutionBox));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeviewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.solutionOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionNewFileFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionNewFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionNewFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionDeleteFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionRenameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.solutionCollapseOrExpandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionFlushMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.solutionManageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseSolutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.titlePanelLabel = new System.Windows.Forms.Label();
            this.treeview = new SolutionManager.SolutionTreeView();
            this.solutionToolbar = new SolutionManager.ButtonPanel();
            this.newSolutionDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.newSolutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.managesolutionMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSolutionButton = new System.Windows.Forms.ToolStripButton();
            this.newFileButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteFileButton = new System.Windows.Forms.ToolStripButton();
            this.changeViewButton = new System.Windows.Forms.ToolStripButton();
            this.treeviewContextMenuStrip.SuspendLayout();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).BeginInit();
            this.solutionToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "10.ico");
            this.imageList1.Images.SetKeyName(1, "11.ico");
            // 
            // treeviewContextMenuStrip
            // 
            this.treeviewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solutionOpenMenuItem,
            this.solutionNewFileFolderMenuItem,
            this.copyFileMenuItem,
            this.solutionDeleteFileMenuItem,
            this.solutionRenameMenuItem,
            this.toolStripMenuItem1,
            this.solutionCollapseOrExpandMenuItem,
            this.solutionFlushMenuItem,
            this.toolStripSeparator1,
            this.solutionManageMenuItem,
            this.CloseSolutionToolStripMenuItem});
            this.treeviewContextMenuStrip.Name = "treeviewContextMenuStrip";
            this.treeviewContextMenuStrip.Size = new System.Drawing.Size(153, 236);
            this.treeviewContextMenuStrip.Tag = "0";
            // 
            // solutionOpenMenuItem
            // 
            this.solutionOpenMenuItem.Enabled = false;
            this.solutionOpenMenuItem.Name = "solutionOpenMenuItem";
            this.solutionOpenMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionOpenMenuItem.Text = "打开(&O)";
            this.solutionOpenMenuItem.Click += new System.EventHandler(this.solutionOpenMenuItem_Click);
            // 
            // solutionNewFileFolderMenuItem
            // 
            this.solutionNewFileFolderMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solutionNewFileMenuItem,
            this.solutionNewFolderMenuItem});
            this.solutionNewFileFolderMenuItem.Name = "solutionNewFileFolderMenuItem";
            this.solutionNewFileFolderMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionNewFileFolderMenuItem.Text = "新建(&N)";
            // 
            // solutionNewFileMenuItem
            // 
            this.solutionNewFileMenuItem.Enabled = false;
            this.solutionNewFileMenuItem.Name = "solutionNewFileMenuItem";
            this.solutionNewFileMenuItem.Size = new System.Drawing.Size(124, 22);
            this.solutionNewFileMenuItem.Text = "文件(&F)";
            this.solutionNewFileMenuItem.Click += new System.EventHandler(this.solutionNewFileMenuItem_Click);
            // 
            // solutionNewFolderMenuItem
            // 
            this.solutionNewFolderMenuItem.Enabled = false;
            this.solutionNewFolderMenuItem.Name = "solutionNewFolderMenuItem";
            this.solutionNewFolderMenuItem.Size = new System.Drawing.Size(124, 22);
            this.solutionNewFolderMenuItem.Text = "文件夹(&D)";
            this.solutionNewFolderMenuItem.Click += new System.EventHandler(this.solutionNewFolderMenuItem_Click);
            // 
            // copyFileMenuItem
            // 
            this.copyFileMenuItem.Enabled = false;
            this.copyFileMenuItem.Name = "copyFileMenuItem";
            this.copyFileMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyFileMenuItem.Text = "创建副本(&L)";
            this.copyFileMenuItem.Click += new System.EventHandler(this.copyFileMenuItem_Click);
            // 
            // solutionDeleteFileMenuItem
            // 
            this.solutionDeleteFileMenuItem.Enabled = false;
            this.solutionDeleteFileMenuItem.Name = "solutionDeleteFileMenuItem";
            this.solutionDeleteFileMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionDeleteFileMenuItem.Text = "删除(&D)";
            this.solutionDeleteFileMenuItem.Click += new System.EventHandler(this.deleteFileButton_Click);
            // 
            // solutionRenameMenuItem
            // 
            this.solutionRenameMenuItem.Enabled = false;
            this.solutionRenameMenuItem.Name = "solutionRenameMenuItem";
            this.solutionRenameMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionRenameMenuItem.Text = "重命名(&R)";
            this.solutionRenameMenuItem.Click += new System.EventHandler(this.solutionRenameMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // solutionCollapseOrExpandMenuItem
            // 
            this.solutionCollapseOrExpandMenuItem.Name = "solutionCollapseOrExpandMenuItem";
            this.solutionCollapseOrExpandMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionCollapseOrExpandMenuItem.Tag = "0";
            this.solutionCollapseOrExpandMenuItem.Text = "折叠(&C)";
            this.solutionCollapseOrExpandMenuItem.Click += new System.EventHandler(this.collapseOrExpandMenuItem_Click);
            // 
            // solutionFlushMenuItem
            // 
            this.solutionFlushMenuItem.Name = "solutionFlushMenuItem";
            this.solutionFlushMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionFlushMenuItem.Text = "刷新(&F)";
            this.solutionFlushMenuItem.Click += new System.EventHandler(this.solutionFlushMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // solutionManageMenuItem
            // 
            this.solutionManageMenuItem.Name = "solutionManageMenuItem";
            this.solutionManageMenuItem.Size = new System.Drawing.Size(152, 22);
            this.solutionManageMenuItem.Text = "项目管理(&M)";
            this.solutionManageMenuItem.Click += new System.EventHandler(this.solutionManageMenuItem_Click);
            // 
            // CloseSolutionToolStripMenuItem
            // 
            this.CloseSolutionToolStripMenuItem.Enabled = false;
            this.CloseSolutionToolStripMenuItem.Name = "CloseSolutionToolStripMenuItem";
            this.CloseSolutionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CloseSolutionToolStripMenuItem.Text = "关闭项目(&E)";
            this.CloseSolutionToolStripMenuItem.Click += new System.EventHandler(this.CloseSolutionToolStripMenuItem_Click);
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.titlePanel.BackgroundImage = global::SolutionManager.mainResource.bg;
            this.titlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.titlePanel.Controls.Add(this.titlePictureBox);
            this.titlePanel.Controls.Add(this.titlePanelLabel);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(177, 20);
            this.titlePanel.TabIndex = 1;
            this.titlePanel.Click += new System.EventHandler(this.titlePanel_Click);
            // 
            // titlePictureBox
            // 
            this.titlePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.titlePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("titlePictureBox.Image")));
            this.titlePictureBox.Location = new System.Drawing.Point(2, 2);
            this.titlePictureBox.Name = "titlePictureBox";
            this.titlePictureBox.Size = new System.Drawing.Size(13, 12);
            this.titlePictureBox.TabIndex = 1;
            this.titlePictureBox.TabStop = false;
            this.titlePictureBox.Click += new System.EventHandler(this.titlePanel_Click);
            // 
            // titlePanelLabel
            // 
            this.titlePanelLabel.AutoSize = true;
            this.titlePanelLabel.BackColor = System.Drawing.Color.Transparent;
            this.titlePanelLabel.ForeColor = System.Drawing.Color.Black;
            this.titlePanelLabel.Location = new System.Drawing.Point(17, 4);
            this.titlePanelLabel.Name = "titlePanelLabel";
            this.titlePanelLabel.Size = new System.Drawing.Size(53, 12);
            this.titlePanelLabel.TabIndex = 0;
            this.titlePanelLabel.Text = "项目管理";
            this.titlePanelLabel.Click += new System.EventHandler(this.titlePanel_Click);
            // 
            // treeview
            // 
            this.treeview.AllowDrop = true;
            this.treeview.BackColor = System.Drawing.SystemColors.Window;
            this.treeview.ContextMenuStrip = this.treeviewContextMenuStrip;
            this.treeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeview.ImageIndex = 1;
            this.treeview.ImageList = this.imageList1;
            this.treeview.LabelEdit = true;
            this.treeview.Location = new System.Drawing.Point(0, 45);
            this.treeview.Name = "treeview";
            this.treeview.SelectedImageIndex = 1;
            this.treeview.Size = new System.Drawing.Size(177, 289);
            this.treeview.TabIndex = 2;
            this.treeview.DoubleClick += new System.EventHandler(this.treeview_DoubleClick);
            this.treeview.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeview_AfterSelect);
            this.treeview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeview_MouseUp);
            this.treeview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeview_KeyDown);
            this.treeview.Click += new System.EventHandler(this.treeview_Click);
            // 
            // solutionToolbar
            // 
            this.solutionToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("solutionToolbar.BackgroundImage")));
            this.solutionToolbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.solutionToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSolutionDropDownButton,
            this.newSolutionButton,
            this.newFileButton,
            this.toolStripSeparator2,
            this.deleteFileButton,
            this.changeViewButton});
            this.solutionToolbar.Location = new System.Drawing.Point(0, 20);
            this.solutionToolbar.Name = "solutionToolbar";
            this.solutionToolbar.Size = new System.Drawing.Size(177, 25);
            this.solutionToolbar.TabIndex = 0;
            // 
            // newSolutionDropDownButton
            // 
            this.newSolutionDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newSolutionDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSolutionToolStripMenuItem,
            this.managesolutionMToolStripMenuItem});
            this.newSolutionDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("newSolutionDropDownButton.Image")));
            this.newSolutionDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newSolutionDropDownButton.Name = "newSolutionDropDownButton";
            this.newSolutionDropDownButton.Size = new System.Drawing.Size(29, 22);
            this.newSolutionDropDownButton.Text = "新建/管理项目";
            // 
            // newSolutionToolStripMenuItem
            // 
            this.newSolutionToolStripMenuItem.Name = "newSolutionToolStripMenuItem";
            this.newSolutionToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.newSolutionToolStripMenuItem.Text = "新建项目(&N)";
            this.newSolutionToolStripMenuItem.Click += new System.EventHandler(this.newSolutionButton_Click);
            // 
            // managesolutionMToolStripMenuItem
            // 
            this.managesolutionMToolStripMenuItem.Name = "managesolutionMToolStripMenuItem";
            this.managesolutionMToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.managesolutionMToolStripMenuItem.Text = "管理项目(&M)";
            this.managesolutionMToolStripMenuItem.Click += new System.EventHandler(this.solutionManageMenuItem_Click);
            // 
            // newSolutionButton
            // 
            this.newSolutionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newSolutionButton.Image = ((System.Drawing.Image)(resources.GetObject("newSolutionButton.Image")));
            this.newSolutionButton.Name = "newSolutionButton";
            this.newSolutionButton.Size = new System.Drawing.Size(23, 22);
            this.newSolutionButton.Text = "新建项目";
            this.newSolutionButton.Visible = false;
            this.newSolutionButton.Click += new System.EventHandler(this.newSolutionButton_Click);
            // 
            // newFileButton
            // 
            this.newFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newFileButton.Enabled = false;
            this.newFileButton.Image = ((System.Drawing.Image)(resources.GetObject("newFileButton.Image")));
            this.newFileButton.Name = "newFileButton";
            this.newFileButton.Size = new System.Drawing.Size(23, 22);
            this.newFileButton.Text = "新建文件";
            this.newFileButton.Click += new System.EventHandler(this.newFileButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteFileButton
            // 
            this.deleteFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteFileButton.Enabled = false;
            this.deleteFileButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteFileButton.Image")));
            this.deleteFileButton.Name = "deleteFileButton";
            this.deleteFileButton.Size = new System.Drawing.Size(23, 22);
            this.deleteFileButton.Text = "删除";
            this.deleteFileButton.Click += new System.EventHandler(this.deleteFileButton_Click);
            // 
            // changeViewButton
            // 
            this.changeViewButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.changeViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.changeViewButton.Image = ((System.Drawing.Image)(resources.GetObject("changeViewButton.Image")));
            this.changeViewButton.Name = "changeViewButton";
            this.changeViewButton.Padding = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.changeViewButton.Size = new System.Drawing.Size(23, 22);
            this.changeViewButton.Text = "扩展";
            this.changeViewButton.Click += new System.EventHandler(this.changeViewButton_Click);
            // 
            // SolutionBox
            // 
            this.Controls.Add(this.treeview);
            this.Controls.Add(this.solutionToolbar);
            this.Controls.Add(this.titlePanel);
            this.Name = "SolutionBox";
            this.Size = new System.Drawing.Size(177, 334);
            this.treeviewContextMenuStrip.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).EndInit();
            this.solutionToolbar.ResumeLayout(false);
            this.solutionToolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region 解决方案树树操作

        /// <summary>
        /// 将工作空间中的一个文件夹打开，放入treeview展示
        /// </summary>
        /// <param name="path">文件夹路径</param>
        public void SetTreeView(string path)
        {
            #region 将文件夹中的所有内容写入树节点
            // Any previously shown project is dropped; only one root folder is shown at a time.
            treeview.Nodes.Clear();
            try
            {
                // For a drive root such as "D:\", GetParent returns null and FullName throws, so
                // the catch rejects it along with malformed paths.
                treeview.Tag = System.IO.Directory.GetParent(path).FullName;
            }
            catch
            {
                MessageBox.Show("非法路径:" + path, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The root node is labelled with the folder's own name. Tree Tag plus its FullPath
            // then gives back the original path.
            System.Windows.Forms.TreeNode rootNode = new System.Windows.Forms.TreeNode(System.IO.Path.GetFileName(path));
            rootNode.Tag = 0;
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            treeview.Nodes.Add(rootNode);
            // The whole folder is read at once, and everything is expanded.
            SetTreeView(path, rootNode);
            treeview.ExpandAll();
            #endregion
        }

        /// <summary>
        /// 1.将文件下的内容全部加入到树中，并且为树的每一个节点标上标签（即Tag）
        /// 2.（便于打开uid文件的后序操作）
        /// </summary>
        /// <param name="path">文件夹路径</param>
        /// <param name="rootNode">该节点下的子树的节点</param>
        private void SetTreeView(string path, System.Windows.Forms.TreeNode rootNode)
        {
            // Subfolders are added before files, so folders list first under every node, each
            // group in the order the file system returns.
            string[] floderPath = System.IO.Directory.GetDirectories(path);
            string[] filePath = System.IO.Directory.GetFiles(path);
            foreach (string tempPath in floderPath)
            {
                System.Windows.Forms.TreeNode tempNode = new System.Windows.Forms.TreeNode(System.IO.Path.GetFileName(tempPath));
                tempNode.Tag = 0;
                tempNode.ImageIndex = 0;
                tempNode.SelectedImageIndex = 0;
                rootNode.Nodes.Add(tempNode);
                SetTreeView(tempPath, tempNode);
            }
            foreach (string tempPath in filePath)
            {
                // Only files whose extension is exactly ".uid" appear; the comparison is
                // case-sensitive, and all other files are skipped.
                if (System.IO.Path.GetExtension(tempPath) == ".uid")
                {
                    System.Windows.Forms.TreeNode tempNode = new System.Windows.Forms.TreeNode(System.IO.Path.GetFileNameWithoutExtension(tempPath));
                    // File nodes set no image index, so they use the tree's default, image 1.
                    tempNode.Tag = 1;
                    rootNode.Nodes.Add(tempNode);
                }
            }
        }

        /// <summary>
        /// 判断该路径是否为根目录，为了区分D：和D：\
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool IsRootDirectry(string path)
        {
            // GetDirectoryRoot("D:\proj") is "D:\", so only a path that is itself a drive root,
            // written with its trailing backslash, returns true.
            string tempRoot = System.IO.Directory.GetDirectoryRoot(path);
            if (tempRoot == path)
                return true;
            return false;
        }

        private void treeview_Click(object sender, System.EventArgs e)
        {
            nClickTimes++;
        }

        /// <summary>
        /// 双击打开选中节点
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件发生的对象</param>
        private void treeview_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click on a folder node does nothing here; OpenFileByNode only acts on file
            // nodes.
            OpenFileByNode(treeview.SelectedNode);
        }

        /// <summary>
        /// Shared by double click and the Enter key. A null node or a folder node is ignored, and
        /// file nodes send their absolute .uid path through the open helper button.
        /// </summary>
        private void OpenFileByNode(System.Windows.Forms.TreeNode node)
        {
            //当是uid才能打开相应文件
            if (node != null && (int)node.Tag == 1)
            {
                //根据选中的节点路径得到文件的绝对路径
                string filePath = GetFullDirection((string)treeview.Tag, node.FullPath) + ".uid";
                //根据文件绝对路径，打开uid文件
                assistOpenProjectButton.Tag = filePath;
                assistOpenProjectButton.PerformClick();
            }
        }
        /// <summary>
        /// 打开文件辅助按钮，在子窗口中触发
        /// </summary>
        public System.Windows.Forms.Button AssistOpenProject
        {
            // A handler on this button reads the .uid path from its Tag.
            get { return assistOpenProjectButton; }
        }
        /// <summary>
        /// 新建项目辅助按钮，在子窗口中触
        /// </summary>
        public System.Windows.Forms.Button AssistNewProject
        {
            get { return assistNewProjectButton; }
        }
        /// <summary>
        /// 删除文件辅助按钮，在子窗口中触发
        /// </summary>
        public System.Windows.Forms.Button AssistDeleteProject
        {
            get { return assistDeleteProjectButton; }
        }
        /// <summary>
        /// 编辑文件辅助按钮，在子窗口中触发
        /// </summary>
        public System.Windows.Forms.Button AssistEditProject
        {
            get { return assistEditProjectButton; }
        }
        /// <summary>
        /// 修改子窗口中元素的路径
        /// </summary>
        public System.Windows.Forms.Button AssistChangeFilePathButton
        {
            // After ChangeFilePath, this button's Tag holds the old path and its Text the new one.
            get { return assistChangeFilePathButton; }
        }


        private void newSolutionButton_Click(object sender, System.EventArgs e)
        {
            // The bool result of NewSolution is dropped here.
            NewSolution();
        }
        /// <summary>
        /// 新建一个解决方案
        /// </summary>
        /// <returns>若完成新建解决方案，返回true,否则返回false</returns>
        public bool NewSolution()
        {
            // The dialog is modal and topmost. A null SolutionPath afterwards is treated as no
            // project created, and the tree is left unchanged.
            NewSolutionForm form = new NewSolutionForm();
            form.TopMost = true;
            form.ShowDialog();
            if (form.SolutionPath != null)
            {
                SetTreeView(form.SolutionPath);
                // This writes the entry and also enables the creation commands through
                // SetStateAfterNewSolution.
                WriteToXml(form.NameText, form.PathText);	//将新建的解决方案写入XML
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 把新建的解决方案的基本信息 写入Solution.dat
        /// </summary>
        /// <param name="name">解决方案名称</param>
        /// <param name="path">解决方案路径</param>
        public void WriteToXml(string name, string path)
        {
            try
            {
                // Each call appends a new solution element without looking for an existing one
                // with the same name or path.
                XmlDocument doc = new XmlDocument();
                CheckFileExist(xmlPath);
                doc.Load(xmlPath);
                //创建Solution节点
                XmlElement root = doc.CreateElement("solution");
                //属性path
                root.SetAttribute("name", name);
                DateTime d;
                d = new DateTime();
                // Both dates come from the same UTC moment, formatted as a short date in the
                // current culture.
                d = DateTime.UtcNow;
                root.SetAttribute("createdate", d.ToShortDateString());
                root.SetAttribute("modifydate", d.ToShortDateString());
                root.SetAttribute("path", path);
                root.SetAttribute("mark", "");
                root.SetAttribute("type", "");

                // The entry is appended under the document root. That root exists because
                // CheckFileExist ran just before the load.
                doc.DocumentElement.AppendChild(root);
                doc.Save(xmlPath);
                //当新建或打开解决方案时，应该将许多按钮设置成可用，否则出错，如对他们进行操作的时候其条件表达式为空导致出错
                SetStateAfterNewSolution();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 当新建或打开解决方案时，应该将许多按钮设置成可用，否则出错，如对他们进行操作的时候其条件表达式为空导致出错
        /// </summary>
        public void SetStateAfterNewSolution()
        {
            // Only the commands that need an open project but no selection are enabled here;
            // treeview_AfterSelect enables the ones that depend on the selection.
            newFileButton.Enabled = true;
            solutionNewFolderMenuItem.Enabled = true;
            solutionNewFileMenuItem.Enabled = true;
            CloseSolutionToolStripMenuItem.Enabled = true;
        }


        /// <summary>
        /// 返回该工程解决方案工作空间的树
        /// </summary>
        public System.Windows.Forms.TreeView SolutionTreeView
        {
            get { return treeview; }
        }
        private void collapseOrExpandMenuItem_Click(object sender, System.EventArgs e)
        {
            // Tag 1 means the tree is currently expanded, matching the ExpandAll in SetTreeView.
            // The constructor sets Tag to 1 because the designer's string "0" would fail this
            // unboxing cast.
            if ((int)solutionCollapseOrExpandMenuItem.Tag == 0)
            {
                treeview.ExpandAll();
                solutionCollapseOrExpandMenuItem.Tag = 1;
            }
            else
            {
                treeview.CollapseAll();
                solutionCollapseOrExpandMenuItem.Tag = 0;
            }
        }

        /// <summary>
        /// 新建一个文件夹，与VC++类似,放置在树上
        /// </summary>
        private void newFolder()
        {
            //若没有打开任何文件，则返回
            if (treeview.Tag == null || treeview.Nodes.Count == 0)
                return;
            //filepath是新文件的父目录，用于循环判断文件夹是否已经存在
            string filePath = "";
            //根据树的状态重新定位新建的文件夹的父目录，使其在当前选中的节点的下一节点
            if (treeview.SelectedNode != null)
            {
                // When a file is selected, the new folder goes into that file's folder. With no
                // selection it goes under the root node.
                if ((int)treeview.SelectedNode.Tag == 1)
                {
                    treeview.SelectedNode = treeview.SelectedNode.Parent;
                }
            }
            else
                treeview.SelectedNode = treeview.Nodes[0];
            //得到新建的文件夹的父节点路径
            filePath = GetFullDirection((string)treeview.Tag, treeview.SelectedNode.FullPath);
            //检查“新建项目(1)”在其父节点下是否存在，若存在，改下标直到没有与之重名的文件夹
            string filename = "新建文件夹";
            // The plain name is tried first; after that, numbering starts at 2. Example: if
            // "新建文件夹" and "新建文件夹(2)" exist, "新建文件夹(3)" is created.
            if (!System.IO.Directory.Exists(filePath + "\\" + filename))
                filePath = filePath + "\\" + filename;
            else
            {
                int nindex = 2;
                while (true)
                {
                    filename = "新建文件夹(" + nindex.ToString() + ")";
                    if (!System.IO.Directory.Exists(filePath + "\\" + filename))
                        break;
                    nindex++;
                }
                filePath = filePath + "\\" + filename;
            }
            // The directory is created before the node is added, so the tree shows only folders
            // that exist on disk.
            System.IO.Directory.CreateDirectory(filePath);
            //增加节点到树上面
            System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(filename);
            tn.Tag = 0;
            tn.ImageIndex = 0;
            tn.SelectedImageIndex = 0;
            treeview.SelectedNode.Nodes.Add(tn);
            treeview.SelectedNode = tn;
            // The new node opens straight into label editing, so the user's chosen name goes
            // through treeview_AfterLabelEdit and renames the folder on disk.
            treeview.SelectedNode.BeginEdit();
        }
        /// <summary>
        /// 新建一个uid文件，放置在树上
        /// </summary>
        private void newFile()
        {
            //若没有打开任何文件，则返回
            if (treeview.Tag == null || treeview.Nodes.Count == 0)
                return;
            //检查空白uid文件是否存在，若不存在，根据相应资源字符串转换文件
            string blankFilePath = System.Windows.Forms.Application.StartupPath + "\\resource\\blank.dat";
            // The template blank.dat is written from the embedded resource only when it is
            // missing; later calls reuse the file on disk.
            if (!System.IO.File.Exists(blankFilePath))
            {
               System.IO.FileInfo fi = new System.IO.FileInfo(blankFilePath);
                if (!fi.Directory.Exists)
                    System.IO.Directory.CreateDirectory(fi.Directory.FullName);
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(blankFilePath))
                {
                    //空白uid文件不是以BOM方式保存，故没有开头那些^FEFF,所以将
                    //mainResource.BlankUIDFile改为blank.dat时出错
                    string tempstr = mainResource.BlankUIDFile;
                    sw.Write(tempstr);
                }
            }
            string filePath = "";//filepath是新文件的父目录，用于循环判断文件夹是否已经存在
            //根据树的状态重新定位新建的文件夹的父目录，使其在当前选中的节点的下一节点
            if (treeview.SelectedNode != null)
            {
                if ((int)treeview.SelectedNode.Tag == 1)
                {
                    treeview.SelectedNode = treeview.SelectedNode.Parent;
                }
            }
            else
                treeview.SelectedNode = treeview.Nodes[0];
            //得到新建的文件夹的父节点路径
            filePath = GetFullDirection((string)treeview.Tag, treeview.SelectedNode.FullPath);
            //检查“未命名(1).uid”在其父节点下是否存在，
            //若存在，改下标直到没有与之重名的uid文件
            string filename = "未命名";
            string fullfilename="";
            {
                // File numbering starts at 1 with no plain form. Example: if "未命名1.uid" exists,
                // the new file is "未命名2.uid".
                int nindex = 1;
                while (true)
                {
                    filename = "未命名" + nindex.ToString();
                    if (!System.IO.File.Exists(filePath + "\\" + filename + ".uid"))
                        break;
                    nindex++;
                }
                // Every new file is a copy of the blank template. The overwrite flag never
                // applies, since the loop has just chosen a name that does not exist.
                fullfilename = filePath + "\\" + filename + ".uid";
                //根据文件绝对路径(fullfilename)创建文件
                System.IO.File.Copy(blankFilePath, fullfilename,true);
                //增加节点到父节点下面
                System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(filename);
                tn.Tag = 1;
                tn.ImageIndex = 1;
                tn.SelectedImageIndex = 1;
                // The node is added under the folder chosen above, then selected and opened for
                // editing like a new folder.
                treeview.SelectedNode.Nodes.Add(tn);
                treeview.SelectedNode = tn;
                treeview.SelectedNode.BeginEdit();
            }			
        }

        private void changeViewButton_Click(object sender, EventArgs e)
        {
            // A null Tag on the parent means normal size. The parent's old height and the
            // grandparent's old width are saved in their Tags, so the second click can restore
            // them.
            if (this.Parent.Tag == null)
            {
                changeViewButton.ToolTipText = "缩回";
                this.Parent.Tag = this.Parent.Height;
                // Example: a grandparent 800 high and a great-grandparent 900 wide give a parent
                // height of 700 and a grandparent width of 300.
                this.Parent.Height = 7 * this.Parent.Parent.Height / 8;
                this.Parent.Parent.Tag = this.Parent.Parent.Width;
                this.Parent.Parent.Width = this.Parent.Parent.Parent.Width / 3;
                changeViewButton.Image = mainResource.缩回.ToBitmap();
            }
            else
            {
                changeViewButton.ToolTipText = "扩展";
                // Restoring clears only the parent's Tag; the grandparent's Tag keeps the saved
                // width.
                this.Parent.Height = (int)this.Parent.Tag;
                this.Parent.Parent.Width = (int)this.Parent.Parent.Tag;
                this.Parent.Tag = null;
                changeViewButton.Image = mainResource.扩展.ToBitmap();
            }
        }
        private void solutionOpenMenuItem_Click(object sender, System.EventArgs e)
        {
            // For a folder node, the folder opens in Explorer. For a file node, the .uid path goes
            // to the open helper button, as in OpenFileByNode.
            System.Windows.Forms.TreeNode node = treeview.SelectedNode;
            if (node != null)
                if ((int)node.Tag == 0)
                {
                    //打开文件夹
                    try
                    {
                        String str = GetFullDirection((string)treeview.Tag, treeview.SelectedNode.FullPath);
                        // Process failures, such as a missing explorer.exe, are shown in a message
                        // box instead of being thrown.
                        System.Diagnostics.Process.Start("explorer.exe", str);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("打开文件夹出错：" + ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
                else
                {
                    //打开文件
                    //根据选中的节点路径得到文件的绝对路径
                    string filePath = GetFullDirection((string)treeview.Tag, treeview.SelectedNode.FullPath) + ".uid";
                    //根据文件绝对路径，打开uid文件
                    assistOpenProjectButton.Tag = filePath;
                    assistOpenProjectButton.PerformClick();
                }
        }

        private void solutionNewFolderMenuItem_Click(object sender, System.EventArgs e)
        {
            newFolder();
        }

        private void solutionNewFileMenuItem_Click(object sender, System.EventArgs e)
        {
            newFile();
        }

        private void newFileButton_Click(object sender, System.EventArgs e)
        {
            newFile();
        }

        private void solutionRenameMenuItem_Click(object sender, System.EventArgs e)
        {
            // The new name is committed in treeview_AfterLabelEdit, like an F2 rename.
            System.Windows.Forms.TreeNode node = treeview.SelectedNode;
            if (node != null)
                node.BeginEdit();
        }
        /// <summary>
        /// 说明鼠标弹起了，主要用于右键弹出菜单
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e"></param>
        private void treeview_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //右键
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click first selects the node under the pointer, so the context menu acts
                // on it. The selection also raises AfterSelect, which refreshes which menu items
                // are enabled.
                System.Windows.Forms.TreeNode node = treeview.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    treeview.SelectedNode = node;
                }
            }
        }

        private void solutionFlushMenuItem_Click(object sender, System.EventArgs e)
        {
            RefleshTreeView();
        }

        /// <summary>
        /// 刷新解决方案树
        /// </summary>
        public void RefleshTreeView()
        {
            // The tree is rebuilt from the disk path of the root node. Expansion and selection are
            // reset, because SetTreeView clears and expands everything.
            if (treeview.Tag != null && treeview.Nodes.Count > 0 && treeview.Nodes[0] != null)
                SetTreeView(GetFullDirection((string)treeview.Tag, treeview.Nodes[0].FullPath));
        }

        private void treeview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 starts a rename of the selected node, and Enter opens it if it is a file node.
            switch (e.KeyCode)
            {
                //VC++中支持F2重命名
                case System.Windows.Forms.Keys.F2:
                    if (treeview.SelectedNode != null)
                        treeview.SelectedNode.BeginEdit();
                    break;
                case System.Windows.Forms.Keys.Return:
                    OpenFileByNode(treeview.SelectedNode);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 得到一个文件夹或文件的绝对路径
        /// </summary>
        /// <param name="path">文件夹的绝对路径</param>
        /// <param name="name">相对于文件夹的路径，或是文件夹或是文件</param>
        /// <returns>返回一个文件夹或文件的绝对路径</returns>
        public string GetFullDirection(string path, string name)
        {
            // Example: path "D:\" and name "proj" give "D:\proj", while path "D:\work" gives
            // "D:\work\proj". A root already ends in a backslash, so none is added.
            string tempRoot = System.IO.Directory.GetDirectoryRoot(path);
            if (tempRoot == path)
                return path + name;
            else
                return path + "\\" + name;
        }
        /// <summary>
        /// 得到打开的解决方案的绝对路径
        /// </summary>
        public string GetSolutionPath()
        {
            // Returns the absolute path of the root folder, or null when no project is shown.
            if (treeview.Nodes.Count == 0)
                return null;
            if (treeview.Tag != null)
                return GetFullDirection((string)treeview.Tag, treeview.Nodes[0].FullPath);
            else
                return null;
        }
        /// <summary>
        /// Holds the quoted list of open files that CheckOpenedFile collects. Callers clear it
        /// before each check and test it for "" afterwards.
        /// </summary>
        string tempMsg;
        /// <summary>
        /// 检查该文件是否是打开的，如果是打开的给出相应提示，并且取消删除操作
        /// </summary>
        /// <param name="node"></param>
        private void CheckOpenedFile(System.Windows.Forms.TreeNode node)
        {
            // Walks all descendants: folder nodes recurse, and each file node is asked about
            // through the delete helper button.
            foreach (TreeNode nd in node.Nodes)
            {
                if ((int)nd.Tag == 0)
                    CheckOpenedFile(nd);
                else
                {
                    assistDeleteProjectButton.Tag = GetFullDirection((string)treeview.Tag, nd.FullPath) + ".uid";
                    assistDeleteProjectButton.PerformClick();
                    // Only the exact status "Opened" counts; any other value left in Tag counts as
                    // not open.
                    if ((string)assistDeleteProjectButton.Tag == "Opened")
                    {
                        tempMsg += "\"";
                        tempMsg += nd.FullPath;
                        tempMsg += ".uid\" ";
                    }
                }
            }
        }

        /// <summary>
        /// 删除文件或文件夹
        /// </summary>
        private void deleteFileButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeNode node = this.SolutionTreeView.SelectedNode;
            if (node == null)
                return;
            // Folder deletes are refused for the root, blocked while any file below is open, and
            // ask for confirmation before a recursive delete.
            if ((int)node.Tag == 0)//删除文件夹
            {
                string path = GetFullDirection((string)treeview.Tag, node.FullPath);
                //检查该文件夹是否已经存在
                if (node.Level == 0)
                {
                    // The root node is the whole project, so it cannot be deleted from here.
                    MessageBox.Show("不允许直接删除整个项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (System.IO.Directory.Exists(path))//文件已经存在
                {
                    #region 检查是否已经打开，如果已经打开则先关闭
                    tempMsg = "";
                    CheckOpenedFile(node);
                    if (tempMsg != "")
                    {
                        MessageBox.Show(tempMsg + "处于打开状态，请先关闭后再进行删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    #endregion
                    //弹出对话框
                    if (MessageBox.Show("您将删除 \"" + node.Text + "\" 目录并且该目录中的所有内容，删除后将无法恢复。点击'是'继续，'否'取消删除。", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        try
                        {
                            // The node is removed only after the directory delete succeeds, so a
                            // failed delete leaves the tree unchanged.
                            System.IO.Directory.Delete(path, true);
                            node.Remove();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("删除过程中出错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                }
                else//文件夹已经不存在
                {
                    MessageBox.Show("\"" + node.Text + ".uid\" 已经不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else//删除文件
            {
                string path = GetFullDirection((string)treeview.Tag, node.FullPath) + ".uid";
                if (System.IO.File.Exists(path))//文件已经存在
                {
                    // The helper button's handler reports "Opened" or "NotOpened" in Tag. Any
                    // other result leaves the file alone without a message.
                    assistDeleteProjectButton.Tag = path;
                    assistDeleteProjectButton.PerformClick();
                    // Only "NotOpened" leads to the confirmation and the delete.
                    switch ((string)assistDeleteProjectButton.Tag)
                    {
                        case "Opened":
                            MessageBox.Show("\"" + node.FullPath + "\" 处于打开状态，请先关闭后再进行删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case "NotOpened":
                            if (MessageBox.Show("您将删除 \"" + node.Text + "\" 文件，点击'是'继续，'否'取消删除。", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                try
                                {
                                    System.IO.File.Delete(path);
                                    node.Remove();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("删除过程中出错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            break;
                        default:
                            break;
                    }
                }
                else//文件已经不存在
                {
                    MessageBox.Show("\"" + node.Text + ".uid\" 已经不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void treeview_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Keeps the selection-dependent commands in step with the selected node. The creation
            // commands are handled in SetStateAfterNewSolution and ClearSolutionTreeView.
            if (treeview.SelectedNode == null)
            {
                solutionOpenMenuItem.Enabled = false;
                solutionRenameMenuItem.Enabled = false;
                deleteFileButton.Enabled = false;
                solutionDeleteFileMenuItem.Enabled = false;
                copyFileMenuItem.Enabled = false;
            }
            else
                if (treeview.SelectedNode.Level == 0)
                {
                    // For the root node, open and rename stay available, while delete and copy are
                    // off.
                    solutionOpenMenuItem.Enabled = true;
                    deleteFileButton.Enabled = false;
                    solutionDeleteFileMenuItem.Enabled = false;
                    copyFileMenuItem.Enabled = false;
                    solutionRenameMenuItem.Enabled = true;
                }
                else
                {
                    solutionOpenMenuItem.Enabled = true;
                    deleteFileButton.Enabled = true;
                    solutionDeleteFileMenuItem.Enabled = true;
                    solutionRenameMenuItem.Enabled = true;
                    // Copy is enabled only for file nodes, which lets copyFileMenuItem_Click use
                    // SelectedNode without a null check.
                    if ((int)treeview.SelectedNode.Tag == 0)
                        copyFileMenuItem.Enabled = false;
                    else
                        copyFileMenuItem.Enabled = true;
                }
        }

        private void titlePanel_Click(object sender, System.EventArgs e)
        {
            ClickTitlePanel();
        }

        public void ClickTitlePanel()
        {
            // A panel hosted in a Fill-docked parent never collapses. Otherwise each call toggles
            // between the title bar alone and the full panel.
            if (this.Parent.Dock == DockStyle.Fill)
                return;
            treeview.Visible = !treeview.Visible;
            solutionToolbar.Visible = !solutionToolbar.Visible;
            if (treeview.Visible == false)
            {
                // The full height is saved in this control's Tag before collapsing. Restore reads
                // it back, so the first toggle must be a collapse, which holds because the tree
                // starts visible.
                this.Tag = this.Height;
                this.Parent.Height = titlePanel.Height;
                this.Parent.ForeColor = Color.Aqua;
                // Writes a marker string into the grandparent's Text and hides the external
                // splitter while collapsed.
                this.Parent.Parent.Text = "TreeviewVisibleFalse";
                if (externSplitter != null)
                    externSplitter.Visible = false;
                titlePictureBox.Image = mainResource.向右.ToBitmap();
            }
            else
            {
                // The saved height of this control becomes the parent's height again.
                this.Parent.Height = (int)this.Tag;
                this.Parent.ForeColor = Color.Black;
                this.Parent.Parent.Text = "TreeviewVisibleTrue";
                if (externSplitter != null)
                    externSplitter.Visible = true;
                titlePictureBox.Image = mainResource.向下.ToBitmap();
            }
        }
        /// <summary>
        /// 管理解决方案，将解决方案列表中的解决方案删除或收藏
        /// </summary>
        private void solutionManageMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog gets this control so it can act on the tree and the project list; it is
            // modal.
            ManageSolutionForm ms = new ManageSolutionForm(this);
            ms.ShowDialog();
        }
        /// <summary>
        /// 添加项目，得到文件夹路径，然后输入相应文件夹路径信息
        /// </summary>
        /// <returns></returns>
        public bool AddSolution()
        {
            // Shows the chosen folder, enables the creation commands and records the folder in
            // solution.dat. It returns false if the dialog is cancelled, returns an empty path, or
            // a drive root is picked.
            FolderDialog folder = new FolderDialog();
            if (folder.DisplayDialog() == DialogResult.OK)
            {
                if (folder.DirectoryPath == "")
                    return false;
                // GetParent returns null for a drive root, which cannot be added as a project.
                if (System.IO.Directory.GetParent(folder.DirectoryPath) == null)
                {
                    MessageBox.Show("不允许添加根目录为项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                string filename;
                // The folder name is cut from the full path after the parent. Example: "D:\proj"
                // has parent "D:\" (length 3), giving "proj"; "D:\work\proj" has parent "D:\work"
                // (length 7, plus 1 for the backslash), giving "proj".
                if (IsRootDirectry(System.IO.Directory.GetParent(folder.DirectoryPath).FullName))
                    filename = folder.DirectoryPath.Substring(System.IO.Directory.GetParent(folder.DirectoryPath).FullName.Length);
                else
                    filename = folder.DirectoryPath.Substring(System.IO.Directory.GetParent(folder.DirectoryPath).FullName.Length + 1);
                string filepath = System.IO.Directory.GetParent(folder.DirectoryPath).FullName;
                // The tree is built before the entry is written. WriteToXml then enables the same
                // commands a second time.
                SetTreeView(folder.DirectoryPath);
                SetStateAfterNewSolution();
                WriteToXml(filename, filepath);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 在树中选中一个uid文件，创建其副本
        /// </summary>
        private void copyFileMenuItem_Click(object sender, EventArgs e)
        {
            // The first candidate name puts "复件 " before the file name, in the same folder.
            // Example: "a.uid" becomes "复件 a.uid".
            string oldFile = GetFullDirection((string)treeview.Tag, treeview.SelectedNode.FullPath) + ".uid";
            string newFile=System.IO.Path.GetDirectoryName(oldFile)+"\\复件 "+System.IO.Path.GetFileName(oldFile);
            CopyFile(oldFile, newFile);
        }

        public int CopyFile(string srcPath, string destPath)
        {
            System.Windows.Forms.TreeNode node = treeview.SelectedNode;
            // It returns -1 when no node is selected. The copy goes into the selected folder, or
            // beside the selected file (the menu copy, and a drop on a file).
            if (node == null) return -1;
            int nIndex = 0;
            while (System.IO.File.Exists(destPath))
            {
                // Numbering starts at 0: "复件 (0) a.uid", then "复件 (1) a.uid", in the folder of
                // destPath. Each candidate is built from srcPath's name, not from the previous attempt.
                destPath = System.IO.Path.GetDirectoryName(destPath)+"\\复件 ("+nIndex.ToString()+") " + System.IO.Path.GetFileName(srcPath);
                nIndex++;
            }
            // The copy does not overwrite, because the loop above has moved past every existing
            // name.
            System.IO.File.Copy(srcPath, destPath);
            // The copy's node is added to that folder, and the folder stays selected afterwards.
            if ((int)node.Tag == 1)
                treeview.SelectedNode=treeview.SelectedNode.Parent;

            // The node text is the new file name without ".uid", so it matches how SetTreeView
            // lists files.
            System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(System.IO.Path.GetFileNameWithoutExtension(destPath));
            tn.Tag = 1;
            tn.ImageIndex = 1;
            tn.SelectedImageIndex = 1;
            treeview.SelectedNode.Nodes.Add(tn);
            return 1;
        }

        public bool ChangeFilePath(string oldPath,string newPath)
        {
            // Returns false when nothing would change or the target already exists. Otherwise it
            // moves the path and returns true after notifying the helper button.
            if (oldPath == newPath) return false;
            if (System.IO.File.Exists(newPath))
            {
                MessageBox.Show("\"" + newPath + "\"已经存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return false;
            }
            System.IO.Directory.Move(oldPath, newPath);
            // The old path goes in Tag and the new one in Text, then the click lets other code
            // update its own references.
            assistChangeFilePathButton.Tag = oldPath;
            assistChangeFilePathButton.Text = newPath;
            assistChangeFilePathButton.PerformClick();
            return true;
        }

        private void CloseSolutionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only the tree and the command states are reset; the project's entry in solution.dat
            // is kept.
            ClearSolutionTreeView();
        }
        private void ClearSolutionTreeView()
        {
            // treeview.Tag is cleared too, so newFile and newFolder return at once; deleteFileButton
            // finds no selected node.
            treeview.Nodes.Clear();
            treeview.Tag = null;
            newFileButton.Enabled = false;
            solutionOpenMenuItem.Enabled = false;
            solutionDeleteFileMenuItem.Enabled = false;
            solutionRenameMenuItem.Enabled = false;
            copyFileMenuItem.Enabled=false;
            CloseSolutionToolStripMenuItem.Enabled = false;
            solutionNewFolderMenuItem.Enabled = false;
            solutionNewFileMenuItem.Enabled = false;
        }
        #endregion
    }
}
