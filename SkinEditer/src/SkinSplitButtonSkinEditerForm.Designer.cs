namespace SkinEditer
{
    partial class SkinSplitButtonSkinEditerForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinSplitButtonSkinEditerForm));
            this.skinEditerControl1 = new SkinEditerControl();
            this.PropertyPanel = new System.Windows.Forms.Panel();
            this.SkinButtonNormalTextControl = new SkinNormalTextControl();
            this.StyleGroupBox = new UIDControls.UIDGroupBox();
            this.DropDownTopTextBox = new UIDControls.UIDTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DropDownTextBox = new UIDControls.UIDTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.IconHeightTextBox = new UIDControls.UIDTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IconWidthTextBox = new UIDControls.UIDTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TextRadioButton = new UIDControls.UIDRadioButton();
            this.IconRadioButton = new UIDControls.UIDRadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.SkinButtonProjectControl = new SkinProjectControl();
            this.ButtonSkinNameControl = new SkinNameControl();
            this.SizeGroupBox = new UIDControls.UIDGroupBox();
            this.DropDownWidthTextBox = new UIDControls.UIDTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HeightTextBox = new UIDControls.UIDTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NormalWidthTextBox = new UIDControls.UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SkinDescriptionPanel = new System.Windows.Forms.Panel();
            this.uidGroupBox1 = new UIDControls.UIDGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ActionButtonNormalPictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DropDownButtonNormalPictureBox = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ActionButtonFocusPictureBox = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DropDownButtonFocusPictureBox = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ActionButtonHightlightPictureBox = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.DropDownButtonHightlightPictureBox = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ActionButtonDownPictureBox = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.DropDownButtonDownPictureBox = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PropertyPanel.SuspendLayout();
            this.StyleGroupBox.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SkinDescriptionPanel.SuspendLayout();
            this.uidGroupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonNormalPictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonNormalPictureBox)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonFocusPictureBox)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonFocusPictureBox)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonHightlightPictureBox)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonHightlightPictureBox)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonDownPictureBox)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonDownPictureBox)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinEditerControl1.BackColor = System.Drawing.Color.Transparent;
            this.skinEditerControl1.Location = new System.Drawing.Point(506, 683);
            this.skinEditerControl1.MaximumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.MinimumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.TabIndex = 3;
            // 
            // PropertyPanel
            // 
            this.PropertyPanel.AutoScroll = true;
            this.PropertyPanel.Controls.Add(this.SkinButtonNormalTextControl);
            this.PropertyPanel.Controls.Add(this.StyleGroupBox);
            this.PropertyPanel.Controls.Add(this.SkinButtonProjectControl);
            this.PropertyPanel.Controls.Add(this.ButtonSkinNameControl);
            this.PropertyPanel.Controls.Add(this.SizeGroupBox);
            this.PropertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPanel.Location = new System.Drawing.Point(496, 3);
            this.PropertyPanel.Name = "PropertyPanel";
            this.PropertyPanel.Size = new System.Drawing.Size(294, 646);
            this.PropertyPanel.TabIndex = 1;
            // 
            // SkinButtonNormalTextControl
            // 
            this.SkinButtonNormalTextControl.FontFamily = "Tahoma";
            this.SkinButtonNormalTextControl.FontSize = 12F;
            this.SkinButtonNormalTextControl.IsLoaded = false;
            this.SkinButtonNormalTextControl.Location = new System.Drawing.Point(7, 315);
            this.SkinButtonNormalTextControl.MaximumSize = new System.Drawing.Size(279, 135);
            this.SkinButtonNormalTextControl.MinimumSize = new System.Drawing.Size(279, 135);
            this.SkinButtonNormalTextControl.Name = "SkinButtonNormalTextControl";
            this.SkinButtonNormalTextControl.NormalText = "";
            this.SkinButtonNormalTextControl.Size = new System.Drawing.Size(279, 135);
            this.SkinButtonNormalTextControl.TabIndex = 10;
            this.SkinButtonNormalTextControl.ValueChanged += new System.EventHandler(this.SkinButtonNormalTextControl_ValueChanged);
            // 
            // StyleGroupBox
            // 
            this.StyleGroupBox.Controls.Add(this.DropDownTopTextBox);
            this.StyleGroupBox.Controls.Add(this.label8);
            this.StyleGroupBox.Controls.Add(this.DropDownTextBox);
            this.StyleGroupBox.Controls.Add(this.label7);
            this.StyleGroupBox.Controls.Add(this.IconHeightTextBox);
            this.StyleGroupBox.Controls.Add(this.label6);
            this.StyleGroupBox.Controls.Add(this.IconWidthTextBox);
            this.StyleGroupBox.Controls.Add(this.label5);
            this.StyleGroupBox.Controls.Add(this.TextRadioButton);
            this.StyleGroupBox.Controls.Add(this.IconRadioButton);
            this.StyleGroupBox.Controls.Add(this.label4);
            this.StyleGroupBox.Location = new System.Drawing.Point(7, 190);
            this.StyleGroupBox.Name = "StyleGroupBox";
            this.StyleGroupBox.Size = new System.Drawing.Size(279, 119);
            this.StyleGroupBox.TabIndex = 9;
            this.StyleGroupBox.TabStop = false;
            this.StyleGroupBox.Text = "板式";
            // 
            // DropDownTopTextBox
            // 
            this.DropDownTopTextBox.BackColor = System.Drawing.Color.White;
            this.DropDownTopTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DropDownTopTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DropDownTopTextBox.ForeColor = System.Drawing.Color.Black;
            this.DropDownTopTextBox.IsNumberOnly = false;
            this.DropDownTopTextBox.Location = new System.Drawing.Point(171, 82);
            this.DropDownTopTextBox.Name = "DropDownTopTextBox";
            this.DropDownTopTextBox.Size = new System.Drawing.Size(28, 21);
            this.DropDownTopTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("DropDownTopTextBox.SkinImage")));
            this.DropDownTopTextBox.TabIndex = 10;
            this.DropDownTopTextBox.Text = "0";
            this.DropDownTopTextBox.Watermark = null;
            this.DropDownTopTextBox.TextChanged += new System.EventHandler(this.DropDownTopTextBox_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(154, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "X";
            // 
            // DropDownTextBox
            // 
            this.DropDownTextBox.BackColor = System.Drawing.Color.White;
            this.DropDownTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DropDownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DropDownTextBox.ForeColor = System.Drawing.Color.Black;
            this.DropDownTextBox.IsNumberOnly = false;
            this.DropDownTextBox.Location = new System.Drawing.Point(120, 82);
            this.DropDownTextBox.Name = "DropDownTextBox";
            this.DropDownTextBox.Size = new System.Drawing.Size(28, 21);
            this.DropDownTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("DropDownTextBox.SkinImage")));
            this.DropDownTextBox.TabIndex = 8;
            this.DropDownTextBox.Text = "5";
            this.DropDownTextBox.Watermark = null;
            this.DropDownTextBox.TextChanged += new System.EventHandler(this.DropDownLeftTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "下拉列表间距：";
            // 
            // IconHeightTextBox
            // 
            this.IconHeightTextBox.BackColor = System.Drawing.Color.White;
            this.IconHeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IconHeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconHeightTextBox.ForeColor = System.Drawing.Color.Black;
            this.IconHeightTextBox.IsNumberOnly = false;
            this.IconHeightTextBox.Location = new System.Drawing.Point(171, 52);
            this.IconHeightTextBox.Name = "IconHeightTextBox";
            this.IconHeightTextBox.Size = new System.Drawing.Size(28, 21);
            this.IconHeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconHeightTextBox.SkinImage")));
            this.IconHeightTextBox.TabIndex = 6;
            this.IconHeightTextBox.Text = "16";
            this.IconHeightTextBox.Watermark = null;
            this.IconHeightTextBox.TextChanged += new System.EventHandler(this.IconHeightTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(154, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "X";
            // 
            // IconWidthTextBox
            // 
            this.IconWidthTextBox.BackColor = System.Drawing.Color.White;
            this.IconWidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IconWidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconWidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.IconWidthTextBox.IsNumberOnly = false;
            this.IconWidthTextBox.Location = new System.Drawing.Point(120, 52);
            this.IconWidthTextBox.Name = "IconWidthTextBox";
            this.IconWidthTextBox.Size = new System.Drawing.Size(28, 21);
            this.IconWidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconWidthTextBox.SkinImage")));
            this.IconWidthTextBox.TabIndex = 4;
            this.IconWidthTextBox.Text = "16";
            this.IconWidthTextBox.Watermark = null;
            this.IconWidthTextBox.TextChanged += new System.EventHandler(this.IconWidthTextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "Icon尺寸：";
            // 
            // TextRadioButton
            // 
            this.TextRadioButton.AutoSize = true;
            this.TextRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.TextRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextRadioButton.ForeColor = System.Drawing.Color.Black;
            this.TextRadioButton.Location = new System.Drawing.Point(173, 26);
            this.TextRadioButton.Name = "TextRadioButton";
            this.TextRadioButton.Size = new System.Drawing.Size(46, 17);
            this.TextRadioButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextRadioButton.SkinImage")));
            this.TextRadioButton.TabIndex = 2;
            this.TextRadioButton.Text = "Text";
            this.TextRadioButton.UseVisualStyleBackColor = true;
            this.TextRadioButton.CheckedChanged += new System.EventHandler(this.TextRadioButton_CheckedChanged);
            // 
            // IconRadioButton
            // 
            this.IconRadioButton.AutoSize = true;
            this.IconRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.IconRadioButton.Checked = true;
            this.IconRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconRadioButton.ForeColor = System.Drawing.Color.Black;
            this.IconRadioButton.Location = new System.Drawing.Point(120, 26);
            this.IconRadioButton.Name = "IconRadioButton";
            this.IconRadioButton.Size = new System.Drawing.Size(46, 17);
            this.IconRadioButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconRadioButton.SkinImage")));
            this.IconRadioButton.TabIndex = 1;
            this.IconRadioButton.TabStop = true;
            this.IconRadioButton.Text = "Icon";
            this.IconRadioButton.UseVisualStyleBackColor = true;
            this.IconRadioButton.CheckedChanged += new System.EventHandler(this.IconRadioButton_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "显示模式：";
            // 
            // SkinButtonProjectControl
            // 
            this.SkinButtonProjectControl.Location = new System.Drawing.Point(7, 456);
            this.SkinButtonProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.SkinButtonProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.SkinButtonProjectControl.Name = "SkinButtonProjectControl";
            this.SkinButtonProjectControl.ProjectName = "";
            this.SkinButtonProjectControl.Size = new System.Drawing.Size(279, 127);
            this.SkinButtonProjectControl.TabIndex = 8;
            this.SkinButtonProjectControl.UIName = "";
            this.SkinButtonProjectControl.VisualDesigner = "";
            this.SkinButtonProjectControl.ValueChanged += new System.EventHandler(this.SkinButtonProjectControl_ValueChanged);
            // 
            // ButtonSkinNameControl
            // 
            this.ButtonSkinNameControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonSkinNameControl.Location = new System.Drawing.Point(0, 0);
            this.ButtonSkinNameControl.Name = "ButtonSkinNameControl";
            this.ButtonSkinNameControl.Size = new System.Drawing.Size(294, 50);
            this.ButtonSkinNameControl.SkinName = "";
            this.ButtonSkinNameControl.TabIndex = 7;
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Controls.Add(this.DropDownWidthTextBox);
            this.SizeGroupBox.Controls.Add(this.label1);
            this.SizeGroupBox.Controls.Add(this.HeightTextBox);
            this.SizeGroupBox.Controls.Add(this.label3);
            this.SizeGroupBox.Controls.Add(this.NormalWidthTextBox);
            this.SizeGroupBox.Controls.Add(this.label2);
            this.SizeGroupBox.Location = new System.Drawing.Point(7, 56);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(279, 128);
            this.SizeGroupBox.TabIndex = 3;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "按钮尺寸";
            // 
            // DropDownWidthTextBox
            // 
            this.DropDownWidthTextBox.BackColor = System.Drawing.Color.White;
            this.DropDownWidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DropDownWidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DropDownWidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.DropDownWidthTextBox.IsNumberOnly = false;
            this.DropDownWidthTextBox.Location = new System.Drawing.Point(132, 59);
            this.DropDownWidthTextBox.Name = "DropDownWidthTextBox";
            this.DropDownWidthTextBox.Size = new System.Drawing.Size(100, 21);
            this.DropDownWidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("DropDownWidthTextBox.SkinImage")));
            this.DropDownWidthTextBox.TabIndex = 5;
            this.DropDownWidthTextBox.Text = "19";
            this.DropDownWidthTextBox.Watermark = null;
            this.DropDownWidthTextBox.TextChanged += new System.EventHandler(this.DropDownWidthTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "下拉按钮宽：";
            // 
            // HeightTextBox
            // 
            this.HeightTextBox.BackColor = System.Drawing.Color.White;
            this.HeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.HeightTextBox.ForeColor = System.Drawing.Color.Black;
            this.HeightTextBox.IsNumberOnly = false;
            this.HeightTextBox.Location = new System.Drawing.Point(84, 90);
            this.HeightTextBox.Name = "HeightTextBox";
            this.HeightTextBox.Size = new System.Drawing.Size(148, 21);
            this.HeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("HeightTextBox.SkinImage")));
            this.HeightTextBox.TabIndex = 3;
            this.HeightTextBox.Text = "22";
            this.HeightTextBox.Watermark = null;
            this.HeightTextBox.TextChanged += new System.EventHandler(this.HeightTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "高：";
            // 
            // NormalWidthTextBox
            // 
            this.NormalWidthTextBox.BackColor = System.Drawing.Color.White;
            this.NormalWidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NormalWidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.NormalWidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.NormalWidthTextBox.IsNumberOnly = false;
            this.NormalWidthTextBox.Location = new System.Drawing.Point(132, 26);
            this.NormalWidthTextBox.Name = "NormalWidthTextBox";
            this.NormalWidthTextBox.Size = new System.Drawing.Size(100, 21);
            this.NormalWidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("NormalWidthTextBox.SkinImage")));
            this.NormalWidthTextBox.TabIndex = 1;
            this.NormalWidthTextBox.Text = "64";
            this.NormalWidthTextBox.Watermark = null;
            this.NormalWidthTextBox.TextChanged += new System.EventHandler(this.NormalWidthTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "命令按钮宽：";
            // 
            // SkinDescriptionPanel
            // 
            this.SkinDescriptionPanel.Controls.Add(this.uidGroupBox1);
            this.SkinDescriptionPanel.Controls.Add(this.label14);
            this.SkinDescriptionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkinDescriptionPanel.Location = new System.Drawing.Point(3, 3);
            this.SkinDescriptionPanel.Name = "SkinDescriptionPanel";
            this.SkinDescriptionPanel.Size = new System.Drawing.Size(487, 646);
            this.SkinDescriptionPanel.TabIndex = 2;
            // 
            // uidGroupBox1
            // 
            this.uidGroupBox1.Controls.Add(this.tableLayoutPanel2);
            this.uidGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uidGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uidGroupBox1.Name = "uidGroupBox1";
            this.uidGroupBox1.Size = new System.Drawing.Size(487, 582);
            this.uidGroupBox1.TabIndex = 0;
            this.uidGroupBox1.TabStop = false;
            this.uidGroupBox1.Text = "皮 肤";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 2, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(481, 560);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(73, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(199, 30);
            this.label9.TabIndex = 0;
            this.label9.Text = "命令按钮";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(278, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 30);
            this.label10.TabIndex = 0;
            this.label10.Text = "下拉按钮";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 132);
            this.label11.TabIndex = 0;
            this.label11.Text = "正常状态";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(3, 162);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 132);
            this.label12.TabIndex = 0;
            this.label12.Text = "焦点状态";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 294);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 132);
            this.label13.TabIndex = 0;
            this.label13.Text = "高亮状态";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(3, 426);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 134);
            this.label15.TabIndex = 0;
            this.label15.Text = "点击状态";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ActionButtonNormalPictureBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(73, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(199, 126);
            this.panel1.TabIndex = 1;
            // 
            // ActionButtonNormalPictureBox
            // 
            this.ActionButtonNormalPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActionButtonNormalPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionButtonNormalPictureBox.Location = new System.Drawing.Point(0, 0);
            this.ActionButtonNormalPictureBox.Name = "ActionButtonNormalPictureBox";
            this.ActionButtonNormalPictureBox.Size = new System.Drawing.Size(199, 126);
            this.ActionButtonNormalPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ActionButtonNormalPictureBox.TabIndex = 2;
            this.ActionButtonNormalPictureBox.TabStop = false;
            this.ActionButtonNormalPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.ActionButtonNormalPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.ActionButtonNormalPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DropDownButtonNormalPictureBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(278, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 126);
            this.panel2.TabIndex = 2;
            // 
            // DropDownButtonNormalPictureBox
            // 
            this.DropDownButtonNormalPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DropDownButtonNormalPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DropDownButtonNormalPictureBox.Location = new System.Drawing.Point(0, 0);
            this.DropDownButtonNormalPictureBox.Name = "DropDownButtonNormalPictureBox";
            this.DropDownButtonNormalPictureBox.Size = new System.Drawing.Size(200, 126);
            this.DropDownButtonNormalPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DropDownButtonNormalPictureBox.TabIndex = 3;
            this.DropDownButtonNormalPictureBox.TabStop = false;
            this.DropDownButtonNormalPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.DropDownButtonNormalPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.DropDownButtonNormalPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ActionButtonFocusPictureBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(73, 165);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(199, 126);
            this.panel3.TabIndex = 3;
            // 
            // ActionButtonFocusPictureBox
            // 
            this.ActionButtonFocusPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActionButtonFocusPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionButtonFocusPictureBox.Location = new System.Drawing.Point(0, 0);
            this.ActionButtonFocusPictureBox.Name = "ActionButtonFocusPictureBox";
            this.ActionButtonFocusPictureBox.Size = new System.Drawing.Size(199, 126);
            this.ActionButtonFocusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ActionButtonFocusPictureBox.TabIndex = 2;
            this.ActionButtonFocusPictureBox.TabStop = false;
            this.ActionButtonFocusPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.ActionButtonFocusPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.ActionButtonFocusPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DropDownButtonFocusPictureBox);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(278, 165);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 126);
            this.panel4.TabIndex = 4;
            // 
            // DropDownButtonFocusPictureBox
            // 
            this.DropDownButtonFocusPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DropDownButtonFocusPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DropDownButtonFocusPictureBox.Location = new System.Drawing.Point(0, 0);
            this.DropDownButtonFocusPictureBox.Name = "DropDownButtonFocusPictureBox";
            this.DropDownButtonFocusPictureBox.Size = new System.Drawing.Size(200, 126);
            this.DropDownButtonFocusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DropDownButtonFocusPictureBox.TabIndex = 3;
            this.DropDownButtonFocusPictureBox.TabStop = false;
            this.DropDownButtonFocusPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.DropDownButtonFocusPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.DropDownButtonFocusPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ActionButtonHightlightPictureBox);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(73, 297);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(199, 126);
            this.panel5.TabIndex = 5;
            // 
            // ActionButtonHightlightPictureBox
            // 
            this.ActionButtonHightlightPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActionButtonHightlightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionButtonHightlightPictureBox.Location = new System.Drawing.Point(0, 0);
            this.ActionButtonHightlightPictureBox.Name = "ActionButtonHightlightPictureBox";
            this.ActionButtonHightlightPictureBox.Size = new System.Drawing.Size(199, 126);
            this.ActionButtonHightlightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ActionButtonHightlightPictureBox.TabIndex = 2;
            this.ActionButtonHightlightPictureBox.TabStop = false;
            this.ActionButtonHightlightPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.ActionButtonHightlightPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.ActionButtonHightlightPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.DropDownButtonHightlightPictureBox);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(278, 297);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(200, 126);
            this.panel6.TabIndex = 6;
            // 
            // DropDownButtonHightlightPictureBox
            // 
            this.DropDownButtonHightlightPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DropDownButtonHightlightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DropDownButtonHightlightPictureBox.Location = new System.Drawing.Point(0, 0);
            this.DropDownButtonHightlightPictureBox.Name = "DropDownButtonHightlightPictureBox";
            this.DropDownButtonHightlightPictureBox.Size = new System.Drawing.Size(200, 126);
            this.DropDownButtonHightlightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DropDownButtonHightlightPictureBox.TabIndex = 3;
            this.DropDownButtonHightlightPictureBox.TabStop = false;
            this.DropDownButtonHightlightPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.DropDownButtonHightlightPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.DropDownButtonHightlightPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ActionButtonDownPictureBox);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(73, 429);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(199, 128);
            this.panel7.TabIndex = 7;
            // 
            // ActionButtonDownPictureBox
            // 
            this.ActionButtonDownPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActionButtonDownPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionButtonDownPictureBox.Location = new System.Drawing.Point(0, 0);
            this.ActionButtonDownPictureBox.Name = "ActionButtonDownPictureBox";
            this.ActionButtonDownPictureBox.Size = new System.Drawing.Size(199, 128);
            this.ActionButtonDownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ActionButtonDownPictureBox.TabIndex = 2;
            this.ActionButtonDownPictureBox.TabStop = false;
            this.ActionButtonDownPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.ActionButtonDownPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.ActionButtonDownPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.DropDownButtonDownPictureBox);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(278, 429);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 128);
            this.panel8.TabIndex = 8;
            // 
            // DropDownButtonDownPictureBox
            // 
            this.DropDownButtonDownPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DropDownButtonDownPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DropDownButtonDownPictureBox.Location = new System.Drawing.Point(0, 0);
            this.DropDownButtonDownPictureBox.Name = "DropDownButtonDownPictureBox";
            this.DropDownButtonDownPictureBox.Size = new System.Drawing.Size(200, 128);
            this.DropDownButtonDownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DropDownButtonDownPictureBox.TabIndex = 3;
            this.DropDownButtonDownPictureBox.TabStop = false;
            this.DropDownButtonDownPictureBox.Click += new System.EventHandler(this.PictureBox_Click);
            this.DropDownButtonDownPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragDrop);
            this.DropDownButtonDownPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox_DragEnter);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label14.Location = new System.Drawing.Point(0, 582);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(487, 64);
            this.label14.TabIndex = 0;
            this.label14.Text = "请根据表格提示，将相应的皮肤图片，拖拽到对应的线框内。对应按钮的尺寸会根据按钮普通状态的皮肤图片来确定。需上传所有皮肤图片方可保存为一套皮肤。";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.Controls.Add(this.SkinDescriptionPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PropertyPanel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(793, 652);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // SkinSplitButtonSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 730);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.skinEditerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinimumSize = new System.Drawing.Size(800, 685);
            this.Name = "SkinSplitButtonSkinEditerForm";
            this.Text = "分割按钮";
            this.Load += new System.EventHandler(this.ButtonSkinEditForm_Load);
            this.PropertyPanel.ResumeLayout(false);
            this.StyleGroupBox.ResumeLayout(false);
            this.StyleGroupBox.PerformLayout();
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.SkinDescriptionPanel.ResumeLayout(false);
            this.uidGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonNormalPictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonNormalPictureBox)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonFocusPictureBox)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonFocusPictureBox)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonHightlightPictureBox)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonHightlightPictureBox)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionButtonDownPictureBox)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DropDownButtonDownPictureBox)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SkinEditerControl skinEditerControl1;
        private System.Windows.Forms.Panel PropertyPanel;
        private SkinNormalTextControl SkinButtonNormalTextControl;
        private UIDControls.UIDGroupBox StyleGroupBox;
        private UIDControls.UIDTextBox DropDownTopTextBox;
        private System.Windows.Forms.Label label8;
        private UIDControls.UIDTextBox DropDownTextBox;
        private System.Windows.Forms.Label label7;
        private UIDControls.UIDTextBox IconHeightTextBox;
        private System.Windows.Forms.Label label6;
        private UIDControls.UIDTextBox IconWidthTextBox;
        private System.Windows.Forms.Label label5;
        private UIDControls.UIDRadioButton TextRadioButton;
        private UIDControls.UIDRadioButton IconRadioButton;
        private System.Windows.Forms.Label label4;
        private SkinProjectControl SkinButtonProjectControl;
        private SkinNameControl ButtonSkinNameControl;
        private UIDControls.UIDGroupBox SizeGroupBox;
        private UIDControls.UIDTextBox DropDownWidthTextBox;
        private System.Windows.Forms.Label label1;
        private UIDControls.UIDTextBox HeightTextBox;
        private System.Windows.Forms.Label label3;
        private UIDControls.UIDTextBox NormalWidthTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel SkinDescriptionPanel;
        private UIDControls.UIDGroupBox uidGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox ActionButtonNormalPictureBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox DropDownButtonNormalPictureBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox ActionButtonFocusPictureBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox DropDownButtonFocusPictureBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox ActionButtonHightlightPictureBox;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox DropDownButtonHightlightPictureBox;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox ActionButtonDownPictureBox;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox DropDownButtonDownPictureBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
