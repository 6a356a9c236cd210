/*
 * Edits the pages of a ControlLibrary.UITabControl in a property dialog and writes the changes
 * back only when the dialog saves. The constructor keeps the target control in TheControl and
 * routes saving to UITabControlForm_Save. Load copies each TabPage into a list view item whose Tag
 * is the page itself, and fills two image lists that stay index-aligned with the items. Add,
 * delete, move, rename, default and icon handlers change only the items and those lists. Save then
 * removes the control's old pages, re-adds the pages held in the item Tags in list order, and
 * stores clones of the icons. The add and move handlers use ImgList and ImgArray, which Load
 * creates.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ControlLibrary;
using UIDControls;
using UIDBehavior;
using static PropertyLibrary.PropertyLibraryControls;

namespace PropertyLibrary
{
    /// <summary>
    /// Relies on inherited members from UIPropertyForm: TheControl, SaveControl, Controlgroupbox1,
    /// baseInitializeComponent, the default load and save checks, SetDefaultFocus and
    /// ReflashTheControl.
    /// </summary>
    public class UITabControlForm : UIPropertyForm
    {

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the page list, the add, delete and move buttons, and the per-page editor group.
        /// </summary>
        private UIDGroupBox groupBox3;
        /// <summary>
        /// Holds the settings applied to the whole control or to every page alike: font, tab
        /// position, back colour, visual style, icons and skin.
        /// </summary>
        private UIDGroupBox groupBox4;

        #region 组件申明
        private UIDButton UITabControlFontSet;
        private System.Windows.Forms.Label label11;
        private UIDTextBox UITabControlFont;
        private UIDButton UITabControlDownNode;
        private UIDButton UITabControlUpNode;
        private UIDButton UITabControlDeleteNode;
        private UIDButton UITabControlAddRootNode;
        private UIDGroupBox groupBox1;
        /// <summary>
        /// Edits SubItems[1] of ActiveItem as the user types; it is enabled only while an item is
        /// selected.
        /// </summary>
        private UIDTextBox UITabControlTabPageText;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// One item per page: Text is the 1-based display number, SubItems[1] the caption, Tag the
        /// TabPage object, a bold font marks the default page, and ImageIndex equals the item's
        /// position.
        /// </summary>
        private System.Windows.Forms.ListView UITabControlTabPages;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Indexes 0 to 3 stand for top, bottom, left and right; it has no handler and is read only
        /// on save.
        /// </summary>
        private UIDComboBox UITabControlAlignment;
        private System.Windows.Forms.ColumnHeader UITabControlTabPagesNumCol;
        private System.Windows.Forms.ColumnHeader UITabControlTabPagesTextCol;
        private UIDButton UITabControlTabPageDefault;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Its BackColor carries the chosen colour, which save writes to every page.
        /// </summary>
        private ColorSetBox UITabControlTabPageBackColor;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Written to UseVisualStyleBackColor of every page on save; its handler enables the colour
        /// box only while it is unchecked.
        /// </summary>
        private UIDCheckBox UITabControlTabPageXPStyle;
        private UIDButton UITabControlTabPageImageClear;
        private UIDButton UITabControlTabPageImageSet;
        private System.Windows.Forms.PictureBox UITabControlTabPageImage;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Decides on save whether the control keeps ImageListData or has it set to null.
        /// </summary>
        private UIDCheckBox UITabControlUseImgList;
        private UIDComboBox UITabControlImgSize;
        private System.Windows.Forms.Label label2;
        private UIDCheckBox UIFormcheckBoxUseSkin;
        #endregion

        /// <summary>
        /// components is disposed only when it is non-null; the base class then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout and wires the handlers. The page editors and the delete, up and down
        /// buttons start disabled, and the selection handler enables them. The alignment combo,
        /// colour box and skin box get no handlers here, so their values are read only on load and
        /// save.
        /// </summary>
        private void InitializeComponent()
        {        
            this.groupBox3 = new UIDGroupBox();
            this.groupBox1 = new UIDGroupBox();
            this.UITabControlTabPageImageClear = new UIDControls.UIDButton();
            this.UITabControlTabPageImageSet = new UIDControls.UIDButton();
            this.UITabControlTabPageImage = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.UITabControlTabPageDefault = new UIDControls.UIDButton();
            this.UITabControlTabPageText = new UIDControls.UIDTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UITabControlAddRootNode = new UIDControls.UIDButton();
            this.UITabControlDownNode = new UIDControls.UIDButton();
            this.UITabControlUpNode = new UIDControls.UIDButton();
            this.UITabControlDeleteNode = new UIDControls.UIDButton();
            this.UITabControlTabPages = new System.Windows.Forms.ListView();
            this.UITabControlTabPagesNumCol = new System.Windows.Forms.ColumnHeader();
            this.UITabControlTabPagesTextCol = new System.Windows.Forms.ColumnHeader();
            this.groupBox4 = new UIDGroupBox();
            this.UITabControlImgSize = new UIDControls.UIDComboBox();
            this.UITabControlUseImgList = new UIDControls.UIDCheckBox();
            this.UITabControlTabPageXPStyle = new UIDControls.UIDCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.UITabControlTabPageBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UITabControlAlignment = new UIDControls.UIDComboBox();
            this.UITabControlFont = new UIDControls.UIDTextBox();
            this.UITabControlFontSet = new UIDControls.UIDButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UIFormcheckBoxUseSkin = new UIDControls.UIDCheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UITabControlTabPageImage)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.UITabControlAddRootNode);
            this.groupBox3.Controls.Add(this.UITabControlDownNode);
            this.groupBox3.Controls.Add(this.UITabControlUpNode);
            this.groupBox3.Controls.Add(this.UITabControlDeleteNode);
            this.groupBox3.Controls.Add(this.UITabControlTabPages);
            this.groupBox3.Location = new System.Drawing.Point(4, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 246);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tab页";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UITabControlTabPageImageClear);
            this.groupBox1.Controls.Add(this.UITabControlTabPageImageSet);
            this.groupBox1.Controls.Add(this.UITabControlTabPageImage);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.UITabControlTabPageDefault);
            this.groupBox1.Controls.Add(this.UITabControlTabPageText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(252, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 162);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tab页属性";
            // 
            // UITabControlTabPageImageClear
            // 
            this.UITabControlTabPageImageClear.Enabled = false;
            this.UITabControlTabPageImageClear.Location = new System.Drawing.Point(127, 57);
            this.UITabControlTabPageImageClear.Name = "UITabControlTabPageImageClear";
            this.UITabControlTabPageImageClear.Size = new System.Drawing.Size(57, 23);
            this.UITabControlTabPageImageClear.TabIndex = 38;
            this.UITabControlTabPageImageClear.Text = "清空";
            this.UITabControlTabPageImageClear.UseVisualStyleBackColor = true;
            this.UITabControlTabPageImageClear.Click += new System.EventHandler(this.UITabControlImageClear_Click);
            // 
            // UITabControlTabPageImageSet
            // 
            this.UITabControlTabPageImageSet.Enabled = false;
            this.UITabControlTabPageImageSet.Location = new System.Drawing.Point(127, 86);
            this.UITabControlTabPageImageSet.Name = "UITabControlTabPageImageSet";
            this.UITabControlTabPageImageSet.Size = new System.Drawing.Size(57, 23);
            this.UITabControlTabPageImageSet.TabIndex = 37;
            this.UITabControlTabPageImageSet.Text = "浏览";
            this.UITabControlTabPageImageSet.UseVisualStyleBackColor = true;
            this.UITabControlTabPageImageSet.Click += new System.EventHandler(this.UITabControlImageSet_Click);
            // 
            // UITabControlTabPageImage
            // 
            this.UITabControlTabPageImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.UITabControlTabPageImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UITabControlTabPageImage.Location = new System.Drawing.Point(63, 57);
            this.UITabControlTabPageImage.Name = "UITabControlTabPageImage";
            this.UITabControlTabPageImage.Size = new System.Drawing.Size(55, 52);
            this.UITabControlTabPageImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.UITabControlTabPageImage.TabIndex = 36;
            this.UITabControlTabPageImage.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 35;
            this.label4.Text = "图标:";
            // 
            // UITabControlTabPageDefault
            // 
            this.UITabControlTabPageDefault.Enabled = false; 
            this.UITabControlTabPageDefault.Location = new System.Drawing.Point(127, 133);
            this.UITabControlTabPageDefault.Name = "UITabControlTabPageDefault";
            this.UITabControlTabPageDefault.Size = new System.Drawing.Size(75, 23);
            this.UITabControlTabPageDefault.TabIndex = 2;
            this.UITabControlTabPageDefault.Text = "设为默认页";
            this.UITabControlTabPageDefault.UseVisualStyleBackColor = true;
            this.UITabControlTabPageDefault.Click += new System.EventHandler(this.UITabControlTabPageDefault_Click);
            // 
            // UITabControlTabPageText
            // 
            this.UITabControlTabPageText.Enabled = false;
            this.UITabControlTabPageText.Location = new System.Drawing.Point(63, 30);
            this.UITabControlTabPageText.Name = "UITabControlTabPageText";
            this.UITabControlTabPageText.Size = new System.Drawing.Size(131, 21);
            this.UITabControlTabPageText.TabIndex = 1;
            this.UITabControlTabPageText.TextChanged += new System.EventHandler(this.UITabControlTabPageText_TextChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "标题:";
            // 
            // UITabControlAddRootNode
            // 
            this.UITabControlAddRootNode.Location = new System.Drawing.Point(371, 20);
            this.UITabControlAddRootNode.Name = "UITabControlAddRootNode";
            this.UITabControlAddRootNode.Size = new System.Drawing.Size(90, 23);
            this.UITabControlAddRootNode.TabIndex = 4;
            this.UITabControlAddRootNode.Text = "添加Tab页(&A)";
            this.UITabControlAddRootNode.UseVisualStyleBackColor = true;
            this.UITabControlAddRootNode.Click += new System.EventHandler(this.UITabControlAddRootNode_Click);
            // 
            // UITabControlDownNode
            // 
            this.UITabControlDownNode.Enabled = false;
            this.UITabControlDownNode.Location = new System.Drawing.Point(386, 217);
            this.UITabControlDownNode.Name = "UITabControlDownNode";
            this.UITabControlDownNode.Size = new System.Drawing.Size(75, 23);
            this.UITabControlDownNode.TabIndex = 3;
            this.UITabControlDownNode.Text = "下移";
            this.UITabControlDownNode.UseVisualStyleBackColor = true;
            this.UITabControlDownNode.Click += new System.EventHandler(this.UITabControlDownNode_Click);
            // 
            // UITabControlUpNode
            // 
            this.UITabControlUpNode.Enabled = false;
            this.UITabControlUpNode.Location = new System.Drawing.Point(302, 217);
            this.UITabControlUpNode.Name = "UITabControlUpNode";
            this.UITabControlUpNode.Size = new System.Drawing.Size(75, 23);
            this.UITabControlUpNode.TabIndex = 2;
            this.UITabControlUpNode.Text = "上移";
            this.UITabControlUpNode.UseVisualStyleBackColor = true;
            this.UITabControlUpNode.Click += new System.EventHandler(this.UITabControlUpNode_Click);
            // 
            // UITabControlDeleteNode
            // 
            this.UITabControlDeleteNode.Enabled = false;
            this.UITabControlDeleteNode.Location = new System.Drawing.Point(252, 217);
            this.UITabControlDeleteNode.Name = "UITabControlDeleteNode";
            this.UITabControlDeleteNode.Size = new System.Drawing.Size(44, 23);
            this.UITabControlDeleteNode.TabIndex = 1;
            this.UITabControlDeleteNode.Text = "删除";
            this.UITabControlDeleteNode.UseVisualStyleBackColor = true;
            this.UITabControlDeleteNode.Click += new System.EventHandler(this.UITabControlDeleteNode_Click);
            // 
            // UITabControlTabPages
            // 
            this.UITabControlTabPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.UITabControlTabPagesNumCol,
            this.UITabControlTabPagesTextCol});
            this.UITabControlTabPages.FullRowSelect = true;
            this.UITabControlTabPages.HideSelection = false;
            this.UITabControlTabPages.Location = new System.Drawing.Point(8, 20);
            this.UITabControlTabPages.MultiSelect = false;
            this.UITabControlTabPages.Name = "UITabControlTabPages";
            this.UITabControlTabPages.Size = new System.Drawing.Size(238, 220);
            this.UITabControlTabPages.TabIndex = 0;
            this.UITabControlTabPages.UseCompatibleStateImageBehavior = false;
            this.UITabControlTabPages.View = System.Windows.Forms.View.Details;
            this.UITabControlTabPages.DoubleClick += new System.EventHandler(this.UITabControlTabPages_DoubleClick);
            this.UITabControlTabPages.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.UITabControlItems_ItemSelectionChanged);
            this.UITabControlTabPages.Click += new System.EventHandler(this.UITabControlTabPages_Click);
            //
            // UITabControlTabPagesNumCol
            //   
            this.UITabControlTabPagesNumCol.Text = "序号";
            this.UITabControlTabPagesNumCol.Width = 40;
            //
            // UITabControlTabPagesTextCol
            //   
            this.UITabControlTabPagesTextCol.Text = "选项卡名称";
            this.UITabControlTabPagesTextCol.Width = 170;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.UIFormcheckBoxUseSkin);
            this.groupBox4.Controls.Add(this.UITabControlImgSize);
            this.groupBox4.Controls.Add(this.UITabControlUseImgList);
            this.groupBox4.Controls.Add(this.UITabControlTabPageXPStyle);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.UITabControlTabPageBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.UITabControlAlignment);
            this.groupBox4.Controls.Add(this.UITabControlFont);
            this.groupBox4.Controls.Add(this.UITabControlFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(4, 429);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(467, 139);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            // 
            // UITabControlImgSize
            // 
            this.UITabControlImgSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UITabControlImgSize.Enabled = false;
            this.UITabControlImgSize.FormattingEnabled = true;
            this.UITabControlImgSize.Items.AddRange(new object[] {
            "16×16",
            "32×32",
            "40×40"});
            this.UITabControlImgSize.Location = new System.Drawing.Point(338, 72);
            this.UITabControlImgSize.Name = "UITabControlImgSize";
            this.UITabControlImgSize.Size = new System.Drawing.Size(108, 20);
            this.UITabControlImgSize.TabIndex = 40;
            this.UITabControlImgSize.SelectedIndexChanged += new System.EventHandler(this.UITabControlImgSize_SelectedIndexChanged);
            // 
            // UITabControlUseImgList
            // 
            this.UITabControlUseImgList.AutoSize = true;
            this.UITabControlUseImgList.Location = new System.Drawing.Point(315, 50);
            this.UITabControlUseImgList.Name = "UITabControlUseImgList";
            this.UITabControlUseImgList.Size = new System.Drawing.Size(72, 16);
            this.UITabControlUseImgList.TabIndex = 39;
            this.UITabControlUseImgList.Text = "使用图标";
            this.UITabControlUseImgList.UseVisualStyleBackColor = true;
            this.UITabControlUseImgList.CheckedChanged += new System.EventHandler(this.UITabControlUseImgList_CheckedChanged);
            // 
            // UITabControlTabPageXPStyle
            // 
            this.UITabControlTabPageXPStyle.AutoSize = true;
            this.UITabControlTabPageXPStyle.Checked = true;
            this.UITabControlTabPageXPStyle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UITabControlTabPageXPStyle.Location = new System.Drawing.Point(315, 28);
            this.UITabControlTabPageXPStyle.Name = "UITabControlTabPageXPStyle";
            this.UITabControlTabPageXPStyle.Size = new System.Drawing.Size(120, 16);
            this.UITabControlTabPageXPStyle.TabIndex = 17;
            this.UITabControlTabPageXPStyle.Text = "XP下的3D过渡效果";
            this.UITabControlTabPageXPStyle.UseVisualStyleBackColor = false;
            this.UITabControlTabPageXPStyle.CheckedChanged += new System.EventHandler(this.UITabControlTabPageXPStyle_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(298, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 115);
            this.label5.TabIndex = 16;
            this.label5.Text = "label5";
            // 
            // UITabControlTabPageBackColor
            // 
            this.UITabControlTabPageBackColor.BackColor = System.Drawing.Color.Transparent;
            this.UITabControlTabPageBackColor.Enabled = false;
            this.UITabControlTabPageBackColor.Location = new System.Drawing.Point(149, 90);
            this.UITabControlTabPageBackColor.Name = "UITabControlTabPageBackColor";
            this.UITabControlTabPageBackColor.Size = new System.Drawing.Size(65, 21);
            this.UITabControlTabPageBackColor.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "Tab页背景色:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "选项卡位置:";
            // 
            // UITabControlAlignment
            // 
            this.UITabControlAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UITabControlAlignment.FormattingEnabled = true;
            this.UITabControlAlignment.Items.AddRange(new object[] {
            "位于顶部",
            "位于底部",
            "位于左边",
            "位于右边"});
            this.UITabControlAlignment.Location = new System.Drawing.Point(94, 57);
            this.UITabControlAlignment.Name = "UITabControlAlignment";
            this.UITabControlAlignment.Size = new System.Drawing.Size(128, 20);
            this.UITabControlAlignment.TabIndex = 10;
            // 
            // UITabControlFont
            // 
            this.UITabControlFont.BackColor = System.Drawing.SystemColors.Control;
            this.UITabControlFont.Location = new System.Drawing.Point(58, 26);
            this.UITabControlFont.Name = "UITabControlFont";
            this.UITabControlFont.ReadOnly = true;
            this.UITabControlFont.Size = new System.Drawing.Size(164, 21);
            this.UITabControlFont.TabIndex = 8;
            // 
            // UITabControlFontSet
            // 
            this.UITabControlFontSet.Location = new System.Drawing.Point(228, 24);
            this.UITabControlFontSet.Name = "UITabControlFontSet";
            this.UITabControlFontSet.Size = new System.Drawing.Size(52, 23);
            this.UITabControlFontSet.TabIndex = 7;
            this.UITabControlFontSet.Text = "设置";
            this.UITabControlFontSet.UseVisualStyleBackColor = true;
            this.UITabControlFontSet.Click += new System.EventHandler(this.UITabControlFontSet_Click);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "皮肤属性:";
            // 
            // UIFormcheckBoxUseSkin
            // 
            this.UIFormcheckBoxUseSkin.AutoSize = true;
            this.UIFormcheckBoxUseSkin.Location = new System.Drawing.Point(82, 116);
            this.UIFormcheckBoxUseSkin.Name = "UIFormcheckBoxUseSkin";
            this.UIFormcheckBoxUseSkin.Size = new System.Drawing.Size(72, 16);
            this.UIFormcheckBoxUseSkin.TabIndex = 41;
            this.UIFormcheckBoxUseSkin.Text = "使用皮肤";
            this.UIFormcheckBoxUseSkin.UseVisualStyleBackColor = true;
            // 
            // UITabControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 606);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Name = "UITabControlForm";
            this.Load += new System.EventHandler(this.UITabControlForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UITabControlTabPageImage)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        #endregion
        }

        #region 构造函数
        /// <summary>
        /// Builds the layout only; TheControl and SaveControl are not assigned here.
        /// </summary>
        public UITabControlForm()
        {
            baseInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// The passed control is cast to ControlLibrary.UITabControl on load and save, so it must
        /// be one.
        /// </summary>
        public UITabControlForm(ref System.Windows.Forms.Control SelectControl)
        {
            // TheControl is set before the layouts are built, and Load reads it later.
            TheControl = SelectControl; 
            baseInitializeComponent();
            InitializeComponent();
            // The base form's group box is aligned to the tab page group's left edge and width.
            Controlgroupbox1.Left = groupBox3.Left;
            // Runs after both InitializeComponent calls, since it needs groupBox3's final position
            // and size.
            Controlgroupbox1.Width = groupBox3.Width;
            // Saving runs through the base form's SaveControl delegate.
            SaveControl = UITabControlForm_Save;
        }
        #endregion

        /// <summary>
        /// ActiveItem is the selected item, or null when nothing is selected. Every handler that
        /// edits a page checks it first.
        /// </summary>
        private System.Windows.Forms.ListViewItem ActiveItem;

        /// <summary>
        /// ImgList holds copies at the current icon size for display only. ImgArray holds the
        /// originals that get saved.
        /// </summary>
        private System.Windows.Forms.ImageList ImgList;

        /// <summary>
        /// ImgArray, ImgList.Images and the list view items stay parallel by index: entry i of each
        /// belongs to page i. Every add, delete and move updates all three in the same order.
        /// </summary>
        private ArrayList ImgArray;
        
        /// <summary>
        /// The UseSkin value read on load, compared on save.
        /// </summary>
        private bool DefaultcheckBoxUseSkin;

        #region 自定义程序
        /// <summary>
        /// Each item's ImageIndex must equal its own position after any remove or move.
        /// </summary>
        private void ReflashTabControlTabPagesImgIndex()
        {
            // Example: after deleting the first of three items, the remaining two get ImageIndex 0
            // and 1.
            for (int i = 0; i < UITabControlTabPages.Items.Count; i++)
            {
                UITabControlTabPages.Items[i].ImageIndex = i;
            }
        }

        /// <summary>
        /// Fills the editors from the control. It also creates ImgArray and ImgList, which the add,
        /// move, icon and save code all use.
        /// </summary>
        private void UITabControlForm_Load(object sender, System.EventArgs e)
        {
            // When the base load fails, the method returns before the image lists are created.
            if (!LoadDefaultControlSeting()) { return; }
            ControlLibrary.UITabControl Control = (ControlLibrary.UITabControl)TheControl;
            // The box keeps the Font object itself; its text shows only the name, and save writes
            // the Font back.
            UITabControlFont.Font = TheControl.Font;
            UITabControlFont.Text = UITabControlFont.Font.Name;
            UITabControlTabPageBackColor.BackColor = Color.Transparent;
            if (Control.TabPages.Count > 0)
            {
                // The first page's colour and style stand for all pages, because save writes one
                // colour and one style to every page.
                UITabControlTabPageBackColor.BackColor = Control.TabPages[0].BackColor;
                UITabControlTabPageXPStyle.Checked = Control.TabPages[0].UseVisualStyleBackColor;
            }
            else
            {
                UITabControlTabPageBackColor.BackColor = Color.Transparent;
                UITabControlTabPageXPStyle.Checked = true;
            }
            // The box text is the colour as formatted by Command.Get16IntColor, and its foreground
            // comes from Command.GetAgainstColor for that colour.
            UITabControlTabPageBackColor.Text = Command.Get16IntColor(UITabControlTabPageBackColor.BackColor);
            UITabControlTabPageBackColor.ForeColor = Command.GetAgainstColor(UITabControlTabPageBackColor.BackColor);
            // Numbering starts at 1 for display; i is reused below as a zero-based loop index for
            // the placeholders.
            int i = 1;
            foreach (System.Windows.Forms.TabPage TabPage in Control.TabPages)
            {
                System.Windows.Forms.ListViewItem objListViewItem = UITabControlTabPages.Items.Add(i.ToString());
                objListViewItem.SubItems.Add(TabPage.Text);
                // The Tag carries the live TabPage, so save re-adds the same object instead of
                // building a new page.
                objListViewItem.Tag = TabPage;
                // The control's current tab is shown bold as the default page and is selected on
                // open.
                if (Control.SelectedTab == TabPage)
                {
                    objListViewItem.Font = new Font(objListViewItem.Font, FontStyle.Bold);
                    FocuseListViewItems(objListViewItem);
                }
                i += 1;
            }
            // The case order matches the combo entries: top, bottom, left, right as indexes 0 to
            // 3. Save maps them back the same way.
            switch (Control.Alignment)
            {
                case TabAlignment.Top:
                    UITabControlAlignment.SelectedIndex = 0;
                    break;
                case TabAlignment.Bottom:
                    UITabControlAlignment.SelectedIndex = 1;
                    break;
                case TabAlignment.Left:
                    UITabControlAlignment.SelectedIndex = 2;
                    break;
                case TabAlignment.Right:
                    UITabControlAlignment.SelectedIndex = 3;
                    break;
            }
            // Both lists are rebuilt on every load.
            ImgArray = new ArrayList();
            ImgList = new ImageList();
            ImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            System.Drawing.Bitmap Img;
            // With saved icons, the image count comes from the stored list. Without them, each
            // page gets a 1×1 placeholder so the indexes still line up.
            if (Control.ImageListData != null)
            {
                // ImageSize is set before any image is added, so ImgList scales each copy to that
                // size while ImgArray keeps the full-size clone.
                ImgList.ImageSize = Control.ImageListData.ImgSize;
                foreach (System.Drawing.Bitmap imgWait in Control.ImageListData.ImgList)
                {
                    Img = imgWait;
                    // Clones keep the dialog's bitmaps separate from the ones stored in the
                    // control.
                    ImgArray.Add(Img.Clone());
                    ImgList.Images.Add((Bitmap)Img.Clone());
                }
                // Setting Checked raises UseImgList_CheckedChanged, which attaches ImgList to the
                // list view and picks the size entry.
                UITabControlUseImgList.Checked = true;
            }
            else
            {
                // Without stored icons, the size defaults to 16×16, which matches the first size
                // entry.
                ImgList.ImageSize = new Size(16, 16);
                // One 1×1 bitmap is the source; each slot gets its own clone.
                Img = new Bitmap(1, 1);
                for (i = 0; i < UITabControlTabPages.Items.Count; i++)
                {
                    ImgArray.Add(Img.Clone());
                    ImgList.Images.Add((Bitmap)Img.Clone());
                }
            }

            // The loaded value is kept so save writes UseSkin only when the user changed it.
            DefaultcheckBoxUseSkin = (bool)Command.GetUIValue(Control, "UseSkin");
            UIFormcheckBoxUseSkin.Checked = DefaultcheckBoxUseSkin;

            // ImageIndex is set only after the images exist, one per item.
            ReflashTabControlTabPagesImgIndex();
            SetDefaultFocus (UITabControlAddRootNode);
        }

        /// <summary>
        /// Returns false and leaves the control unchanged when the base save fails. Otherwise it
        /// applies the style settings, replaces the pages in list order, stores the icons and
        /// refreshes the control.
        /// </summary>
        private bool UITabControlForm_Save()
        {
            if (!SaveDefaultControlSeting()) { return false; }
            // Clearing the selection raises ItemSelectionChanged, which sets ActiveItem to null
            // and disables the page editors before the rebuild.
            UITabControlTabPages.SelectedItems.Clear();
            ControlLibrary.UITabControl Control = (ControlLibrary.UITabControl)TheControl;
            // Multiline is always turned off on save.
            Control.Multiline = false;
            Control.Font = UITabControlFont.Font;
            // Index -1, meaning nothing selected, leaves Alignment as it was.
            switch (UITabControlAlignment.SelectedIndex)
            {
                case 0:
                    Control.Alignment = TabAlignment.Top;
                    break;
                case 1:
                    Control.Alignment = TabAlignment.Bottom;
                    break;
                case 2:
                    Control.Alignment = TabAlignment.Left;
                    break;
                case 3:
                    Control.Alignment = TabAlignment.Right;
                    break;
            }
            // UseSkin is written only when it differs from the loaded value.
            if (DefaultcheckBoxUseSkin != UIFormcheckBoxUseSkin.Checked)
            {
                Command.SetUIValue(Control, "UseSkin", UIFormcheckBoxUseSkin.Checked);
            }
            Command.TabControlEndTabPages();
            bool IsVisible = Control.Visible;
            // The old pages are copied to an array before the collection is cleared, and the array
            // is passed to Command.TabControlDeleteTabPages.
            object[] TempTabPages = new object[Control.TabPages.Count];
            for (int i = 0; i < Control.TabPages.Count; i++)
            {
                TempTabPages.SetValue(Control.TabPages[i], i);
            }

            #region 删除旧Control
            Command.TabControlDeleteTabPages(TempTabPages);
            // The control stays hidden while its pages are rebuilt, and IsVisible restores its
            // earlier state afterwards.
            Control.Visible = false;
            // Every old page leaves the site's container. Pages whose items were deleted in the
            // dialog are not added back, so they end up outside both the control and the
            // container.
            foreach (Component TabPage in Control.TabPages)
            {
                Control.Site.Container.Remove(TabPage);
            }
            Control.TabPages.Clear();
            #endregion

            #region 重建新对象
            // The bold list item marks the default page. If no item is bold, SelectedIndex and
            // DefaultIndex keep their old values.
            int DefaultTab = -1;
            // Item order sets page order, so moves made in the dialog become the new tab order.
            foreach (System.Windows.Forms.ListViewItem objListViewItem in UITabControlTabPages.Items)
            {
                // The Tag holds the TabPage itself. Existing pages are reused, and pages added in
                // the dialog enter the container only here.
                System.Windows.Forms.TabPage TabPage = (TabPage)objListViewItem.Tag;
                TabPage.BackColor = UITabControlTabPageBackColor.BackColor;
                TabPage.UseVisualStyleBackColor = UITabControlTabPageXPStyle.Checked;
                // Every page gets zero padding on each save.
                TabPage.Padding = new Padding(0);
                Control.TabPages.Add(TabPage);
                Control.Site.Container.Add(TabPage);
                // The caption is set once the page is sited: the designer host sets a newly
                // sited control's Text to its site name.
                TabPage.Text = objListViewItem.SubItems[1].Text;
                if (objListViewItem.Font.Bold)
                {
                    // Load, the default button and delete each leave at most one bold item; if
                    // there were more, the last one would win.
                    DefaultTab = objListViewItem.Index;
                }
            }
            if (DefaultTab != -1)
            {
                // SelectedIndex and DefaultIndex are set to the same page.
                Control.SelectedIndex = DefaultTab;
                Control.DefaultIndex = DefaultTab;
            }
            Control.Visible = IsVisible;
            
            #endregion

            // A second snapshot, now of the rebuilt pages, goes to Command.TabControlAddTabPages.
            TempTabPages = new object[Control.TabPages.Count];
            for (int i = 0; i < Control.TabPages.Count; i++)
            {
                TempTabPages.SetValue(Control.TabPages[i], i);
            }
            Command.TabControlAddTabPages(TempTabPages);
            if (UITabControlUseImgList.Checked)
            {
                if (Control.ImageListData == null)
                {
                    // ImageListData is created the first time icons are turned on for a control
                    // without it.
                    Control.ImageListData = new UIImageListData();
                }
                // Stored images are replaced, not merged, so their count follows the dialog's
                // ImgArray.
                Control.ImageListData.ImgList.Clear();
                // The control gets its own clones, so later edits in the dialog do not reach the
                // saved images.
                foreach (System.Drawing.Bitmap Img in ImgArray)
                {
                    Control.ImageListData.ImgList.Add(Img.Clone());
                }
                // The saved size is the one picked in the size combo, taken from ImgList.
                Control.ImageListData.ImgSize = ImgList.ImageSize;
            }
            else
            {
                // Unchecking the icon box drops all stored icons from the control.
                Control.ImageListData = null;
            }
            Control.ReflashImgList();
            // ImgList is emptied and released once the control holds its own clones.
            ImgList.Images.Clear();
            ImgList = null;
            ReflashTheControl();
            return true;
        }

        /// <summary>
        /// Opens Command.SetFont on the current font. The != compares Font references, so the box
        /// changes whenever a different Font object comes back.
        /// </summary>
        private void UITabControlFontSet_Click(object sender, System.EventArgs e)
        {
            Font MyFont = UITabControlFont.Font;
            MyFont = Command.SetFont(MyFont);
            if (MyFont != UITabControlFont.Font)
            {
                UITabControlFont.Font = MyFont;
                UITabControlFont.Text = MyFont.Name;
            }
        }

        #region 自定义函数
        /// <summary>
        /// Adds a list item, a pending TabPage in its Tag, and a blank slot in both image lists, so
        /// all three stay the same length.
        /// </summary>
        private void UITabControlAddRootNode_Click(object sender, System.EventArgs e)
        {
            // The caption number comes from the count before the add. For example, with 2 pages
            // the new item reads "新建的Tab页 2", and RefalshNum then shows it as number 3.
            string TabText = UITabControlTabPages.Items.Count.ToString();
            System.Windows.Forms.ListViewItem MyItem = UITabControlTabPages.Items.Add(TabText);
            MyItem.SubItems.Add("新建的Tab页 " + TabText);
            // The page is created now but joins the control and container only on save.
            TabPage Page = new TabPage(MyItem.SubItems[1].Text);
            // Each list gets its own 1×1 bitmap; ImgList scales its copy to the current icon size.
            ImgList.Images.Add(new Bitmap(1, 1));
            ImgArray.Add(new Bitmap(1, 1));
            // The new item is last, so its index is also its image slot.
            MyItem.ImageIndex = MyItem.Index;
            MyItem.Tag = Page;
            RefalshNum();
            // Selecting the new item fills and enables the editors; focus then moves to the title
            // box for renaming.
            FocuseListViewItems(MyItem);
            UITabControlTabPageText.Focus();
        }

        /// <summary>
        /// Runs on both deselection and selection, and a selection change raises a deselect for the
        /// old item first. ActiveItem is cleared at the start and set only at the end.
        /// </summary>
        private void UITabControlItems_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            ActiveItem = null;
            if (e.IsSelected)
            {
                System.Windows.Forms.ListViewItem SelectItem = e.Item;
                int Index = SelectItem.Index;
                // Setting this text raises TextChanged while ActiveItem is still null, so loading
                // the editor does not write the caption back.
                UITabControlTabPageText.Text = SelectItem.SubItems[1].Text;
                if (UITabControlUseImgList.Checked)
                {
                    // ImgList slot i belongs to item i.
                    UITabControlTabPageImage.Image = ImgList.Images[Index];
                }
                else
                {
                    UITabControlTabPageImage.Image = null;
                }
                UITabControlDeleteNode.Enabled = true;
                // Example: in a list of three items, index 0 disables Up, index 2 disables Down,
                // and index 1 enables both.
                if (SelectItem.Index == 0)
                {
                    UITabControlUpNode.Enabled = false;
                }
                else
                {
                    UITabControlUpNode.Enabled = true;
                }
                if (SelectItem.Index == UITabControlTabPages.Items.Count - 1)
                {
                    UITabControlDownNode.Enabled = false;
                }
                else
                {
                    UITabControlDownNode.Enabled = true;
                }
                UITabControlTabPageText.Enabled = true;
                UITabControlTabPageDefault.Enabled = true;
                // The icon buttons follow the icon checkbox, so they stay disabled while icons are
                // off.
                UITabControlTabPageImageClear.Enabled = UITabControlUseImgList.Checked;
                UITabControlTabPageImageSet.Enabled = UITabControlUseImgList.Checked;
                ActiveItem = SelectItem;
            }
            else
            {
                UITabControlDeleteNode.Enabled = false;
                UITabControlUpNode.Enabled = false;
                UITabControlDownNode.Enabled = false;
                UITabControlTabPageImageClear.Enabled = false;
                UITabControlTabPageImageSet.Enabled = false;
                UITabControlTabPageText.Enabled = false;
                UITabControlTabPageDefault.Enabled = false;
            }

        }

        /// <summary>
        /// Works on FocusedItem, which is set whenever FocuseListViewItems selects an item; the
        /// button is enabled only while one is selected.
        /// </summary>
        private void UITabControlDeleteNode_Click(object sender, System.EventArgs e)
        {
            int i = UITabControlTabPages.FocusedItem.Index;
            // The default mark is moved to whichever item takes the deleted one's place, so a
            // default survives the deletion.
            bool IsBold = UITabControlTabPages.FocusedItem.Font.Bold;
            // The same index is removed from all three lists to keep them parallel.
            UITabControlTabPages.Items.RemoveAt(i);
            ImgList.Images.RemoveAt(i);
            ImgArray.RemoveAt(i);
            ReflashTabControlTabPagesImgIndex();
            if (UITabControlTabPages.Items.Count > 0)
            {
                // After deleting, the item now at the same index is selected, or the new last item
                // if the deleted one was last.
                if (i < UITabControlTabPages.Items.Count)
                {
                    FocuseListViewItems(UITabControlTabPages.Items[i]);
                }
                else
                {
                    FocuseListViewItems(UITabControlTabPages.Items[UITabControlTabPages.Items.Count - 1]);
                }
                if (IsBold)
                {
                    // The bold font moves to the item just selected.
                    UITabControlTabPages.FocusedItem.Font = new Font(UITabControlTabPages.FocusedItem.Font, FontStyle.Bold);
                }
            }
            else
            {
                // An empty list clears the selection, which disables the editors.
                FocuseListViewItems(null);
            }
            RefalshNum();
        }

        /// <summary>
        /// Moves the focused item one place up. Example: with A, B, C and C focused (i = 2), the
        /// clone of C is inserted at 1, giving A, C, B; ImgArray follows, and ImgList slots 1 and 2
        /// are swapped.
        /// </summary>
        private void UITabControlUpNode_Click(object sender, System.EventArgs e)
        {
            int i = UITabControlTabPages.FocusedItem.Index;
            // The removed item is replaced by a clone that keeps its subitem text, font and Tag.
            // Up is enabled only when the index is above 0, so i - 1 is valid.
            System.Windows.Forms.ListViewItem MyItem = (System.Windows.Forms.ListViewItem)UITabControlTabPages.FocusedItem.Clone();
            // Both images are cloned before removal and overwriting, so the moved item keeps its
            // own picture.
            object MyImgClone = ((Bitmap)ImgArray[i]).Clone();
            Image MyImg = (Image)ImgList.Images[i].Clone();
            UITabControlTabPages.Items.RemoveAt(i);
            ImgArray.RemoveAt(i);
            UITabControlTabPages.Items.Insert(i - 1, MyItem);
            ImgArray.Insert(i - 1, MyImgClone);
            // ImageList.Images has no Insert, so the two images are swapped through the indexer.
            // Image i was cloned above, before this line overwrites it.
            ImgList.Images[i] = ImgList.Images[i - 1];
            ImgList.Images[i - 1] = MyImg;
            // The inserted clone still has its old ImageIndex, so indexes and display numbers are
            // rewritten.
            ReflashTabControlTabPagesImgIndex();
            RefalshNum();
            // The clone is selected, since the original item was removed from the list.
            FocuseListViewItems(MyItem);
        }

        /// <summary>
        /// Mirror of the up move. Example: with A, B, C and A focused (i = 0), the result is B, A,
        /// C, and ImgList slots 0 and 1 are swapped.
        /// </summary>
        private void UITabControlDownNode_Click(object sender, System.EventArgs e)
        {
            int i = UITabControlTabPages.FocusedItem.Index;
            // Down is enabled only when the item is not the last, so i + 1 is valid.
            System.Windows.Forms.ListViewItem MyItem = (System.Windows.Forms.ListViewItem)UITabControlTabPages.FocusedItem.Clone();
            object MyImgClone = ((Bitmap)ImgArray[i]).Clone();
            Image MyImg = (Image)ImgList.Images[i].Clone();
            UITabControlTabPages.Items.RemoveAt(i);
            ImgArray.RemoveAt(i);
            UITabControlTabPages.Items.Insert(i + 1, MyItem);
            ImgArray.Insert(i + 1, MyImgClone);
            // The image at i + 1 moves up to i, and the clone of the old i fills i + 1.
            ImgList.Images[i] = ImgList.Images[i + 1];
            ImgList.Images[i + 1] = MyImg;
            ReflashTabControlTabPagesImgIndex();
            RefalshNum();
            FocuseListViewItems(MyItem);
        }

        /// <summary>
        /// Selecting an item raises ItemSelectionChanged, which fills and enables the editors.
        /// Passing null clears the selection.
        /// </summary>
        private void FocuseListViewItems(System.Windows.Forms.ListViewItem FocuseItem)
        {
            // Clearing first keeps the selection to one item and raises a deselect, which clears
            // ActiveItem.
            UITabControlTabPages.SelectedIndices.Clear();
            if (FocuseItem != null)
            {
                UITabControlTabPages.SelectedIndices.Add(FocuseItem.Index);
                // The delete, move and default handlers read FocusedItem, so it is set together
                // with the selection.
                UITabControlTabPages.FocusedItem = FocuseItem;
            }
            else
            {
                UITabControlTabPages.FocusedItem = null;
            }
            UITabControlTabPages.Focus();
        }

        /// <summary>
        /// Turning icons on attaches ImgList to the list view and syncs the size combo. Turning
        /// them off detaches it but keeps ImgArray, so checking again brings the icons back.
        /// </summary>
        private void UITabControlUseImgList_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UITabControlUseImgList.Checked)
            {
                UITabControlImgSize.Enabled = true;
                if (ActiveItem != null)
                {
                    UITabControlTabPageImageClear.Enabled = true;
                    UITabControlTabPageImageSet.Enabled = true;
                }
                else
                {
                    UITabControlTabPageImageClear.Enabled = false;
                    UITabControlTabPageImageSet.Enabled = false;
                }
                UITabControlTabPages.SmallImageList = ImgList;
                UITabControlTabPages.LargeImageList = ImgList;
                // Only widths 16, 32 and 40 have combo entries. Any other width leaves the
                // selection unchanged.
                switch (ImgList.ImageSize.Width)
                {
                    case 16:
                        // When the selected entry actually changes, ImgSize_SelectedIndexChanged
                        // runs and rebuilds ImgList from ImgArray at that size.
                        UITabControlImgSize.SelectedIndex = 0;
                        break;
                    case 32:
                        UITabControlImgSize.SelectedIndex = 1;
                        break;
                    case 40:
                        UITabControlImgSize.SelectedIndex = 2;
                        break;
                }
                // With an item selected, the preview shows its icon at the current size.
                if (ActiveItem != null) { UITabControlTabPageImage.Image = ImgList.Images[ActiveItem.Index]; }
                ReflashTabControlTabPagesImgIndex();
            }
            else
            {
                UITabControlTabPageImageClear.Enabled = false;
                UITabControlTabPageImageSet.Enabled = false;
                UITabControlTabPageImage.Image = null;
                UITabControlImgSize.Enabled = false;
                UITabControlTabPages.SmallImageList = null;
                UITabControlTabPages.LargeImageList = null;
            }
        }

        /// <summary>
        /// Command.CallUILibrary returns a file path, or an empty string when nothing was picked.
        /// </summary>
        private void UITabControlImageSet_Click(object sender, System.EventArgs e)
        {
            string returnstr = Command.CallUILibrary();
            if (returnstr != "")
            {
                try
                {
                    // An empty string means no file was picked. A file that fails to load is
                    // ignored by the empty catch.
                    Bitmap Img = new Bitmap(returnstr);
                    if (ActiveItem != null)
                    {
                        // ImgArray gets a full-size clone; the ImgList copy is scaled to the
                        // current icon size.
                        ImgArray[ActiveItem.Index] = Img.Clone();
                        ImgList.Images[ActiveItem.Index] = (Image)Img.Clone();
                        // The preview gets its own clone of the scaled image.
                        UITabControlTabPageImage.Image = (Image)((Bitmap)ImgList.Images[ActiveItem.Index].Clone());
                    }
                    // The stored entries are clones, so the loaded bitmap can be disposed here.
                    Img.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The preview is cleared even with no selection; the image slots change only when an item
        /// is active.
        /// </summary>
        private void UITabControlImageClear_Click(object sender, System.EventArgs e)
        {
            UITabControlTabPageImage.Image = null;
            if (ActiveItem != null)
            {
                // The blank bitmap uses the current icon size and stays in the slot, so the three
                // parallel lists keep the same length.
                Bitmap Img = new Bitmap(ImgList.ImageSize.Width, ImgList.ImageSize.Height);
                ImgArray[ActiveItem.Index] = Img.Clone();
                ImgList.Images[ActiveItem.Index] = (Image)Img.Clone();
                Img.Dispose();
                // The index is reset and then set back so the item picks up the replaced image,
                // since its index value itself has not changed.
                ActiveItem.ImageIndex = -1;
                ActiveItem.ImageIndex = ActiveItem.Index;
            }
        }

        /// <summary>
        /// The size entries map to 16, 32 and 40 pixel squares, in combo order.
        /// </summary>
        private void UITabControlImgSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (UITabControlImgSize.SelectedIndex)
            {
                case 0:
                    ImgList.ImageSize = new Size(16, 16);
                    break;
                case 1:
                    ImgList.ImageSize = new Size(32, 32);
                    break;
                case 2:
                    ImgList.ImageSize = new Size(40, 40);
                    break;
            }
            // Changing ImageSize leaves no usable images, so the list is rebuilt from ImgArray.
            // ImgArray keeps the originals, so each size change scales from the source image
            // rather than from an earlier scaled copy.
            ImgList.Images.Clear();
            Image Img;
            foreach (Bitmap Img2 in ImgArray)
            {
                Img = (Image)Img2.Clone();
                ImgList.Images.Add(Img);
            }
            // The preview follows FocusedItem and gets its own clone of the rebuilt image.
            if (UITabControlTabPages.FocusedItem != null)
            {
                UITabControlTabPageImage.Image = (Image)ImgList.Images[UITabControlTabPages.FocusedItem.Index].Clone();
            }
        }

        /// <summary>
        /// Display numbers are 1-based and are rewritten after every add, delete and move.
        /// </summary>
        private void RefalshNum()
        {
            // Example: after deleting the first of three items, the two that remain read 1 and 2.
            for (int i = 0; i < UITabControlTabPages.Items.Count; i++)
            {
                UITabControlTabPages.Items[i].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Exactly one item is left bold. FocusedItem must not be null; the button is enabled only
        /// while an item is selected, and DoubleClick checks for null.
        /// </summary>
        private void UITabControlTabPageDefault_Click(object sender, System.EventArgs e)
        {
            // A new regular Font is made for each item, so no old bold mark survives.
            foreach (System.Windows.Forms.ListViewItem SelectItem in UITabControlTabPages.Items)
            {
                SelectItem.Font = new Font(SelectItem.Font, FontStyle.Regular);
            }
            // This bold item is the page save makes selected and default.
            UITabControlTabPages.FocusedItem.Font = new Font(UITabControlTabPages.FocusedItem.Font, FontStyle.Bold);
        }

        private void UITabControlTabPageXPStyle_CheckedChanged(object sender, System.EventArgs e)
        {
            // The back colour is editable only when the visual-style background is off, since that
            // background replaces BackColor.
            UITabControlTabPageBackColor.Enabled = !UITabControlTabPageXPStyle.Checked;
        }

        /// <summary>
        /// Double-clicking an item makes it the default page, the same as the default button.
        /// </summary>
        private void UITabControlTabPages_DoubleClick(object sender, System.EventArgs e)
        {
            if (UITabControlTabPages.FocusedItem != null)
            {
                UITabControlTabPageDefault_Click(sender, e);
            }
        }

        private void UITabControlTabPages_Click(object sender, System.EventArgs e)
        {
            // Moves focus to the title box so the selected page can be renamed at once.
            UITabControlTabPageText.Focus();
        }

        private void UITabControlTabPageText_TextChanged(object sender, System.EventArgs e)
        {
            // The title goes to the list item only. The TabPage text is set from it on save.
            if (ActiveItem != null)
            {
                // Typing writes to the selected item's caption column at once.
                ActiveItem.SubItems[1].Text = UITabControlTabPageText.Text;
            }
        }
        #endregion
        #endregion

    }
}
