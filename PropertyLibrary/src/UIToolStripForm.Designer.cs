using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using static PropertyLibrary.PropertyLibraryControls;
using UIDControls;

namespace PropertyLibrary
{
    public class UIToolStripForm
        : UIPropertyForm
    {
        #region 自动生成的代码
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private UIDGroupBox groupBox3;
        private UIDGroupBox groupBox4;
        private UIDButton UIToolStripFontSet;
        private Label label11;
        private UIDTextBox UIToolStripFont;
        private UIDButton UIToolStripDownNode;
        private UIDButton UIToolStripUpNode;
        private UIDButton UIToolStripDeleteNode;
        private UIDButton UIToolStripAddButton;
        private UIDGroupBox groupBox1;
        private UIDTextBox UIToolStripButtonText;
        private Label label1;
        private ListView UIToolStripItems;
        private Label label3;
        private UIDComboBox UIToolStripLayoutStyle;
        private ColumnHeader UIToolStripTabPagesNumCol;
        private ColumnHeader UIToolStripTabPagesTextCol;
        private Label label5;
        private ColorSetBox UIToolStripBackColor;
        private Label label10;
        private UIDCheckBox UIToolStripStyle;
        private UIDButton UIToolStripAddSeparator;
        private Label label2;
        private Label label4;
        private UIDComboBox UIToolStripButtonTextImageRelation;
        private UIDCheckBox UIToolStripButtonChecked;
        private PictureBox UIToolStripButtonIcon;
        private UIDButton UIToolStripButtonIcon_Set;
        private UIDButton UIToolStripButtonIcon_Clear;
        private UIDCheckBox UIToolStripGripStyle;
        private ToolStripItem miniToolScript = null;
        private System.Windows.Forms.ListViewItem ActiveItem;

        private void InitializeComponent()
        {
            this.groupBox3 = new UIDControls.UIDGroupBox();
            this.UIToolStripAddSeparator = new UIDControls.UIDButton();
            this.groupBox1 = new UIDControls.UIDGroupBox();
            this.UIToolStripButtonIcon_Clear = new UIDControls.UIDButton();
            this.UIToolStripButtonIcon_Set = new UIDControls.UIDButton();
            this.UIToolStripButtonIcon = new System.Windows.Forms.PictureBox();
            this.UIToolStripButtonChecked = new UIDControls.UIDCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.UIToolStripButtonTextImageRelation = new UIDControls.UIDComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.UIToolStripButtonText = new UIDControls.UIDTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UIToolStripAddButton = new UIDControls.UIDButton();
            this.UIToolStripDownNode = new UIDControls.UIDButton();
            this.UIToolStripUpNode = new UIDControls.UIDButton();
            this.UIToolStripDeleteNode = new UIDControls.UIDButton();
            this.UIToolStripItems = new System.Windows.Forms.ListView();
            this.UIToolStripTabPagesNumCol = new System.Windows.Forms.ColumnHeader();
            this.UIToolStripTabPagesTextCol = new System.Windows.Forms.ColumnHeader();
            this.groupBox4 = new UIDControls.UIDGroupBox();
            this.UIToolStripGripStyle = new UIDControls.UIDCheckBox();
            this.UIToolStripStyle = new UIDControls.UIDCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.UIToolStripBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UIToolStripLayoutStyle = new UIDControls.UIDComboBox();
            this.UIToolStripFont = new UIDControls.UIDTextBox();
            this.UIToolStripFontSet = new UIDControls.UIDButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIToolStripButtonIcon)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UIToolStripAddSeparator);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.UIToolStripAddButton);
            this.groupBox3.Controls.Add(this.UIToolStripDownNode);
            this.groupBox3.Controls.Add(this.UIToolStripUpNode);
            this.groupBox3.Controls.Add(this.UIToolStripDeleteNode);
            this.groupBox3.Controls.Add(this.UIToolStripItems);
            this.groupBox3.Location = new System.Drawing.Point(4, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 233);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "工具栏";
            // 
            // UIToolStripAddSeparator
            // 
            this.UIToolStripAddSeparator.Location = new System.Drawing.Point(99, 198);
            this.UIToolStripAddSeparator.Name = "UIToolStripAddSeparator";
            this.UIToolStripAddSeparator.Size = new System.Drawing.Size(85, 23);
            this.UIToolStripAddSeparator.TabIndex = 7;
            this.UIToolStripAddSeparator.Text = "添加分隔线";
            this.UIToolStripAddSeparator.UseVisualStyleBackColor = true;
            this.UIToolStripAddSeparator.Click += new System.EventHandler(this.UIToolStripAddSeparator_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UIToolStripButtonIcon_Clear);
            this.groupBox1.Controls.Add(this.UIToolStripButtonIcon_Set);
            this.groupBox1.Controls.Add(this.UIToolStripButtonIcon);
            this.groupBox1.Controls.Add(this.UIToolStripButtonChecked);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.UIToolStripButtonTextImageRelation);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.UIToolStripButtonText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(252, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 172);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "按钮属性";
            // 
            // UIToolStripButtonIcon_Clear
            // 
            this.UIToolStripButtonIcon_Clear.Enabled = false;
            this.UIToolStripButtonIcon_Clear.Location = new System.Drawing.Point(121, 92);
            this.UIToolStripButtonIcon_Clear.Name = "UIToolStripButtonIcon_Clear";
            this.UIToolStripButtonIcon_Clear.Size = new System.Drawing.Size(52, 23);
            this.UIToolStripButtonIcon_Clear.TabIndex = 10;
            this.UIToolStripButtonIcon_Clear.Text = "清空";
            this.UIToolStripButtonIcon_Clear.UseVisualStyleBackColor = true;
            this.UIToolStripButtonIcon_Clear.Click += new System.EventHandler(this.UIToolStripButtonIcon_Clear_Click);
            // 
            // UIToolStripButtonIcon_Set
            // 
            this.UIToolStripButtonIcon_Set.Enabled = false;
            this.UIToolStripButtonIcon_Set.Location = new System.Drawing.Point(121, 121);
            this.UIToolStripButtonIcon_Set.Name = "UIToolStripButtonIcon_Set";
            this.UIToolStripButtonIcon_Set.Size = new System.Drawing.Size(52, 23);
            this.UIToolStripButtonIcon_Set.TabIndex = 9;
            this.UIToolStripButtonIcon_Set.Text = "浏览";
            this.UIToolStripButtonIcon_Set.UseVisualStyleBackColor = true;
            this.UIToolStripButtonIcon_Set.Click += new System.EventHandler(this.UIToolStripButtonIcon_Set_Click);
            // 
            // UIToolStripButtonIcon
            // 
            this.UIToolStripButtonIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UIToolStripButtonIcon.Location = new System.Drawing.Point(63, 92);
            this.UIToolStripButtonIcon.Name = "UIToolStripButtonIcon";
            this.UIToolStripButtonIcon.Size = new System.Drawing.Size(53, 53);
            this.UIToolStripButtonIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.UIToolStripButtonIcon.TabIndex = 8;
            this.UIToolStripButtonIcon.TabStop = false;
            // 
            // UIToolStripButtonChecked
            // 
            this.UIToolStripButtonChecked.AutoSize = true;
            this.UIToolStripButtonChecked.Enabled = false;
            this.UIToolStripButtonChecked.Location = new System.Drawing.Point(63, 150);
            this.UIToolStripButtonChecked.Name = "UIToolStripButtonChecked";
            this.UIToolStripButtonChecked.Size = new System.Drawing.Size(72, 16);
            this.UIToolStripButtonChecked.TabIndex = 7;
            this.UIToolStripButtonChecked.Text = "下压状态";
            this.UIToolStripButtonChecked.UseVisualStyleBackColor = true;
            this.UIToolStripButtonChecked.CheckedChanged += new System.EventHandler(this.UIToolStripButtonChecked_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "样式:";
            // 
            // UIToolStripButtonTextImageRelation
            // 
            this.UIToolStripButtonTextImageRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UIToolStripButtonTextImageRelation.Enabled = false;
            this.UIToolStripButtonTextImageRelation.FormattingEnabled = true;
            this.UIToolStripButtonTextImageRelation.Items.AddRange(new object[] {
            "只显示文字",
            "只显示图标",
            "文字在图标右边",
            "文字在图标下方"});
            this.UIToolStripButtonTextImageRelation.Location = new System.Drawing.Point(63, 61);
            this.UIToolStripButtonTextImageRelation.Name = "UIToolStripButtonTextImageRelation";
            this.UIToolStripButtonTextImageRelation.Size = new System.Drawing.Size(130, 20);
            this.UIToolStripButtonTextImageRelation.TabIndex = 5;
            this.UIToolStripButtonTextImageRelation.SelectedIndexChanged += new System.EventHandler(this.UIToolStripButtonTextImageRelation_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "图标:";
            // 
            // UIToolStripButtonText
            // 
            this.UIToolStripButtonText.Enabled = false;
            this.UIToolStripButtonText.Location = new System.Drawing.Point(63, 30);
            this.UIToolStripButtonText.Name = "UIToolStripButtonText";
            this.UIToolStripButtonText.Size = new System.Drawing.Size(131, 21);
            this.UIToolStripButtonText.TabIndex = 1;
            this.UIToolStripButtonText.TextChanged += new System.EventHandler(this.UIToolStripButtonText_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文字:";
            // 
            // UIToolStripAddButton
            // 
            this.UIToolStripAddButton.Location = new System.Drawing.Point(8, 198);
            this.UIToolStripAddButton.Name = "UIToolStripAddButton";
            this.UIToolStripAddButton.Size = new System.Drawing.Size(85, 23);
            this.UIToolStripAddButton.TabIndex = 4;
            this.UIToolStripAddButton.Text = "添加按钮(&A)";
            this.UIToolStripAddButton.UseVisualStyleBackColor = true;
            this.UIToolStripAddButton.Click += new System.EventHandler(this.UIToolStripAddRootNode_Click);
            // 
            // UIToolStripDownNode
            // 
            this.UIToolStripDownNode.Enabled = false;
            this.UIToolStripDownNode.Location = new System.Drawing.Point(333, 198);
            this.UIToolStripDownNode.Name = "UIToolStripDownNode";
            this.UIToolStripDownNode.Size = new System.Drawing.Size(75, 23);
            this.UIToolStripDownNode.TabIndex = 3;
            this.UIToolStripDownNode.Text = "下移";
            this.UIToolStripDownNode.UseVisualStyleBackColor = true;
            this.UIToolStripDownNode.Click += new System.EventHandler(this.UIToolStripDownNode_Click);
            // 
            // UIToolStripUpNode
            // 
            this.UIToolStripUpNode.Enabled = false;
            this.UIToolStripUpNode.Location = new System.Drawing.Point(252, 198);
            this.UIToolStripUpNode.Name = "UIToolStripUpNode";
            this.UIToolStripUpNode.Size = new System.Drawing.Size(75, 23);
            this.UIToolStripUpNode.TabIndex = 2;
            this.UIToolStripUpNode.Text = "上移";
            this.UIToolStripUpNode.UseVisualStyleBackColor = true;
            this.UIToolStripUpNode.Click += new System.EventHandler(this.UIToolStripUpNode_Click);
            // 
            // UIToolStripDeleteNode
            // 
            this.UIToolStripDeleteNode.Enabled = false;
            this.UIToolStripDeleteNode.Location = new System.Drawing.Point(190, 198);
            this.UIToolStripDeleteNode.Name = "UIToolStripDeleteNode";
            this.UIToolStripDeleteNode.Size = new System.Drawing.Size(44, 23);
            this.UIToolStripDeleteNode.TabIndex = 1;
            this.UIToolStripDeleteNode.Text = "删除";
            this.UIToolStripDeleteNode.UseVisualStyleBackColor = true;
            this.UIToolStripDeleteNode.Click += new System.EventHandler(this.UIToolStripDeleteNode_Click);
            // 
            // UIToolStripItems
            // 
            this.UIToolStripItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.UIToolStripTabPagesNumCol,
            this.UIToolStripTabPagesTextCol});
            this.UIToolStripItems.FullRowSelect = true;
            this.UIToolStripItems.HideSelection = false;
            this.UIToolStripItems.Location = new System.Drawing.Point(8, 20);
            this.UIToolStripItems.MultiSelect = false;
            this.UIToolStripItems.Name = "UIToolStripItems";
            this.UIToolStripItems.Size = new System.Drawing.Size(238, 172);
            this.UIToolStripItems.TabIndex = 0;
            this.UIToolStripItems.UseCompatibleStateImageBehavior = false;
            this.UIToolStripItems.View = System.Windows.Forms.View.Details;
            this.UIToolStripItems.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.UIToolStripItems_ItemSelectionChanged);
            this.UIToolStripItems.Click += new System.EventHandler(this.UIToolStripItems_Click);
            // 
            // UIToolStripTabPagesNumCol
            // 
            this.UIToolStripTabPagesNumCol.Text = "序号";
            this.UIToolStripTabPagesNumCol.Width = 40;
            // 
            // UIToolStripTabPagesTextCol
            // 
            this.UIToolStripTabPagesTextCol.Text = "按钮/分隔线";
            this.UIToolStripTabPagesTextCol.Width = 170;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UIToolStripGripStyle);
            this.groupBox4.Controls.Add(this.UIToolStripStyle);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.UIToolStripBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.UIToolStripLayoutStyle);
            this.groupBox4.Controls.Add(this.UIToolStripFont);
            this.groupBox4.Controls.Add(this.UIToolStripFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(4, 416);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(467, 107);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            // 
            // UIToolStripGripStyle
            // 
            this.UIToolStripGripStyle.AutoSize = true;
            this.UIToolStripGripStyle.Location = new System.Drawing.Point(82, 83);
            this.UIToolStripGripStyle.Name = "UIToolStripGripStyle";
            this.UIToolStripGripStyle.Size = new System.Drawing.Size(72, 16);
            this.UIToolStripGripStyle.TabIndex = 18;
            this.UIToolStripGripStyle.Text = "显示手柄";
            this.UIToolStripGripStyle.UseVisualStyleBackColor = true;
            // 
            // UIToolStripStyle
            // 
            this.UIToolStripStyle.AutoSize = true;
            this.UIToolStripStyle.Checked = true;
            this.UIToolStripStyle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UIToolStripStyle.Location = new System.Drawing.Point(341, 68);
            this.UIToolStripStyle.Name = "UIToolStripStyle";
            this.UIToolStripStyle.Size = new System.Drawing.Size(120, 16);
            this.UIToolStripStyle.TabIndex = 17;
            this.UIToolStripStyle.Text = "XP下的3D过渡效果";
            this.UIToolStripStyle.UseVisualStyleBackColor = false;
            this.UIToolStripStyle.CheckedChanged += new System.EventHandler(this.UIToolStripTabPageXPStyle_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(303, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 86);
            this.label5.TabIndex = 16;
            this.label5.Text = "label5";
            // 
            // UIToolStripBackColor
            // 
            this.UIToolStripBackColor.Enabled = false;
            this.UIToolStripBackColor.Location = new System.Drawing.Point(341, 39);
            this.UIToolStripBackColor.Name = "UIToolStripBackColor";
            this.UIToolStripBackColor.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(330, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "背景色:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "排列方向:";
            // 
            // UIToolStripLayoutStyle
            // 
            this.UIToolStripLayoutStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UIToolStripLayoutStyle.FormattingEnabled = true;
            this.UIToolStripLayoutStyle.Items.AddRange(new object[] {
            "横向工具栏",
            "竖向工具栏"});
            this.UIToolStripLayoutStyle.Location = new System.Drawing.Point(82, 57);
            this.UIToolStripLayoutStyle.Name = "UIToolStripLayoutStyle";
            this.UIToolStripLayoutStyle.Size = new System.Drawing.Size(140, 20);
            this.UIToolStripLayoutStyle.TabIndex = 10;
            // 
            // UIToolStripFont
            // 
            this.UIToolStripFont.BackColor = System.Drawing.SystemColors.Control;
            this.UIToolStripFont.Location = new System.Drawing.Point(58, 26);
            this.UIToolStripFont.Name = "UIToolStripFont";
            this.UIToolStripFont.ReadOnly = true;
            this.UIToolStripFont.Size = new System.Drawing.Size(164, 21);
            this.UIToolStripFont.TabIndex = 8;
            // 
            // UIToolStripFontSet
            // 
            this.UIToolStripFontSet.Location = new System.Drawing.Point(228, 24);
            this.UIToolStripFontSet.Name = "UIToolStripFontSet";
            this.UIToolStripFontSet.Size = new System.Drawing.Size(52, 23);
            this.UIToolStripFontSet.TabIndex = 7;
            this.UIToolStripFontSet.Text = "设置";
            this.UIToolStripFontSet.UseVisualStyleBackColor = true;
            this.UIToolStripFontSet.Click += new System.EventHandler(this.UIToolStripFontSet_Click);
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
            // UIToolStripForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 561);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Name = "UIToolStripForm";
            this.Load += new System.EventHandler(this.UIToolStripForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIToolStripButtonIcon)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public UIToolStripForm()
            : base()
        {
            baseInitializeComponent();
            InitializeComponent();
        }

        public UIToolStripForm(ref Control SelectControl)
        {
            TheControl = SelectControl;
            base.baseInitializeComponent();
            InitializeComponent();

            Controlgroupbox1.Left = groupBox3.Left;
            Controlgroupbox1.Width = groupBox3.Width;
            SaveControl = new SaveControlSetting(this.UIToolStripForm_Save);
        }

        private void UIToolStripForm_Load(object sender, EventArgs e)
        {
            if (!LoadDefaultControlSeting())
                return;

            ToolStrip TheToolStrip = (ToolStrip)TheControl;
            UIToolStripFont.Font = TheControl.Font;
            UIToolStripFont.Text = UIToolStripFont.Font.Name;
            UIToolStripBackColor.BackColor = TheToolStrip.BackColor;
            UIToolStripStyle.Checked = UIToolStripBackColor.Text == "ece9d8";

            UIToolStripGripStyle.Checked = TheToolStrip.GripStyle == ToolStripGripStyle.Visible;

            int TabIndex = 1;
            foreach (ToolStripItem ToolStripItem in TheToolStrip.Items)
            {
                if (ToolStripItem.GetType().ToString().IndexOf("DesignerToolStripControlHost") >= 0)
                {
                    miniToolScript = ToolStripItem;
                }
                else if (ToolStripItem is ToolStripButton)
                {
                    ToolStripButton TheToolStripButton ;
                    System.Windows.Forms.ListViewItem LVItem = UIToolStripItems.Items.Add(TabIndex.ToString());
                    TheToolStripButton = (ToolStripButton)ToolStripItem;
                    LVItem.SubItems.Add(TheToolStripButton.Text);
                    LVItem.SubItems.Add("Button");
                    LVItem.Tag = (Bitmap)ToolStripItem.Image;
                    string DisplayStyle = "";
                    if (TheToolStripButton.DisplayStyle == ToolStripItemDisplayStyle.Text)
                    {
                        DisplayStyle = "0";
                    }
                    else if (TheToolStripButton.DisplayStyle == ToolStripItemDisplayStyle.Image)
                    {
                        DisplayStyle = "1";
                    }
                    else if (TheToolStripButton.DisplayStyle ==  ToolStripItemDisplayStyle.ImageAndText)
                    {
                        if (TheToolStripButton.TextImageRelation == TextImageRelation.ImageBeforeText)
                        {
                            DisplayStyle = "2";
                        }
                        else if (TheToolStripButton.TextImageRelation == TextImageRelation.ImageAboveText)
                        {
                            DisplayStyle = "3";
                        }
                    }
                    LVItem.SubItems.Add(DisplayStyle);
                    LVItem.SubItems.Add(TheToolStripButton.Checked.ToString());
                    LVItem.SubItems.Add(ToolStripItem.Name);
                }
                else if (ToolStripItem is ToolStripSeparator)
                {
                    System.Windows.Forms.ListViewItem LVItem = UIToolStripItems.Items.Add(TabIndex.ToString());
                    LVItem.ForeColor = Color.Gray;
                    LVItem.SubItems.Add("(分隔线)");
                    LVItem.SubItems.Add("Separator");
                    LVItem.SubItems.Add("0");
                    LVItem.SubItems.Add(false.ToString());
                    LVItem.SubItems.Add(ToolStripItem.Name);
                }
                TabIndex = TabIndex + 1;
            }
            switch (TheToolStrip.LayoutStyle)
            {
                case ToolStripLayoutStyle.HorizontalStackWithOverflow:
                    UIToolStripLayoutStyle.SelectedIndex = 0;
                    break;
                case ToolStripLayoutStyle.VerticalStackWithOverflow:
                    UIToolStripLayoutStyle.SelectedIndex = 1;
                    break;
            }

            SetDefaultFocus(UIToolStripAddButton);
        }

        private bool UIToolStripForm_Save()
        {
            const bool Style_Normal = true;
            if (!SaveDefaultControlSeting())
                return false;
            UIToolStripItems.SelectedItems.Clear();
            ToolStrip TheToolStrip = (ToolStrip)TheControl;
            TheToolStrip.Font = UIToolStripFont.Font;
            switch (UIToolStripGripStyle.Checked)
            {
                case false:
                    TheToolStrip.GripStyle = ToolStripGripStyle.Hidden;
                    break;
                case Style_Normal:
                    TheToolStrip.GripStyle = ToolStripGripStyle.Visible;
                    break;
            }

            while (TheToolStrip.Items.Count > 1)
            {
                TheToolStrip.Items[0].Dispose();
            }
            TheToolStrip.Items.Clear();
            foreach (System.Windows.Forms.ListViewItem LVItem in UIToolStripItems.Items)
            {
                if (LVItem.SubItems[2].Text == "Button")
                {
                    ToolStripButton NewToolStripButton = new ToolStripButton();
                    NewToolStripButton.Text = LVItem.SubItems[1].Text;
                    switch (LVItem.SubItems[3].Text)
                    {
                        case "0":
                            //只显示文字
                            NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
                            break;
                        case "1":
                            //只显示图标
                            NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                            break;
                        case "2":
                            //文字在图标右边
                            NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                            NewToolStripButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                            break;
                        case "3":
                            //文字在图标下方
                            NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                            NewToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
                            break;
                    }
                    NewToolStripButton.Checked = (LVItem.SubItems[4].Text == true.ToString());
                    NewToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
                    NewToolStripButton.Image = (Bitmap)LVItem.Tag;
                    TheToolStrip.Items.Add(NewToolStripButton);
                    ((System.ComponentModel.IComponent)TheControl.Parent).Site.Container.Add(NewToolStripButton);

                    if (LVItem.SubItems[5].Text != "")
                    {
                        Command.FixControlName(TheControl.Container, LVItem.SubItems[5].Text);
                        NewToolStripButton.Site.Name = LVItem.SubItems[5].Text;
                    }
                }
                else if (LVItem.SubItems[2].Text == "Separator")
                {
                    ToolStripSeparator NewToolStripSeparator = new ToolStripSeparator();
                    TheToolStrip.Items.Add(NewToolStripSeparator);
                    ((System.ComponentModel.IComponent)TheControl).Site.Container.Add(NewToolStripSeparator);
                    if (LVItem.SubItems[5].Text != "")
                    {
                        Command.FixControlName(TheControl.Container, LVItem.SubItems[5].Text);
                        NewToolStripSeparator.Site.Name = LVItem.SubItems[5].Text;
                    }
                }
            }
            if (miniToolScript != null)
            {
                TheToolStrip.Items.Add(miniToolScript);
            }
            switch (UIToolStripLayoutStyle.SelectedIndex)
            {
                case 0:
                    TheToolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    break;
                case 1:
                    TheToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    break;
            }
            if (UIToolStripStyle.Checked)
            {
                TheToolStrip.BackColor = Color.Empty;
            }
            else
            {
                TheToolStrip.BackColor = UIToolStripBackColor.BackColor;
            }

            ReflashTheControl();

            return true;
        }

        private void UIToolStripFontSet_Click(object sender, EventArgs e)
        {
            Font TheFont = UIToolStripFont.Font;
            TheFont = Command.SetFont(TheFont);
            if (TheFont != UIToolStripFont.Font)
            {
                UIToolStripFont.Font = (Font)TheFont;
                UIToolStripFont.Text = TheFont.Name;
            }
        }

        private void UIToolStripAddRootNode_Click(object sender, EventArgs e)
        {
            string _SubItems0Value = UIToolStripItems.Items.Count.ToString();
            System.Windows.Forms.ListViewItem LVItem = UIToolStripItems.Items.Add(_SubItems0Value);
            LVItem.SubItems.Add("新建的按钮 " + _SubItems0Value);
            LVItem.SubItems.Add("Button");
            LVItem.SubItems.Add("2");
            LVItem.SubItems.Add(false.ToString());
            LVItem.SubItems.Add("");
            RefalshNum();
            FocuseListViewItems(LVItem);
            UIToolStripButtonText.Focus();
        }

        private void UIToolStripItems_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ActiveItem = null;
            if (e.IsSelected)
            {
                System.Windows.Forms.ListViewItem LVItem = e.Item;
                bool isButton = (LVItem.SubItems[2].Text == "Button");
                UIToolStripButtonText.Text = LVItem.SubItems[1].Text;
                if (isButton)
                {
                    int RelationIndex;
                    UIToolStripButtonTextImageRelation.SelectedIndex = int.TryParse(LVItem.SubItems[3].Text, out RelationIndex) ? RelationIndex : -1;
                    UIToolStripButtonChecked.Checked = (LVItem.SubItems[4].Text == true.ToString());
                    UIToolStripButtonText.Enabled = true;
                    this.UIToolStripButtonIcon.Enabled = true;
                    this.UIToolStripButtonIcon_Set.Enabled = true;
                    this.UIToolStripButtonIcon_Clear.Enabled = true;
                    this.UIToolStripButtonIcon.Image = (Bitmap)LVItem.Tag;
                    UIToolStripButtonTextImageRelation.Enabled = true;
                    UIToolStripButtonChecked.Enabled = true;
                    ActiveItem = LVItem;
                }
                else
                {
                    UIToolStripButtonText.Enabled = false;
                    this.UIToolStripButtonIcon.Enabled = false;
                    this.UIToolStripButtonIcon_Set.Enabled = false;
                    this.UIToolStripButtonIcon_Clear.Enabled = false;
                    this.UIToolStripButtonIcon.Image = null;
                    UIToolStripButtonTextImageRelation.Enabled = false;
                    UIToolStripButtonChecked.Enabled = false;
                }
                UIToolStripDeleteNode.Enabled = true;
                if (LVItem.Index == 0)
                    UIToolStripUpNode.Enabled = false;
                else
                    UIToolStripUpNode.Enabled = true;
                if (LVItem.Index == UIToolStripItems.Items.Count - 1)
                    UIToolStripDownNode.Enabled = false;
                else
                    UIToolStripDownNode.Enabled = true;
            }
            else
            {
                UIToolStripDeleteNode.Enabled = false;
                UIToolStripUpNode.Enabled = false;
                UIToolStripDownNode.Enabled = false;
                UIToolStripButtonText.Enabled = false;
                this.UIToolStripButtonIcon.Enabled = false;
                this.UIToolStripButtonIcon_Set.Enabled = false;
                this.UIToolStripButtonIcon_Clear.Enabled = false;
                UIToolStripButtonTextImageRelation.Enabled = false;
                UIToolStripButtonChecked.Enabled = false;
            }
        }

        private void UIToolStripDeleteNode_Click(object sender, EventArgs e)
        {
            int TheIndex = UIToolStripItems.FocusedItem.Index;
            bool TheItemBold = UIToolStripItems.FocusedItem.Font.Bold;
            UIToolStripItems.Items.RemoveAt(TheIndex);
            if (UIToolStripItems.Items.Count > 0)
            {
                if (TheIndex < UIToolStripItems.Items.Count)
                {
                    FocuseListViewItems(UIToolStripItems.Items[TheIndex]);
                }
                else
                {
                    FocuseListViewItems(UIToolStripItems.Items[UIToolStripItems.Items.Count - 1]);
                }
                if (TheItemBold)
                {
                    UIToolStripItems.FocusedItem.Font = new Font(UIToolStripItems.FocusedItem.Font, FontStyle.Bold);
                }
            }
            else
            {
                FocuseListViewItems(null);
            }
            RefalshNum();
        }

        private void UIToolStripUpNode_Click(object sender, EventArgs e)
        {
            int TheIndex = UIToolStripItems.FocusedItem.Index;
            System.Windows.Forms.ListViewItem LVItem = (System.Windows.Forms.ListViewItem)UIToolStripItems.FocusedItem.Clone();
            UIToolStripItems.Items.RemoveAt(TheIndex);
            UIToolStripItems.Items.Insert(TheIndex - 1, LVItem);
            RefalshNum();
            FocuseListViewItems(LVItem);
        }

        private void UIToolStripDownNode_Click(object sender, EventArgs e)
        {
            int TheIndex = UIToolStripItems.FocusedItem.Index;
            System.Windows.Forms.ListViewItem LVItem = (System.Windows.Forms.ListViewItem)UIToolStripItems.FocusedItem.Clone();
            UIToolStripItems.Items.RemoveAt(TheIndex);
            UIToolStripItems.Items.Insert(TheIndex + 1, LVItem);
            RefalshNum();
            FocuseListViewItems(LVItem);
            UIToolStripButtonText.Focus();
        }

        private void FocuseListViewItems(System.Windows.Forms.ListViewItem FocuseItem)
        {
            UIToolStripItems.SelectedIndices.Clear();
            if (FocuseItem != null)
            {
                UIToolStripItems.SelectedIndices.Add(FocuseItem.Index);
                UIToolStripItems.FocusedItem = FocuseItem;
            }
            else
            {
                UIToolStripItems.FocusedItem = null;
            }
            UIToolStripItems.Focus();
        }

        private void RefalshNum()
        {
            for (int Index = 0; Index < UIToolStripItems.Items.Count; Index++)
            {
                UIToolStripItems.Items[Index].Text = (Index + 1).ToString();
            }
        }

        private void UIToolStripTabPageXPStyle_CheckedChanged(object sender, EventArgs e)
        {
            UIToolStripBackColor.Enabled = !UIToolStripStyle.Checked;
        }

        private void UIToolStripAddSeparator_Click(object sender, EventArgs e)
        {
            string _SubItems0Value = UIToolStripItems.Items.Count.ToString();
            System.Windows.Forms.ListViewItem LVItem = UIToolStripItems.Items.Add(_SubItems0Value);
            LVItem.ForeColor = Color.Gray;
            LVItem.SubItems.Add("(分隔线)");
            LVItem.SubItems.Add("Separator");
            LVItem.SubItems.Add("0");
            LVItem.SubItems.Add(false.ToString());
            LVItem.SubItems.Add("");
            RefalshNum();
            FocuseListViewItems(LVItem);
        }

        private void UIToolStripButtonIcon_Set_Click(object sender, EventArgs e)
        {
            string TheFilePath = Command.CallUILibrary();
            if (TheFilePath != "")
            {
                try
                {
                    Bitmap TheBitMap = new Bitmap(TheFilePath);
                    this.UIToolStripButtonIcon.Image = (Bitmap)TheBitMap.Clone();
                    TheBitMap.Dispose();
                    if (ActiveItem != null)
                        ActiveItem.Tag = (Bitmap)this.UIToolStripButtonIcon.Image;
                }
                catch
                {
                }
            }
        }

        private void UIToolStripButtonIcon_Clear_Click(object sender, EventArgs e)
        {
            this.UIToolStripButtonIcon.Image = null;
            if (ActiveItem != null)
                ActiveItem.Tag = (Bitmap)this.UIToolStripButtonIcon.Image;
        }

        private void UIToolStripItems_Click(object sender, EventArgs e)
        {
            this.UIToolStripButtonText.Focus();
        }

        private void UIToolStripButtonText_TextChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
                ActiveItem.SubItems[1].Text = UIToolStripButtonText.Text;
        }

        private void UIToolStripButtonTextImageRelation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
                ActiveItem.SubItems[3].Text = UIToolStripButtonTextImageRelation.SelectedIndex.ToString();
        }

        private void UIToolStripButtonChecked_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
                ActiveItem.SubItems[4].Text = UIToolStripButtonChecked.Checked.ToString();
        }

    }
}
