/*
 * Declares the child controls and working state of the list view property dialog, and builds its
 * layout in InitializeComponent, which both constructors call after baseInitializeComponent. The
 * style, node and mode group boxes hold editors whose events go to handlers such as
 * UIListViewView_Click and UIListViewItems_ItemSelectionChanged. ImgList, ImgArray and ActiveItem
 * are the shared working state that those handlers keep in step with the preview list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using UIDControls;
using static PropertyLibrary.PropertyLibraryControls;
using UIDBehavior;

namespace PropertyLibrary
{
    public partial class UIListViewForm : UIPropertyForm
    {
        /// <summary>
        /// Owns defaultToolTip, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UIDGroupBox groupBox3;
        /// <summary>
        /// Save copies its BackColor onto the control and onto every item.
        /// </summary>
        private ColorSetBox UIListViewBackColor;
        private Label label10;
        /// <summary>
        /// Its BackColor holds the text colour that Load reads and Save writes.
        /// </summary>
        private UIDButton UIListViewForeColor;
        private Label label9;
        private UIDButton UIListViewFontSet;
        private Label label11;
        private UIDTextBox UIListViewFont;
        private UIDButton UIListViewDownNode;
        private UIDButton UIListViewUpNode;
        private UIDButton UIListViewDeleteNode;
        private UIDButton UIListViewAddRootNode;
        private UIDGroupBox groupBox1;
        /// <summary>
        /// Each text change is written into ActiveItem.Text; ActiveItem is null while nothing is
        /// selected, so edits then do nothing.
        /// </summary>
        private UIDTextBox UIListViewNodeText;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Working copy of the control's items. Each item's ImageIndex equals its position, and
        /// ImgList and ImgArray hold one image per item in that order, so add, delete and move must
        /// update all three together.
        /// </summary>
        private ListView UIListViewItems;
        private UIDCheckBox UIListViewCheckBoxs;
        private UIDCheckBox UIListViewNodeChecked;
        /// <summary>
        /// The caption doubles as state: Details mode compares it with "添加" to tell whether columns
        /// exist.
        /// </summary>
        private UIDButton UIListViewColumnsEdit;
        /// <summary>
        /// Each line becomes one subitem after the first of ActiveItem, and every edit removes and
        /// re-adds them all.
        /// </summary>
        private UIDTextBox UIListViewNodeSubItems;
        private Label label5;
        private UIDCheckBox UIListViewGridLines;
        private UIDButton UIListViewImageClear;
        private UIDButton UIListViewImageSet;
        private PictureBox UIListViewNodeIcon;
        /// <summary>
        /// Checking it attaches ImgList as both small and large image list; Save keeps the images
        /// only while it is checked.
        /// </summary>
        private UIDCheckBox UIListViewUseImgList;
        /// <summary>
        /// Indices 0, 1 and 2 mean 16, 32 and 40 pixel squares, and a change rebuilds ImgList from
        /// ImgArray at the new size.
        /// </summary>
        private UIDComboBox UIListViewImgSize;
        private UIDCheckBox UIListViewFullRowSelect;
        private UIDTextBox UIListViewNodeFont;
        private UIDButton UIListViewNodeFontSet;
        private Label label6;
        private UIDGroupBox groupBox2;
        /// <summary>
        /// AutoCheck is off so only UIListViewView_Click sets Checked; Tag briefly keeps the old
        /// state to pick which label to repaint.
        /// </summary>
        private UIDRadioButton UIListViewView_List_RadioButton;
        private UIDRadioButton UIListViewView_Details_RadioButton;
        private UIDRadioButton UIListViewView_SmallIcon_RadioButton;
        private UIDRadioButton UIListViewView_LargeIcon_RadioButton;
        /// <summary>
        /// A true Tag makes UIListViewView_Paint draw the red frame.
        /// </summary>
        private Label UIListViewView_List;
        private Label UIListViewView_Details;
        private Label UIListViewView_SmallIcon;
        private Label UIListViewView_LargeIcon;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label3;
        /// <summary>
        /// Balloon hint shown on UIListViewColumnsEdit when Details mode is chosen while no columns
        /// exist.
        /// </summary>
        private ToolTip defaultToolTip;

        //节点计数
        private int NodeCount = 0;
        //节点图像列表
        private ImageList ImgList;
        //临时图片数组
        private ArrayList ImgArray;
        //活动节点
        private ListViewItem ActiveItem;
        //默认设置节点的字体
        private Font ItemDefaultFont = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox4 is a local, so it is reachable only through the form's Controls; each
        /// SuspendLayout here is paired with a ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UIDGroupBox groupBox4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIListViewForm));
            this.UIListViewFullRowSelect = new UIDCheckBox();
            this.UIListViewImgSize = new UIDComboBox();
            this.UIListViewUseImgList = new UIDCheckBox();
            this.UIListViewGridLines = new UIDCheckBox();
            this.label5 = new Label();
            this.UIListViewCheckBoxs = new UIDCheckBox();
            this.UIListViewFont = new UIDTextBox();
            this.UIListViewFontSet = new UIDButton();
            this.label11 = new Label();
            this.UIListViewBackColor = new ColorSetBox();
            this.label10 = new Label();
            this.UIListViewForeColor = new UIDButton();
            this.label9 = new Label();
            this.groupBox3 = new UIDGroupBox();
            this.groupBox1 = new UIDGroupBox();
            this.label3 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.UIListViewColumnsEdit = new UIDButton();
            this.label14 = new Label();
            this.UIListViewNodeSubItems = new UIDTextBox();
            this.UIListViewNodeFont = new UIDTextBox();
            this.UIListViewNodeFontSet = new UIDButton();
            this.label6 = new Label();
            this.UIListViewImageClear = new UIDButton();
            this.UIListViewImageSet = new UIDButton();
            this.UIListViewNodeIcon = new PictureBox();
            this.UIListViewNodeChecked = new UIDCheckBox();
            this.label2 = new Label();
            this.UIListViewNodeText = new UIDTextBox();
            this.label1 = new Label();
            this.UIListViewAddRootNode = new UIDButton();
            this.UIListViewDownNode = new UIDButton();
            this.UIListViewUpNode = new UIDButton();
            this.UIListViewDeleteNode = new UIDButton();
            this.UIListViewItems = new ListView();
            this.groupBox2 = new UIDGroupBox();
            this.UIListViewView_List_RadioButton = new UIDRadioButton();
            this.UIListViewView_Details_RadioButton = new UIDRadioButton();
            this.UIListViewView_SmallIcon_RadioButton = new UIDRadioButton();
            this.UIListViewView_LargeIcon_RadioButton = new UIDRadioButton();
            this.UIListViewView_List = new Label();
            this.UIListViewView_Details = new Label();
            this.UIListViewView_SmallIcon = new Label();
            this.UIListViewView_LargeIcon = new Label();
            this.defaultToolTip = new ToolTip(this.components);
            groupBox4 = new UIDGroupBox();
            groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIListViewNodeIcon)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(this.UIListViewFullRowSelect);
            groupBox4.Controls.Add(this.UIListViewImgSize);
            groupBox4.Controls.Add(this.UIListViewUseImgList);
            groupBox4.Controls.Add(this.UIListViewGridLines);
            groupBox4.Controls.Add(this.label5);
            groupBox4.Controls.Add(this.UIListViewCheckBoxs);
            groupBox4.Controls.Add(this.UIListViewFont);
            groupBox4.Controls.Add(this.UIListViewFontSet);
            groupBox4.Controls.Add(this.label11);
            groupBox4.Controls.Add(this.UIListViewBackColor);
            groupBox4.Controls.Add(this.label10);
            groupBox4.Controls.Add(this.UIListViewForeColor);
            groupBox4.Controls.Add(this.label9);
            groupBox4.Location = new Point(4, 547);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(674, 115);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "样式";
            // 
            // UIListViewFullRowSelect
            // 
            this.UIListViewFullRowSelect.AutoSize = true;
            this.UIListViewFullRowSelect.Location = new Point(484, 66);
            this.UIListViewFullRowSelect.Name = "UIListViewFullRowSelect";
            this.UIListViewFullRowSelect.Size = new Size(108, 16);
            this.UIListViewFullRowSelect.TabIndex = 17;
            this.UIListViewFullRowSelect.Text = "选中时整行选中";
            this.UIListViewFullRowSelect.UseVisualStyleBackColor = true;
            // 
            // UIListViewImgSize
            // 
            this.UIListViewImgSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIListViewImgSize.Enabled = false;
            this.UIListViewImgSize.FormattingEnabled = true;
            this.UIListViewImgSize.Items.AddRange(new object[] {
            "16×16",
            "32×32",
            "40×40"});
            this.UIListViewImgSize.Location = new Point(562, 86);
            this.UIListViewImgSize.Name = "UIListViewImgSize";
            this.UIListViewImgSize.Size = new Size(84, 20);
            this.UIListViewImgSize.TabIndex = 16;
            this.UIListViewImgSize.SelectedIndexChanged += new EventHandler(this.UIListViewImgSize_SelectedIndexChanged);
            // 
            // UIListViewUseImgList
            // 
            this.UIListViewUseImgList.AutoSize = true;
            this.UIListViewUseImgList.Location = new Point(484, 88);
            this.UIListViewUseImgList.Name = "UIListViewUseImgList";
            this.UIListViewUseImgList.Size = new Size(72, 16);
            this.UIListViewUseImgList.TabIndex = 15;
            this.UIListViewUseImgList.Text = "使用图标";
            this.UIListViewUseImgList.UseVisualStyleBackColor = true;
            this.UIListViewUseImgList.CheckedChanged += new EventHandler(this.UIListViewUseImgList_CheckedChanged);
            // 
            // UIListViewGridLines
            // 
            this.UIListViewGridLines.AutoSize = true;
            this.UIListViewGridLines.Location = new Point(484, 44);
            this.UIListViewGridLines.Name = "UIListViewGridLines";
            this.UIListViewGridLines.Size = new Size(84, 16);
            this.UIListViewGridLines.TabIndex = 14;
            this.UIListViewGridLines.Text = "显示表格线";
            this.UIListViewGridLines.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new Point(465, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(2, 94);
            this.label5.TabIndex = 13;
            this.label5.Text = "label5";
            // 
            // UIListViewCheckBoxs
            // 
            this.UIListViewCheckBoxs.AutoSize = true;
            this.UIListViewCheckBoxs.Location = new Point(484, 22);
            this.UIListViewCheckBoxs.Name = "UIListViewCheckBoxs";
            this.UIListViewCheckBoxs.Size = new Size(84, 16);
            this.UIListViewCheckBoxs.TabIndex = 9;
            this.UIListViewCheckBoxs.Text = "显示复选框";
            this.UIListViewCheckBoxs.UseVisualStyleBackColor = true;
            this.UIListViewCheckBoxs.CheckedChanged += new EventHandler(this.UIListViewCheckBoxs_CheckedChanged);
            // 
            // UIListViewFont
            // 
            this.UIListViewFont.BackColor = SystemColors.Control;
            this.UIListViewFont.Location = new Point(82, 52);
            this.UIListViewFont.Name = "UIListViewFont";
            this.UIListViewFont.ReadOnly = true;
            this.UIListViewFont.Size = new Size(296, 21);
            this.UIListViewFont.TabIndex = 8;
            // 
            // UIListViewFontSet
            // 
            this.UIListViewFontSet.Location = new Point(384, 50);
            this.UIListViewFontSet.Name = "UIListViewFontSet";
            this.UIListViewFontSet.Size = new Size(52, 23);
            this.UIListViewFontSet.TabIndex = 7;
            this.UIListViewFontSet.Text = "设置";
            this.UIListViewFontSet.UseVisualStyleBackColor = true;
            this.UIListViewFontSet.Click += new EventHandler(this.UIListViewFontSet_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(41, 55);
            this.label11.Name = "label11";
            this.label11.Size = new Size(35, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体:";
            // 
            // UIListViewBackColor
            // 
            this.UIListViewBackColor.BackColor = Color.Transparent;
            this.UIListViewBackColor.Location = new Point(371, 20);
            this.UIListViewBackColor.Name = "UIListViewBackColor";
            this.UIListViewBackColor.Size = new Size(65, 21);
            this.UIListViewBackColor.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(318, 25);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "背景色:";
            // 
            // UIListViewForeColor
            // 
            this.UIListViewForeColor.Location = new Point(82, 20);
            this.UIListViewForeColor.Name = "UIListViewForeColor";
            this.UIListViewForeColor.Size = new Size(75, 23);
            this.UIListViewForeColor.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(29, 25);
            this.label9.Name = "label9";
            this.label9.Size = new Size(47, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "文本色:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.UIListViewAddRootNode);
            this.groupBox3.Controls.Add(this.UIListViewDownNode);
            this.groupBox3.Controls.Add(this.UIListViewUpNode);
            this.groupBox3.Controls.Add(this.UIListViewDeleteNode);
            this.groupBox3.Controls.Add(this.UIListViewItems);
            this.groupBox3.Location = new Point(4, 304);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(674, 237);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "节点";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.UIListViewColumnsEdit);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.UIListViewNodeSubItems);
            this.groupBox1.Controls.Add(this.UIListViewNodeFont);
            this.groupBox1.Controls.Add(this.UIListViewNodeFontSet);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.UIListViewImageClear);
            this.groupBox1.Controls.Add(this.UIListViewImageSet);
            this.groupBox1.Controls.Add(this.UIListViewNodeIcon);
            this.groupBox1.Controls.Add(this.UIListViewNodeChecked);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.UIListViewNodeText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(252, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(412, 181);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "节点信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(250, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 12);
            this.label3.TabIndex = 41;
            this.label3.Text = "表头:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(249, 85);
            this.label16.Name = "label16";
            this.label16.Size = new Size(71, 12);
            this.label16.TabIndex = 40;
            this.label16.Text = "包含子节点:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(230, 30);
            this.label15.Name = "label15";
            this.label15.Size = new Size(83, 12);
            this.label15.TabIndex = 39;
            this.label15.Text = "表格模式选项:";
            // 
            // UIListViewColumnsEdit
            // 
            this.UIListViewColumnsEdit.Location = new Point(325, 57);
            this.UIListViewColumnsEdit.Name = "UIListViewColumnsEdit";
            this.UIListViewColumnsEdit.Size = new Size(75, 23);
            this.UIListViewColumnsEdit.TabIndex = 7;
            this.UIListViewColumnsEdit.Text = "编辑";
            this.UIListViewColumnsEdit.UseVisualStyleBackColor = true;
            this.UIListViewColumnsEdit.Click += new EventHandler(this.UIListViewColumnsEdit_Click);
            // 
            // label14
            // 
            this.label14.BorderStyle = BorderStyle.Fixed3D;
            this.label14.Location = new Point(214, 16);
            this.label14.Name = "label14";
            this.label14.Size = new Size(2, 154);
            this.label14.TabIndex = 38;
            this.label14.Text = "label14";
            // 
            // UIListViewNodeSubItems
            // 
            this.UIListViewNodeSubItems.Enabled = false;
            this.UIListViewNodeSubItems.Location = new Point(251, 100);
            this.UIListViewNodeSubItems.Multiline = true;
            this.UIListViewNodeSubItems.Name = "UIListViewNodeSubItems";
            this.UIListViewNodeSubItems.ScrollBars = ScrollBars.Vertical;
            this.UIListViewNodeSubItems.Size = new Size(149, 65);
            this.UIListViewNodeSubItems.TabIndex = 0;
            this.UIListViewNodeSubItems.TextChanged += new EventHandler(this.UIListViewNodeSubItems_TextChanged);
            // 
            // UIListViewNodeFont
            // 
            this.UIListViewNodeFont.BackColor = SystemColors.Control;
            this.UIListViewNodeFont.Location = new Point(63, 115);
            this.UIListViewNodeFont.Name = "UIListViewNodeFont";
            this.UIListViewNodeFont.ReadOnly = true;
            this.UIListViewNodeFont.Size = new Size(58, 21);
            this.UIListViewNodeFont.TabIndex = 37;
            // 
            // UIListViewNodeFontSet
            // 
            this.UIListViewNodeFontSet.Location = new Point(127, 115);
            this.UIListViewNodeFontSet.Name = "UIListViewNodeFontSet";
            this.UIListViewNodeFontSet.Size = new Size(57, 23);
            this.UIListViewNodeFontSet.TabIndex = 36;
            this.UIListViewNodeFontSet.Text = "设置";
            this.UIListViewNodeFontSet.UseVisualStyleBackColor = true;
            this.UIListViewNodeFontSet.Click += new EventHandler(this.UIListViewNodeFontSet_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(22, 118);
            this.label6.Name = "label6";
            this.label6.Size = new Size(35, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "字体:";
            // 
            // UIListViewImageClear
            // 
            this.UIListViewImageClear.Enabled = false;
            this.UIListViewImageClear.Location = new Point(127, 57);
            this.UIListViewImageClear.Name = "UIListViewImageClear";
            this.UIListViewImageClear.Size = new Size(57, 23);
            this.UIListViewImageClear.TabIndex = 34;
            this.UIListViewImageClear.Text = "清空";
            this.UIListViewImageClear.UseVisualStyleBackColor = true;
            this.UIListViewImageClear.Click += new EventHandler(this.UIListViewImageClear_Click);
            // 
            // UIListViewImageSet
            // 
            this.UIListViewImageSet.Enabled = false;
            this.UIListViewImageSet.Location = new Point(127, 86);
            this.UIListViewImageSet.Name = "UIListViewImageSet";
            this.UIListViewImageSet.Size = new Size(57, 23);
            this.UIListViewImageSet.TabIndex = 33;
            this.UIListViewImageSet.Text = "浏览";
            this.UIListViewImageSet.UseVisualStyleBackColor = true;
            this.UIListViewImageSet.Click += new EventHandler(this.UIListViewImageSet_Click);
            // 
            // UIListViewNodeIcon
            // 
            this.UIListViewNodeIcon.BackgroundImageLayout = ImageLayout.None;
            this.UIListViewNodeIcon.BorderStyle = BorderStyle.FixedSingle;
            this.UIListViewNodeIcon.Location = new Point(63, 57);
            this.UIListViewNodeIcon.Name = "UIListViewNodeIcon";
            this.UIListViewNodeIcon.Size = new Size(55, 52);
            this.UIListViewNodeIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.UIListViewNodeIcon.TabIndex = 32;
            this.UIListViewNodeIcon.TabStop = false;
            // 
            // UIListViewNodeChecked
            // 
            this.UIListViewNodeChecked.AutoSize = true;
            this.UIListViewNodeChecked.Enabled = false;
            this.UIListViewNodeChecked.Location = new Point(63, 142);
            this.UIListViewNodeChecked.Name = "UIListViewNodeChecked";
            this.UIListViewNodeChecked.Size = new Size(84, 16);
            this.UIListViewNodeChecked.TabIndex = 4;
            this.UIListViewNodeChecked.Text = "选中复选框";
            this.UIListViewNodeChecked.UseVisualStyleBackColor = true;
            this.UIListViewNodeChecked.CheckedChanged += new EventHandler(this.UIListViewNodeChecked_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "图标:";
            // 
            // UIListViewNodeText
            // 
            this.UIListViewNodeText.Enabled = false;
            this.UIListViewNodeText.Location = new Point(63, 30);
            this.UIListViewNodeText.Name = "UIListViewNodeText";
            this.UIListViewNodeText.Size = new Size(131, 21);
            this.UIListViewNodeText.TabIndex = 1;
            this.UIListViewNodeText.TextChanged += new EventHandler(this.UIListViewNodeText_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(22, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文本:";
            // 
            // UIListViewAddRootNode
            // 
            this.UIListViewAddRootNode.Location = new Point(252, 20);
            this.UIListViewAddRootNode.Name = "UIListViewAddRootNode";
            this.UIListViewAddRootNode.Size = new Size(109, 23);
            this.UIListViewAddRootNode.TabIndex = 4;
            this.UIListViewAddRootNode.Text = "添加节点(&A)";
            this.UIListViewAddRootNode.UseVisualStyleBackColor = true;
            this.UIListViewAddRootNode.Click += new EventHandler(this.UIListViewAddRootNode_Click);
            // 
            // UIListViewDownNode
            // 
            this.UIListViewDownNode.Enabled = false;
            this.UIListViewDownNode.Location = new Point(589, 20);
            this.UIListViewDownNode.Name = "UIListViewDownNode";
            this.UIListViewDownNode.Size = new Size(75, 23);
            this.UIListViewDownNode.TabIndex = 3;
            this.UIListViewDownNode.Text = "下移";
            this.UIListViewDownNode.UseVisualStyleBackColor = true;
            this.UIListViewDownNode.Click += new EventHandler(this.UIListViewDownNode_Click);
            // 
            // UIListViewUpNode
            // 
            this.UIListViewUpNode.Enabled = false;
            this.UIListViewUpNode.Location = new Point(505, 20);
            this.UIListViewUpNode.Name = "UIListViewUpNode";
            this.UIListViewUpNode.Size = new Size(75, 23);
            this.UIListViewUpNode.TabIndex = 2;
            this.UIListViewUpNode.Text = "上移";
            this.UIListViewUpNode.UseVisualStyleBackColor = true;
            this.UIListViewUpNode.Click += new EventHandler(this.UIListViewUpNode_Click);
            // 
            // UIListViewDeleteNode
            // 
            this.UIListViewDeleteNode.Enabled = false;
            this.UIListViewDeleteNode.Location = new Point(455, 20);
            this.UIListViewDeleteNode.Name = "UIListViewDeleteNode";
            this.UIListViewDeleteNode.Size = new Size(44, 23);
            this.UIListViewDeleteNode.TabIndex = 1;
            this.UIListViewDeleteNode.Text = "删除";
            this.UIListViewDeleteNode.UseVisualStyleBackColor = true;
            this.UIListViewDeleteNode.Click += new EventHandler(this.UIListViewDeleteNode_Click);
            // 
            // UIListViewItems
            // 
            this.UIListViewItems.FullRowSelect = true;
            this.UIListViewItems.HideSelection = false;
            this.UIListViewItems.Location = new Point(8, 20);
            this.UIListViewItems.MultiSelect = false;
            this.UIListViewItems.Name = "UIListViewItems";
            this.UIListViewItems.Size = new Size(238, 210);
            this.UIListViewItems.TabIndex = 0;
            this.UIListViewItems.UseCompatibleStateImageBehavior = false;
            this.UIListViewItems.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.UIListViewItems_ItemSelectionChanged);
            this.UIListViewItems.Click += new EventHandler(this.UIListViewItems_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UIListViewView_List_RadioButton);
            this.groupBox2.Controls.Add(this.UIListViewView_Details_RadioButton);
            this.groupBox2.Controls.Add(this.UIListViewView_SmallIcon_RadioButton);
            this.groupBox2.Controls.Add(this.UIListViewView_LargeIcon_RadioButton);
            this.groupBox2.Controls.Add(this.UIListViewView_List);
            this.groupBox2.Controls.Add(this.UIListViewView_Details);
            this.groupBox2.Controls.Add(this.UIListViewView_SmallIcon);
            this.groupBox2.Controls.Add(this.UIListViewView_LargeIcon);
            this.groupBox2.Location = new Point(4, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(674, 121);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "模式";
            // 
            // UIListViewView_List_RadioButton
            // 
            this.UIListViewView_List_RadioButton.AutoCheck = false;
            this.UIListViewView_List_RadioButton.AutoSize = true;
            this.UIListViewView_List_RadioButton.Location = new Point(581, 100);
            this.UIListViewView_List_RadioButton.Name = "UIListViewView_List_RadioButton";
            this.UIListViewView_List_RadioButton.Size = new Size(14, 13);
            this.UIListViewView_List_RadioButton.TabIndex = 7;
            this.UIListViewView_List_RadioButton.TabStop = true;
            this.UIListViewView_List_RadioButton.UseVisualStyleBackColor = true;
            this.UIListViewView_List_RadioButton.Click += new EventHandler(this.UIListViewView_List_Click);
            // 
            // UIListViewView_Details_RadioButton
            // 
            this.UIListViewView_Details_RadioButton.AutoCheck = false;
            this.UIListViewView_Details_RadioButton.AutoSize = true;
            this.UIListViewView_Details_RadioButton.Location = new Point(412, 100);
            this.UIListViewView_Details_RadioButton.Name = "UIListViewView_Details_RadioButton";
            this.UIListViewView_Details_RadioButton.Size = new Size(14, 13);
            this.UIListViewView_Details_RadioButton.TabIndex = 6;
            this.UIListViewView_Details_RadioButton.TabStop = true;
            this.UIListViewView_Details_RadioButton.UseVisualStyleBackColor = true;
            this.UIListViewView_Details_RadioButton.Click += new EventHandler(this.UIListViewView_Details_Click);
            // 
            // UIListViewView_SmallIcon_RadioButton
            // 
            this.UIListViewView_SmallIcon_RadioButton.AutoCheck = false;
            this.UIListViewView_SmallIcon_RadioButton.AutoSize = true;
            this.UIListViewView_SmallIcon_RadioButton.Location = new Point(243, 100);
            this.UIListViewView_SmallIcon_RadioButton.Name = "UIListViewView_SmallIcon_RadioButton";
            this.UIListViewView_SmallIcon_RadioButton.Size = new Size(14, 13);
            this.UIListViewView_SmallIcon_RadioButton.TabIndex = 5;
            this.UIListViewView_SmallIcon_RadioButton.TabStop = true;
            this.UIListViewView_SmallIcon_RadioButton.UseVisualStyleBackColor = true;
            this.UIListViewView_SmallIcon_RadioButton.Click += new EventHandler(this.UIListViewView_SmallIcon_Click);
            // 
            // UIListViewView_LargeIcon_RadioButton
            // 
            this.UIListViewView_LargeIcon_RadioButton.AutoCheck = false;
            this.UIListViewView_LargeIcon_RadioButton.AutoSize = true;
            this.UIListViewView_LargeIcon_RadioButton.Location = new Point(74, 100);
            this.UIListViewView_LargeIcon_RadioButton.Name = "UIListViewView_LargeIcon_RadioButton";
            this.UIListViewView_LargeIcon_RadioButton.Size = new Size(14, 13);
            this.UIListViewView_LargeIcon_RadioButton.TabIndex = 4;
            this.UIListViewView_LargeIcon_RadioButton.TabStop = true;
            this.UIListViewView_LargeIcon_RadioButton.UseVisualStyleBackColor = true;
            this.UIListViewView_LargeIcon_RadioButton.Click += new EventHandler(this.UIListViewView_LargeIcon_Click);
            // 
            // UIListViewView_List
            // 
            this.UIListViewView_List.Cursor = Cursors.Hand;
            this.UIListViewView_List.Image = ((Image)(resources.GetObject("UIListViewView_List.Image")));
            this.UIListViewView_List.Location = new Point(533, 16);
            this.UIListViewView_List.Name = "UIListViewView_List";
            this.UIListViewView_List.Size = new Size(111, 79);
            this.UIListViewView_List.TabIndex = 3;
            this.UIListViewView_List.Paint += new PaintEventHandler(this.UIListViewView_Paint);
            this.UIListViewView_List.Click += new EventHandler(this.UIListViewView_List_Click);
            // 
            // UIListViewView_Details
            // 
            this.UIListViewView_Details.Cursor = Cursors.Hand;
            this.UIListViewView_Details.Image = ((Image)(resources.GetObject("UIListViewView_Details.Image")));
            this.UIListViewView_Details.Location = new Point(364, 16);
            this.UIListViewView_Details.Name = "UIListViewView_Details";
            this.UIListViewView_Details.Size = new Size(111, 79);
            this.UIListViewView_Details.TabIndex = 2;
            this.UIListViewView_Details.Paint += new PaintEventHandler(this.UIListViewView_Paint);
            this.UIListViewView_Details.Click += new EventHandler(this.UIListViewView_Details_Click);
            // 
            // UIListViewView_SmallIcon
            // 
            this.UIListViewView_SmallIcon.Cursor = Cursors.Hand;
            this.UIListViewView_SmallIcon.Image = ((Image)(resources.GetObject("UIListViewView_SmallIcon.Image")));
            this.UIListViewView_SmallIcon.Location = new Point(195, 16);
            this.UIListViewView_SmallIcon.Name = "UIListViewView_SmallIcon";
            this.UIListViewView_SmallIcon.Size = new Size(111, 79);
            this.UIListViewView_SmallIcon.TabIndex = 1;
            this.UIListViewView_SmallIcon.Paint += new PaintEventHandler(this.UIListViewView_Paint);
            this.UIListViewView_SmallIcon.Click += new EventHandler(this.UIListViewView_SmallIcon_Click);
            // 
            // UIListViewView_LargeIcon
            // 
            this.UIListViewView_LargeIcon.Cursor = Cursors.Hand;
            this.UIListViewView_LargeIcon.Image = ((Image)(resources.GetObject("UIListViewView_LargeIcon.Image")));
            this.UIListViewView_LargeIcon.Location = new Point(26, 16);
            this.UIListViewView_LargeIcon.Name = "UIListViewView_LargeIcon";
            this.UIListViewView_LargeIcon.Size = new Size(111, 79);
            this.UIListViewView_LargeIcon.TabIndex = 0;
            this.UIListViewView_LargeIcon.Paint += new PaintEventHandler(this.UIListViewView_Paint);
            this.UIListViewView_LargeIcon.Click += new EventHandler(this.UIListViewView_LargeIcon_Click);
            // 
            // defaultToolTip
            // 
            this.defaultToolTip.IsBalloon = true;
            this.defaultToolTip.ToolTipIcon = ToolTipIcon.Info;
            // 
            // UIListViewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(686, 706);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(groupBox4);
            this.Name = "UIListViewForm";
            this.Load += new EventHandler(this.UIListViewForm_Load);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIListViewNodeIcon)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
