/*
 * Lets the user build, edit, reorder and delete the list of responses attached to one designer
 * control or menu item, where each response is an "Event" XmlElement held in eventArrayList. The
 * caller fills eventArrayList, controlType, the menu strips, SolutionPath and StrSoucre, then
 * calls InitialzeForm, which rebuilds one list row per node through InitializeListViewState and
 * AddNewListViewItem. The link labels lead to the Add* methods. These build a fresh node, append
 * it to eventArrayList and add a row whose Tag is that node's index, or replace the node at an
 * edited row's Tag. Deleting a row nulls its slot instead of removing it, so the remaining Tags
 * stay valid. Before the nodes are kept, CheckEventOrder writes each row's position and Name into
 * its node, and for menus a change of menu item saves the current list through the loader and
 * loads the next one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using HostLoaderLibrary;
using ControlLibrary;

namespace EventManage
{
	public class EventManageForm : Form
    {
        /// <summary>
        /// Kept alongside the public loader field and set to the same object in the constructor.
        /// This one is handed to the property editor and used to drop bitmap records when a
        /// response is deleted.
        /// </summary>
        private BasicHostLoader basicHostLoader;
        /// <summary>
        /// Every Event node for the current source, addressed by the index stored in each row's
        /// Tag. Deleted entries stay as null slots, and the whole list is replaced when a different
        /// menu item is chosen. It must be assigned before InitialzeForm runs.
        /// </summary>
        public ArrayList eventArrayList;
        /// <summary>
        /// Walked by InitialzeForm to fill the menu-item picker when controlType is "上下文菜单".
        /// </summary>
        public ContextMenuStrip eventContextMenuStrip;
        /// <summary>
        /// Walked by InitialzeForm to fill the menu-item picker when controlType is "主菜单".
        /// </summary>
        public MenuStrip eventMenuStrip;
        /// <summary>
        /// Used to save and load per-menu-item event lists in
        /// menuEventComboBox_SelectedIndexChanged.
        /// </summary>
        public BasicHostLoader loader;
        private XmlNode eventNode;
        /// <summary>
        /// Used as the file dialog's starting folder and written into the "solution" attribute of
        /// open-file and web entries, so it should be set before those entries are added.
        /// </summary>
        private string solutionPath;
        /// <summary>
        /// Holds the trigger text last read. Each Add* method refreshes it through ReadAction just
        /// before writing the node's "action" attribute.
        /// </summary>
        private string strAction;
        /// <summary>
        /// Copied into the "source" attribute of every node created here. For menus it is replaced
        /// by the chosen menu item's Name.
        /// </summary>
        private string strSource;
        /// <summary>
        /// Receives the list returned by the last property editor that reported a change, before it
        /// is serialised into a node.
        /// </summary>
        public ChangePropertyList changePropertyArrayList;
        /// <summary>
        /// Set when any entry is added, edited or deleted and by OK, and cleared by Cancel. It is
        /// read through IsModify.
        /// </summary>
        private bool isModify;
        private bool isDeleteNode;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        private RadioButton doubleClickRadioButton;
        private RadioButton clickRadioButton;
        private GroupBox groupBox1;
        private LinkLabel changePropertyLinkLabel;
        private LinkLabel closeFormLinkLabel;
        private LinkLabel popMessageBoxLinkLabel;
        private LinkLabel openWebLinkLabel;
        private LinkLabel openFormLinkLabel;
        private Button cancelButton;
        private Button okButton;
        private ListView eventListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除DToolStripMenuItem;
        private Button deleteEventButton;
        private ToolTip toolTip1;
        private Button modifyEventButton;
        private ImageList imageList1;
        private Label eventTypeHelpLabel;
        private ComboBox ExcuteOrderComboBox;
        private Label label3;
        private Button upButton;
        private Button downButton;
        private GroupBox groupBox3;
        private LinkLabel moreActionTypeLinkLabel;
        private ComboBox eventItemComboBox;
        private LinkLabel notAutoChangePropertyLinkLabel;
        private Panel panel1;
        private Panel SpecialEventPanel;
        private Panel panel3;
        private GroupBox groupBox4;
        private Label label1;
        private ComboBox menuEventComboBox;
        private ComboBox menuEventRecordNameComboBox;
        private Label redInfoLabel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel conditionPanel;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private Button conditionButton;

        /// <summary>
        /// InitialzeForm switches on this value. "上下文菜单" and "主菜单" show the menu-item picker, and
        /// any other value, including this default, uses the plain layout.
        /// </summary>
        public string controlType = "一般项";
        /// <summary>
        /// Name of the menu item whose list is currently shown.
        /// menuEventComboBox_SelectedIndexChanged compares the new selection against it, and uses
        /// it as the key when saving the outgoing list.
        /// </summary>
        private string menuItemNameCurrentText = "";

        /// <summary>
        /// The type, text and name arguments only build the window title. For example, type "按钮",
        /// name "button1" and text "OK" give "设置按钮(Name=button1,Text=OK)的响应".
        /// </summary>
        public EventManageForm(BasicHostLoader loader, string type, string text, string name)
        {
            // This must run first, because every control touched below is created here.
            InitializeComponent();

            isModify = false;
            isDeleteNode = false;

            this.basicHostLoader = loader;
            this.loader = loader;
            // Index 1 is "同时执行", which makes running all actions together the default for new
            // settings.
            ExcuteOrderComboBox.SelectedIndex = 1;

            // An empty text is shown as "Text=NULL" so the title never ends up with a blank value.
            if (text != string.Empty)
                Text = "设置" + type + "(Name=" + name + ",Text=" + text + ")的响应";
            else
                Text = "设置" + type + "(Name=" + name + ",Text=NULL)的响应";
		}

        /// <summary>
        /// Must be called after controlType, eventArrayList and, for menu types, the matching menu
        /// strip are assigned, because it reads all of them. It lays out the form, then restores
        /// one row per stored node.
        /// </summary>
        public void InitialzeForm()
        {
            // 根据不同的控件显示不同的界面
            // 高度按设计时的6x12字体给出，随窗体所用字体缩放（控件已按AutoScaleDimensions缩放）
            float scale = this.CurrentAutoScaleDimensions.Height / 12F;

            switch (this.controlType)
            {
                case "上下文菜单":
                    // For example, with a font whose AutoScaleDimensions height is 18, scale is
                    // 1.5, so the panel is 105 high and the form 537 + 105 = 642.
                    this.SpecialEventPanel.Height = (int)(70 * scale);
                    // The form height is 358 plus the menu panel's height, so the form is 428 tall
                    // with the 70-high panel (both scaled with the font).
                    this.Height = (int)(358 * scale) + SpecialEventPanel.Height;
                    this.SpecialEventPanel.Visible = true;
                    // Fills both menu combo boxes. Picking an entry then triggers
                    // menuEventComboBox_SelectedIndexChanged, which loads that item's list.
                    ComboBoxInitToolStripItem(this.eventContextMenuStrip.Items);
                    // Menu items offer only Click, so the double-click option and the "更多" link
                    // are hidden.
                    this.doubleClickRadioButton.Visible = false;
                    this.moreActionTypeLinkLabel.Visible = false;

                    break;
                // A main menu gets the same layout as a context menu. However, SetMenuEventState
                // demands a chosen item only for the context menu.
                case "主菜单":
                    this.SpecialEventPanel.Height = (int)(70 * scale);
                    this.Height = (int)(358 * scale) + SpecialEventPanel.Height;
                    this.SpecialEventPanel.Visible = true;
                    ComboBoxInitToolStripItem(this.eventMenuStrip.Items);
                    this.doubleClickRadioButton.Visible = false;
                    this.moreActionTypeLinkLabel.Visible = false;

                    break;
                // Ordinary controls keep the menu picker hidden and use only the scaled base
                // height.
                default:
                    this.Height = (int)(358 * scale);
                    this.SpecialEventPanel.Visible = false;
                    break;
            }



            // 重新绑定响应
            for (int i = 0; i < eventArrayList.Count; i++)
                InitializeListViewState((XmlNode)eventArrayList[i], i);

        }

        /// <summary>
        /// Adds the nested items below one drop-down item. Each level is indented by two more
        /// spaces, and levels past 5 share the deepest indent. For example, a level-3 item "Save"
        /// is listed as "    ┄Save".
        /// </summary>
        private void ComboBoxInitSubToolStripItem(ToolStripDropDownItem item, int level)
        {
            // Each child adds its display text to menuEventComboBox and its Name to
            // menuEventRecordNameComboBox in the same step, which keeps the two lists
            // index-aligned.
            foreach (ToolStripItem toolStripItem in item.DropDownItems)
            {
                if (!(item.Name == "" && item.Text == "miniToolStrip"))
                {
                    string butText = "";
                    switch (level)
                    {
                        case 2:
                            butText = "  ┄" + toolStripItem.Text;
                            break;
                        case 3:
                            butText = "    ┄" + toolStripItem.Text;
                            break;
                        case 4:
                            butText = "      ┄" + toolStripItem.Text;
                            break;
                        case 5:
                            butText = "        ┄" + toolStripItem.Text;
                            break;
                        default:
                            butText = "          ┄" + toolStripItem.Text;
                            break;
                    }

                    this.menuEventComboBox.Items.Add(butText);
                    this.menuEventRecordNameComboBox.Items.Add(toolStripItem.Name);

                }

                // Children with their own drop-downs are walked depth-first, so every submenu is
                // listed directly under its parent, one indent level deeper.
                if (toolStripItem is ToolStripDropDownItem && ((ToolStripDropDownItem)toolStripItem).HasDropDownItems)
                {
                    ComboBoxInitSubToolStripItem((ToolStripDropDownItem)toolStripItem, level + 1);
                }

            }
        }

        // 根据MenuStrip下拉框非下拉的项，添加到menuEventComboBox里面
        private void ComboBoxInitToolStripItem(ToolStripItemCollection collection)
        {
            // 清空menuEventComboBox列表
            this.menuEventComboBox.Items.Clear();
            // Both lists are cleared together so that index n refers to the same menu item in
            // each.
            this.menuEventRecordNameComboBox.Items.Clear();

            // Top-level items are visited in collection order, and each one's whole subtree is
            // added before the next top-level item.
            foreach (ToolStripItem item in collection)
            {

                if (!(item.Name == "" && item.Text == "miniToolStrip"))
                {
                    // Top-level items are marked with "□". Both combo boxes get an entry in the
                    // same step so that their indices stay aligned.
                    this.menuEventComboBox.Items.Add("□" + item.Text);
                    this.menuEventRecordNameComboBox.Items.Add(item.Name);
                }

                // A skipped item's children are still walked, because this check sits outside the
                // filter above.
                if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).HasDropDownItems)
                {
                    ComboBoxInitSubToolStripItem((ToolStripDropDownItem)item, 2);
                }
            }
        }

        /// <summary>
        /// Write-only. It should be set before any open-file entry is added, since both the dialog
        /// folder and the saved "solution" attribute come from it.
        /// </summary>
        public string SolutionPath
        {
            set
            {
                this.solutionPath = value;
            }
        }

        /// <summary>
        /// 获取响应事件设置的源控件名称
        /// </summary>
        public string StrSoucre
        {
            get
            {
                return this.strSource;
            }
            // Must be set before entries are added, because each new node copies it into "source".
            // For menu types it is overwritten when a menu item is chosen.
            set
            {
                this.strSource = value;
            }
        }

        public XmlNode EventNode
        {
            get
            {
                return this.eventNode;
            }
            set
            {
                eventNode = value;
            }
        }

        /// <summary>
        /// GetDirectoryRoot of a drive root such as "C:\" already ends with a separator, so no
        /// second backslash is added in that case.
        /// </summary>
        private string GetFullDirection(string path, string name)
        {
            // For example, "C:\" has root "C:\" and gives "C:\a.uid", while "C:\proj" has root
            // "C:\" and gives "C:\proj\a.uid".
            string root = Directory.GetDirectoryRoot(path);

            if (root == path)
                return path + name;

            return path + "\\" + name;
        }

        /// <summary>
        /// Reports true after any add, edit, delete or OK, and false after Cancel.
        /// </summary>
        public bool IsModify
        {
            get
            {
                return this.isModify;
            }
        }

        public bool IsDeleteNode
        {
            get
            {
                return this.isDeleteNode;
            }
        }

        /// <summary>
        /// When the extra event combo is hidden, the radio buttons decide the trigger, and Double
        /// Click is returned if neither is checked. Once the combo has been shown, its text is used
        /// instead.
        /// </summary>
        private string ReadAction()
        {
            // The extra event combo only becomes visible through the "更多" link or when a stored
            // node uses one of its extra triggers.
            if (!this.eventItemComboBox.Visible)
            {
                if (this.clickRadioButton.Checked)
                {
                    return "单击(Click)";
                }
                else if (this.doubleClickRadioButton.Checked)
                {
                    return "双击(DoubleClick)";
                }

                return "双击(DoubleClick)";
            }
            else
                return this.eventItemComboBox.Text;
        }

        /// <summary>
        /// Only a context menu requires a menu item to be chosen first. The chosen item's Name, not
        /// its indented display text, becomes the event source.
        /// </summary>
        private bool SetMenuEventState()
        {
            // For "主菜单" no check is made here. The source there is already set by
            // menuEventComboBox_SelectedIndexChanged.
            if (this.controlType == "上下文菜单")
            {
                if (this.menuEventComboBox.SelectedIndex == -1)
                {
                    MessageBox.Show("您还没有选择要设置响应事件的菜单项", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.menuEventComboBox.Focus();
                    // Opening the drop-down lets the user pick an item straight away after closing
                    // the message.
                    this.menuEventComboBox.DroppedDown = true;
                    return false;
                }
                // Because the two combo boxes share an index, this Text is the Name of the item
                // picked in menuEventComboBox.
                this.strSource = this.menuEventRecordNameComboBox.Text;
            }

            return true;
        }

        /// <summary>
        /// Every add handler checks the menu selection first. A false result stops before any
        /// dialog opens.
        /// </summary>
        private void openFormLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!SetMenuEventState())
                return;
            AddOpenLinkEvent(null);
        }

        /// <summary>
        /// Detects a duplicate file in both the OpenUID and the OpenOtherFile entries, comparing
        /// the stored full path.
        /// </summary>
        private bool HasOpenLinkItem(string text)
        {
            // Deleted entries are null slots and are skipped. The comparison is an exact string
            // match on the stored path.
            foreach (XmlNode node in eventArrayList)
            {
                if (node == null)
                    continue;

                string property = ((XmlElement)node).GetAttribute("property");
                if (property == "OpenUID" || property == "OpenOtherFile")
                {
                    if (node.InnerText == text)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A null item adds a new entry. An existing row means that row's node is replaced in place
        /// and its description is updated. With no row, the final filter is
        /// "uid文件(*.uid)|*.uid|所有文件(*.*)|*.*".
        /// </summary>
        private void AddOpenLinkEvent(ListViewItem item)
        {
            
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "uid文件(*.uid)|*.uid";

            if (item != null)
            {
                // The second column of an open-form row holds the full file path that was stored
                // as the node's InnerText.
                string itemText = item.SubItems[1].Text;
                if (System.IO.Path.HasExtension(itemText))
                {
                    string extention = System.IO.Path.GetExtension(itemText);
                    // An existing entry's extension is added as a second filter and preselected
                    // through FilterIndex 2. For "a.txt", this adds "txt文件(*.txt)|*.txt" after the
                    // uid filter.
                    openFileDialog.Filter = openFileDialog.Filter + "|" + extention.Substring(1) + "文件(*" + extention + ")|*" + extention;
                    openFileDialog.DefaultExt = extention.Substring(1);
                    openFileDialog.FilterIndex = 2;
                }
                else
                    openFileDialog.DefaultExt = "uid";
            }
            else
                openFileDialog.DefaultExt = "uid";

            // The all-files filter is appended last in every case, after the uid filter and any
            // extension filter.
            openFileDialog.Filter = openFileDialog.Filter + "|所有文件(*.*)|*.*";
            openFileDialog.InitialDirectory = solutionPath;


            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are only rejected when adding a new entry. Editing an existing entry
                // may keep the same file.
                if (item == null && this.HasOpenLinkItem(openFileDialog.FileName))
                {
                    
                    MessageBox.Show("您已经添加了此文件的打开响应！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    // Each node is built in its own XmlDocument, and that document's FirstChild,
                    // the Event element, is what gets stored in eventArrayList.
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlElement eventNode = xmlDoc.CreateElement("Event");
                    eventNode.SetAttribute("source", this.strSource);
                    // Only message-box entries use "dest". Every other kind stores the literal
                    // text "null".
                    eventNode.SetAttribute("dest", "null");

                    this.strAction = ReadAction();
                    eventNode.SetAttribute("action", this.strAction);

                    // The full path becomes the node text, and it is the value HasOpenLinkItem
                    // compares against.
                    eventNode.InnerText = openFileDialog.FileName;

                    // Only a ".uid" ending is stored as OpenUID. Any other file is stored as
                    // OpenOtherFile.
                    if (openFileDialog.FileName.EndsWith(".uid"))
                        eventNode.SetAttribute("property", "OpenUID");
                    else
                        eventNode.SetAttribute("property", "OpenOtherFile");

                    eventNode.SetAttribute("solution", solutionPath);
                    eventNode.SetAttribute("enable", "true");
                    // "-1" marks a node with no saved position. CheckEventOrder replaces it with
                    // the row's real position before saving.
                    eventNode.SetAttribute("type", "-1");

                    isModify = true;
                    xmlDoc.AppendChild(eventNode);
                    if (item == null)
                    {
                        this.eventArrayList.Add(xmlDoc.FirstChild);
                        // Passing -1 appends the new row at the end. Count - 1 is the index of the
                        // node just added.
                        AddNewListViewItem(EventString.OpenForm, openFileDialog.FileName, eventArrayList.Count - 1, -1, string.Empty);
                    }
                    else
                    {
                        // The Tag is the node's index in eventArrayList, so the replacement lands
                        // in the same slot and the row keeps its Name.
                        int index = (int)item.Tag;
                        this.eventArrayList[index] = xmlDoc.FirstChild;
                        item.SubItems[1].Text = openFileDialog.FileName;
                    }
                    xmlDoc = null;

                }
                catch (Exception ex)
                {
                    // Any exception while building the node is shown to the user instead of being
                    // thrown.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void openWebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!SetMenuEventState())
                return;
            AddOpenWebLinkEvent(null);
        }

        /// <summary>
        /// OpenUID entries are also checked, because a web address may be saved under that
        /// property, as InitializeListViewState shows.
        /// </summary>
        private bool HasOpenWebItem(string text)
        {
            foreach (XmlNode node in eventArrayList)
            {
                if (node == null)
                    continue;

                string property = ((XmlElement)node).GetAttribute("property");
                if ((property == "OpenWeb" || property == "OpenUID") && node.InnerText == text)
                {
                    return true;
                }
            }

            return false;
        }

        private void AddOpenWebLinkEvent(ListViewItem item)
        {
            // When editing, the dialog is prefilled with the stored address, and the edited node
            // replaces the old one in the same slot.
            AddWebEventForm addWebEventForm = new AddWebEventForm();

            if (item != null)
            {
                int index = (int)item.Tag;
                XmlElement eventNode = (XmlElement)eventArrayList[index];
                string innerText = eventNode.InnerText;
                addWebEventForm.webAddress = innerText;
            }

            // The dialog result is not checked. Only whether webAddress is null afterwards decides
            // if anything is saved.
            addWebEventForm.ShowDialog();
            // A null webAddress after the dialog closes means nothing was entered, and nothing is
            // changed.
            if(addWebEventForm.webAddress!=null)
            {
                if (item == null)
                {
                    // Duplicates are rejected only for new entries, so an edited entry may keep
                    // its own address.
                    if (this.HasOpenWebItem(addWebEventForm.webAddress))
                    {
                        MessageBox.Show("您已经添加了此网址响应！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlElement eventNode = xmlDoc.CreateElement("Event");
                    eventNode.SetAttribute("source", this.strSource);
                    eventNode.SetAttribute("dest", "null");
                    this.strAction = ReadAction();
                    eventNode.SetAttribute("action", this.strAction);

                    eventNode.InnerText = addWebEventForm.webAddress;

                    // The node is always saved as OpenWeb, so editing a web entry that was stored
                    // as OpenUID rewrites its property.
                    eventNode.SetAttribute("property", "OpenWeb");
                    eventNode.SetAttribute("solution", solutionPath);
                    eventNode.SetAttribute("enable", "true");
                    eventNode.SetAttribute("type", "-1");
                    isModify = true;
                    xmlDoc.AppendChild(eventNode);
                    if (item == null)
                    {
                        this.eventArrayList.Add(xmlDoc.FirstChild);
                        AddNewListViewItem(EventString.OpenWeb, addWebEventForm.webAddress, eventArrayList.Count - 1, -1, string.Empty);
                    }
                    else
                    {
                        int index = (int)item.Tag;
                        this.eventArrayList[index] = xmlDoc.FirstChild;
                        item.SubItems[1].Text = addWebEventForm.webAddress;
                    }

                    xmlDoc = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void popMessageBoxLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!SetMenuEventState())
                return;
            AddPopMessageBoxEvent(null);
        }

        private void AddPopMessageBoxEvent(ListViewItem item)
        {
            // When editing, the dialog is prefilled from the stored node, and the result replaces
            // that node in the same slot.
            AddPopMessageBoxForm addPopMessageBoxForm = new AddPopMessageBoxForm();

            if (item != null)
            {
                int index = (int)item.Tag;
                XmlElement eventNode = (XmlElement)eventArrayList[index];
                addPopMessageBoxForm.messageText = eventNode.InnerText;
                // "dest" is stored as the button text, a space, then the icon text. It is read
                // back as the first character and everything from index 2, so the button text is
                // expected to be a single character.
                addPopMessageBoxForm.iconText = eventNode.GetAttribute("dest").Substring(2);
                addPopMessageBoxForm.buttonText = eventNode.GetAttribute("dest").Substring(0, 1);
                // The message box title is kept in the "solution" attribute.
                addPopMessageBoxForm.titleText = eventNode.GetAttribute("solution");
            }

            addPopMessageBoxForm.ShowDialog();
            // A null message text after the dialog closes means nothing was entered, and nothing
            // is changed.
            if (addPopMessageBoxForm.messageText != null)
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlElement eventNode = xmlDoc.CreateElement("Event");
                    eventNode.SetAttribute("source", this.strSource);
                    // 按钮和图标设置
                    string destText = addPopMessageBoxForm.buttonText + " " + addPopMessageBoxForm.iconText;

                    // For example, button text "A" and icon text "B" give "A B". Reading back
                    // takes Substring(0, 1) as "A" and Substring(2) as "B".
                    eventNode.SetAttribute("dest", destText);
                    this.strAction = ReadAction();
                    eventNode.SetAttribute("action", this.strAction);

                    eventNode.InnerText = addPopMessageBoxForm.messageText;

                    eventNode.SetAttribute("property", "ShowMessage");
                    // The title is written into "solution", the same attribute the edit path reads
                    // it from.
                    eventNode.SetAttribute("solution", addPopMessageBoxForm.titleText);
                    eventNode.SetAttribute("enable", "true");
                    eventNode.SetAttribute("type", "-1");
                    isModify = true;
                    xmlDoc.AppendChild(eventNode);
                    if (item == null)
                    {
                        this.eventArrayList.Add(xmlDoc.FirstChild);
                        // The row description shows the message text, not the title or buttons.
                        AddNewListViewItem(EventString.PopMessageBox, addPopMessageBoxForm.messageText, eventArrayList.Count - 1, -1, string.Empty);

                    }
                    else
                    {
                        int index = (int)item.Tag;
                        this.eventArrayList[index] = xmlDoc.FirstChild;
                        item.SubItems[1].Text = addPopMessageBoxForm.messageText;
                    }
                    xmlDoc = null;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        private void closeFormLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!SetMenuEventState())
                return;
            AddCloseFormEvent();
        }

        /// <summary>
        /// The check uses the visible rows rather than the XML nodes, so at most one close action
        /// is listed.
        /// </summary>
        private bool HasCloseFormItem()
        {
            for (int i = 0; i < this.eventListView.Items.Count; i++)
            {
                if(this.eventListView.Items[i].Text==EventString.CloseForm)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Needs no dialog and has nothing to edit, so only the add path exists. A second close
        /// entry is refused before any node is built.
        /// </summary>
        private void AddCloseFormEvent()
        {
            if (this.HasCloseFormItem())
            {
                MessageBox.Show("您已经添加了 \""+EventString.CloseForm+"\" 响应！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement eventNode = xmlDoc.CreateElement("Event");
                eventNode.SetAttribute("source", this.strSource);
                eventNode.SetAttribute("dest", "null");
                this.strAction = ReadAction();
                eventNode.SetAttribute("action", this.strAction);

                // A close entry carries no text and no "solution".
                eventNode.InnerText = "";

                eventNode.SetAttribute("property", "Close");
                eventNode.SetAttribute("solution", "");
                eventNode.SetAttribute("enable", "true");
                eventNode.SetAttribute("type", "-1");
                isModify = true;
                xmlDoc.AppendChild(eventNode);

                this.eventArrayList.Add(xmlDoc.FirstChild);
                // The description column stays empty for a close row.
                AddNewListViewItem(EventString.CloseForm, "", eventArrayList.Count - 1, -1, string.Empty);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void changePropertyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!SetMenuEventState())
                return;
            AddChangePropertyEvent(null);
        }

        /// <summary>
        /// An existing entry keeps its row Name as the eventID passed to the editor. A new entry
        /// gets the next free name. If the stored text cannot be read, the editor starts with a
        /// null list.
        /// </summary>
        private void AddChangePropertyEvent(ListViewItem item)
        {
            // The editor receives this form and the loader, so it can work with the designer's
            // controls.
            AddChangePropertyForm addChangePropertyForm = new AddChangePropertyForm(this, basicHostLoader);
            string itemName = string.Empty;

            if (item != null)
            {
                int index = (int)item.Tag;
                XmlElement eventNode = (XmlElement)eventArrayList[index];

                try
                {
                    itemName = item.Name;
                    // The stored InnerText is parsed back into a ChangePropertyList so the editor
                    // opens with the current changes.
                    addChangePropertyForm.changePropertyList = Command.ReadChangePropertyList(eventNode.InnerText);
                }
                catch
                {
                    addChangePropertyForm.changePropertyList = null;
                }
            }
            else
            {
                itemName = GetNewItemName();
            }

            // The editor is given the row Name that will become the node's eventID when
            // CheckEventOrder runs.
            addChangePropertyForm.eventID = itemName;

            addChangePropertyForm.ShowDialog();
            // If the editor reports no change, both the node and the row stay as they were.
            if (addChangePropertyForm.IsChanged)
            {
                changePropertyArrayList = addChangePropertyForm.changePropertyList;
                string text = Command.WriteChangePropertyList(changePropertyArrayList);
                // An empty serialisation means there is nothing to save, and the entry is left
                // unchanged.
                if (text == string.Empty)
                    return;

                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlElement eventNode = xmlDoc.CreateElement("Event");
                    eventNode.SetAttribute("source", this.strSource);
                    eventNode.SetAttribute("dest", "null");
                    this.strAction = ReadAction();
                    eventNode.SetAttribute("action", this.strAction);
                    eventNode.InnerText = text;

                    eventNode.SetAttribute("property", "ChangeProperty");
                    // "solution" holds the number of changed objects for ChangeProperty entries.
                    eventNode.SetAttribute("solution", addChangePropertyForm.changePropertyList.changeArrayList.Count.ToString());
                    eventNode.SetAttribute("enable", "true");
                    eventNode.SetAttribute("type", "-1");
                    isModify = true;
                    xmlDoc.AppendChild(eventNode);

                    ArrayList list = addChangePropertyForm.changePropertyList.changeArrayList;

                    // The summary lists objects separated by ";", pairs inside the parentheses
                    // separated by a space, and each property joined to its value by "→". One
                    // object button1 with Text set to OK gives "[1处修改]:button1(Text→OK)".
                    string changePropertyList = "";
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i > 0)
                            changePropertyList += ";";
                        PropertyValueList temp = (PropertyValueList)list[i];
                        changePropertyList += temp.objectName + "(";
                        for (int j = 0; j < temp.Count; j++)
                        {
                            if (j > 0)
                                changePropertyList += " ";
                            changePropertyList += temp.propertyArrayList[j].ToString();
                            changePropertyList += "→";
                            changePropertyList += temp.valueArrayList[j].ToString();
                        }
                        changePropertyList += ")";
                    }

                    string helpText = "[" + list.Count.ToString() +"处修改]:"+ changePropertyList;

                    if (item == null)
                    {
                        this.eventArrayList.Add(xmlDoc.FirstChild);

                        // The generated itemName is passed on, so the new row's Name matches the
                        // eventID the editor was given.
                        AddNewListViewItem(EventString.ChangeProperty, helpText, eventArrayList.Count - 1, -1, itemName);
                        
                    }
                    else
                    {
                        int index = (int)item.Tag;
                        this.eventArrayList[index] = xmlDoc.FirstChild;
                        item.SubItems[1].Text = helpText;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Works like AddChangePropertyEvent but uses ManualModifyForm, and the editor is not given
        /// an eventID. Its link handler calls it directly, without the menu-selection check.
        /// </summary>
        private void ManualAddChangePropertyEvent(ListViewItem item)
        {
            ManualModifyForm form = new ManualModifyForm();
            string itemName = string.Empty;

            if (item != null)
            {
                int index = (int)item.Tag;
                XmlElement eventNode = (XmlElement)eventArrayList[index];

                try
                {
                    itemName = item.Name;
                    form.changePropertyList = Command.ReadChangePropertyList(eventNode.InnerText);
                }
                catch
                {
                    form.changePropertyList = null;
                }
            }
            else
            {
                // For a new entry, the name computed here only becomes the new row's Name.
                itemName = GetNewItemName();
            }

            form.ShowDialog();
            if (form.IsChanged)
            {
                changePropertyArrayList = form.changePropertyList;
                // As in the visual editor, an empty serialisation leaves everything unchanged.
                string text = Command.WriteChangePropertyList(changePropertyArrayList);
                if (text == string.Empty)
                    return;

                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlElement eventNode = xmlDoc.CreateElement("Event");
                    eventNode.SetAttribute("source", this.strSource);
                    eventNode.SetAttribute("dest", "null");
                    this.strAction = ReadAction();
                    eventNode.SetAttribute("action", this.strAction);
                    eventNode.InnerText = text;

                    eventNode.SetAttribute("property", "ChangeProperty");
                    eventNode.SetAttribute("solution", form.changePropertyList.changeArrayList.Count.ToString());
                    eventNode.SetAttribute("enable", "true");
                    eventNode.SetAttribute("type", "-1");
                    isModify = true;
                    xmlDoc.AppendChild(eventNode);
                    ArrayList list = form.changePropertyList.changeArrayList;

                    string changePropertyList = "";
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i > 0)
                            changePropertyList += ";";
                        PropertyValueList temp = (PropertyValueList)list[i];
                        changePropertyList += temp.objectName + "(";
                        for (int j = 0; j < temp.Count; j++)
                        {
                            if (j > 0)
                                changePropertyList += " ";
                            changePropertyList += temp.propertyArrayList[j].ToString();
                            changePropertyList += "→";
                            changePropertyList += temp.valueArrayList[j].ToString();
                        }
                        changePropertyList += ")";
                    }

                    string helpText = "[" + list.Count.ToString() + "处修改]:" + changePropertyList;

                    if (item == null)
                    {
                        this.eventArrayList.Add(xmlDoc.FirstChild);

                        // The row is added with the same summary format the visual editor path
                        // uses.
                        AddNewListViewItem(EventString.ChangeProperty, helpText, eventArrayList.Count - 1, -1, itemName);

                    }
                    else
                    {
                        int index = (int)item.Tag;
                        this.eventArrayList[index] = xmlDoc.FirstChild;
                        item.SubItems[1].Text = helpText;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// The order and eventID are written into the nodes before closing, and the result is
        /// always reported as modified.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The positions must be written before closing, because the caller reads them from the
            // nodes.
            this.CheckEventOrder();
            this.isModify = true;
            this.Close();
        }

        /// <summary>
        /// Double-clicking a row opens the editor that matches its kind.
        /// </summary>
        private void eventListView_DoubleClick(object sender, EventArgs e)
        {
            ModifyEventItem();
        }

        /// <summary>
        /// Returns one more than the largest numeric row Name, zero-padded below 10. Names "03" and
        /// "07" give "08", a maximum of 9 gives "10", and an empty list gives "01". Every row Name
        /// is expected to parse as a number.
        /// </summary>
        private string GetNewItemName()
        {
            int maxName = 0;
            int itemName;
            foreach (ListViewItem item in eventListView.Items)
            {
                // Convert.ToInt16 parses Names such as "07" as 7.
                itemName = Convert.ToInt16(item.Name);
                if (itemName > maxName)
                    maxName = itemName;
            }
            // Below 9 the next number has a single digit and gets a leading zero. From 9 on, it is
            // written as is.
            if (maxName < 9)
            {
                return "0" + (maxName + 1).ToString();
            }
            else
            {
                return (maxName + 1).ToString();
            }


        }

        /// <summary>
        /// 载入已经设置响应
        /// </summary>
        /// <param name="text1">第一个字符串(类型)</param>
        /// <param name="text2">第二个字符串（响应内容）</param>
        private void AddNewListViewItem(string text1, string text2, int eventIndex, int insertPosition, string itemName)
        {
            // The Tag holds the entry's index in eventArrayList, not its row position. Every
            // lookup from a row to its XML node goes through it, so it must stay valid after rows
            // are moved or deleted.
            ListViewItem item = new ListViewItem(new string[] { text1, text2 });
            item.Tag = eventIndex;
            // imageList1 holds a single image, so every row uses index 0.
            item.ImageIndex = 0;

            // Reloaded nodes pass their stored eventID. New entries pass an empty name and get the
            // next free number.
            if (itemName.Equals(string.Empty))
            {
                item.Name = GetNewItemName();
            }
            else
            {
                item.Name = itemName;
            }

            // An insertPosition of -1 means "append". New entries always pass -1, while reloaded
            // entries pass the position saved in their "type" attribute.
            if (this.eventListView.Items.Count == 0 || insertPosition == -1)
            {
                this.eventListView.Items.Add(item);
                return;
            }
            else if (insertPosition == 0)
            {
                // Position 0 always goes to the top without scanning.
                this.eventListView.Items.Insert(0, item);
                return;
            }

            // Rows are scanned from the bottom. The new row goes just after the first row whose
            // saved position is lower than insertPosition, or at the top if no row qualifies. For
            // example, rows saved at 0 and 2 with insertPosition 1 put the new row between them.
            // This lets entries be reloaded in any order and still end up sorted.
            for (int i = eventListView.Items.Count - 1; i >= 0; i--)
            {
                int index = (int)eventListView.Items[i].Tag;
                string type = ((XmlElement)eventArrayList[index]).GetAttribute("type");
                int insertLocation;

                // The "together" prefix is 8 characters, so "together3" yields position 3.
                if (type.StartsWith("together"))
                {
                    insertLocation = Convert.ToInt32(type.Substring(8));
                }
                else if (type.Contains("onebyone"))
                {
                    // The one-by-one format starts with a two-digit count plus "onebyone", which
                    // is 10 characters, so "03onebyone1" yields position 1.
                    insertLocation = Convert.ToInt32(type.Substring(10));
                }
                else
                {
                    // A type with neither prefix, such as the "-1" written for a newly added
                    // entry, is parsed as a plain number. Anything unparsable falls back to 0.
                    try
                    {
                        insertLocation = Convert.ToInt32(type);
                    }
                    catch
                    {
                        insertLocation = 0;
                    }
                }

                if (insertLocation < insertPosition)
                {
                    this.eventListView.Items.Insert(i + 1, item);
                    return;
                }
                else
                {
                    // Reaching the top row without finding a lower position means the new row
                    // belongs above every existing row.
                    if (i == 0)
                    {
                        this.eventListView.Items.Insert(0, item);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 响应恢复函数
        /// </summary>
        /// <param name="eventNode">响应的节点</param>
        /// <param name="index">响应在列表中的序号</param>
        private void InitializeListViewState(XmlNode eventNode, int index)
        {
            // Rebuilds one row from a saved node. It also sets strSource, strAction, the trigger
            // controls and the execution-order combo from that node, so after a full reload the
            // shared controls reflect the last node processed.
            strSource = ((XmlElement)eventNode).GetAttribute("source");
            strAction = ((XmlElement)eventNode).GetAttribute("action");
            string property = ((XmlElement)eventNode).GetAttribute("property");
            string innerText = eventNode.InnerText;

            string solution = ((XmlElement)eventNode).GetAttribute("solution");
            string type = ((XmlElement)eventNode).GetAttribute("type");
            int insertLocation;
            // Nodes that have never been through CheckEventOrder have no eventID.
            // AddNewListViewItem then generates a Name for them.
            string itemName = ((XmlElement)eventNode).GetAttribute("eventID");
            // The position is parsed exactly as in AddNewListViewItem. For example, "together2"
            // gives 2 and "05onebyone4" gives 4.
            if (type.StartsWith("together"))
            {
                insertLocation = Convert.ToInt32(type.Substring(8));
            }
            else if (type.Contains("onebyone"))
            {
                insertLocation = Convert.ToInt32(type.Substring(10));
            }
            else
            {
                try
                {
                    insertLocation = Convert.ToInt32(type);
                }
                catch
                {
                    insertLocation = 0;
                }
            }

            // Short action names are expanded to the "name(Event)" form used by eventItemComboBox
            // and written by ReadAction. For example, "单击" becomes "单击(Click)".
            switch (strAction)
            {
                case "单击":
                    strAction = "单击(Click)";
                    break;
                case "双击":
                    strAction = "双击(DoubleClick)";
                    break;
                case "鼠标进入":
                    strAction = "鼠标进入(MouseEnter)";
                    break;
                case "鼠标悬停":
                    strAction = "鼠标悬停(MouseHover)";
                    break;
                case "鼠标离开":
                    strAction = "鼠标离开(MouseLeave)";
                    break;
            }
            // Click and any unrecognised action fall to the default and check the click radio
            // button. The extra triggers show the combo box, which ReadAction then reads from.
            switch (strAction)
            {
                case "双击(DoubleClick)":
                    doubleClickRadioButton.Checked = true;
                    break;
                // These indices match the order of eventItemComboBox's item list. Index 2 is
                // "进入(Enter)" and index 8 is "鼠标离开(MouseLeave)", so reordering that list requires
                // changing these numbers.
                case "进入(Enter)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 2;
                    break;
                case "离开(Leave)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 3;
                    break;
                case "得到焦点(GotFocus)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 4;
                    break;
                case "失去焦点(LostFocus)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 5;
                    break;
                case "鼠标进入(MouseEnter)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 6;
                    break;
                case "鼠标悬停(MouseHover)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 7;
                    break;
                case "鼠标离开(MouseLeave)":
                    moreActionTypeLinkLabel.Visible = false;
                    eventItemComboBox.Visible = true;
                    eventItemComboBox.SelectedIndex = 8;
                    break;
                default:
                    clickRadioButton.Checked = true;
                    break;
            }

            // Only a "together" prefix selects simultaneous execution. Every other type, including
            // "-1", selects one-by-one.
            if (type.StartsWith("together"))
            {
                ExcuteOrderComboBox.SelectedIndex = 1;
            }
            else
            {
                ExcuteOrderComboBox.SelectedIndex = 0;
            }

            if (property.Equals("OpenUID"))
            {
                if (innerText.StartsWith("http://"))
                    AddNewListViewItem(EventString.OpenWeb, innerText.Substring(7), index, insertLocation, itemName);
                else
                    AddNewListViewItem(EventString.OpenForm, innerText, index, insertLocation, itemName);
            }
            else if (property.Equals("OpenWeb"))
            {
                AddNewListViewItem(EventString.OpenWeb, innerText, index, insertLocation, itemName);
            }
            else if (property.Equals("OpenOtherFile"))
            {
                // Non-uid files are listed under the same open-form label as uid files.
                AddNewListViewItem(EventString.OpenForm, innerText, index, insertLocation, itemName);
            }
            else if (property.Equals("ShowMessage"))
            {
                // The row shows only the message text. The title and buttons stay in the node's
                // attributes.
                AddNewListViewItem(EventString.PopMessageBox, innerText, index, insertLocation, itemName);
            }
            else if(property.Equals("ChangeProperty"))
            {
                // Builds the same summary text as AddChangePropertyEvent. Two objects give, for
                // example, "[2处修改]:button1(Text→OK Visible→False);label1(Text→Hi)".
                ChangePropertyList tempChangePropertyArrayList = Command.ReadChangePropertyList(eventNode.InnerText);

                ArrayList list = tempChangePropertyArrayList.changeArrayList;

                string changePropertyList = "";
                for (int i = 0; i < list.Count; i++)
                {
                    if (i > 0)
                        changePropertyList += ";";
                    PropertyValueList temp = (PropertyValueList)list[i];
                    changePropertyList += temp.objectName+"(" ;
                    for (int j = 0; j < temp.Count; j++)
                    {
                        if (j > 0)
                            changePropertyList += " ";
                        changePropertyList +=temp.propertyArrayList[j].ToString();
                        changePropertyList += "→";
                        changePropertyList += temp.valueArrayList[j].ToString();
                    }
                    changePropertyList += ")";
                }

                string helpText = "[" + list.Count.ToString() + "处修改]:" + changePropertyList;

                AddNewListViewItem(EventString.ChangeProperty, helpText, index, insertLocation, itemName);
            }
            else if (property.Equals("Close"))
            {
                // A property value not matched by any branch adds no row, although its node stays
                // in eventArrayList.
                AddNewListViewItem(EventString.CloseForm, "", index, insertLocation, itemName);
            }

        }

        /// <summary>
        /// All entries of one source share one trigger, so changing it rewrites the action on every
        /// node that has not been deleted.
        /// </summary>
        private void clickRadioButton_Click(object sender, EventArgs e)
        {
            strAction = "单击(Click)";
            foreach (XmlNode eventNode in this.eventArrayList)
            {
                if (eventNode != null)
                {
                    ((XmlElement)eventNode).SetAttribute("action", "单击(Click)");
                }

            }
        }

        /// <summary>
        /// The double-click counterpart of clickRadioButton_Click rewrites the action on every node
        /// that has not been deleted.
        /// </summary>
        private void doubleClickRadioButton_Click(object sender, EventArgs e)
        {
            strAction = "双击(DoubleClick)";
            foreach (XmlNode eventNode in this.eventArrayList)
            {
                if (eventNode != null)
                {
                    ((XmlElement)eventNode).SetAttribute("action", "双击(DoubleClick)");
                }

            }

        }

        /// <summary>
        /// The editor is chosen by the row's first-column text, which is the EventString label set
        /// when the row was added.
        /// </summary>
        private void ModifyEventItem()
        {
            if (this.eventListView.SelectedItems.Count < 1)
                return;
            // Only the first selected row is used.
            ListViewItem selItem = eventListView.SelectedItems[0];
            if (selItem.Text == EventString.OpenForm)
            {
                AddOpenLinkEvent(selItem);
            }
            else if (selItem.Text == EventString.OpenWeb)
            {
                AddOpenWebLinkEvent(selItem);
            }
            else if (selItem.Text == EventString.PopMessageBox)
            {
                AddPopMessageBoxEvent(selItem);
            }
            else if (selItem.Text == EventString.ChangeProperty)
            {
                AddChangePropertyEvent(selItem);
            }
            else if (selItem.Text == EventString.CloseForm)
            {

            }
            
        }

        private void eventListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, every row command is disabled.
            if (this.eventListView.SelectedItems.Count < 1)
            {
                this.deleteEventButton.Enabled = false;
                this.modifyEventButton.Enabled = false;
                
                this.upButton.Enabled = false;
                this.downButton.Enabled = false;
                return;
            }

            this.deleteEventButton.Enabled = true;

            // A close-form entry has nothing to edit, so the modify button is disabled for it.
            if (eventListView.SelectedItems[0].Text == EventString.CloseForm)
                this.modifyEventButton.Enabled = false;
            else
                modifyEventButton.Enabled = true;

            // The first row cannot move up and the last cannot move down, which is what keeps the
            // swap indices in upButton_Click and downButton_Click in range.
            if (eventListView.SelectedItems[0].Index== 0)
            {
                this.upButton.Enabled = false;
            }
            else
            {
                this.upButton.Enabled = true;
            }

            if (eventListView.SelectedItems[0].Index == eventListView.Items.Count-1)
            {
                this.downButton.Enabled = false;
            }
            else
            {
                this.downButton.Enabled = true;
            }

        }

        private void deleteEventButton_Click(object sender, EventArgs e)
        {
            if (this.eventListView.SelectedItems.Count < 1)
                return;

            ListViewItem listItem = this.eventListView.SelectedItems[0];
            
            if (listItem != null)
            {
                // The Tag gives the node slot, and the row position is kept for choosing the next
                // selection.
                int eventIndex = (int)listItem.Tag;
                int selectItemIndex = listItem.Index;
                // The slot is set to null rather than removed, so the indices held in other rows'
                // Tags keep pointing at their own nodes. This is why every loop over
                // eventArrayList skips null entries.
                this.eventArrayList[eventIndex] = null;

                // 删除响应时，若有对应的记录，则一并删除

                foreach (XmlNode tempNode in basicHostLoader.BitmapOfEventArrayList)
                {
                    // A bitmap record whose EventID matches the row Name is removed. The loop
                    // stops right after the removal, because the collection has just changed.
                    if (((XmlElement)tempNode).GetAttribute("EventID").Equals(listItem.Name))
                    {
                        basicHostLoader.BitmapOfEventArrayList.Remove(tempNode);
                        break;
                    }
                }

                // A neighbouring row is selected before the removal, so the selection moves to the
                // row below when the first row is deleted, and to the row above otherwise.
                if (selectItemIndex == 0 && this.eventListView.Items.Count > 1)
                {
                    this.eventListView.Items[1].Selected = true;
                }
                else if (this.eventListView.Items.Count > 1)
                {
                    this.eventListView.Items[selectItemIndex - 1].Selected = true;
                }

                // The row is removed after the neighbour has been selected, so the list keeps a
                // selection whenever rows remain.
                this.eventListView.Items.Remove(listItem);
                this.isModify = true;
                // Called directly so the buttons are re-enabled or disabled to match the new
                // selection.
                eventListView_SelectedIndexChanged(null, null);
            }
        }

        private void eventListView_Click(object sender, EventArgs e)
        {

        }


        private void cancelButton_Click(object sender, EventArgs e)
        {
            // cancelButton has DialogResult.Cancel, so the dialog closes on its own after this
            // flag is cleared.
            this.isModify = false;
        }

        /// <summary>
        /// Opens the same editor as double-clicking the row.
        /// </summary>
        private void modifyEventButton_Click(object sender, EventArgs e)
        {
            ModifyEventItem();
        }

        private void eventListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {

        }


        /// <summary>
        /// Writes each row's current list position into its XML node's "type" attribute, along with
        /// the row Name as "eventID". The list order is what gets saved, so this must run before
        /// the nodes are stored.
        /// </summary>
        private void CheckEventOrder()
        {
            // Rows deleted earlier are already gone from the list, so no null slot is reached
            // through a Tag below.
            if (this.eventListView.Items == null)
                return;
            int count = this.eventListView.Items.Count;
            for (int i = 0; i < count; i++)
            {
                ListViewItem item = this.eventListView.Items[i];
                // The row position i, not the node's slot, becomes the saved position, so rows
                // moved with the up and down buttons save in their new order.
                int index = (int)item.Tag;
                XmlElement element = (XmlElement)eventArrayList[index];
                if (this.ExcuteOrderComboBox.SelectedIndex == 1)
                {
                    // With "同时执行" selected (index 1), the format is "together" plus the position.
                    // For example, the third row gets "together2".
                    element.SetAttribute("type", "together" + i.ToString());
                }
                else
                {
                    // With "逐个执行" selected (index 0), the format is the two-digit total count,
                    // then "onebyone", then the position. For example, the second of 3 rows gets
                    // "03onebyone1".
                    element.SetAttribute("type", ConvertIntToString(count) + "onebyone" + i.ToString());
                }
                // The row Name becomes the eventID that InitializeListViewState later reads back
                // as the row Name.
                element.SetAttribute("eventID", item.Name);
            }

        }

        /// <summary>
        /// Pads counts below 10 to two digits, so 3 becomes "03" and 12 becomes "12". The fixed
        /// width of 10 in the one-by-one parsing depends on this.
        /// </summary>
        private string ConvertIntToString(int count)
        {
            if (count < 10)
                return "0" + Convert.ToString(count);
            else
                return Convert.ToString(count);
        }

        /// <summary>
        /// Swaps the text, description, Tag and Name of the selected row with the row above, so
        /// each entry keeps its eventID. upButton is only enabled when the selection is not the
        /// first row, so selIndex - 1 is never negative.
        /// </summary>
        private void upButton_Click(object sender, EventArgs e)
        {
            int selIndex = this.eventListView.SelectedItems[0].Index;
            ListViewItem tempItem = this.eventListView.Items[selIndex];
            ListViewItem changeItem = this.eventListView.Items[selIndex - 1];

            string tempText = tempItem.Text;
            string tempSubText = tempItem.SubItems[1].Text;
            // Only the row contents are swapped. The nodes in eventArrayList stay in their slots,
            // and CheckEventOrder later records the new order.
            int tempIndex = (int)tempItem.Tag;
            string tempName = tempItem.Name;

            tempItem.Text = changeItem.Text;
            tempItem.SubItems[1].Text = changeItem.SubItems[1].Text;
            tempItem.Tag = changeItem.Tag;
            tempItem.Name = changeItem.Name;

            changeItem.Text = tempText;
            changeItem.SubItems[1].Text = tempSubText;
            changeItem.Tag = tempIndex;
            changeItem.Name = tempName;

            this.eventListView.Focus();
            // Moving the selection to the other row keeps the same entry selected, and it raises
            // SelectedIndexChanged, which updates the up and down buttons.
            tempItem.Selected = false;
            changeItem.Selected = true;

            
        }

        /// <summary>
        /// This is the mirror of upButton_Click. downButton is only enabled when the selection is
        /// not the last row.
        /// </summary>
        private void downButton_Click(object sender, EventArgs e)
        {

            int selIndex = this.eventListView.SelectedItems[0].Index;
            ListViewItem tempItem = this.eventListView.Items[selIndex];
            ListViewItem changeItem = this.eventListView.Items[selIndex + 1];

            string tempText = tempItem.Text;
            string tempSubText = tempItem.SubItems[1].Text;
            // The Tag and Name travel with the row contents, so each entry's node index and
            // eventID move with it.
            int tempIndex = (int)tempItem.Tag;
            string tempName = tempItem.Name;

            tempItem.Text = changeItem.Text;
            tempItem.SubItems[1].Text = changeItem.SubItems[1].Text;
            tempItem.Tag = changeItem.Tag;
            tempItem.Name = changeItem.Name;

            changeItem.Text = tempText;
            changeItem.SubItems[1].Text = tempSubText;
            changeItem.Tag = tempIndex;
            changeItem.Name = tempName;

            this.eventListView.Focus();
            tempItem.Selected = false;
            // The selection follows the moved entry, as in upButton_Click.
            changeItem.Selected = true;

        }



        private void linkLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the radio buttons with the full trigger list and preselects the entry matching
        /// the current radio choice. Setting SelectedIndex raises
        /// eventItemComboBox_SelectedIndexChanged, which rewrites the action on every node.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.eventItemComboBox.Visible = true;
            this.eventItemComboBox.DroppedDown = true;
            if (this.clickRadioButton.Checked)
                this.eventItemComboBox.SelectedIndex = 0;
            else
                this.eventItemComboBox.SelectedIndex = 1;


            // The link is hidden because the combo box, once shown, stays as the only trigger
            // selector.
            this.moreActionTypeLinkLabel.Visible = false;
        }



        /// <summary>
        /// Like the radio buttons, picking a trigger here rewrites the action on every node that
        /// has not been deleted.
        /// </summary>
        private void eventItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            strAction = this.eventItemComboBox.Text;
            foreach (XmlNode eventNode in this.eventArrayList)
            {
                if (eventNode != null)
                {
                    ((XmlElement)eventNode).SetAttribute("action", strAction);
                }

            }

        }
        /// <summary>
        /// Goes straight to the manual editor with no menu-selection check.
        /// </summary>
        private void notAutoChangePropertyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ManualAddChangePropertyEvent(null);
        }

        /// <summary>
        /// The help label text changes while the pointer is over a link, and
        /// openWebLinkLabel_MouseLeave restores the default text.
        /// </summary>
        private void openFormLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            this.eventTypeHelpLabel.Text = "说明：触发此响应后，将打开一个指定的窗体";
        }

        private void openWebLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            this.eventTypeHelpLabel.Text = "说明：触发此响应后，将打开一个指定的网页";
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox1_Move(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Every add link shares this MouseLeave handler, so leaving any of them restores the
        /// default help text.
        /// </summary>
        private void openWebLinkLabel_MouseLeave(object sender, EventArgs e)
        {
            this.eventTypeHelpLabel.Text = "说明：可以添加多个响应，并调整它们的执行顺序和规则";
        }

        private void popMessageBoxLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            this.eventTypeHelpLabel.Text = "说明：触发此响应后，将弹出一个消息框";
        }

        private void changePropertyLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            this.eventTypeHelpLabel.Text = "说明：触发此响应后，将修改控件（包括窗体）的属性值";
        }

        private void eventListView_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the description column filling the width left after the first column, minus 15
            // pixels.
            eventListView.Columns[1].Width = eventListView.Width - eventListView.Columns[0].Width - 15;
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// The two menu combo boxes are filled in parallel, so the same index selects an item's
        /// display text in one and its Name in the other.
        /// </summary>
        private void menuEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hidden Name list is moved to the same index so its Text gives the chosen item's
            // Name.
            this.menuEventRecordNameComboBox.SelectedIndex = menuEventComboBox.SelectedIndex;

            string currentItemName = this.menuEventRecordNameComboBox.Text;

            // Reselecting the same menu item does nothing, which keeps its list from being saved
            // and reloaded again.
            if (this.menuItemNameCurrentText == currentItemName)
                return;

            // An empty Name leaves the red hint visible.
            if (currentItemName != "")
            {
                this.redInfoLabel.Visible = false;
            }

            // 清空事件列表
            this.eventListView.Items.Clear();

            // 保存设置
            if (this.menuItemNameCurrentText != null && this.eventArrayList.Count > 0)
            {
                // Positions and eventIDs are written first, so the saved nodes keep the order
                // shown before the list was cleared.
                CheckEventOrder();

                // 保存时 要记录此处对应的itemName，在存储时使用字符串保存
                this.loader.SetControlEvent(this.eventArrayList, this.menuItemNameCurrentText);
            }

            // 装载初始设置
            this.eventArrayList = this.loader.GetControlEvent(currentItemName);

            // 重新绑定响应
            for (int i = 0; i < eventArrayList.Count; i++)
                InitializeListViewState((XmlNode)eventArrayList[i], i);

            // 改变被保存响应对象变量
            this.strSource = currentItemName;

            // 记录当前文本
            this.menuItemNameCurrentText = currentItemName;
        }

        /// <summary>
        /// Renumbers the rows whenever the menu selection changes.
        /// </summary>
        private void menuEventComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            this.CheckEventOrder();
        }

        private void menuEventComboBox_TextUpdate(object sender, EventArgs e)
        {
            // Typed text changes also renumber the rows.
            this.CheckEventOrder();
        }

        private void menuEventComboBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The standard designer Dispose releases the components container, which holds the image
        /// list, tooltip and context menu, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of eventItemComboBox's items fixes the indices used in
        /// InitializeListViewState, and ExcuteOrderComboBox lists "逐个执行" then "同时执行" to match
        /// indices 0 and 1 in CheckEventOrder. cancelButton carries DialogResult.Cancel, while
        /// okButton closes through code. The 6 by 12 AutoScaleDimensions is the basis of the scale
        /// factor in InitialzeForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventManageForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.eventItemComboBox = new System.Windows.Forms.ComboBox();
            this.moreActionTypeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.doubleClickRadioButton = new System.Windows.Forms.RadioButton();
            this.clickRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.changePropertyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.closeFormLinkLabel = new System.Windows.Forms.LinkLabel();
            this.popMessageBoxLinkLabel = new System.Windows.Forms.LinkLabel();
            this.openWebLinkLabel = new System.Windows.Forms.LinkLabel();
            this.notAutoChangePropertyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.openFormLinkLabel = new System.Windows.Forms.LinkLabel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.eventListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteEventButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.modifyEventButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.eventTypeHelpLabel = new System.Windows.Forms.Label();
            this.ExcuteOrderComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.conditionButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SpecialEventPanel = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.redInfoLabel = new System.Windows.Forms.Label();
            this.menuEventRecordNameComboBox = new System.Windows.Forms.ComboBox();
            this.menuEventComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.conditionPanel = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SpecialEventPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.conditionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.eventItemComboBox);
            this.groupBox2.Controls.Add(this.moreActionTypeLinkLabel);
            this.groupBox2.Controls.Add(this.doubleClickRadioButton);
            this.groupBox2.Controls.Add(this.clickRadioButton);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(183, 70);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "响应类型";
            // 
            // eventItemComboBox
            // 
            this.eventItemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eventItemComboBox.FormattingEnabled = true;
            this.eventItemComboBox.Items.AddRange(new object[] {
            "单击(Click)",
            "双击(DoubleClick)",
            "进入(Enter)",
            "离开(Leave)",
            "得到焦点(GotFocus)",
            "失去焦点(LostFocus)",
            "鼠标进入(MouseEnter)",
            "鼠标悬停(MouseHover)",
            "鼠标离开(MouseLeave)"});
            this.eventItemComboBox.Location = new System.Drawing.Point(17, 26);
            this.eventItemComboBox.MaxDropDownItems = 12;
            this.eventItemComboBox.Name = "eventItemComboBox";
            this.eventItemComboBox.Size = new System.Drawing.Size(148, 20);
            this.eventItemComboBox.TabIndex = 26;
            this.eventItemComboBox.Visible = false;
            this.eventItemComboBox.SelectedIndexChanged += new System.EventHandler(this.eventItemComboBox_SelectedIndexChanged);
            // 
            // moreActionTypeLinkLabel
            // 
            this.moreActionTypeLinkLabel.AutoSize = true;
            this.moreActionTypeLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.moreActionTypeLinkLabel.Location = new System.Drawing.Point(136, 32);
            this.moreActionTypeLinkLabel.Name = "moreActionTypeLinkLabel";
            this.moreActionTypeLinkLabel.Size = new System.Drawing.Size(29, 12);
            this.moreActionTypeLinkLabel.TabIndex = 25;
            this.moreActionTypeLinkLabel.TabStop = true;
            this.moreActionTypeLinkLabel.Text = "更多";
            this.toolTip1.SetToolTip(this.moreActionTypeLinkLabel, "获取更多的响应类型");
            this.moreActionTypeLinkLabel.Click += new System.EventHandler(this.linkLabel1_Click);
            this.moreActionTypeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // doubleClickRadioButton
            // 
            this.doubleClickRadioButton.AutoSize = true;
            this.doubleClickRadioButton.Location = new System.Drawing.Point(74, 30);
            this.doubleClickRadioButton.Name = "doubleClickRadioButton";
            this.doubleClickRadioButton.Size = new System.Drawing.Size(47, 16);
            this.doubleClickRadioButton.TabIndex = 24;
            this.doubleClickRadioButton.Text = "双击";
            this.doubleClickRadioButton.UseVisualStyleBackColor = true;
            this.doubleClickRadioButton.Click += new System.EventHandler(this.doubleClickRadioButton_Click);
            // 
            // clickRadioButton
            // 
            this.clickRadioButton.AutoSize = true;
            this.clickRadioButton.Checked = true;
            this.clickRadioButton.Location = new System.Drawing.Point(17, 30);
            this.clickRadioButton.Name = "clickRadioButton";
            this.clickRadioButton.Size = new System.Drawing.Size(47, 16);
            this.clickRadioButton.TabIndex = 0;
            this.clickRadioButton.TabStop = true;
            this.clickRadioButton.Text = "单击";
            this.clickRadioButton.UseVisualStyleBackColor = true;
            this.clickRadioButton.Click += new System.EventHandler(this.clickRadioButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.changePropertyLinkLabel);
            this.groupBox1.Controls.Add(this.closeFormLinkLabel);
            this.groupBox1.Controls.Add(this.popMessageBoxLinkLabel);
            this.groupBox1.Controls.Add(this.openWebLinkLabel);
            this.groupBox1.Controls.Add(this.notAutoChangePropertyLinkLabel);
            this.groupBox1.Controls.Add(this.openFormLinkLabel);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(8, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 118);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "点击添加响应";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.groupBox1.Move += new System.EventHandler(this.groupBox1_Move);
            // 
            // changePropertyLinkLabel
            // 
            this.changePropertyLinkLabel.AutoSize = true;
            this.changePropertyLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.changePropertyLinkLabel.Location = new System.Drawing.Point(15, 134);
            this.changePropertyLinkLabel.Name = "changePropertyLinkLabel";
            this.changePropertyLinkLabel.Size = new System.Drawing.Size(89, 12);
            this.changePropertyLinkLabel.TabIndex = 5;
            this.changePropertyLinkLabel.TabStop = true;
            this.changePropertyLinkLabel.Text = "[4] 修改属性值";
            this.toolTip1.SetToolTip(this.changePropertyLinkLabel, "在可视化状态下，在本身窗体内修改各个控件的属性");
            this.changePropertyLinkLabel.MouseLeave += new System.EventHandler(this.openWebLinkLabel_MouseLeave);
            this.changePropertyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.changePropertyLinkLabel_LinkClicked);
            this.changePropertyLinkLabel.MouseEnter += new System.EventHandler(this.changePropertyLinkLabel_MouseEnter);
            // 
            // closeFormLinkLabel
            // 
            this.closeFormLinkLabel.AutoSize = true;
            this.closeFormLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.closeFormLinkLabel.Location = new System.Drawing.Point(15, 169);
            this.closeFormLinkLabel.Name = "closeFormLinkLabel";
            this.closeFormLinkLabel.Size = new System.Drawing.Size(101, 12);
            this.closeFormLinkLabel.TabIndex = 4;
            this.closeFormLinkLabel.TabStop = true;
            this.closeFormLinkLabel.Text = "[5] 关闭本身窗体";
            this.toolTip1.SetToolTip(this.closeFormLinkLabel, "关闭本身窗体");
            this.closeFormLinkLabel.MouseLeave += new System.EventHandler(this.openWebLinkLabel_MouseLeave);
            this.closeFormLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.closeFormLinkLabel_LinkClicked);
            // 
            // popMessageBoxLinkLabel
            // 
            this.popMessageBoxLinkLabel.AutoSize = true;
            this.popMessageBoxLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.popMessageBoxLinkLabel.Location = new System.Drawing.Point(15, 99);
            this.popMessageBoxLinkLabel.Name = "popMessageBoxLinkLabel";
            this.popMessageBoxLinkLabel.Size = new System.Drawing.Size(89, 12);
            this.popMessageBoxLinkLabel.TabIndex = 3;
            this.popMessageBoxLinkLabel.TabStop = true;
            this.popMessageBoxLinkLabel.Text = "[3] 弹出对话框";
            this.toolTip1.SetToolTip(this.popMessageBoxLinkLabel, "弹出一个对话框");
            this.popMessageBoxLinkLabel.MouseLeave += new System.EventHandler(this.openWebLinkLabel_MouseLeave);
            this.popMessageBoxLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.popMessageBoxLinkLabel_LinkClicked);
            this.popMessageBoxLinkLabel.MouseEnter += new System.EventHandler(this.popMessageBoxLinkLabel_MouseEnter);
            // 
            // openWebLinkLabel
            // 
            this.openWebLinkLabel.AutoSize = true;
            this.openWebLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.openWebLinkLabel.Location = new System.Drawing.Point(15, 64);
            this.openWebLinkLabel.Name = "openWebLinkLabel";
            this.openWebLinkLabel.Size = new System.Drawing.Size(77, 12);
            this.openWebLinkLabel.TabIndex = 2;
            this.openWebLinkLabel.TabStop = true;
            this.openWebLinkLabel.Text = "[2] 打开网页";
            this.toolTip1.SetToolTip(this.openWebLinkLabel, "在IE浏览器里打开相应链接的网页");
            this.openWebLinkLabel.MouseLeave += new System.EventHandler(this.openWebLinkLabel_MouseLeave);
            this.openWebLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openWebLinkLabel_LinkClicked);
            this.openWebLinkLabel.MouseEnter += new System.EventHandler(this.openWebLinkLabel_MouseEnter);
            // 
            // notAutoChangePropertyLinkLabel
            // 
            this.notAutoChangePropertyLinkLabel.AutoSize = true;
            this.notAutoChangePropertyLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.notAutoChangePropertyLinkLabel.Location = new System.Drawing.Point(-113, 146);
            this.notAutoChangePropertyLinkLabel.Name = "notAutoChangePropertyLinkLabel";
            this.notAutoChangePropertyLinkLabel.Size = new System.Drawing.Size(137, 12);
            this.notAutoChangePropertyLinkLabel.TabIndex = 6;
            this.notAutoChangePropertyLinkLabel.TabStop = true;
            this.notAutoChangePropertyLinkLabel.Text = "[5] 修改属性值（手动）";
            this.toolTip1.SetToolTip(this.notAutoChangePropertyLinkLabel, "直接输入数值修改控件的属性");
            this.notAutoChangePropertyLinkLabel.Visible = false;
            this.notAutoChangePropertyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.notAutoChangePropertyLinkLabel_LinkClicked);
            // 
            // openFormLinkLabel
            // 
            this.openFormLinkLabel.AutoSize = true;
            this.openFormLinkLabel.LinkColor = System.Drawing.Color.FromArgb(0, 130, 255);
            this.openFormLinkLabel.Location = new System.Drawing.Point(15, 29);
            this.openFormLinkLabel.Name = "openFormLinkLabel";
            this.openFormLinkLabel.Size = new System.Drawing.Size(77, 12);
            this.openFormLinkLabel.TabIndex = 1;
            this.openFormLinkLabel.TabStop = true;
            this.openFormLinkLabel.Text = "[1] 打开窗体";
            this.toolTip1.SetToolTip(this.openFormLinkLabel, "打开一个UID格式文件");
            this.openFormLinkLabel.MouseLeave += new System.EventHandler(this.openWebLinkLabel_MouseLeave);
            this.openFormLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openFormLinkLabel_LinkClicked);
            this.openFormLinkLabel.MouseEnter += new System.EventHandler(this.openFormLinkLabel_MouseEnter);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(593, 11);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "取消(&C)";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(512, 11);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "完成(&F)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // eventListView
            // 
            this.eventListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.eventListView.FullRowSelect = true;
            this.eventListView.HideSelection = false;
            this.eventListView.Location = new System.Drawing.Point(6, 58);
            this.eventListView.Name = "eventListView";
            this.eventListView.ShowItemToolTips = true;
            this.eventListView.Size = new System.Drawing.Size(459, 130);
            this.eventListView.SmallImageList = this.imageList1;
            this.eventListView.TabIndex = 14;
            this.eventListView.UseCompatibleStateImageBehavior = false;
            this.eventListView.View = System.Windows.Forms.View.Details;
            this.eventListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.eventListView_DrawItem);
            this.eventListView.DoubleClick += new System.EventHandler(this.eventListView_DoubleClick);
            this.eventListView.SelectedIndexChanged += new System.EventHandler(this.eventListView_SelectedIndexChanged);
            this.eventListView.SizeChanged += new System.EventHandler(this.eventListView_SizeChanged);
            this.eventListView.Click += new System.EventHandler(this.eventListView_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "说明";
            this.columnHeader2.Width = 323;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "{CA3A361A-A950-441A-8597-1DD5A430B328}.ico");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改ToolStripMenuItem,
            this.删除DToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 48);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.修改ToolStripMenuItem.Text = "修改(&M)";
            // 
            // 删除DToolStripMenuItem
            // 
            this.删除DToolStripMenuItem.Name = "删除DToolStripMenuItem";
            this.删除DToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.删除DToolStripMenuItem.Text = "删除(&D)";
            // 
            // deleteEventButton
            // 
            this.deleteEventButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteEventButton.AutoSize = true;
            this.deleteEventButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteEventButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.deleteEventButton.Enabled = false;
            this.deleteEventButton.FlatAppearance.BorderSize = 0;
            this.deleteEventButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteEventButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteEventButton.Image")));
            this.deleteEventButton.Location = new System.Drawing.Point(441, 23);
            this.deleteEventButton.Name = "deleteEventButton";
            this.deleteEventButton.Size = new System.Drawing.Size(24, 24);
            this.deleteEventButton.TabIndex = 15;
            this.toolTip1.SetToolTip(this.deleteEventButton, "删除响应");
            this.deleteEventButton.UseVisualStyleBackColor = false;
            this.deleteEventButton.Click += new System.EventHandler(this.deleteEventButton_Click);
            // 
            // modifyEventButton
            // 
            this.modifyEventButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.modifyEventButton.AutoSize = true;
            this.modifyEventButton.BackColor = System.Drawing.Color.Transparent;
            this.modifyEventButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.modifyEventButton.Enabled = false;
            this.modifyEventButton.FlatAppearance.BorderSize = 0;
            this.modifyEventButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modifyEventButton.Image = ((System.Drawing.Image)(resources.GetObject("modifyEventButton.Image")));
            this.modifyEventButton.Location = new System.Drawing.Point(411, 23);
            this.modifyEventButton.Name = "modifyEventButton";
            this.modifyEventButton.Size = new System.Drawing.Size(24, 24);
            this.modifyEventButton.TabIndex = 16;
            this.toolTip1.SetToolTip(this.modifyEventButton, "修改响应");
            this.modifyEventButton.UseVisualStyleBackColor = false;
            this.modifyEventButton.Click += new System.EventHandler(this.modifyEventButton_Click);
            // 
            // upButton
            // 
            this.upButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upButton.AutoSize = true;
            this.upButton.BackColor = System.Drawing.Color.Transparent;
            this.upButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.upButton.Enabled = false;
            this.upButton.FlatAppearance.BorderSize = 0;
            this.upButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.upButton.Image = ((System.Drawing.Image)(resources.GetObject("upButton.Image")));
            this.upButton.Location = new System.Drawing.Point(351, 23);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(24, 24);
            this.upButton.TabIndex = 20;
            this.toolTip1.SetToolTip(this.upButton, "上移");
            this.upButton.UseVisualStyleBackColor = false;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downButton.AutoSize = true;
            this.downButton.BackColor = System.Drawing.Color.Transparent;
            this.downButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.downButton.Enabled = false;
            this.downButton.FlatAppearance.BorderSize = 0;
            this.downButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.downButton.Image = ((System.Drawing.Image)(resources.GetObject("downButton.Image")));
            this.downButton.Location = new System.Drawing.Point(381, 23);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(24, 24);
            this.downButton.TabIndex = 21;
            this.toolTip1.SetToolTip(this.downButton, "下移");
            this.downButton.UseVisualStyleBackColor = false;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // eventTypeHelpLabel
            // 
            this.eventTypeHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eventTypeHelpLabel.AutoSize = true;
            this.eventTypeHelpLabel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.eventTypeHelpLabel.Location = new System.Drawing.Point(10, 16);
            this.eventTypeHelpLabel.Name = "eventTypeHelpLabel";
            this.eventTypeHelpLabel.Size = new System.Drawing.Size(305, 12);
            this.eventTypeHelpLabel.TabIndex = 17;
            this.eventTypeHelpLabel.Text = "说明：可以添加多个响应，并调整它们的执行顺序和规则";
            // 
            // ExcuteOrderComboBox
            // 
            this.ExcuteOrderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExcuteOrderComboBox.FormattingEnabled = true;
            this.ExcuteOrderComboBox.Items.AddRange(new object[] {
            "逐个执行",
            "同时执行"});
            this.ExcuteOrderComboBox.Location = new System.Drawing.Point(75, 26);
            this.ExcuteOrderComboBox.Name = "ExcuteOrderComboBox";
            this.ExcuteOrderComboBox.Size = new System.Drawing.Size(88, 20);
            this.ExcuteOrderComboBox.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "执行规则:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.conditionButton);
            this.groupBox3.Controls.Add(this.ExcuteOrderComboBox);
            this.groupBox3.Controls.Add(this.eventListView);
            this.groupBox3.Controls.Add(this.deleteEventButton);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.modifyEventButton);
            this.groupBox3.Controls.Add(this.upButton);
            this.groupBox3.Controls.Add(this.downButton);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox3.Location = new System.Drawing.Point(197, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(471, 194);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "响应事件项";
            // 
            // conditionButton
            // 
            this.conditionButton.Location = new System.Drawing.Point(191, 23);
            this.conditionButton.Name = "conditionButton";
            this.conditionButton.Size = new System.Drawing.Size(104, 23);
            this.conditionButton.TabIndex = 22;
            this.conditionButton.Text = "添加执行条件";
            this.conditionButton.UseVisualStyleBackColor = true;
            this.conditionButton.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 303);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 208);
            this.panel1.TabIndex = 23;
            // 
            // SpecialEventPanel
            // 
            this.SpecialEventPanel.Controls.Add(this.tabControl1);
            this.SpecialEventPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SpecialEventPanel.Location = new System.Drawing.Point(0, 80);
            this.SpecialEventPanel.Name = "SpecialEventPanel";
            this.SpecialEventPanel.Size = new System.Drawing.Size(677, 223);
            this.SpecialEventPanel.TabIndex = 24;
            this.SpecialEventPanel.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, -25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(682, 253);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(674, 225);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.redInfoLabel);
            this.groupBox4.Controls.Add(this.menuEventRecordNameComboBox);
            this.groupBox4.Controls.Add(this.menuEventComboBox);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(1, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(660, 60);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "设置响应的菜单项";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // redInfoLabel
            // 
            this.redInfoLabel.AutoSize = true;
            this.redInfoLabel.ForeColor = System.Drawing.Color.Red;
            this.redInfoLabel.Location = new System.Drawing.Point(331, 27);
            this.redInfoLabel.Name = "redInfoLabel";
            this.redInfoLabel.Size = new System.Drawing.Size(101, 12);
            this.redInfoLabel.TabIndex = 7;
            this.redInfoLabel.Text = "←请先选择菜单项";
            // 
            // menuEventRecordNameComboBox
            // 
            this.menuEventRecordNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.menuEventRecordNameComboBox.FormattingEnabled = true;
            this.menuEventRecordNameComboBox.Location = new System.Drawing.Point(493, 24);
            this.menuEventRecordNameComboBox.Name = "menuEventRecordNameComboBox";
            this.menuEventRecordNameComboBox.Size = new System.Drawing.Size(161, 20);
            this.menuEventRecordNameComboBox.TabIndex = 6;
            this.menuEventRecordNameComboBox.Visible = false;
            // 
            // menuEventComboBox
            // 
            this.menuEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.menuEventComboBox.FormattingEnabled = true;
            this.menuEventComboBox.Location = new System.Drawing.Point(74, 24);
            this.menuEventComboBox.Name = "menuEventComboBox";
            this.menuEventComboBox.Size = new System.Drawing.Size(251, 20);
            this.menuEventComboBox.TabIndex = 5;
            this.menuEventComboBox.SelectedIndexChanged += new System.EventHandler(this.menuEventComboBox_SelectedIndexChanged);
            this.menuEventComboBox.TextChanged += new System.EventHandler(this.menuEventComboBox_TextChanged);
            this.menuEventComboBox.SelectedValueChanged += new System.EventHandler(this.menuEventComboBox_SelectedValueChanged);
            this.menuEventComboBox.TextUpdate += new System.EventHandler(this.menuEventComboBox_TextUpdate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "菜单项：";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(674, 225);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.okButton);
            this.panel3.Controls.Add(this.cancelButton);
            this.panel3.Controls.Add(this.eventTypeHelpLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 511);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(677, 46);
            this.panel3.TabIndex = 24;
            // 
            // conditionPanel
            // 
            this.conditionPanel.Controls.Add(this.groupBox5);
            this.conditionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.conditionPanel.Location = new System.Drawing.Point(0, 0);
            this.conditionPanel.Name = "conditionPanel";
            this.conditionPanel.Size = new System.Drawing.Size(677, 80);
            this.conditionPanel.TabIndex = 18;
            this.conditionPanel.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(8, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(660, 70);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "设置响应的条件";
            // 
            // EventManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 557);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.SpecialEventPanel);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.conditionPanel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(685, 363);
            this.Name = "EventManageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置响应";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.SpecialEventPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.conditionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
}
}
