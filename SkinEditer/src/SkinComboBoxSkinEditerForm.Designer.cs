namespace SkinEditer
{
	partial class SkinComboBoxSkinEditerForm
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinComboBoxSkinEditerForm));
            this.label8 = new System.Windows.Forms.Label();
            this.disableRB = new UIDControls.UIDRadioButton();
            this.enableRB = new UIDControls.UIDRadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.itemHotPicBox = new System.Windows.Forms.PictureBox();
            this.focusPicBox = new System.Windows.Forms.PictureBox();
            this.normalPicBox = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dropdownPicBox = new System.Windows.Forms.PictureBox();
            this.disablePicBox = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbSample = new ControlLibrary.SkinComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SkinNameControl_SkinName = new SkinNameControl();
            this.groupBox5 = new UIDControls.UIDGroupBox();
            this.TextBox_ItemBkCutSquare = new UIDControls.UIDTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TextBox_ButtonCutSquare = new UIDControls.UIDTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBox_FrameCutSquare = new UIDControls.UIDTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TextBox_ButtonWidth = new UIDControls.UIDTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textSelector = new SkinNormalTextControl();
            this.SizeGroupBox = new UIDControls.UIDGroupBox();
            this.TextBox_DropdowItemOffset = new UIDControls.UIDTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TextBox_ComboBoxTextOffset = new UIDControls.UIDTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBox_ItemHeight = new UIDControls.UIDTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_Height = new UIDControls.UIDTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBox_Width = new UIDControls.UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.skinProjectControl = new SkinProjectControl();
            this.skinEditerControl1 = new SkinEditerControl();
            UIDControls.UIDGroupBox uidGroupBox1 = new UIDControls.UIDGroupBox();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            UIDControls.UIDGroupBox uidGroupBox2 = new UIDControls.UIDGroupBox();
            uidGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemHotPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropdownPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disablePicBox)).BeginInit();
            uidGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // uidGroupBox1
            // 
            uidGroupBox1.Controls.Add(this.label8);
            uidGroupBox1.Controls.Add(this.disableRB);
            uidGroupBox1.Controls.Add(this.enableRB);
            uidGroupBox1.Controls.Add(label24);
            uidGroupBox1.Controls.Add(this.label18);
            uidGroupBox1.Controls.Add(this.label19);
            uidGroupBox1.Controls.Add(this.itemHotPicBox);
            uidGroupBox1.Controls.Add(this.focusPicBox);
            uidGroupBox1.Controls.Add(this.normalPicBox);
            uidGroupBox1.Controls.Add(this.label20);
            uidGroupBox1.Controls.Add(this.label22);
            uidGroupBox1.Controls.Add(this.dropdownPicBox);
            uidGroupBox1.Controls.Add(this.disablePicBox);
            uidGroupBox1.Controls.Add(this.label23);
            uidGroupBox1.Location = new System.Drawing.Point(3, 13);
            uidGroupBox1.Name = "uidGroupBox1";
            uidGroupBox1.Size = new System.Drawing.Size(250, 494);
            uidGroupBox1.TabIndex = 7;
            uidGroupBox1.TabStop = false;
            uidGroupBox1.Text = "下拉列表图像";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 460);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 17);
            this.label8.TabIndex = 34;
            this.label8.Text = "下拉列表状态:";
            // 
            // disableRB
            // 
            this.disableRB.AutoSize = true;
            this.disableRB.BackColor = System.Drawing.Color.Transparent;
            this.disableRB.Location = new System.Drawing.Point(167, 460);
            this.disableRB.Name = "disableRB";
            this.disableRB.Size = new System.Drawing.Size(47, 16);
            this.disableRB.SkinImage = ((System.Drawing.Image)(resources.GetObject("disableRB.SkinImage")));
            this.disableRB.TabIndex = 33;
            this.disableRB.TabStop = true;
            this.disableRB.Text = "禁用";
            this.disableRB.UseVisualStyleBackColor = false;
            this.disableRB.CheckedChanged += new System.EventHandler(this.isEnableCB_CheckedChanged);
            // 
            // enableRB
            // 
            this.enableRB.AutoSize = true;
            this.enableRB.BackColor = System.Drawing.Color.Transparent;
            this.enableRB.Location = new System.Drawing.Point(111, 460);
            this.enableRB.Name = "enableRB";
            this.enableRB.Size = new System.Drawing.Size(47, 16);
            this.enableRB.SkinImage = ((System.Drawing.Image)(resources.GetObject("enableRB.SkinImage")));
            this.enableRB.TabIndex = 32;
            this.enableRB.TabStop = true;
            this.enableRB.Text = "启用";
            this.enableRB.UseVisualStyleBackColor = false;
            this.enableRB.CheckedChanged += new System.EventHandler(this.isEnableCB_CheckedChanged);
            // 
            // label24
            // 
            label24.AutoEllipsis = true;
            label24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label24.Location = new System.Drawing.Point(10, 367);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(234, 89);
            label24.TabIndex = 31;
            label24.Text = "此控件提供预览功能：\r\n通过下面的单选框来切换样例控件的可用状态（启用/禁用）\r\n要上传所有切图才能预览哦~";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(59, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 17);
            this.label18.TabIndex = 20;
            this.label18.Text = "普通";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(59, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 17);
            this.label19.TabIndex = 22;
            this.label19.Text = "禁用";
            // 
            // itemHotPicBox
            // 
            this.itemHotPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemHotPicBox.Location = new System.Drawing.Point(97, 302);
            this.itemHotPicBox.Name = "itemHotPicBox";
            this.itemHotPicBox.Size = new System.Drawing.Size(120, 35);
            this.itemHotPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.itemHotPicBox.TabIndex = 27;
            this.itemHotPicBox.TabStop = false;
            this.itemHotPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.itemHotPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.itemHotPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // focusPicBox
            // 
            this.focusPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.focusPicBox.Location = new System.Drawing.Point(97, 92);
            this.focusPicBox.Name = "focusPicBox";
            this.focusPicBox.Size = new System.Drawing.Size(120, 35);
            this.focusPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.focusPicBox.TabIndex = 25;
            this.focusPicBox.TabStop = false;
            this.focusPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.focusPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.focusPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // normalPicBox
            // 
            this.normalPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.normalPicBox.Location = new System.Drawing.Point(97, 34);
            this.normalPicBox.Name = "normalPicBox";
            this.normalPicBox.Size = new System.Drawing.Size(120, 35);
            this.normalPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.normalPicBox.TabIndex = 21;
            this.normalPicBox.TabStop = false;
            this.normalPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.normalPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.normalPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(59, 101);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 17);
            this.label20.TabIndex = 24;
            this.label20.Text = "焦点";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 159);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 17);
            this.label22.TabIndex = 28;
            this.label22.Text = "下拉（输入）";
            // 
            // dropdownPicBox
            // 
            this.dropdownPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropdownPicBox.Location = new System.Drawing.Point(97, 150);
            this.dropdownPicBox.Name = "dropdownPicBox";
            this.dropdownPicBox.Size = new System.Drawing.Size(120, 35);
            this.dropdownPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dropdownPicBox.TabIndex = 29;
            this.dropdownPicBox.TabStop = false;
            this.dropdownPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.dropdownPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.dropdownPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // disablePicBox
            // 
            this.disablePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disablePicBox.Location = new System.Drawing.Point(97, 208);
            this.disablePicBox.Name = "disablePicBox";
            this.disablePicBox.Size = new System.Drawing.Size(120, 35);
            this.disablePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.disablePicBox.TabIndex = 23;
            this.disablePicBox.TabStop = false;
            this.disablePicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.disablePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.disablePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 275);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 17);
            this.label23.TabIndex = 26;
            this.label23.Text = "下拉列表中选择项的背景：";
            // 
            // uidGroupBox2
            // 
            uidGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            uidGroupBox2.Controls.Add(this.cbSample);
            uidGroupBox2.Location = new System.Drawing.Point(259, 13);
            uidGroupBox2.Name = "uidGroupBox2";
            uidGroupBox2.Size = new System.Drawing.Size(332, 494);
            uidGroupBox2.TabIndex = 9;
            uidGroupBox2.TabStop = false;
            uidGroupBox2.Text = "预览";
            // 
            // cbSample
            // 
            this.cbSample.BackColor = System.Drawing.Color.Transparent;
            this.cbSample.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbSample.DropDownHeight = 200;
            this.cbSample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSample.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbSample.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSample.FormattingEnabled = true;
            this.cbSample.ImageListData = null;
            this.cbSample.IntegralHeight = false;
            this.cbSample.IsDrawItemWithImage = false;
            this.cbSample.IsInTemplate = false;
            this.cbSample.Items.AddRange(new object[] {
            "ComboBoxItem1",
            "ComboBoxItem2",
            "ComboBoxItem3",
            "ComboBoxItem4"});
            this.cbSample.Location = new System.Drawing.Point(22, 94);
            this.cbSample.Name = "cbSample";
            this.cbSample.Size = new System.Drawing.Size(121, 22);
            this.cbSample.SkinBackgroundImage = null;
            this.cbSample.SkinButtonPartCutSquare = new System.Windows.Forms.Padding(2);
            this.cbSample.SkinButtonPartWidth = 20;
            this.cbSample.SkinComboBoxIamge = null;
            this.cbSample.SkinComboBoxItemOffset = 4;
            this.cbSample.SkinComboBoxWaterMaskColor = System.Drawing.Color.Gray;
            this.cbSample.SkinControlStyles = null;
            this.cbSample.SkinCornerRadius = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cbSample.SkinCutting = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cbSample.SkinDefaultText = "请输入***";
            this.cbSample.SkinDrawItemBackColor = System.Drawing.Color.White;
            this.cbSample.SkinDrawItemBackgroundImageOffset = 0;
            this.cbSample.SkinDrawItemTextSelectedColor = System.Drawing.Color.Black;
            this.cbSample.SkinDropdowItemOffset = 0;
            this.cbSample.SkinDropDownItemHeight = 20;
            this.cbSample.SkinFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbSample.SkinForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSample.SkinFramePartCutSquare = new System.Windows.Forms.Padding(2);
            this.cbSample.SkinIcon = null;
            this.cbSample.SkinItemImage = null;
            this.cbSample.SkinItemImageCutSquare = new System.Windows.Forms.Padding(3);
            this.cbSample.SkinName = null;
            this.cbSample.SkinParameters = null;
            this.cbSample.SkinStyle = null;
            this.cbSample.SkinThumbnailImage = null;
            this.cbSample.SkinVariableSize = new System.Drawing.Size(0, 0);
            this.cbSample.TabIndex = 8;
            this.cbSample.UseSkin = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(uidGroupBox2);
            this.panel1.Controls.Add(uidGroupBox1);
            this.panel1.Controls.Add(this.SkinNameControl_SkinName);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.textSelector);
            this.panel1.Controls.Add(this.SizeGroupBox);
            this.panel1.Controls.Add(this.skinProjectControl);
            this.panel1.Location = new System.Drawing.Point(12, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(879, 651);
            this.panel1.TabIndex = 0;
            // 
            // SkinNameControl_SkinName
            // 
            this.SkinNameControl_SkinName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SkinNameControl_SkinName.Location = new System.Drawing.Point(628, 3);
            this.SkinNameControl_SkinName.Name = "SkinNameControl_SkinName";
            this.SkinNameControl_SkinName.Size = new System.Drawing.Size(246, 56);
            this.SkinNameControl_SkinName.SkinName = "";
            this.SkinNameControl_SkinName.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.TextBox_ItemBkCutSquare);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.TextBox_ButtonCutSquare);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.TextBox_FrameCutSquare);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.TextBox_ButtonWidth);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Location = new System.Drawing.Point(597, 232);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(279, 128);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "切图参数：";
            // 
            // TextBox_ItemBkCutSquare
            // 
            this.TextBox_ItemBkCutSquare.BackColor = System.Drawing.Color.White;
            this.TextBox_ItemBkCutSquare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ItemBkCutSquare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_ItemBkCutSquare.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ItemBkCutSquare.IsNumberOnly = false;
            this.TextBox_ItemBkCutSquare.Location = new System.Drawing.Point(162, 106);
            this.TextBox_ItemBkCutSquare.Name = "TextBox_ItemBkCutSquare";
            this.TextBox_ItemBkCutSquare.Size = new System.Drawing.Size(70, 21);
            this.TextBox_ItemBkCutSquare.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_ItemBkCutSquare.SkinImage")));
            this.TextBox_ItemBkCutSquare.TabIndex = 9;
            this.TextBox_ItemBkCutSquare.Text = "4";
            this.TextBox_ItemBkCutSquare.Watermark = null;
            this.TextBox_ItemBkCutSquare.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 17);
            this.label10.TabIndex = 8;
            this.label10.Text = "选中项背景九宫切图参数：";
            // 
            // TextBox_ButtonCutSquare
            // 
            this.TextBox_ButtonCutSquare.BackColor = System.Drawing.Color.White;
            this.TextBox_ButtonCutSquare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ButtonCutSquare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_ButtonCutSquare.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ButtonCutSquare.IsNumberOnly = false;
            this.TextBox_ButtonCutSquare.Location = new System.Drawing.Point(162, 79);
            this.TextBox_ButtonCutSquare.Name = "TextBox_ButtonCutSquare";
            this.TextBox_ButtonCutSquare.Size = new System.Drawing.Size(70, 21);
            this.TextBox_ButtonCutSquare.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_ButtonCutSquare.SkinImage")));
            this.TextBox_ButtonCutSquare.TabIndex = 7;
            this.TextBox_ButtonCutSquare.Text = "4";
            this.TextBox_ButtonCutSquare.Watermark = null;
            this.TextBox_ButtonCutSquare.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "右部九宫切图参数：";
            // 
            // TextBox_FrameCutSquare
            // 
            this.TextBox_FrameCutSquare.BackColor = System.Drawing.Color.White;
            this.TextBox_FrameCutSquare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_FrameCutSquare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_FrameCutSquare.ForeColor = System.Drawing.Color.Black;
            this.TextBox_FrameCutSquare.IsNumberOnly = false;
            this.TextBox_FrameCutSquare.Location = new System.Drawing.Point(162, 52);
            this.TextBox_FrameCutSquare.Name = "TextBox_FrameCutSquare";
            this.TextBox_FrameCutSquare.Size = new System.Drawing.Size(70, 21);
            this.TextBox_FrameCutSquare.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_FrameCutSquare.SkinImage")));
            this.TextBox_FrameCutSquare.TabIndex = 5;
            this.TextBox_FrameCutSquare.Text = "4";
            this.TextBox_FrameCutSquare.Watermark = null;
            this.TextBox_FrameCutSquare.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "左部九宫切图参数：";
            // 
            // TextBox_ButtonWidth
            // 
            this.TextBox_ButtonWidth.BackColor = System.Drawing.Color.White;
            this.TextBox_ButtonWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ButtonWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_ButtonWidth.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ButtonWidth.IsNumberOnly = false;
            this.TextBox_ButtonWidth.Location = new System.Drawing.Point(162, 25);
            this.TextBox_ButtonWidth.Name = "TextBox_ButtonWidth";
            this.TextBox_ButtonWidth.Size = new System.Drawing.Size(70, 21);
            this.TextBox_ButtonWidth.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_ButtonWidth.SkinImage")));
            this.TextBox_ButtonWidth.TabIndex = 1;
            this.TextBox_ButtonWidth.Text = "4";
            this.TextBox_ButtonWidth.Watermark = null;
            this.TextBox_ButtonWidth.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "小按钮宽度：";
            // 
            // textSelector
            // 
            this.textSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textSelector.FontFamily = "Tahoma";
            this.textSelector.FontSize = 12F;
            this.textSelector.FontStyle = System.Drawing.FontStyle.Regular;
            this.textSelector.IsLoaded = false;
            this.textSelector.Location = new System.Drawing.Point(597, 366);
            this.textSelector.MaximumSize = new System.Drawing.Size(279, 152);
            this.textSelector.MinimumSize = new System.Drawing.Size(279, 152);
            this.textSelector.Name = "textSelector";
            this.textSelector.NormalText = "";
            this.textSelector.Size = new System.Drawing.Size(279, 152);
            this.textSelector.TabIndex = 5;
            this.textSelector.ValueChanged += new System.EventHandler(this.textSelector_ValueChanged);
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SizeGroupBox.Controls.Add(this.TextBox_DropdowItemOffset);
            this.SizeGroupBox.Controls.Add(this.label9);
            this.SizeGroupBox.Controls.Add(this.TextBox_ComboBoxTextOffset);
            this.SizeGroupBox.Controls.Add(this.label7);
            this.SizeGroupBox.Controls.Add(this.TextBox_ItemHeight);
            this.SizeGroupBox.Controls.Add(this.label1);
            this.SizeGroupBox.Controls.Add(this.TextBox_Height);
            this.SizeGroupBox.Controls.Add(this.label3);
            this.SizeGroupBox.Controls.Add(this.TextBox_Width);
            this.SizeGroupBox.Controls.Add(this.label2);
            this.SizeGroupBox.Location = new System.Drawing.Point(597, 65);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(279, 161);
            this.SizeGroupBox.TabIndex = 4;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "按钮尺寸";
            // 
            // TextBox_DropdowItemOffset
            // 
            this.TextBox_DropdowItemOffset.BackColor = System.Drawing.Color.White;
            this.TextBox_DropdowItemOffset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_DropdowItemOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_DropdowItemOffset.ForeColor = System.Drawing.Color.Black;
            this.TextBox_DropdowItemOffset.IsNumberOnly = false;
            this.TextBox_DropdowItemOffset.Location = new System.Drawing.Point(122, 128);
            this.TextBox_DropdowItemOffset.Name = "TextBox_DropdowItemOffset";
            this.TextBox_DropdowItemOffset.Size = new System.Drawing.Size(148, 21);
            this.TextBox_DropdowItemOffset.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_DropdowItemOffset.SkinImage")));
            this.TextBox_DropdowItemOffset.TabIndex = 9;
            this.TextBox_DropdowItemOffset.Text = "8";
            this.TextBox_DropdowItemOffset.Watermark = null;
            this.TextBox_DropdowItemOffset.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "下拉列表文本偏移：";
            // 
            // TextBox_ComboBoxTextOffset
            // 
            this.TextBox_ComboBoxTextOffset.BackColor = System.Drawing.Color.White;
            this.TextBox_ComboBoxTextOffset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ComboBoxTextOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_ComboBoxTextOffset.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ComboBoxTextOffset.IsNumberOnly = false;
            this.TextBox_ComboBoxTextOffset.Location = new System.Drawing.Point(122, 101);
            this.TextBox_ComboBoxTextOffset.Name = "TextBox_ComboBoxTextOffset";
            this.TextBox_ComboBoxTextOffset.Size = new System.Drawing.Size(148, 21);
            this.TextBox_ComboBoxTextOffset.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_ComboBoxTextOffset.SkinImage")));
            this.TextBox_ComboBoxTextOffset.TabIndex = 7;
            this.TextBox_ComboBoxTextOffset.Text = "8";
            this.TextBox_ComboBoxTextOffset.Watermark = null;
            this.TextBox_ComboBoxTextOffset.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "标题文本偏移：";
            // 
            // TextBox_ItemHeight
            // 
            this.TextBox_ItemHeight.BackColor = System.Drawing.Color.White;
            this.TextBox_ItemHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ItemHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_ItemHeight.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ItemHeight.IsNumberOnly = false;
            this.TextBox_ItemHeight.Location = new System.Drawing.Point(121, 74);
            this.TextBox_ItemHeight.Name = "TextBox_ItemHeight";
            this.TextBox_ItemHeight.Size = new System.Drawing.Size(148, 21);
            this.TextBox_ItemHeight.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_ItemHeight.SkinImage")));
            this.TextBox_ItemHeight.TabIndex = 5;
            this.TextBox_ItemHeight.Text = "23";
            this.TextBox_ItemHeight.Watermark = null;
            this.TextBox_ItemHeight.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "选项高度：";
            // 
            // TextBox_Height
            // 
            this.TextBox_Height.BackColor = System.Drawing.Color.White;
            this.TextBox_Height.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Height.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_Height.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Height.IsNumberOnly = false;
            this.TextBox_Height.Location = new System.Drawing.Point(121, 47);
            this.TextBox_Height.Name = "TextBox_Height";
            this.TextBox_Height.Size = new System.Drawing.Size(148, 21);
            this.TextBox_Height.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_Height.SkinImage")));
            this.TextBox_Height.TabIndex = 3;
            this.TextBox_Height.Text = "23";
            this.TextBox_Height.Watermark = null;
            this.TextBox_Height.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "高：";
            // 
            // TextBox_Width
            // 
            this.TextBox_Width.BackColor = System.Drawing.Color.White;
            this.TextBox_Width.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Width.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_Width.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Width.IsNumberOnly = false;
            this.TextBox_Width.Location = new System.Drawing.Point(122, 20);
            this.TextBox_Width.Name = "TextBox_Width";
            this.TextBox_Width.Size = new System.Drawing.Size(148, 21);
            this.TextBox_Width.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_Width.SkinImage")));
            this.TextBox_Width.TabIndex = 1;
            this.TextBox_Width.Text = "75";
            this.TextBox_Width.Watermark = null;
            this.TextBox_Width.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(91, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "宽：";
            // 
            // skinProjectControl
            // 
            this.skinProjectControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinProjectControl.Location = new System.Drawing.Point(597, 522);
            this.skinProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.Name = "skinProjectControl";
            this.skinProjectControl.ProjectName = "";
            this.skinProjectControl.Size = new System.Drawing.Size(279, 127);
            this.skinProjectControl.TabIndex = 2;
            this.skinProjectControl.UIName = "";
            this.skinProjectControl.VisualDesigner = "designer01";
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinEditerControl1.BackColor = System.Drawing.Color.Transparent;
            this.skinEditerControl1.Location = new System.Drawing.Point(608, 692);
            this.skinEditerControl1.MaximumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.MinimumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.TabIndex = 1;
            // 
            // SkinComboBoxSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 737);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.skinEditerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "SkinComboBoxSkinEditerForm";
            this.Text = "下拉列表";
            this.Load += new System.EventHandler(this.SkinComboBoxSkinEditerForm_Load);
            uidGroupBox1.ResumeLayout(false);
            uidGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemHotPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropdownPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disablePicBox)).EndInit();
            uidGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
        private System.Windows.Forms.Panel panel1;
        private SkinEditerControl skinEditerControl1;
        private UIDControls.UIDGroupBox SizeGroupBox;
        private UIDControls.UIDTextBox TextBox_Height;
        private System.Windows.Forms.Label label3;
        private UIDControls.UIDTextBox TextBox_Width;
        private System.Windows.Forms.Label label2;
        private UIDControls.UIDGroupBox groupBox5;
        private UIDControls.UIDTextBox TextBox_ButtonWidth;
        private System.Windows.Forms.Label label4;
        private UIDControls.UIDTextBox TextBox_FrameCutSquare;
        private System.Windows.Forms.Label label6;
        private UIDControls.UIDTextBox TextBox_ButtonCutSquare;
        private System.Windows.Forms.Label label5;
        private UIDControls.UIDTextBox TextBox_ItemBkCutSquare;
        private System.Windows.Forms.Label label10;
        private UIDControls.UIDTextBox TextBox_ComboBoxTextOffset;
        private System.Windows.Forms.Label label7;
        private UIDControls.UIDTextBox TextBox_DropdowItemOffset;
        private System.Windows.Forms.Label label9;
        private UIDControls.UIDTextBox TextBox_ItemHeight;
        private System.Windows.Forms.Label label1;
        private SkinNormalTextControl textSelector;
        private SkinNameControl SkinNameControl_SkinName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox itemHotPicBox;
        private System.Windows.Forms.PictureBox focusPicBox;
        private System.Windows.Forms.PictureBox normalPicBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox dropdownPicBox;
        private System.Windows.Forms.PictureBox disablePicBox;
        private System.Windows.Forms.Label label23;
        private ControlLibrary.SkinComboBox cbSample;
        private System.Windows.Forms.Label label8;
        private UIDControls.UIDRadioButton disableRB;
        private UIDControls.UIDRadioButton enableRB;
        private SkinProjectControl skinProjectControl;
	}
}
