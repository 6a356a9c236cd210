/*
 * Edits a StatusStrip picked in a designer: its font, its sizing grip and the ordered list of its
 * items, each shown as one ListView row. Load copies every strip item into a row and tags the row
 * with that item, but keeps the designer host item aside. The add, delete and move buttons change
 * only rows. Selecting a row binds it to the text and width boxes through ActiveItem. Saving
 * validates every width, rebuilds the strip's item collection from the rows in row order,
 * registers each item with the designer container and appends the host item last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using ControlLibrary;
using System.Drawing;
using UIDControls;
using System.Windows.Forms.Design;

namespace PropertyLibrary
{
    /// <summary>
    /// Edits the font, sizing grip and panel list of the selected StatusStrip and writes them back
    /// on save.
    /// </summary>
    public class UIStatusStripForm : UIPropertyForm
    {
        #region 一般通用實作

        /// <summary>
        /// Builds only the base and designer controls; TheControl and SaveControl are left unset.
        /// </summary>
        public UIStatusStripForm()
        {
            base.baseInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// Save is wired through SaveControl; the width box accepts digits only.
        /// </summary>
        public UIStatusStripForm(ref Control SelectControl)
        {
            // The ref parameter is only read; the selected control is stored in TheControl for
            // Load and Save to cast to StatusStrip.
            TheControl = SelectControl;
            base.baseInitializeComponent();
            InitializeComponent();

			// Aligns the inherited group box with the item group box so both line up.
			Controlgroupbox1.Left = groupBox3.Left;
			Controlgroupbox1.Width = groupBox3.Width;

            // Position and size are not edited here, so the inherited boxes for them are disabled.
            ControlHeight.Enabled= false;
            ControlWidth.Enabled = false;
            ControlX.Enabled = false;
            ControlY.Enabled = false;

			//设置保存事件
            SaveControl = new SaveControlSetting(UIStatusStripForm_Save);

            //文本框只允许输入数字
            SetTextBoxIntOnly(UIStatusStripWidth);
        }
        #endregion


		#region Access Function Area
        /// <summary>
        /// Returns false and leaves the strip unchanged when any row fails validation or the
        /// inherited settings fail to save; otherwise it rebuilds the strip and returns true.
        /// </summary>
        private bool UIStatusStripForm_Save()
        {
            //寬度不是整數的列先選中，不儲存
            int ItemWidth;
            // Every row is checked before anything is written; for example, a width of "" or "80a"
            // fails TryParse, so that row is selected and saving stops.
            foreach (ListViewItem loopitem in UIStatusStripItems.Items)
                if (!int.TryParse(loopitem.SubItems[2].Text, out ItemWidth))
                {
                    FocuseListViewItems(loopitem);
                    UIStatusStripWidth.Focus();
                    MessageBox.Show("该处要求只能输入整数。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            // This runs only once every width has parsed.
            if (!SaveDefaultControlSeting()) return false;          //沒有正確設定相關設定

            StatusStrip theStrip = (StatusStrip)TheControl;
            theStrip.Font = UIStatusStripFont.Font;
            theStrip.SizingGrip = UIStatusStripSizingGrip.Checked;

            //先清除本身的Items（仍在列表中的項目保留，不釋放）
            List<object> KeptItems = new List<object>();
            // Collects the items still referenced by rows, so the dispose pass can tell removed
            // items from kept ones.
            foreach (ListViewItem loopitem in UIStatusStripItems.Items) KeptItems.Add(loopitem.Tag);
            // The loop counts down from Count - 2, so the final strip item is left out of the
            // dispose check; each other item no longer held by a row is disposed.
            for (int i = theStrip.Items.Count - 2; i >= 0; i--)
                if (!KeptItems.Contains(theStrip.Items[i])) theStrip.Items[i].Dispose();
            // Kept items are detached here and re-added below by reference, in the new row order.
            theStrip.Items.Clear();

            //寫入Items資訊
            ToolStripItem Subitem;
            foreach (ListViewItem loopitem in UIStatusStripItems.Items)
            {
                // Tagged rows reuse the existing item; a label takes its text from the row, other
                // items (such as a progress bar) keep their own.
                if (loopitem.Tag != null)      //有特別設定的，如進度條
                {
                    Subitem = (ToolStripItem)loopitem.Tag;
                    if (Subitem is ToolStripStatusLabel) Subitem.Text = loopitem.SubItems[1].Text;
                }
                else
                {
                    Subitem = new ToolStripStatusLabel(loopitem.SubItems[1].Text);
                    ((ToolStripStatusLabel)Subitem).BorderSides = ToolStripStatusLabelBorderSides.Right;              //分隔線
                    Subitem.ImageScaling = ToolStripItemImageScaling.None;                    //圖直接顯示，不縮放
                    Subitem.AutoSize = false;                                                 //固定寬度
                }
                // Items are added in row order, so moving a row up or down changes the order of
                // the panels on the strip.
                theStrip.Items.Add(Subitem);

                // Every row's width was checked to be an integer before anything was written.
                Subitem.Width = int.Parse(loopitem.SubItems[2].Text);
                // Adding to the designer container gives the item a Site, which must happen before
                // Site.Name is set below.
                TheControl.Site.Container.Add(Subitem);

                // An empty name, as on newly added rows, leaves the name the container assigned.
                if (loopitem.SubItems[3].Text != "")
                {
                    Command.FixControlName(TheControl.Container, loopitem.SubItems[3].Text);
                    Subitem.Site.Name = loopitem.SubItems[3].Text;
                }
            }
            // The designer host item is skipped on load and appended here, so it always ends up
            // last.
            if (miniToolScript != null)             //有ScriptControl物件再加入
                theStrip.Items.Add(miniToolScript);

            ReflashTheControl();
            // Signals success to the save caller.
            return true;
        }
		#endregion

        /// <summary>
        /// Runs on the form's Load event. Each row has four cells: the number, the text, the width
        /// and the name. The ListView has only three columns, so the name is kept in the row but
        /// not shown.
        /// </summary>
        private void UIStatusStripForm_Load(object sender, EventArgs e)
        {
            // If the inherited settings fail to load, the list stays empty.
            if (!LoadDefaultControlSeting()) return;            //沒有正確設定相關設定

            StatusStrip Strip = (StatusStrip)TheControl;
            UIStatusStripFont.Font = Strip.Font;
            // The read-only box shows the font name, while its Font property holds the whole font
            // that Save writes back.
            UIStatusStripFont.Text = UIStatusStripFont.Font.Name;
            UIStatusStripSizingGrip.Checked = Strip.SizingGrip;

            // Numbering starts at 1, matching RefalshNum.
            int count=1;
            // For example, a strip holding a label, a progress bar and the host item yields rows 1
            // and 2, and the host item goes into miniToolScript.
            foreach (ToolStripItem ToolItem in Strip.Items)
            {
                // The designer host item is kept aside rather than listed, so it cannot be edited,
                // moved or deleted.
                if (ToolItem.GetType().ToString().IndexOf("DesignerToolStripControlHost") >= 0)
                {
                    miniToolScript = ToolItem;
                    continue;
                }
                // The row text is the 1-based position, and count advances only for listed items.
                ListViewItem ListItem = UIStatusStripItems.Items.Add(count.ToString());
                ListItem.Tag = ToolItem;
                // A progress bar gets a placeholder text; since tagged rows keep their own text on
                // save, the placeholder is never written to the strip.
                if( ToolItem.GetType().ToString().IndexOf("ProgressBar") >= 0)
                    ListItem.SubItems.Add("(进度条)");
                else
                    ListItem.SubItems.Add(ToolItem.Text);
                // The width is stored as text; Save parses it back with int.Parse.
                ListItem.SubItems.Add(ToolItem.Width.ToString());
                // The name is carried through so Save can restore it as the designer site name.
                ListItem.SubItems.Add(ToolItem.Name);
                
                count += 1;
            }
            SetDefaultFocus(UIStatusStripAddRootNode);
        }
        #region 各種小按鈕
        /// <summary>
        /// Opens the font chooser on the current font and shows the result in the read-only box.
        /// </summary>
        private void UIStatusStripFontSet_Click(object sender, EventArgs e)
        {
            Font MyFont = UIStatusStripFont.Font;
            MyFont=Command.SetFont(MyFont);

            // Reference comparison: the box is only updated when a different Font object comes
            // back.
            if (MyFont != UIStatusStripFont.Font)
            {
                UIStatusStripFont.Font = MyFont;
                UIStatusStripFont.Text = MyFont.Name;
            }
        }

        private void UIStatusStripAddRootNode_Click(object sender, EventArgs e)
        {
            // Count is taken before the add, so with 2 rows the new one is labelled "新建的块 2" and
            // RefalshNum renumbers it to 3.
            string count = UIStatusStripItems.Items.Count.ToString();
            ListViewItem AddItem = UIStatusStripItems.Items.Add(count);
            // A new row gets default text, a width of 80 and an empty name.
            AddItem.SubItems.Add("新建的块 " + count);
            AddItem.SubItems.Add("80");
            AddItem.SubItems.Add("");
            // A null Tag makes Save create a new bordered, fixed-width status label for this row.
            AddItem.Tag = null;

            RefalshNum();
            // Selecting the row raises ItemSelectionChanged, which fills and enables the edit
            // boxes; focus then moves to the text box for typing.
            FocuseListViewItems(AddItem);
            UIStatusStripText.Focus();
        }

        private void UIStatusStripItems_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // ActiveItem stays null while the text boxes are filled, so their TextChanged handlers
            // do not write back into any row; it is set only at the end.
            ActiveItem = null;
            // The ListView raises this event once for the row that loses selection and once for
            // the row that gains it.
            if (e.IsSelected)
            {
                ListViewItem Lvi = e.Item;
                UIStatusStripText.Text = Lvi.SubItems[1].Text;
                UIStatusStripWidth.Text = Lvi.SubItems[2].Text;

                UIStatusStripDeleteNode.Enabled = true;
                // Up is disabled on the first row and Down on the last, which keeps index - 1 and
                // index + 1 in range in the move handlers.
                if (Lvi.Index == 0) UIStatusStripUpNode.Enabled = false;
                else                UIStatusStripUpNode.Enabled = true;
                if (Lvi.Index == UIStatusStripItems.Items.Count - 1) UIStatusStripDownNode.Enabled = false;
                else                                                 UIStatusStripDownNode.Enabled = true;

                UIStatusStripText.Enabled = true;
                UIStatusStripWidth.Enabled = true;
                ActiveItem = Lvi;
            }
            else
            {
                UIStatusStripText.Text = "";
                // With ActiveItem null, resetting the boxes leaves the deselected row untouched.
                UIStatusStripWidth.Text = "0";
                UIStatusStripDeleteNode.Enabled = false;
                UIStatusStripUpNode.Enabled = false;
                UIStatusStripDownNode.Enabled = false;
                UIStatusStripText.Enabled = false;
                UIStatusStripWidth.Enabled = false;
            }
        }

        /// <summary>
        /// This button is enabled only while a row is selected, so FocusedItem is expected to be
        /// set. For example, deleting index 2 of 3 rows moves focus to the new last row, index 1.
        /// </summary>
        private void UIStatusStripDeleteNode_Click(object sender, EventArgs e)
        {
            int index = UIStatusStripItems.FocusedItem.Index;
            // The bold font is carried over to whichever row takes focus after the delete.
            bool Bold= UIStatusStripItems.FocusedItem.Font.Bold ;
            UIStatusStripItems.Items.RemoveAt(index);                //刪除這個項目

            if (UIStatusStripItems.Items.Count > 0)
            {
                // Focus goes to the row that slid into the deleted slot, or to the new last row
                // when the last one was removed.
                if (index < UIStatusStripItems.Items.Count)
                    FocuseListViewItems(UIStatusStripItems.Items[index]);
                else
                    FocuseListViewItems(UIStatusStripItems.Items[UIStatusStripItems.Items.Count-1]);

                if (Bold) UIStatusStripItems.FocusedItem.Font = new Font(UIStatusStripItems.FocusedItem.Font, FontStyle.Bold);
            }
            else
                FocuseListViewItems(null);

            RefalshNum();
        }

        private void UIStatusStripUpNode_Click(object sender, EventArgs e)
        {
            int index = UIStatusStripItems.FocusedItem.Index;
            // The row is re-inserted as a clone, and focus is given to the clone.
            ListViewItem tempnode=(ListViewItem)UIStatusStripItems.FocusedItem.Clone();
            UIStatusStripItems.Items.RemoveAt(index);                //刪除這個項目
            // For example, moving the row at index 2 up removes it, inserts the clone at index 1
            // and renumbers the rows 1..n.
            UIStatusStripItems.Items.Insert(index - 1, tempnode);
            RefalshNum();
            FocuseListViewItems(tempnode);
        }

        private void UIStatusStripDownNode_Click(object sender, EventArgs e)
        {
            int index = UIStatusStripItems.FocusedItem.Index;
            ListViewItem tempnode = (ListViewItem)UIStatusStripItems.FocusedItem.Clone();
            UIStatusStripItems.Items.RemoveAt(index);                //刪除這個項目
            // The insert index is counted after the removal. With rows 0..3, moving index 1 down
            // leaves three rows and inserts at 2, just after the row that was below it.
            UIStatusStripItems.Items.Insert(index + 1, tempnode);
            RefalshNum();
            FocuseListViewItems(tempnode);
        }
        #endregion

        #region Private function area
        /// <summary>
        /// Selects only the given row, or clears the selection for null. The selection change
        /// raises ItemSelectionChanged, which updates the edit boxes and the buttons. Focus returns
        /// to the list.
        /// </summary>
        private void FocuseListViewItems(ListViewItem FocuseItem)
        {
            UIStatusStripItems.SelectedIndices.Clear();
            if (FocuseItem != null)
            {
                UIStatusStripItems.SelectedIndices.Add(FocuseItem.Index);
                UIStatusStripItems.FocusedItem = FocuseItem;
            }
            else
                UIStatusStripItems.FocusedItem = null;

            UIStatusStripItems.Focus();
        }

        private void RefalshNum()            //重新排序
        {
            // Rows are renumbered 1..n in list order after every add, delete or move.
            for (int i = 0; i < UIStatusStripItems.Items.Count; i++)
                UIStatusStripItems.Items[i].Text = (i + 1).ToString();
        }
        #endregion

        /// <summary>
        /// Clicking a row moves the keyboard focus to the text box.
        /// </summary>
        private void UIStatusStripItems_Click(object sender, EventArgs e)
        {
            UIStatusStripText.Focus();
        }

        /// <summary>
        /// Copies each keystroke into the text cell of the bound row. Save later writes this text
        /// to new labels and to reused status labels.
        /// </summary>
        private void UIStatusStripText_TextChanged(object sender, EventArgs e)
        {
            if(ActiveItem!=null)
                ActiveItem.SubItems[1].Text = UIStatusStripText.Text;
        }

        /// <summary>
        /// The width cell takes the raw text, and non-integer values are caught only when saving.
        /// </summary>
        private void UIStatusStripWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
                ActiveItem.SubItems[2].Text = UIStatusStripWidth.Text;
        }

        /// <summary>
        /// Holds the designer host item found on Load; it stays null when the strip has none, and
        /// Save then adds nothing extra.
        /// </summary>
        ToolStripItem miniToolScript = null;
        /// <summary>
        /// The row bound to the edit boxes. It is null during selection changes and when no row is
        /// selected, which stops the TextChanged handlers from writing.
        /// </summary>
        ListViewItem ActiveItem = null;

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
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
        /// Wires Load and every handler. The edit boxes and the delete and move buttons start
        /// disabled, and only the add button is enabled before a row is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new UIDControls.UIDGroupBox();
            this.groupBox1 = new UIDControls.UIDGroupBox();
            this.UIStatusStripText = new UIDControls.UIDTextBox();
            this.UIStatusStripWidth = new UIDControls.UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.UIStatusStripAddRootNode = new UIDControls.UIDButton();
            this.UIStatusStripDownNode = new UIDControls.UIDButton();
            this.UIStatusStripUpNode = new UIDControls.UIDButton();
            this.UIStatusStripDeleteNode = new UIDControls.UIDButton();
            this.UIStatusStripItems = new System.Windows.Forms.ListView();
            this.UIStatusStripTabPagesNumCol = new System.Windows.Forms.ColumnHeader();
            this.UIStatusStripTabPagesTextCol = new System.Windows.Forms.ColumnHeader();
            this.UIStatusStripTabPagesWidth = new System.Windows.Forms.ColumnHeader();
            this.groupBox4 = new UIDControls.UIDGroupBox();
            this.UIStatusStripSizingGrip = new UIDControls.UIDCheckBox();
            this.UIStatusStripFont = new UIDControls.UIDTextBox();
            this.UIStatusStripFontSet = new UIDControls.UIDButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.UIStatusStripAddRootNode);
            this.groupBox3.Controls.Add(this.UIStatusStripDownNode);
            this.groupBox3.Controls.Add(this.UIStatusStripUpNode);
            this.groupBox3.Controls.Add(this.UIStatusStripDeleteNode);
            this.groupBox3.Controls.Add(this.UIStatusStripItems);
            this.groupBox3.Location = new System.Drawing.Point(4, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 188);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "块";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UIStatusStripText);
            this.groupBox1.Controls.Add(this.UIStatusStripWidth);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(252, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 98);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单元块属性";
            // 
            // UIStatusStripText
            // 
            this.UIStatusStripText.Enabled = false;
            this.UIStatusStripText.Location = new System.Drawing.Point(63, 30);
            this.UIStatusStripText.Name = "UIStatusStripText";
            this.UIStatusStripText.Size = new System.Drawing.Size(121, 21);
            this.UIStatusStripText.TabIndex = 4;
            this.UIStatusStripText.TextChanged += new System.EventHandler(this.UIStatusStripText_TextChanged);
            // 
            // UIStatusStripWidth
            // 
            this.UIStatusStripWidth.Enabled = false;
            this.UIStatusStripWidth.Location = new System.Drawing.Point(63, 57);
            this.UIStatusStripWidth.Name = "UIStatusStripWidth";
            this.UIStatusStripWidth.Size = new System.Drawing.Size(62, 21);
            this.UIStatusStripWidth.TabIndex = 3;
            this.UIStatusStripWidth.Text = "0";
            this.UIStatusStripWidth.TextChanged += new System.EventHandler(this.UIStatusStripWidth_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "宽度:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文本:";
            // 
            // UIStatusStripAddRootNode
            // 
            this.UIStatusStripAddRootNode.Location = new System.Drawing.Point(386, 20);
            this.UIStatusStripAddRootNode.Name = "UIStatusStripAddRootNode";
            this.UIStatusStripAddRootNode.Size = new System.Drawing.Size(75, 23);
            this.UIStatusStripAddRootNode.TabIndex = 4;
            this.UIStatusStripAddRootNode.Text = "添加块(&A)";
            this.UIStatusStripAddRootNode.UseVisualStyleBackColor = true;
            this.UIStatusStripAddRootNode.Click += new System.EventHandler(this.UIStatusStripAddRootNode_Click);
            // 
            // UIStatusStripDownNode
            // 
            this.UIStatusStripDownNode.Enabled = false;
            this.UIStatusStripDownNode.Location = new System.Drawing.Point(386, 153);
            this.UIStatusStripDownNode.Name = "UIStatusStripDownNode";
            this.UIStatusStripDownNode.Size = new System.Drawing.Size(75, 23);
            this.UIStatusStripDownNode.TabIndex = 3;
            this.UIStatusStripDownNode.Text = "下移";
            this.UIStatusStripDownNode.UseVisualStyleBackColor = true;
            this.UIStatusStripDownNode.Click += new System.EventHandler(this.UIStatusStripDownNode_Click);
            // 
            // UIStatusStripUpNode
            // 
            this.UIStatusStripUpNode.Enabled = false;
            this.UIStatusStripUpNode.Location = new System.Drawing.Point(302, 153);
            this.UIStatusStripUpNode.Name = "UIStatusStripUpNode";
            this.UIStatusStripUpNode.Size = new System.Drawing.Size(75, 23);
            this.UIStatusStripUpNode.TabIndex = 2;
            this.UIStatusStripUpNode.Text = "上移";
            this.UIStatusStripUpNode.UseVisualStyleBackColor = true;
            this.UIStatusStripUpNode.Click += new System.EventHandler(this.UIStatusStripUpNode_Click);
            // 
            // UIStatusStripDeleteNode
            // 
            this.UIStatusStripDeleteNode.Enabled = false;
            this.UIStatusStripDeleteNode.Location = new System.Drawing.Point(252, 153);
            this.UIStatusStripDeleteNode.Name = "UIStatusStripDeleteNode";
            this.UIStatusStripDeleteNode.Size = new System.Drawing.Size(44, 23);
            this.UIStatusStripDeleteNode.TabIndex = 1;
            this.UIStatusStripDeleteNode.Text = "删除";
            this.UIStatusStripDeleteNode.UseVisualStyleBackColor = true;
            this.UIStatusStripDeleteNode.Click += new System.EventHandler(this.UIStatusStripDeleteNode_Click);
            // 
            // UIStatusStripItems
            // 
            this.UIStatusStripItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.UIStatusStripTabPagesNumCol,
            this.UIStatusStripTabPagesTextCol,
            this.UIStatusStripTabPagesWidth});
            this.UIStatusStripItems.FullRowSelect = true;
            this.UIStatusStripItems.HideSelection = false;
            this.UIStatusStripItems.Location = new System.Drawing.Point(8, 20);
            this.UIStatusStripItems.MultiSelect = false;
            this.UIStatusStripItems.Name = "UIStatusStripItems";
            this.UIStatusStripItems.Size = new System.Drawing.Size(238, 156);
            this.UIStatusStripItems.TabIndex = 0;
            this.UIStatusStripItems.UseCompatibleStateImageBehavior = false;
            this.UIStatusStripItems.View = System.Windows.Forms.View.Details;
            this.UIStatusStripItems.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.UIStatusStripItems_ItemSelectionChanged);
            this.UIStatusStripItems.Click += new System.EventHandler(this.UIStatusStripItems_Click);
            // 
            // UIStatusStripTabPagesNumCol
            // 
            this.UIStatusStripTabPagesNumCol.Text = "序号";
            this.UIStatusStripTabPagesNumCol.Width = 40;
            // 
            // UIStatusStripTabPagesTextCol
            // 
            this.UIStatusStripTabPagesTextCol.Text = "文本";
            this.UIStatusStripTabPagesTextCol.Width = 112;
            // 
            // UIStatusStripTabPagesWidth
            // 
            this.UIStatusStripTabPagesWidth.Text = "宽度";
            this.UIStatusStripTabPagesWidth.Width = 58;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UIStatusStripSizingGrip);
            this.groupBox4.Controls.Add(this.UIStatusStripFont);
            this.groupBox4.Controls.Add(this.UIStatusStripFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(4, 371);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(467, 81);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            // 
            // UIStatusStripSizingGrip
            // 
            this.UIStatusStripSizingGrip.AutoSize = true;
            this.UIStatusStripSizingGrip.Location = new System.Drawing.Point(58, 53);
            this.UIStatusStripSizingGrip.Name = "UIStatusStripSizingGrip";
            this.UIStatusStripSizingGrip.Size = new System.Drawing.Size(180, 16);
            this.UIStatusStripSizingGrip.TabIndex = 17;
            this.UIStatusStripSizingGrip.Text = "右下方显示可拖动大小的标记";
            this.UIStatusStripSizingGrip.UseVisualStyleBackColor = true;
            // 
            // UIStatusStripFont
            // 
            this.UIStatusStripFont.BackColor = System.Drawing.SystemColors.Control;
            this.UIStatusStripFont.Location = new System.Drawing.Point(58, 26);
            this.UIStatusStripFont.Name = "UIStatusStripFont";
            this.UIStatusStripFont.ReadOnly = true;
            this.UIStatusStripFont.Size = new System.Drawing.Size(238, 21);
            this.UIStatusStripFont.TabIndex = 8;
            // 
            // UIStatusStripFontSet
            // 
            this.UIStatusStripFontSet.Location = new System.Drawing.Point(302, 26);
            this.UIStatusStripFontSet.Name = "UIStatusStripFontSet";
            this.UIStatusStripFontSet.Size = new System.Drawing.Size(52, 23);
            this.UIStatusStripFontSet.TabIndex = 7;
            this.UIStatusStripFontSet.Text = "设置";
            this.UIStatusStripFontSet.UseVisualStyleBackColor = true;
            this.UIStatusStripFontSet.Click += new System.EventHandler(this.UIStatusStripFontSet_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体:";
            // 
            // UIStatusStripForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 491);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Name = "UIStatusStripForm";
            this.Load += new System.EventHandler(this.UIStatusStripForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private UIDControls.UIDGroupBox groupBox3;
        private UIDControls.UIDGroupBox groupBox4;
        private UIDControls.UIDButton UIStatusStripFontSet;
        private System.Windows.Forms.Label label11;
        private UIDControls.UIDTextBox UIStatusStripFont;
        private UIDControls.UIDButton UIStatusStripDownNode;
        private UIDControls.UIDButton UIStatusStripUpNode;
        private UIDControls.UIDButton UIStatusStripDeleteNode;
        private UIDControls.UIDButton UIStatusStripAddRootNode;
        private UIDControls.UIDGroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView UIStatusStripItems;
        private System.Windows.Forms.ColumnHeader UIStatusStripTabPagesNumCol;
        private System.Windows.Forms.ColumnHeader UIStatusStripTabPagesTextCol;
        private UIDControls.UIDTextBox UIStatusStripWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader UIStatusStripTabPagesWidth;
        private UIDControls.UIDCheckBox UIStatusStripSizingGrip;
        private UIDControls.UIDTextBox UIStatusStripText;

        #endregion
    } 

    /// <summary>
    /// Declares a settable list of strings, a selected ICommonProperty, a property descriptor
    /// collection, four read-only integer layout values and a refresh method.
    /// </summary>
    public interface IVisableControl
    {
        List<string> VisableControlList { get; set; }
        ICommonProperty SelectObject { get; set; }
        PropertyDescriptorCollection prop { get; set; }
        int Controltop { get;}
        int Controlmarign { get;}
        int Controlbottom { get;}
        int Controlleft { get;}
        void ControlRefresh();
    }
}
