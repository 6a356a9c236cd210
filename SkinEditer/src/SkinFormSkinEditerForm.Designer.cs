using ControlLibrary;
using UIDControls;

namespace SkinEditer {
    public partial class SkinFormSkinEditerForm : BaseSkinEditerForm {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinFormSkinEditerForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PropertyPanel = new System.Windows.Forms.Panel();
            this.MenuGroupBox = new UIDGroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.MenuIconTopTextBox = new UIDTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.MenuIconLeftTextBox = new UIDTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.IconHeightTextBox = new UIDTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.IconWidthTextBox = new UIDTextBox();
            this.HightlightColorLabel = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.HightlightFontSizeComboBox = new UIDComboBox();
            this.HightlightFontFamilyComboBox = new UIDComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.NormalColorLabel = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.NormalFontSizeComboBox = new UIDComboBox();
            this.NormalFontFamilyComboBox = new UIDComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ControlButtonsGroupBox = new UIDGroupBox();
            this.ButtonRightTextBox = new UIDTextBox();
            this.ButtonTopTextBox = new UIDTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ButtonHeightTextBox = new UIDTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CloseButtonTextBox = new UIDTextBox();
            this.MaxButtonTextBox = new UIDTextBox();
            this.MinButtonTextBox = new UIDTextBox();
            this.MenuButtonTextBox = new UIDTextBox();
            this.FeedBackButtonTextBox = new UIDTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ControlButtonsTypeComboBox = new UIDComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.IconGroupBox = new UIDGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.IconTopTextBox = new UIDTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IconLeftTextBox = new UIDTextBox();
            this.SkinFormProjectControl = new SkinProjectControl();
            this.FormSkinNameControl = new SkinNameControl();
            this.TextMarginsGroupBox = new UIDGroupBox();
            this.underlineLabel = new UIDControls.UIDCheckableLabel();
            this.italicLabel = new UIDControls.UIDCheckableLabel();
            this.blodLabel = new UIDControls.UIDCheckableLabel();
            this.label32 = new System.Windows.Forms.Label();
            this.TipTextBox = new UIDTextBox();
            this.TipColorLabel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.TextFontSizeComboBox = new UIDComboBox();
            this.TextFontFamilyComboBox = new UIDComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.TextLeftTextBox = new UIDTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TextTopTextBox = new UIDTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SizeGroupBox = new UIDGroupBox();
            this.AlphaCuttingTextBox = new UIDTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.HeightTextBox = new UIDTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WidthTextBox = new UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SkinTabControl = new UIDTabControl();
            this.AllTabPage = new System.Windows.Forms.TabPage();
            this.AllTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SkinDescriptionPanel = new System.Windows.Forms.Panel();
            this.DelAlphaLabel = new System.Windows.Forms.Label();
            this.DelNatureLabel = new System.Windows.Forms.Label();
            this.DelSkinLabel = new System.Windows.Forms.Label();
            this.DelProjectionLabel = new System.Windows.Forms.Label();
            this.UploadAlphaImageButton = new UIDButton();
            this.AlphaCheckBox = new UIDCheckBox();
            this.NatureRadioButton = new UIDRadioButton();
            this.SkinRadioButton = new UIDRadioButton();
            this.ProjectionRadioButton = new UIDRadioButton();
            this.PreviewRadioButton = new UIDRadioButton();
            this.UploadNatureButton = new UIDButton();
            this.UploadSkinButton = new UIDButton();
            this.UploadProjectionButton = new UIDButton();
            this.FormSkinPanel = new System.Windows.Forms.Panel();
            this.SkinRightLine = new UILine();
            this.SkinLeftLine = new UILine();
            this.SkinBottomLine = new UILine();
            this.SkinTopLine = new UILine();
            this.FormSkinPictureBox = new System.Windows.Forms.PictureBox();
            this.LogoTabPage = new System.Windows.Forms.TabPage();
            this.LogoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UploadLogoPanel = new System.Windows.Forms.Panel();
            this.DelLogoLabel = new System.Windows.Forms.Label();
            this.UploadLogoButton = new UIDButton();
            this.label1 = new System.Windows.Forms.Label();
            this.LogoPanel = new System.Windows.Forms.Panel();
            this.IconPictureBox = new System.Windows.Forms.PictureBox();
            this.FormLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.TitleTabPage = new System.Windows.Forms.TabPage();
            this.TitlePictureBox = new System.Windows.Forms.PictureBox();
            this.ControlBoxTabPage = new System.Windows.Forms.TabPage();
            this.ControlBoxTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UploadControlBoxpanel = new System.Windows.Forms.Panel();
            this.UploadControlBoxButton = new UIDButton();
            this.ControlBoxPictureBox = new System.Windows.Forms.PictureBox();
            this.MenuTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.UploadChildrenMenuIconButton = new UIDButton();
            this.label16 = new System.Windows.Forms.Label();
            this.UploadMenuSelectedIconButton = new UIDButton();
            this.label15 = new System.Windows.Forms.Label();
            this.UploadMenuHightlightButton = new UIDButton();
            this.label14 = new System.Windows.Forms.Label();
            this.UploadMenuIconButton = new UIDButton();
            this.label13 = new System.Windows.Forms.Label();
            this.UploadMenuBackgroudButton = new UIDButton();
            this.MenuImagePictureBox = new System.Windows.Forms.PictureBox();
            this.skinEditerControl1 = new SkinEditer.SkinEditerControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.PropertyPanel.SuspendLayout();
            this.MenuGroupBox.SuspendLayout();
            this.ControlButtonsGroupBox.SuspendLayout();
            this.IconGroupBox.SuspendLayout();
            this.TextMarginsGroupBox.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SkinTabControl.SuspendLayout();
            this.AllTabPage.SuspendLayout();
            this.AllTableLayoutPanel.SuspendLayout();
            this.SkinDescriptionPanel.SuspendLayout();
            this.FormSkinPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormSkinPictureBox)).BeginInit();
            this.LogoTabPage.SuspendLayout();
            this.LogoTableLayoutPanel.SuspendLayout();
            this.UploadLogoPanel.SuspendLayout();
            this.LogoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormLogoPictureBox)).BeginInit();
            this.TitleTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TitlePictureBox)).BeginInit();
            this.ControlBoxTabPage.SuspendLayout();
            this.ControlBoxTableLayoutPanel.SuspendLayout();
            this.UploadControlBoxpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBoxPictureBox)).BeginInit();
            this.MenuTabPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            this.tableLayoutPanel1.Controls.Add(this.PropertyPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.SkinTabControl, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1194, 722);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // PropertyPanel
            // 
            this.PropertyPanel.AutoScroll = true;
            this.PropertyPanel.Controls.Add(this.MenuGroupBox);
            this.PropertyPanel.Controls.Add(this.ControlButtonsGroupBox);
            this.PropertyPanel.Controls.Add(this.IconGroupBox);
            this.PropertyPanel.Controls.Add(this.SkinFormProjectControl);
            this.PropertyPanel.Controls.Add(this.FormSkinNameControl);
            this.PropertyPanel.Controls.Add(this.TextMarginsGroupBox);
            this.PropertyPanel.Controls.Add(this.SizeGroupBox);
            this.PropertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPanel.Location = new System.Drawing.Point(882, 3);
            this.PropertyPanel.Name = "PropertyPanel";
            this.PropertyPanel.Size = new System.Drawing.Size(309, 716);
            this.PropertyPanel.TabIndex = 1;
            // 
            // MenuGroupBox
            // 
            this.MenuGroupBox.Controls.Add(this.label24);
            this.MenuGroupBox.Controls.Add(this.MenuIconTopTextBox);
            this.MenuGroupBox.Controls.Add(this.label25);
            this.MenuGroupBox.Controls.Add(this.MenuIconLeftTextBox);
            this.MenuGroupBox.Controls.Add(this.label26);
            this.MenuGroupBox.Controls.Add(this.IconHeightTextBox);
            this.MenuGroupBox.Controls.Add(this.label27);
            this.MenuGroupBox.Controls.Add(this.IconWidthTextBox);
            this.MenuGroupBox.Controls.Add(this.HightlightColorLabel);
            this.MenuGroupBox.Controls.Add(this.label18);
            this.MenuGroupBox.Controls.Add(this.HightlightFontSizeComboBox);
            this.MenuGroupBox.Controls.Add(this.HightlightFontFamilyComboBox);
            this.MenuGroupBox.Controls.Add(this.label19);
            this.MenuGroupBox.Controls.Add(this.label20);
            this.MenuGroupBox.Controls.Add(this.NormalColorLabel);
            this.MenuGroupBox.Controls.Add(this.label21);
            this.MenuGroupBox.Controls.Add(this.NormalFontSizeComboBox);
            this.MenuGroupBox.Controls.Add(this.NormalFontFamilyComboBox);
            this.MenuGroupBox.Controls.Add(this.label22);
            this.MenuGroupBox.Controls.Add(this.label23);
            this.MenuGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MenuGroupBox.Location = new System.Drawing.Point(7, 733);
            this.MenuGroupBox.Name = "MenuGroupBox";
            this.MenuGroupBox.Size = new System.Drawing.Size(279, 220);
            this.MenuGroupBox.TabIndex = 12;
            this.MenuGroupBox.TabStop = false;
            this.MenuGroupBox.Text = "风格菜单";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(151, 189);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 13);
            this.label24.TabIndex = 36;
            this.label24.Text = "X";
            // 
            // MenuIconTopTextBox
            // 
            this.MenuIconTopTextBox.BackColor = System.Drawing.Color.White;
            this.MenuIconTopTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MenuIconTopTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MenuIconTopTextBox.ForeColor = System.Drawing.Color.Black;
            this.MenuIconTopTextBox.IsNumberOnly = false;
            this.MenuIconTopTextBox.Location = new System.Drawing.Point(173, 184);
            this.MenuIconTopTextBox.Name = "MenuIconTopTextBox";
            this.MenuIconTopTextBox.Size = new System.Drawing.Size(58, 21);
            this.MenuIconTopTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("MenuIconTopTextBox.SkinImage")));
            this.MenuIconTopTextBox.TabIndex = 35;
            this.MenuIconTopTextBox.Text = "0";
            this.MenuIconTopTextBox.Watermark = null;
            this.MenuIconTopTextBox.TextChanged += new System.EventHandler(this.MenuIconTopTextBox_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 189);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 13);
            this.label25.TabIndex = 33;
            this.label25.Text = "Icon间距：";
            // 
            // MenuIconLeftTextBox
            // 
            this.MenuIconLeftTextBox.BackColor = System.Drawing.Color.White;
            this.MenuIconLeftTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MenuIconLeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MenuIconLeftTextBox.ForeColor = System.Drawing.Color.Black;
            this.MenuIconLeftTextBox.IsNumberOnly = false;
            this.MenuIconLeftTextBox.Location = new System.Drawing.Point(83, 184);
            this.MenuIconLeftTextBox.Name = "MenuIconLeftTextBox";
            this.MenuIconLeftTextBox.Size = new System.Drawing.Size(58, 21);
            this.MenuIconLeftTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("MenuIconLeftTextBox.SkinImage")));
            this.MenuIconLeftTextBox.TabIndex = 34;
            this.MenuIconLeftTextBox.Text = "0";
            this.MenuIconLeftTextBox.Watermark = null;
            this.MenuIconLeftTextBox.TextChanged += new System.EventHandler(this.MenuIconLeftTextBox_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(151, 159);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 13);
            this.label26.TabIndex = 32;
            this.label26.Text = "X";
            // 
            // IconHeightTextBox
            // 
            this.IconHeightTextBox.BackColor = System.Drawing.Color.White;
            this.IconHeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IconHeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconHeightTextBox.ForeColor = System.Drawing.Color.Black;
            this.IconHeightTextBox.IsNumberOnly = false;
            this.IconHeightTextBox.Location = new System.Drawing.Point(173, 154);
            this.IconHeightTextBox.Name = "IconHeightTextBox";
            this.IconHeightTextBox.Size = new System.Drawing.Size(58, 21);
            this.IconHeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconHeightTextBox.SkinImage")));
            this.IconHeightTextBox.TabIndex = 31;
            this.IconHeightTextBox.Text = "16";
            this.IconHeightTextBox.Watermark = null;
            this.IconHeightTextBox.TextChanged += new System.EventHandler(this.MenuIconHeightTextBox_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 157);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 13);
            this.label27.TabIndex = 29;
            this.label27.Text = "Icon尺寸：";
            // 
            // IconWidthTextBox
            // 
            this.IconWidthTextBox.BackColor = System.Drawing.Color.White;
            this.IconWidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IconWidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconWidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.IconWidthTextBox.IsNumberOnly = false;
            this.IconWidthTextBox.Location = new System.Drawing.Point(83, 154);
            this.IconWidthTextBox.Name = "IconWidthTextBox";
            this.IconWidthTextBox.Size = new System.Drawing.Size(58, 21);
            this.IconWidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconWidthTextBox.SkinImage")));
            this.IconWidthTextBox.TabIndex = 30;
            this.IconWidthTextBox.Text = "16";
            this.IconWidthTextBox.Watermark = null;
            this.IconWidthTextBox.TextChanged += new System.EventHandler(this.MenuIconWidthTextBox_TextChanged);
            // 
            // HightlightColorLabel
            // 
            this.HightlightColorLabel.BackColor = System.Drawing.Color.White;
            this.HightlightColorLabel.Location = new System.Drawing.Point(211, 122);
            this.HightlightColorLabel.Name = "HightlightColorLabel";
            this.HightlightColorLabel.Size = new System.Drawing.Size(20, 20);
            this.HightlightColorLabel.TabIndex = 28;
            this.HightlightColorLabel.Click += new System.EventHandler(this.HightlightColorLabel_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(164, 125);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "颜色：";
            // 
            // HightlightFontSizeComboBox
            // 
            this.HightlightFontSizeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.HightlightFontSizeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.HightlightFontSizeComboBox.DropDownHeight = 200;
            this.HightlightFontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HightlightFontSizeComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.HightlightFontSizeComboBox.FormattingEnabled = true;
            this.HightlightFontSizeComboBox.ImageListData = null;
            this.HightlightFontSizeComboBox.IntegralHeight = false;
            this.HightlightFontSizeComboBox.IsDrawItemWithImage = false;
            this.HightlightFontSizeComboBox.ItemHeight = 16;
            this.HightlightFontSizeComboBox.Location = new System.Drawing.Point(84, 122);
            this.HightlightFontSizeComboBox.Name = "HightlightFontSizeComboBox";
            this.HightlightFontSizeComboBox.Size = new System.Drawing.Size(74, 22);
            this.HightlightFontSizeComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.HightlightFontSizeComboBox.TabIndex = 26;
            this.HightlightFontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.MenuHightlightFontSizeComboBox_SelectedIndexChanged);
            // 
            // HightlightFontFamilyComboBox
            // 
            this.HightlightFontFamilyComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.HightlightFontFamilyComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.HightlightFontFamilyComboBox.DropDownHeight = 200;
            this.HightlightFontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HightlightFontFamilyComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.HightlightFontFamilyComboBox.FormattingEnabled = true;
            this.HightlightFontFamilyComboBox.ImageListData = null;
            this.HightlightFontFamilyComboBox.IntegralHeight = false;
            this.HightlightFontFamilyComboBox.IsDrawItemWithImage = false;
            this.HightlightFontFamilyComboBox.ItemHeight = 16;
            this.HightlightFontFamilyComboBox.Location = new System.Drawing.Point(83, 89);
            this.HightlightFontFamilyComboBox.Name = "HightlightFontFamilyComboBox";
            this.HightlightFontFamilyComboBox.Size = new System.Drawing.Size(148, 22);
            this.HightlightFontFamilyComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.HightlightFontFamilyComboBox.TabIndex = 25;
            this.HightlightFontFamilyComboBox.SelectedIndexChanged += new System.EventHandler(this.MenuHightlightFontFamilyComboBox_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(36, 125);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "字号：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 92);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 23;
            this.label20.Text = "高亮字体：";
            // 
            // NormalColorLabel
            // 
            this.NormalColorLabel.BackColor = System.Drawing.Color.Black;
            this.NormalColorLabel.Location = new System.Drawing.Point(211, 56);
            this.NormalColorLabel.Name = "NormalColorLabel";
            this.NormalColorLabel.Size = new System.Drawing.Size(20, 20);
            this.NormalColorLabel.TabIndex = 22;
            this.NormalColorLabel.Click += new System.EventHandler(this.NormalColorLabel_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(164, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 21;
            this.label21.Text = "颜色：";
            // 
            // NormalFontSizeComboBox
            // 
            this.NormalFontSizeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalFontSizeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.NormalFontSizeComboBox.DropDownHeight = 200;
            this.NormalFontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NormalFontSizeComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NormalFontSizeComboBox.FormattingEnabled = true;
            this.NormalFontSizeComboBox.ImageListData = null;
            this.NormalFontSizeComboBox.IntegralHeight = false;
            this.NormalFontSizeComboBox.IsDrawItemWithImage = false;
            this.NormalFontSizeComboBox.ItemHeight = 16;
            this.NormalFontSizeComboBox.Location = new System.Drawing.Point(84, 56);
            this.NormalFontSizeComboBox.Name = "NormalFontSizeComboBox";
            this.NormalFontSizeComboBox.Size = new System.Drawing.Size(74, 22);
            this.NormalFontSizeComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.NormalFontSizeComboBox.TabIndex = 20;
            this.NormalFontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.MenuNormalFontSizeComboBox_SelectedIndexChanged);
            // 
            // NormalFontFamilyComboBox
            // 
            this.NormalFontFamilyComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalFontFamilyComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.NormalFontFamilyComboBox.DropDownHeight = 200;
            this.NormalFontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NormalFontFamilyComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NormalFontFamilyComboBox.FormattingEnabled = true;
            this.NormalFontFamilyComboBox.ImageListData = null;
            this.NormalFontFamilyComboBox.IntegralHeight = false;
            this.NormalFontFamilyComboBox.IsDrawItemWithImage = false;
            this.NormalFontFamilyComboBox.ItemHeight = 16;
            this.NormalFontFamilyComboBox.Location = new System.Drawing.Point(83, 23);
            this.NormalFontFamilyComboBox.Name = "NormalFontFamilyComboBox";
            this.NormalFontFamilyComboBox.Size = new System.Drawing.Size(148, 22);
            this.NormalFontFamilyComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.NormalFontFamilyComboBox.TabIndex = 19;
            this.NormalFontFamilyComboBox.SelectedIndexChanged += new System.EventHandler(this.MenuNormalFontFamilyComboBox_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(36, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 18;
            this.label22.Text = "字号：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "默认字体：";
            // 
            // ControlButtonsGroupBox
            // 
            this.ControlButtonsGroupBox.Controls.Add(this.ButtonRightTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.ButtonTopTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.label12);
            this.ControlButtonsGroupBox.Controls.Add(this.label11);
            this.ControlButtonsGroupBox.Controls.Add(this.ButtonHeightTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.label6);
            this.ControlButtonsGroupBox.Controls.Add(this.CloseButtonTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.MaxButtonTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.MinButtonTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.MenuButtonTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.FeedBackButtonTextBox);
            this.ControlButtonsGroupBox.Controls.Add(this.label5);
            this.ControlButtonsGroupBox.Controls.Add(this.ControlButtonsTypeComboBox);
            this.ControlButtonsGroupBox.Controls.Add(this.label4);
            this.ControlButtonsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ControlButtonsGroupBox.Location = new System.Drawing.Point(7, 538);
            this.ControlButtonsGroupBox.Name = "ControlButtonsGroupBox";
            this.ControlButtonsGroupBox.Size = new System.Drawing.Size(279, 189);
            this.ControlButtonsGroupBox.TabIndex = 10;
            this.ControlButtonsGroupBox.TabStop = false;
            this.ControlButtonsGroupBox.Text = "控制按钮";
            // 
            // ButtonRightTextBox
            // 
            this.ButtonRightTextBox.BackColor = System.Drawing.Color.White;
            this.ButtonRightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ButtonRightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonRightTextBox.ForeColor = System.Drawing.Color.Black;
            this.ButtonRightTextBox.IsNumberOnly = false;
            this.ButtonRightTextBox.Location = new System.Drawing.Point(84, 151);
            this.ButtonRightTextBox.Name = "ButtonRightTextBox";
            this.ButtonRightTextBox.Size = new System.Drawing.Size(148, 21);
            this.ButtonRightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("ButtonRightTextBox.SkinImage")));
            this.ButtonRightTextBox.TabIndex = 13;
            this.ButtonRightTextBox.Text = "0";
            this.ButtonRightTextBox.Watermark = null;
            this.ButtonRightTextBox.TextChanged += new System.EventHandler(this.ButtonRightTextBox_TextChanged);
            // 
            // ButtonTopTextBox
            // 
            this.ButtonTopTextBox.BackColor = System.Drawing.Color.White;
            this.ButtonTopTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ButtonTopTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonTopTextBox.ForeColor = System.Drawing.Color.Black;
            this.ButtonTopTextBox.IsNumberOnly = false;
            this.ButtonTopTextBox.Location = new System.Drawing.Point(84, 120);
            this.ButtonTopTextBox.Name = "ButtonTopTextBox";
            this.ButtonTopTextBox.Size = new System.Drawing.Size(148, 21);
            this.ButtonTopTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("ButtonTopTextBox.SkinImage")));
            this.ButtonTopTextBox.TabIndex = 12;
            this.ButtonTopTextBox.Text = "0";
            this.ButtonTopTextBox.Watermark = null;
            this.ButtonTopTextBox.TextChanged += new System.EventHandler(this.ButtonTopTextBox_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "右边距：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "上边距：";
            // 
            // ButtonHeightTextBox
            // 
            this.ButtonHeightTextBox.BackColor = System.Drawing.Color.White;
            this.ButtonHeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ButtonHeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonHeightTextBox.ForeColor = System.Drawing.Color.Black;
            this.ButtonHeightTextBox.IsNumberOnly = false;
            this.ButtonHeightTextBox.Location = new System.Drawing.Point(84, 88);
            this.ButtonHeightTextBox.Name = "ButtonHeightTextBox";
            this.ButtonHeightTextBox.Size = new System.Drawing.Size(148, 21);
            this.ButtonHeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("ButtonHeightTextBox.SkinImage")));
            this.ButtonHeightTextBox.TabIndex = 9;
            this.ButtonHeightTextBox.Text = "19";
            this.ButtonHeightTextBox.Watermark = null;
            this.ButtonHeightTextBox.TextChanged += new System.EventHandler(this.ButtonHeightTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(48, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "高：";
            // 
            // CloseButtonTextBox
            // 
            this.CloseButtonTextBox.BackColor = System.Drawing.Color.White;
            this.CloseButtonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CloseButtonTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CloseButtonTextBox.ForeColor = System.Drawing.Color.Black;
            this.CloseButtonTextBox.IsNumberOnly = false;
            this.CloseButtonTextBox.Location = new System.Drawing.Point(207, 56);
            this.CloseButtonTextBox.Name = "CloseButtonTextBox";
            this.CloseButtonTextBox.Size = new System.Drawing.Size(25, 21);
            this.CloseButtonTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("CloseButtonTextBox.SkinImage")));
            this.CloseButtonTextBox.TabIndex = 7;
            this.CloseButtonTextBox.Text = "40";
            this.CloseButtonTextBox.Watermark = null;
            this.CloseButtonTextBox.TextChanged += new System.EventHandler(this.CloseButtonTextBox_TextChanged);
            // 
            // MaxButtonTextBox
            // 
            this.MaxButtonTextBox.BackColor = System.Drawing.Color.White;
            this.MaxButtonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MaxButtonTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MaxButtonTextBox.ForeColor = System.Drawing.Color.Black;
            this.MaxButtonTextBox.IsNumberOnly = false;
            this.MaxButtonTextBox.Location = new System.Drawing.Point(176, 56);
            this.MaxButtonTextBox.Name = "MaxButtonTextBox";
            this.MaxButtonTextBox.Size = new System.Drawing.Size(25, 21);
            this.MaxButtonTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("MaxButtonTextBox.SkinImage")));
            this.MaxButtonTextBox.TabIndex = 6;
            this.MaxButtonTextBox.Text = "27";
            this.MaxButtonTextBox.Watermark = null;
            this.MaxButtonTextBox.TextChanged += new System.EventHandler(this.MaxButtonTextBox_TextChanged);
            // 
            // MinButtonTextBox
            // 
            this.MinButtonTextBox.BackColor = System.Drawing.Color.White;
            this.MinButtonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MinButtonTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MinButtonTextBox.ForeColor = System.Drawing.Color.Black;
            this.MinButtonTextBox.IsNumberOnly = false;
            this.MinButtonTextBox.Location = new System.Drawing.Point(145, 56);
            this.MinButtonTextBox.Name = "MinButtonTextBox";
            this.MinButtonTextBox.Size = new System.Drawing.Size(25, 21);
            this.MinButtonTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("MinButtonTextBox.SkinImage")));
            this.MinButtonTextBox.TabIndex = 5;
            this.MinButtonTextBox.Text = "27";
            this.MinButtonTextBox.Watermark = null;
            this.MinButtonTextBox.TextChanged += new System.EventHandler(this.MinButtonTextBox_TextChanged);
            // 
            // MenuButtonTextBox
            // 
            this.MenuButtonTextBox.BackColor = System.Drawing.Color.White;
            this.MenuButtonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MenuButtonTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MenuButtonTextBox.ForeColor = System.Drawing.Color.Black;
            this.MenuButtonTextBox.IsNumberOnly = false;
            this.MenuButtonTextBox.Location = new System.Drawing.Point(114, 56);
            this.MenuButtonTextBox.Name = "MenuButtonTextBox";
            this.MenuButtonTextBox.Size = new System.Drawing.Size(25, 21);
            this.MenuButtonTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("MenuButtonTextBox.SkinImage")));
            this.MenuButtonTextBox.TabIndex = 4;
            this.MenuButtonTextBox.Text = "27";
            this.MenuButtonTextBox.Watermark = null;
            this.MenuButtonTextBox.TextChanged += new System.EventHandler(this.MenuButtonTextBox_TextChanged);
            // 
            // FeedBackButtonTextBox
            // 
            this.FeedBackButtonTextBox.BackColor = System.Drawing.Color.White;
            this.FeedBackButtonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FeedBackButtonTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FeedBackButtonTextBox.ForeColor = System.Drawing.Color.Black;
            this.FeedBackButtonTextBox.IsNumberOnly = false;
            this.FeedBackButtonTextBox.Location = new System.Drawing.Point(83, 56);
            this.FeedBackButtonTextBox.Name = "FeedBackButtonTextBox";
            this.FeedBackButtonTextBox.Size = new System.Drawing.Size(25, 21);
            this.FeedBackButtonTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("FeedBackButtonTextBox.SkinImage")));
            this.FeedBackButtonTextBox.TabIndex = 3;
            this.FeedBackButtonTextBox.Text = "27";
            this.FeedBackButtonTextBox.Watermark = null;
            this.FeedBackButtonTextBox.TextChanged += new System.EventHandler(this.FeedBackButtonTextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "宽：";
            // 
            // ControlButtonsTypeComboBox
            // 
            this.ControlButtonsTypeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ControlButtonsTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ControlButtonsTypeComboBox.DropDownHeight = 200;
            this.ControlButtonsTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ControlButtonsTypeComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ControlButtonsTypeComboBox.FormattingEnabled = true;
            this.ControlButtonsTypeComboBox.ImageListData = null;
            this.ControlButtonsTypeComboBox.IntegralHeight = false;
            this.ControlButtonsTypeComboBox.IsDrawItemWithImage = false;
            this.ControlButtonsTypeComboBox.ItemHeight = 16;
            this.ControlButtonsTypeComboBox.Location = new System.Drawing.Point(84, 24);
            this.ControlButtonsTypeComboBox.Name = "ControlButtonsTypeComboBox";
            this.ControlButtonsTypeComboBox.Size = new System.Drawing.Size(148, 22);
            this.ControlButtonsTypeComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.ControlButtonsTypeComboBox.TabIndex = 1;
            this.ControlButtonsTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ControlButtonsTypeComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "类型：";
            // 
            // IconGroupBox
            // 
            this.IconGroupBox.Controls.Add(this.label9);
            this.IconGroupBox.Controls.Add(this.IconTopTextBox);
            this.IconGroupBox.Controls.Add(this.label8);
            this.IconGroupBox.Controls.Add(this.IconLeftTextBox);
            this.IconGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconGroupBox.Location = new System.Drawing.Point(7, 187);
            this.IconGroupBox.Name = "IconGroupBox";
            this.IconGroupBox.Size = new System.Drawing.Size(279, 108);
            this.IconGroupBox.TabIndex = 9;
            this.IconGroupBox.TabStop = false;
            this.IconGroupBox.Text = "Logo边距";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "上边距：";
            // 
            // IconTopTextBox
            // 
            this.IconTopTextBox.BackColor = System.Drawing.Color.White;
            this.IconTopTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IconTopTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconTopTextBox.ForeColor = System.Drawing.Color.Black;
            this.IconTopTextBox.IsNumberOnly = false;
            this.IconTopTextBox.Location = new System.Drawing.Point(84, 31);
            this.IconTopTextBox.Name = "IconTopTextBox";
            this.IconTopTextBox.Size = new System.Drawing.Size(148, 21);
            this.IconTopTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconTopTextBox.SkinImage")));
            this.IconTopTextBox.TabIndex = 1;
            this.IconTopTextBox.Text = "1";
            this.IconTopTextBox.Watermark = null;
            this.IconTopTextBox.TextChanged += new System.EventHandler(this.IconTopTextBox_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "左边距：";
            // 
            // IconLeftTextBox
            // 
            this.IconLeftTextBox.BackColor = System.Drawing.Color.White;
            this.IconLeftTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IconLeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IconLeftTextBox.ForeColor = System.Drawing.Color.Black;
            this.IconLeftTextBox.IsNumberOnly = false;
            this.IconLeftTextBox.Location = new System.Drawing.Point(84, 64);
            this.IconLeftTextBox.Name = "IconLeftTextBox";
            this.IconLeftTextBox.Size = new System.Drawing.Size(148, 21);
            this.IconLeftTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("IconLeftTextBox.SkinImage")));
            this.IconLeftTextBox.TabIndex = 3;
            this.IconLeftTextBox.Text = "1";
            this.IconLeftTextBox.Watermark = null;
            this.IconLeftTextBox.TextChanged += new System.EventHandler(this.IconLeftTextBox_TextChanged);
            // 
            // SkinFormProjectControl
            // 
            this.SkinFormProjectControl.Location = new System.Drawing.Point(7, 959);
            this.SkinFormProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.SkinFormProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.SkinFormProjectControl.Name = "SkinFormProjectControl";
            this.SkinFormProjectControl.ProjectName = "";
            this.SkinFormProjectControl.Size = new System.Drawing.Size(279, 127);
            this.SkinFormProjectControl.TabIndex = 8;
            this.SkinFormProjectControl.UIName = "";
            this.SkinFormProjectControl.VisualDesigner = "jdoe";
            this.SkinFormProjectControl.ValueChanged += new System.EventHandler(this.SkinFormProjectControl_ValueChanged);
            // 
            // FormSkinNameControl
            // 
            this.FormSkinNameControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.FormSkinNameControl.Location = new System.Drawing.Point(0, 0);
            this.FormSkinNameControl.Name = "FormSkinNameControl";
            this.FormSkinNameControl.Size = new System.Drawing.Size(292, 50);
            this.FormSkinNameControl.SkinName = "";
            this.FormSkinNameControl.TabIndex = 7;
            // 
            // TextMarginsGroupBox
            // 
            this.TextMarginsGroupBox.Controls.Add(this.underlineLabel);
            this.TextMarginsGroupBox.Controls.Add(this.italicLabel);
            this.TextMarginsGroupBox.Controls.Add(this.blodLabel);
            this.TextMarginsGroupBox.Controls.Add(this.label32);
            this.TextMarginsGroupBox.Controls.Add(this.TipTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.TipColorLabel);
            this.TextMarginsGroupBox.Controls.Add(this.label29);
            this.TextMarginsGroupBox.Controls.Add(this.TextFontSizeComboBox);
            this.TextMarginsGroupBox.Controls.Add(this.TextFontFamilyComboBox);
            this.TextMarginsGroupBox.Controls.Add(this.label30);
            this.TextMarginsGroupBox.Controls.Add(this.label31);
            this.TextMarginsGroupBox.Controls.Add(this.TextLeftTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.label10);
            this.TextMarginsGroupBox.Controls.Add(this.TextTopTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.label7);
            this.TextMarginsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextMarginsGroupBox.Location = new System.Drawing.Point(7, 301);
            this.TextMarginsGroupBox.Name = "TextMarginsGroupBox";
            this.TextMarginsGroupBox.Size = new System.Drawing.Size(279, 231);
            this.TextMarginsGroupBox.TabIndex = 5;
            this.TextMarginsGroupBox.TabStop = false;
            this.TextMarginsGroupBox.Text = "标题";
            // 
            // underlineLabel
            // 
            this.underlineLabel.BackColor = System.Drawing.Color.Transparent;
            this.underlineLabel.CheckedBkImage = global::SkinEditer.Properties.Resources.textbox_icon_bg_pressed;
            this.underlineLabel.DisableImage = global::SkinEditer.Properties.Resources._26_disabled;
            this.underlineLabel.FocusImage = global::SkinEditer.Properties.Resources._26_focus;
            this.underlineLabel.Image = global::SkinEditer.Properties.Resources._26_normal;
            this.underlineLabel.IsChecked = false;
            this.underlineLabel.Location = new System.Drawing.Point(143, 95);
            this.underlineLabel.Margin = new System.Windows.Forms.Padding(3);
            this.underlineLabel.Name = "underlineLabel";
            this.underlineLabel.NormalImage = global::SkinEditer.Properties.Resources._26_normal;
            this.underlineLabel.PressedImage = global::SkinEditer.Properties.Resources._26_forward;
            this.underlineLabel.Size = new System.Drawing.Size(20, 20);
            this.underlineLabel.TabIndex = 23;
            this.underlineLabel.UncheckedBkImage = null;
            this.underlineLabel.IsCheckChanged += new System.EventHandler<UIDControls.IsCheckChangedEventArgs>(this.FontStyleLabel_IsCheckChanged);
            // 
            // italicLabel
            // 
            this.italicLabel.BackColor = System.Drawing.Color.Transparent;
            this.italicLabel.CheckedBkImage = global::SkinEditer.Properties.Resources.textbox_icon_bg_pressed;
            this.italicLabel.DisableImage = global::SkinEditer.Properties.Resources._25_disabled;
            this.italicLabel.FocusImage = global::SkinEditer.Properties.Resources._25_focus;
            this.italicLabel.Image = global::SkinEditer.Properties.Resources._25_normal;
            this.italicLabel.IsChecked = false;
            this.italicLabel.Location = new System.Drawing.Point(112, 95);
            this.italicLabel.Margin = new System.Windows.Forms.Padding(3);
            this.italicLabel.Name = "italicLabel";
            this.italicLabel.NormalImage = global::SkinEditer.Properties.Resources._25_normal;
            this.italicLabel.PressedImage = global::SkinEditer.Properties.Resources._25_forward;
            this.italicLabel.Size = new System.Drawing.Size(20, 20);
            this.italicLabel.TabIndex = 22;
            this.italicLabel.UncheckedBkImage = null;
            this.italicLabel.IsCheckChanged += new System.EventHandler<UIDControls.IsCheckChangedEventArgs>(this.FontStyleLabel_IsCheckChanged);
            // 
            // blodLabel
            // 
            this.blodLabel.BackColor = System.Drawing.Color.Transparent;
            this.blodLabel.CheckedBkImage = global::SkinEditer.Properties.Resources.textbox_icon_bg_pressed;
            this.blodLabel.DisableImage = global::SkinEditer.Properties.Resources._24_disabled;
            this.blodLabel.FocusImage = global::SkinEditer.Properties.Resources._24_focus;
            this.blodLabel.Image = global::SkinEditer.Properties.Resources._24_normal;
            this.blodLabel.IsChecked = false;
            this.blodLabel.Location = new System.Drawing.Point(81, 95);
            this.blodLabel.Margin = new System.Windows.Forms.Padding(3);
            this.blodLabel.Name = "blodLabel";
            this.blodLabel.NormalImage = global::SkinEditer.Properties.Resources._24_normal;
            this.blodLabel.PressedImage = global::SkinEditer.Properties.Resources._24_forward;
            this.blodLabel.Size = new System.Drawing.Size(20, 20);
            this.blodLabel.TabIndex = 21;
            this.blodLabel.UncheckedBkImage = null;
            this.blodLabel.IsCheckChanged += new System.EventHandler<UIDControls.IsCheckChangedEventArgs>(this.FontStyleLabel_IsCheckChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(34, 121);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 13);
            this.label32.TabIndex = 20;
            this.label32.Text = "标题：";
            // 
            // TipTextBox
            // 
            this.TipTextBox.BackColor = System.Drawing.Color.White;
            this.TipTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TipTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TipTextBox.ForeColor = System.Drawing.Color.Black;
            this.TipTextBox.IsNumberOnly = false;
            this.TipTextBox.Location = new System.Drawing.Point(83, 121);
            this.TipTextBox.Name = "TipTextBox";
            this.TipTextBox.Size = new System.Drawing.Size(147, 21);
            this.TipTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("TipTextBox.SkinImage")));
            this.TipTextBox.TabIndex = 19;
            this.TipTextBox.Watermark = null;
            this.TipTextBox.TextChanged += new System.EventHandler(this.TipTextTextBox_TextChanged);
            // 
            // TipColorLabel
            // 
            this.TipColorLabel.BackColor = System.Drawing.Color.Black;
            this.TipColorLabel.Location = new System.Drawing.Point(211, 62);
            this.TipColorLabel.Name = "TipColorLabel";
            this.TipColorLabel.Size = new System.Drawing.Size(20, 20);
            this.TipColorLabel.TabIndex = 16;
            this.TipColorLabel.Click += new System.EventHandler(this.TipColorLabel_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(164, 65);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(43, 13);
            this.label29.TabIndex = 15;
            this.label29.Text = "颜色：";
            // 
            // TextFontSizeComboBox
            // 
            this.TextFontSizeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TextFontSizeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.TextFontSizeComboBox.DropDownHeight = 200;
            this.TextFontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextFontSizeComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextFontSizeComboBox.FormattingEnabled = true;
            this.TextFontSizeComboBox.ImageListData = null;
            this.TextFontSizeComboBox.IntegralHeight = false;
            this.TextFontSizeComboBox.IsDrawItemWithImage = false;
            this.TextFontSizeComboBox.ItemHeight = 16;
            this.TextFontSizeComboBox.Location = new System.Drawing.Point(84, 62);
            this.TextFontSizeComboBox.Name = "TextFontSizeComboBox";
            this.TextFontSizeComboBox.Size = new System.Drawing.Size(74, 22);
            this.TextFontSizeComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.TextFontSizeComboBox.TabIndex = 14;
            this.TextFontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.TipFontSizeComboBox_SelectedIndexChanged);
            // 
            // TextFontFamilyComboBox
            // 
            this.TextFontFamilyComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TextFontFamilyComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.TextFontFamilyComboBox.DropDownHeight = 200;
            this.TextFontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextFontFamilyComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextFontFamilyComboBox.FormattingEnabled = true;
            this.TextFontFamilyComboBox.ImageListData = null;
            this.TextFontFamilyComboBox.IntegralHeight = false;
            this.TextFontFamilyComboBox.IsDrawItemWithImage = false;
            this.TextFontFamilyComboBox.ItemHeight = 16;
            this.TextFontFamilyComboBox.Location = new System.Drawing.Point(83, 29);
            this.TextFontFamilyComboBox.Name = "TextFontFamilyComboBox";
            this.TextFontFamilyComboBox.Size = new System.Drawing.Size(148, 22);
            this.TextFontFamilyComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.TextFontFamilyComboBox.TabIndex = 13;
            this.TextFontFamilyComboBox.SelectedIndexChanged += new System.EventHandler(this.TipFontFamilyComboBox_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(36, 65);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(43, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "字号：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 11;
            this.label31.Text = "标题字体：";
            // 
            // TextLeftTextBox
            // 
            this.TextLeftTextBox.BackColor = System.Drawing.Color.White;
            this.TextLeftTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextLeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextLeftTextBox.ForeColor = System.Drawing.Color.Black;
            this.TextLeftTextBox.IsNumberOnly = false;
            this.TextLeftTextBox.Location = new System.Drawing.Point(82, 196);
            this.TextLeftTextBox.Name = "TextLeftTextBox";
            this.TextLeftTextBox.Size = new System.Drawing.Size(148, 21);
            this.TextLeftTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextLeftTextBox.SkinImage")));
            this.TextLeftTextBox.TabIndex = 7;
            this.TextLeftTextBox.Text = "1";
            this.TextLeftTextBox.Watermark = null;
            this.TextLeftTextBox.TextChanged += new System.EventHandler(this.TextLeftTextBox_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "左边距：";
            // 
            // TextTopTextBox
            // 
            this.TextTopTextBox.BackColor = System.Drawing.Color.White;
            this.TextTopTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextTopTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextTopTextBox.ForeColor = System.Drawing.Color.Black;
            this.TextTopTextBox.IsNumberOnly = false;
            this.TextTopTextBox.Location = new System.Drawing.Point(82, 158);
            this.TextTopTextBox.Name = "TextTopTextBox";
            this.TextTopTextBox.Size = new System.Drawing.Size(148, 21);
            this.TextTopTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextTopTextBox.SkinImage")));
            this.TextTopTextBox.TabIndex = 5;
            this.TextTopTextBox.Text = "1";
            this.TextTopTextBox.Watermark = null;
            this.TextTopTextBox.TextChanged += new System.EventHandler(this.TextTopTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "上边距：";
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Controls.Add(this.AlphaCuttingTextBox);
            this.SizeGroupBox.Controls.Add(this.label28);
            this.SizeGroupBox.Controls.Add(this.HeightTextBox);
            this.SizeGroupBox.Controls.Add(this.label3);
            this.SizeGroupBox.Controls.Add(this.WidthTextBox);
            this.SizeGroupBox.Controls.Add(this.label2);
            this.SizeGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SizeGroupBox.Location = new System.Drawing.Point(7, 56);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(279, 125);
            this.SizeGroupBox.TabIndex = 3;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "最小尺寸";
            // 
            // AlphaCuttingTextBox
            // 
            this.AlphaCuttingTextBox.BackColor = System.Drawing.Color.White;
            this.AlphaCuttingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AlphaCuttingTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.AlphaCuttingTextBox.ForeColor = System.Drawing.Color.Black;
            this.AlphaCuttingTextBox.IsNumberOnly = false;
            this.AlphaCuttingTextBox.Location = new System.Drawing.Point(84, 91);
            this.AlphaCuttingTextBox.Name = "AlphaCuttingTextBox";
            this.AlphaCuttingTextBox.Size = new System.Drawing.Size(148, 21);
            this.AlphaCuttingTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("AlphaCuttingTextBox.SkinImage")));
            this.AlphaCuttingTextBox.TabIndex = 5;
            this.AlphaCuttingTextBox.Text = "5";
            this.AlphaCuttingTextBox.Watermark = null;
            this.AlphaCuttingTextBox.TextChanged += new System.EventHandler(this.AlphaCuttingTextBox_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 91);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "Alpha裁剪：";
            // 
            // HeightTextBox
            // 
            this.HeightTextBox.BackColor = System.Drawing.Color.White;
            this.HeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.HeightTextBox.ForeColor = System.Drawing.Color.Black;
            this.HeightTextBox.IsNumberOnly = false;
            this.HeightTextBox.Location = new System.Drawing.Point(84, 59);
            this.HeightTextBox.Name = "HeightTextBox";
            this.HeightTextBox.Size = new System.Drawing.Size(148, 21);
            this.HeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("HeightTextBox.SkinImage")));
            this.HeightTextBox.TabIndex = 3;
            this.HeightTextBox.Text = "200";
            this.HeightTextBox.Watermark = null;
            this.HeightTextBox.TextChanged += new System.EventHandler(this.HeightTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "高：";
            // 
            // WidthTextBox
            // 
            this.WidthTextBox.BackColor = System.Drawing.Color.White;
            this.WidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.WidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.WidthTextBox.IsNumberOnly = false;
            this.WidthTextBox.Location = new System.Drawing.Point(84, 26);
            this.WidthTextBox.Name = "WidthTextBox";
            this.WidthTextBox.Size = new System.Drawing.Size(148, 21);
            this.WidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("WidthTextBox.SkinImage")));
            this.WidthTextBox.TabIndex = 1;
            this.WidthTextBox.Text = "300";
            this.WidthTextBox.Watermark = null;
            this.WidthTextBox.TextChanged += new System.EventHandler(this.WidthTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "宽：";
            // 
            // SkinTabControl
            // 
            this.SkinTabControl.Controls.Add(this.AllTabPage);
            this.SkinTabControl.Controls.Add(this.LogoTabPage);
            this.SkinTabControl.Controls.Add(this.TitleTabPage);
            this.SkinTabControl.Controls.Add(this.ControlBoxTabPage);
            this.SkinTabControl.Controls.Add(this.MenuTabPage);
            this.SkinTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkinTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SkinTabControl.HotTrack = true;
            this.SkinTabControl.Location = new System.Drawing.Point(3, 3);
            this.SkinTabControl.Name = "SkinTabControl";
            this.SkinTabControl.SelectedIndex = 0;
            this.SkinTabControl.Size = new System.Drawing.Size(873, 716);
            this.SkinTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.SkinTabControl.SkinImage = ((System.Drawing.Image)(resources.GetObject("SkinTabControl.SkinImage")));
            this.SkinTabControl.TabIndex = 2;
            this.SkinTabControl.SelectedIndexChanged += new System.EventHandler(this.SkinTabControl_SelectedIndexChanged);
            this.SkinTabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // AllTabPage
            // 
            this.AllTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.AllTabPage.Controls.Add(this.AllTableLayoutPanel);
            this.AllTabPage.Location = new System.Drawing.Point(4, 26);
            this.AllTabPage.Name = "AllTabPage";
            this.AllTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AllTabPage.Size = new System.Drawing.Size(865, 686);
            this.AllTabPage.TabIndex = 0;
            this.AllTabPage.Text = "全 部";
            // 
            // AllTableLayoutPanel
            // 
            this.AllTableLayoutPanel.ColumnCount = 1;
            this.AllTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AllTableLayoutPanel.Controls.Add(this.SkinDescriptionPanel, 0, 1);
            this.AllTableLayoutPanel.Controls.Add(this.FormSkinPanel, 0, 0);
            this.AllTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.AllTableLayoutPanel.Name = "AllTableLayoutPanel";
            this.AllTableLayoutPanel.RowCount = 2;
            this.AllTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AllTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.AllTableLayoutPanel.Size = new System.Drawing.Size(859, 680);
            this.AllTableLayoutPanel.TabIndex = 0;
            // 
            // SkinDescriptionPanel
            // 
            this.SkinDescriptionPanel.Controls.Add(this.DelAlphaLabel);
            this.SkinDescriptionPanel.Controls.Add(this.DelNatureLabel);
            this.SkinDescriptionPanel.Controls.Add(this.DelSkinLabel);
            this.SkinDescriptionPanel.Controls.Add(this.DelProjectionLabel);
            this.SkinDescriptionPanel.Controls.Add(this.UploadAlphaImageButton);
            this.SkinDescriptionPanel.Controls.Add(this.AlphaCheckBox);
            this.SkinDescriptionPanel.Controls.Add(this.NatureRadioButton);
            this.SkinDescriptionPanel.Controls.Add(this.SkinRadioButton);
            this.SkinDescriptionPanel.Controls.Add(this.ProjectionRadioButton);
            this.SkinDescriptionPanel.Controls.Add(this.PreviewRadioButton);
            this.SkinDescriptionPanel.Controls.Add(this.UploadNatureButton);
            this.SkinDescriptionPanel.Controls.Add(this.UploadSkinButton);
            this.SkinDescriptionPanel.Controls.Add(this.UploadProjectionButton);
            this.SkinDescriptionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkinDescriptionPanel.Location = new System.Drawing.Point(3, 548);
            this.SkinDescriptionPanel.Name = "SkinDescriptionPanel";
            this.SkinDescriptionPanel.Size = new System.Drawing.Size(853, 129);
            this.SkinDescriptionPanel.TabIndex = 1;
            // 
            // DelAlphaLabel
            // 
            this.DelAlphaLabel.AutoSize = true;
            this.DelAlphaLabel.Location = new System.Drawing.Point(355, 100);
            this.DelAlphaLabel.Name = "DelAlphaLabel";
            this.DelAlphaLabel.Size = new System.Drawing.Size(14, 13);
            this.DelAlphaLabel.TabIndex = 16;
            this.DelAlphaLabel.Text = "X";
            this.DelAlphaLabel.Click += new System.EventHandler(this.DelLabel_Click);
            this.DelAlphaLabel.MouseEnter += new System.EventHandler(this.DelLabel_MouseEnter);
            this.DelAlphaLabel.MouseLeave += new System.EventHandler(this.DelLabel_MouseLeave);
            // 
            // DelNatureLabel
            // 
            this.DelNatureLabel.AutoSize = true;
            this.DelNatureLabel.Location = new System.Drawing.Point(159, 100);
            this.DelNatureLabel.Name = "DelNatureLabel";
            this.DelNatureLabel.Size = new System.Drawing.Size(14, 13);
            this.DelNatureLabel.TabIndex = 15;
            this.DelNatureLabel.Text = "X";
            this.DelNatureLabel.Click += new System.EventHandler(this.DelLabel_Click);
            this.DelNatureLabel.MouseEnter += new System.EventHandler(this.DelLabel_MouseEnter);
            this.DelNatureLabel.MouseLeave += new System.EventHandler(this.DelLabel_MouseLeave);
            // 
            // DelSkinLabel
            // 
            this.DelSkinLabel.AutoSize = true;
            this.DelSkinLabel.Location = new System.Drawing.Point(159, 72);
            this.DelSkinLabel.Name = "DelSkinLabel";
            this.DelSkinLabel.Size = new System.Drawing.Size(14, 13);
            this.DelSkinLabel.TabIndex = 14;
            this.DelSkinLabel.Text = "X";
            this.DelSkinLabel.Click += new System.EventHandler(this.DelLabel_Click);
            this.DelSkinLabel.MouseEnter += new System.EventHandler(this.DelLabel_MouseEnter);
            this.DelSkinLabel.MouseLeave += new System.EventHandler(this.DelLabel_MouseLeave);
            // 
            // DelProjectionLabel
            // 
            this.DelProjectionLabel.AutoSize = true;
            this.DelProjectionLabel.Location = new System.Drawing.Point(159, 44);
            this.DelProjectionLabel.Name = "DelProjectionLabel";
            this.DelProjectionLabel.Size = new System.Drawing.Size(14, 13);
            this.DelProjectionLabel.TabIndex = 13;
            this.DelProjectionLabel.Text = "X";
            this.DelProjectionLabel.Click += new System.EventHandler(this.DelLabel_Click);
            this.DelProjectionLabel.MouseEnter += new System.EventHandler(this.DelLabel_MouseEnter);
            this.DelProjectionLabel.MouseLeave += new System.EventHandler(this.DelLabel_MouseLeave);
            // 
            // UploadAlphaImageButton
            // 
            this.UploadAlphaImageButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadAlphaImageButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadAlphaImageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadAlphaImageButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadAlphaImageButton.Location = new System.Drawing.Point(274, 95);
            this.UploadAlphaImageButton.Name = "UploadAlphaImageButton";
            this.UploadAlphaImageButton.Size = new System.Drawing.Size(75, 23);
            this.UploadAlphaImageButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadAlphaImageButton.SkinImage")));
            this.UploadAlphaImageButton.TabIndex = 12;
            this.UploadAlphaImageButton.Text = "上 传";
            this.UploadAlphaImageButton.UseVisualStyleBackColor = true;
            this.UploadAlphaImageButton.Click += new System.EventHandler(this.UploadAlphaImageButton_Click);
            // 
            // AlphaCheckBox
            // 
            this.AlphaCheckBox.AutoSize = true;
            this.AlphaCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.AlphaCheckBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.AlphaCheckBox.Location = new System.Drawing.Point(191, 99);
            this.AlphaCheckBox.Name = "AlphaCheckBox";
            this.AlphaCheckBox.Size = new System.Drawing.Size(77, 17);
            this.AlphaCheckBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("AlphaCheckBox.SkinImage")));
            this.AlphaCheckBox.TabIndex = 11;
            this.AlphaCheckBox.Text = "Alpha混合";
            this.AlphaCheckBox.UseVisualStyleBackColor = false;
            this.AlphaCheckBox.CheckedChanged += new System.EventHandler(this.AlphaCheckBox_CheckedChanged);
            // 
            // NatureRadioButton
            // 
            this.NatureRadioButton.AutoSize = true;
            this.NatureRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.NatureRadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NatureRadioButton.Location = new System.Drawing.Point(12, 100);
            this.NatureRadioButton.Name = "NatureRadioButton";
            this.NatureRadioButton.Size = new System.Drawing.Size(61, 17);
            this.NatureRadioButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("NatureRadioButton.SkinImage")));
            this.NatureRadioButton.TabIndex = 10;
            this.NatureRadioButton.Text = "质感层";
            this.NatureRadioButton.UseVisualStyleBackColor = false;
            this.NatureRadioButton.CheckedChanged += new System.EventHandler(this.NatureRadioButton_CheckedChanged);
            // 
            // SkinRadioButton
            // 
            this.SkinRadioButton.AutoSize = true;
            this.SkinRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.SkinRadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.SkinRadioButton.Location = new System.Drawing.Point(12, 70);
            this.SkinRadioButton.Name = "SkinRadioButton";
            this.SkinRadioButton.Size = new System.Drawing.Size(61, 17);
            this.SkinRadioButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("SkinRadioButton.SkinImage")));
            this.SkinRadioButton.TabIndex = 9;
            this.SkinRadioButton.TabStop = true;
            this.SkinRadioButton.Text = "图片层";
            this.SkinRadioButton.UseVisualStyleBackColor = false;
            this.SkinRadioButton.CheckedChanged += new System.EventHandler(this.SkinRadioButton_CheckedChanged);
            // 
            // ProjectionRadioButton
            // 
            this.ProjectionRadioButton.AutoSize = true;
            this.ProjectionRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.ProjectionRadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ProjectionRadioButton.Location = new System.Drawing.Point(12, 42);
            this.ProjectionRadioButton.Name = "ProjectionRadioButton";
            this.ProjectionRadioButton.Size = new System.Drawing.Size(61, 17);
            this.ProjectionRadioButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("ProjectionRadioButton.SkinImage")));
            this.ProjectionRadioButton.TabIndex = 8;
            this.ProjectionRadioButton.TabStop = true;
            this.ProjectionRadioButton.Text = "投影层";
            this.ProjectionRadioButton.UseVisualStyleBackColor = false;
            this.ProjectionRadioButton.CheckedChanged += new System.EventHandler(this.ProjectionRadioButton_CheckedChanged);
            // 
            // PreviewRadioButton
            // 
            this.PreviewRadioButton.AutoSize = true;
            this.PreviewRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.PreviewRadioButton.Checked = true;
            this.PreviewRadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PreviewRadioButton.Location = new System.Drawing.Point(12, 16);
            this.PreviewRadioButton.Name = "PreviewRadioButton";
            this.PreviewRadioButton.Size = new System.Drawing.Size(52, 17);
            this.PreviewRadioButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("PreviewRadioButton.SkinImage")));
            this.PreviewRadioButton.TabIndex = 7;
            this.PreviewRadioButton.TabStop = true;
            this.PreviewRadioButton.Text = "预 览";
            this.PreviewRadioButton.UseVisualStyleBackColor = false;
            this.PreviewRadioButton.CheckedChanged += new System.EventHandler(this.PreviewRadioButton_CheckedChanged);
            // 
            // UploadNatureButton
            // 
            this.UploadNatureButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadNatureButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadNatureButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadNatureButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadNatureButton.Location = new System.Drawing.Point(78, 95);
            this.UploadNatureButton.Name = "UploadNatureButton";
            this.UploadNatureButton.Size = new System.Drawing.Size(75, 23);
            this.UploadNatureButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadNatureButton.SkinImage")));
            this.UploadNatureButton.TabIndex = 5;
            this.UploadNatureButton.Text = "上 传";
            this.UploadNatureButton.UseVisualStyleBackColor = true;
            this.UploadNatureButton.Click += new System.EventHandler(this.UploadNatureButton_Click);
            // 
            // UploadSkinButton
            // 
            this.UploadSkinButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadSkinButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadSkinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadSkinButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadSkinButton.Location = new System.Drawing.Point(78, 67);
            this.UploadSkinButton.Name = "UploadSkinButton";
            this.UploadSkinButton.Size = new System.Drawing.Size(75, 23);
            this.UploadSkinButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadSkinButton.SkinImage")));
            this.UploadSkinButton.TabIndex = 3;
            this.UploadSkinButton.Text = "上 传";
            this.UploadSkinButton.UseVisualStyleBackColor = true;
            this.UploadSkinButton.Click += new System.EventHandler(this.UploadSkinButton_Click);
            // 
            // UploadProjectionButton
            // 
            this.UploadProjectionButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadProjectionButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadProjectionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadProjectionButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadProjectionButton.Location = new System.Drawing.Point(78, 39);
            this.UploadProjectionButton.Name = "UploadProjectionButton";
            this.UploadProjectionButton.Size = new System.Drawing.Size(75, 23);
            this.UploadProjectionButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadProjectionButton.SkinImage")));
            this.UploadProjectionButton.TabIndex = 1;
            this.UploadProjectionButton.Text = "上 传";
            this.UploadProjectionButton.UseVisualStyleBackColor = true;
            this.UploadProjectionButton.Click += new System.EventHandler(this.UploadProjectionButton_Click);
            // 
            // FormSkinPanel
            // 
            this.FormSkinPanel.BackColor = System.Drawing.Color.Transparent;
            this.FormSkinPanel.Controls.Add(this.SkinRightLine);
            this.FormSkinPanel.Controls.Add(this.SkinLeftLine);
            this.FormSkinPanel.Controls.Add(this.SkinBottomLine);
            this.FormSkinPanel.Controls.Add(this.SkinTopLine);
            this.FormSkinPanel.Controls.Add(this.FormSkinPictureBox);
            this.FormSkinPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormSkinPanel.Location = new System.Drawing.Point(3, 3);
            this.FormSkinPanel.Name = "FormSkinPanel";
            this.FormSkinPanel.Size = new System.Drawing.Size(853, 539);
            this.FormSkinPanel.TabIndex = 2;
            // 
            // SkinRightLine
            // 
            this.SkinRightLine.BackColor = System.Drawing.Color.Transparent;
            this.SkinRightLine.DisplayName = null;
            this.SkinRightLine.DisplayText = "分隔线";
            this.SkinRightLine.LineBorderStyle = UILine.UILineLineBorderStyle.UISimple;
            this.SkinRightLine.LineStyle = UILine.UILineLineStyle.UI_VerticalLine;
            this.SkinRightLine.Location = new System.Drawing.Point(551, 0);
            this.SkinRightLine.Long = 5000;
            this.SkinRightLine.Name = "SkinRightLine";
            this.SkinRightLine.Size = new System.Drawing.Size(2, 5000);
            this.SkinRightLine.TabIndex = 5;
            this.SkinRightLine.Visible = false;
            this.SkinRightLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SkinVLine_MouseDown);
            this.SkinRightLine.MouseEnter += new System.EventHandler(this.SkinVLine_MouseEnter);
            this.SkinRightLine.MouseLeave += new System.EventHandler(this.Line_MouseLeave);
            this.SkinRightLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinVLine_MouseMove);
            this.SkinRightLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinVLine_MouseUp);
            // 
            // SkinLeftLine
            // 
            this.SkinLeftLine.BackColor = System.Drawing.Color.Transparent;
            this.SkinLeftLine.DisplayName = null;
            this.SkinLeftLine.DisplayText = "分隔线";
            this.SkinLeftLine.LineBorderStyle = UILine.UILineLineBorderStyle.UISimple;
            this.SkinLeftLine.LineStyle = UILine.UILineLineStyle.UI_VerticalLine;
            this.SkinLeftLine.Location = new System.Drawing.Point(247, 0);
            this.SkinLeftLine.Long = 5000;
            this.SkinLeftLine.Name = "SkinLeftLine";
            this.SkinLeftLine.Size = new System.Drawing.Size(2, 5000);
            this.SkinLeftLine.TabIndex = 4;
            this.SkinLeftLine.Visible = false;
            this.SkinLeftLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SkinVLine_MouseDown);
            this.SkinLeftLine.MouseEnter += new System.EventHandler(this.SkinVLine_MouseEnter);
            this.SkinLeftLine.MouseLeave += new System.EventHandler(this.Line_MouseLeave);
            this.SkinLeftLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinVLine_MouseMove);
            this.SkinLeftLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinVLine_MouseUp);
            // 
            // SkinBottomLine
            // 
            this.SkinBottomLine.BackColor = System.Drawing.Color.Transparent;
            this.SkinBottomLine.DisplayName = null;
            this.SkinBottomLine.DisplayText = "分隔线";
            this.SkinBottomLine.LineBorderStyle = UILine.UILineLineBorderStyle.UISimple;
            this.SkinBottomLine.LineStyle = UILine.UILineLineStyle.UI_HorizontalLine;
            this.SkinBottomLine.Location = new System.Drawing.Point(0, 388);
            this.SkinBottomLine.Long = 5000;
            this.SkinBottomLine.Name = "SkinBottomLine";
            this.SkinBottomLine.Size = new System.Drawing.Size(5000, 2);
            this.SkinBottomLine.TabIndex = 3;
            this.SkinBottomLine.Visible = false;
            this.SkinBottomLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SkinHLine_MouseDown);
            this.SkinBottomLine.MouseEnter += new System.EventHandler(this.SkinHLine_MouseEnter);
            this.SkinBottomLine.MouseLeave += new System.EventHandler(this.Line_MouseLeave);
            this.SkinBottomLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinHLine_MouseMove);
            this.SkinBottomLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinHLine_MouseUp);
            // 
            // SkinTopLine
            // 
            this.SkinTopLine.BackColor = System.Drawing.Color.Transparent;
            this.SkinTopLine.DisplayName = null;
            this.SkinTopLine.DisplayText = "分隔线";
            this.SkinTopLine.LineBorderStyle = UILine.UILineLineBorderStyle.UISimple;
            this.SkinTopLine.LineStyle = UILine.UILineLineStyle.UI_HorizontalLine;
            this.SkinTopLine.Location = new System.Drawing.Point(0, 190);
            this.SkinTopLine.Long = 5000;
            this.SkinTopLine.Name = "SkinTopLine";
            this.SkinTopLine.Size = new System.Drawing.Size(5000, 2);
            this.SkinTopLine.TabIndex = 2;
            this.SkinTopLine.Visible = false;
            this.SkinTopLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SkinHLine_MouseDown);
            this.SkinTopLine.MouseEnter += new System.EventHandler(this.SkinHLine_MouseEnter);
            this.SkinTopLine.MouseLeave += new System.EventHandler(this.Line_MouseLeave);
            this.SkinTopLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinHLine_MouseMove);
            this.SkinTopLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinHLine_MouseUp);
            // 
            // FormSkinPictureBox
            // 
            this.FormSkinPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.FormSkinPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormSkinPictureBox.Location = new System.Drawing.Point(0, 0);
            this.FormSkinPictureBox.Name = "FormSkinPictureBox";
            this.FormSkinPictureBox.Size = new System.Drawing.Size(853, 539);
            this.FormSkinPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.FormSkinPictureBox.TabIndex = 1;
            this.FormSkinPictureBox.TabStop = false;
            // 
            // LogoTabPage
            // 
            this.LogoTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.LogoTabPage.Controls.Add(this.LogoTableLayoutPanel);
            this.LogoTabPage.Location = new System.Drawing.Point(4, 26);
            this.LogoTabPage.Name = "LogoTabPage";
            this.LogoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LogoTabPage.Size = new System.Drawing.Size(865, 686);
            this.LogoTabPage.TabIndex = 1;
            this.LogoTabPage.Text = "LOGO";
            // 
            // LogoTableLayoutPanel
            // 
            this.LogoTableLayoutPanel.ColumnCount = 1;
            this.LogoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LogoTableLayoutPanel.Controls.Add(this.UploadLogoPanel, 0, 1);
            this.LogoTableLayoutPanel.Controls.Add(this.LogoPanel, 0, 0);
            this.LogoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogoTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.LogoTableLayoutPanel.Name = "LogoTableLayoutPanel";
            this.LogoTableLayoutPanel.RowCount = 2;
            this.LogoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LogoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.LogoTableLayoutPanel.Size = new System.Drawing.Size(186, 64);
            this.LogoTableLayoutPanel.TabIndex = 0;
            // 
            // UploadLogoPanel
            // 
            this.UploadLogoPanel.Controls.Add(this.DelLogoLabel);
            this.UploadLogoPanel.Controls.Add(this.UploadLogoButton);
            this.UploadLogoPanel.Controls.Add(this.label1);
            this.UploadLogoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadLogoPanel.Location = new System.Drawing.Point(3, 7);
            this.UploadLogoPanel.Name = "UploadLogoPanel";
            this.UploadLogoPanel.Size = new System.Drawing.Size(180, 54);
            this.UploadLogoPanel.TabIndex = 2;
            // 
            // DelLogoLabel
            // 
            this.DelLogoLabel.AutoSize = true;
            this.DelLogoLabel.Location = new System.Drawing.Point(96, 31);
            this.DelLogoLabel.Name = "DelLogoLabel";
            this.DelLogoLabel.Size = new System.Drawing.Size(14, 13);
            this.DelLogoLabel.TabIndex = 14;
            this.DelLogoLabel.Text = "X";
            this.DelLogoLabel.Click += new System.EventHandler(this.DelLabel_Click);
            this.DelLogoLabel.MouseEnter += new System.EventHandler(this.DelLabel_MouseEnter);
            this.DelLogoLabel.MouseLeave += new System.EventHandler(this.DelLabel_MouseLeave);
            // 
            // UploadLogoButton
            // 
            this.UploadLogoButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadLogoButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadLogoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadLogoButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadLogoButton.Location = new System.Drawing.Point(15, 26);
            this.UploadLogoButton.Name = "UploadLogoButton";
            this.UploadLogoButton.Size = new System.Drawing.Size(75, 23);
            this.UploadLogoButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadLogoButton.SkinImage")));
            this.UploadLogoButton.TabIndex = 4;
            this.UploadLogoButton.Text = "上 传";
            this.UploadLogoButton.UseVisualStyleBackColor = true;
            this.UploadLogoButton.Click += new System.EventHandler(this.UploadLogoButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Logo可拖拽移动";
            // 
            // LogoPanel
            // 
            this.LogoPanel.Controls.Add(this.IconPictureBox);
            this.LogoPanel.Controls.Add(this.FormLogoPictureBox);
            this.LogoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogoPanel.Location = new System.Drawing.Point(3, 3);
            this.LogoPanel.Name = "LogoPanel";
            this.LogoPanel.Size = new System.Drawing.Size(180, 1);
            this.LogoPanel.TabIndex = 3;
            // 
            // IconPictureBox
            // 
            this.IconPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.IconPictureBox.Location = new System.Drawing.Point(120, 112);
            this.IconPictureBox.MaximumSize = new System.Drawing.Size(32, 32);
            this.IconPictureBox.MinimumSize = new System.Drawing.Size(12, 12);
            this.IconPictureBox.Name = "IconPictureBox";
            this.IconPictureBox.Size = new System.Drawing.Size(16, 16);
            this.IconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IconPictureBox.TabIndex = 3;
            this.IconPictureBox.TabStop = false;
            this.IconPictureBox.Visible = false;
            this.IconPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IconPictureBox_MouseDown);
            this.IconPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IconPictureBox_MouseMove);
            this.IconPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Icon_MouseUp);
            // 
            // FormLogoPictureBox
            // 
            this.FormLogoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.FormLogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormLogoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.FormLogoPictureBox.Name = "FormLogoPictureBox";
            this.FormLogoPictureBox.Size = new System.Drawing.Size(180, 1);
            this.FormLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.FormLogoPictureBox.TabIndex = 2;
            this.FormLogoPictureBox.TabStop = false;
            this.FormLogoPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Icon_MouseUp);
            // 
            // TitleTabPage
            // 
            this.TitleTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.TitleTabPage.Controls.Add(this.TitlePictureBox);
            this.TitleTabPage.Location = new System.Drawing.Point(4, 26);
            this.TitleTabPage.Name = "TitleTabPage";
            this.TitleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TitleTabPage.Size = new System.Drawing.Size(865, 686);
            this.TitleTabPage.TabIndex = 2;
            this.TitleTabPage.Text = "标 题";
            // 
            // TitlePictureBox
            // 
            this.TitlePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.TitlePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitlePictureBox.Location = new System.Drawing.Point(3, 3);
            this.TitlePictureBox.Name = "TitlePictureBox";
            this.TitlePictureBox.Size = new System.Drawing.Size(186, 64);
            this.TitlePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TitlePictureBox.TabIndex = 1;
            this.TitlePictureBox.TabStop = false;
            // 
            // ControlBoxTabPage
            // 
            this.ControlBoxTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.ControlBoxTabPage.Controls.Add(this.ControlBoxTableLayoutPanel);
            this.ControlBoxTabPage.Location = new System.Drawing.Point(4, 26);
            this.ControlBoxTabPage.Name = "ControlBoxTabPage";
            this.ControlBoxTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ControlBoxTabPage.Size = new System.Drawing.Size(865, 686);
            this.ControlBoxTabPage.TabIndex = 3;
            this.ControlBoxTabPage.Text = "控制按钮";
            // 
            // ControlBoxTableLayoutPanel
            // 
            this.ControlBoxTableLayoutPanel.ColumnCount = 1;
            this.ControlBoxTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlBoxTableLayoutPanel.Controls.Add(this.UploadControlBoxpanel, 0, 1);
            this.ControlBoxTableLayoutPanel.Controls.Add(this.ControlBoxPictureBox, 0, 0);
            this.ControlBoxTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlBoxTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.ControlBoxTableLayoutPanel.Name = "ControlBoxTableLayoutPanel";
            this.ControlBoxTableLayoutPanel.RowCount = 2;
            this.ControlBoxTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlBoxTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.ControlBoxTableLayoutPanel.Size = new System.Drawing.Size(186, 64);
            this.ControlBoxTableLayoutPanel.TabIndex = 0;
            // 
            // UploadControlBoxpanel
            // 
            this.UploadControlBoxpanel.Controls.Add(this.UploadControlBoxButton);
            this.UploadControlBoxpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadControlBoxpanel.Location = new System.Drawing.Point(3, 7);
            this.UploadControlBoxpanel.Name = "UploadControlBoxpanel";
            this.UploadControlBoxpanel.Size = new System.Drawing.Size(180, 54);
            this.UploadControlBoxpanel.TabIndex = 3;
            // 
            // UploadControlBoxButton
            // 
            this.UploadControlBoxButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadControlBoxButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadControlBoxButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadControlBoxButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadControlBoxButton.Location = new System.Drawing.Point(15, 15);
            this.UploadControlBoxButton.Name = "UploadControlBoxButton";
            this.UploadControlBoxButton.Size = new System.Drawing.Size(75, 23);
            this.UploadControlBoxButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadControlBoxButton.SkinImage")));
            this.UploadControlBoxButton.TabIndex = 4;
            this.UploadControlBoxButton.Text = "上 传";
            this.UploadControlBoxButton.UseVisualStyleBackColor = true;
            this.UploadControlBoxButton.Click += new System.EventHandler(this.UploadControlBoxButton_Click);
            // 
            // ControlBoxPictureBox
            // 
            this.ControlBoxPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ControlBoxPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlBoxPictureBox.Location = new System.Drawing.Point(3, 3);
            this.ControlBoxPictureBox.Name = "ControlBoxPictureBox";
            this.ControlBoxPictureBox.Size = new System.Drawing.Size(180, 1);
            this.ControlBoxPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ControlBoxPictureBox.TabIndex = 2;
            this.ControlBoxPictureBox.TabStop = false;
            // 
            // MenuTabPage
            // 
            this.MenuTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.MenuTabPage.Controls.Add(this.tableLayoutPanel2);
            this.MenuTabPage.Location = new System.Drawing.Point(4, 26);
            this.MenuTabPage.Name = "MenuTabPage";
            this.MenuTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MenuTabPage.Size = new System.Drawing.Size(865, 686);
            this.MenuTabPage.TabIndex = 4;
            this.MenuTabPage.Text = "风格菜单";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.MenuImagePictureBox, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(186, 64);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.UploadChildrenMenuIconButton);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.UploadMenuSelectedIconButton);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.UploadMenuHightlightButton);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.UploadMenuIconButton);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.UploadMenuBackgroudButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, -18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 79);
            this.panel1.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(387, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(112, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "二级菜单指示Icon：";
            // 
            // UploadChildrenMenuIconButton
            // 
            this.UploadChildrenMenuIconButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadChildrenMenuIconButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadChildrenMenuIconButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadChildrenMenuIconButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadChildrenMenuIconButton.Location = new System.Drawing.Point(506, 11);
            this.UploadChildrenMenuIconButton.Name = "UploadChildrenMenuIconButton";
            this.UploadChildrenMenuIconButton.Size = new System.Drawing.Size(75, 23);
            this.UploadChildrenMenuIconButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadChildrenMenuIconButton.SkinImage")));
            this.UploadChildrenMenuIconButton.TabIndex = 12;
            this.UploadChildrenMenuIconButton.Text = "上 传";
            this.UploadChildrenMenuIconButton.UseVisualStyleBackColor = true;
            this.UploadChildrenMenuIconButton.Click += new System.EventHandler(this.UploadMenuChildrenIconButton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(204, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "选中Icon：";
            // 
            // UploadMenuSelectedIconButton
            // 
            this.UploadMenuSelectedIconButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadMenuSelectedIconButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadMenuSelectedIconButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadMenuSelectedIconButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadMenuSelectedIconButton.Location = new System.Drawing.Point(275, 45);
            this.UploadMenuSelectedIconButton.Name = "UploadMenuSelectedIconButton";
            this.UploadMenuSelectedIconButton.Size = new System.Drawing.Size(75, 23);
            this.UploadMenuSelectedIconButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadMenuSelectedIconButton.SkinImage")));
            this.UploadMenuSelectedIconButton.TabIndex = 10;
            this.UploadMenuSelectedIconButton.Text = "上 传";
            this.UploadMenuSelectedIconButton.UseVisualStyleBackColor = true;
            this.UploadMenuSelectedIconButton.Click += new System.EventHandler(this.UploadMenuSelectedIconButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "焦点背景：";
            // 
            // UploadMenuHightlightButton
            // 
            this.UploadMenuHightlightButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadMenuHightlightButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadMenuHightlightButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadMenuHightlightButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadMenuHightlightButton.Location = new System.Drawing.Point(92, 45);
            this.UploadMenuHightlightButton.Name = "UploadMenuHightlightButton";
            this.UploadMenuHightlightButton.Size = new System.Drawing.Size(75, 23);
            this.UploadMenuHightlightButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadMenuHightlightButton.SkinImage")));
            this.UploadMenuHightlightButton.TabIndex = 8;
            this.UploadMenuHightlightButton.Text = "上 传";
            this.UploadMenuHightlightButton.UseVisualStyleBackColor = true;
            this.UploadMenuHightlightButton.Click += new System.EventHandler(this.UploadMenuHightlightBackgroundButton_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(204, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Icon背景：";
            // 
            // UploadMenuIconButton
            // 
            this.UploadMenuIconButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadMenuIconButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadMenuIconButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadMenuIconButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadMenuIconButton.Location = new System.Drawing.Point(275, 11);
            this.UploadMenuIconButton.Name = "UploadMenuIconButton";
            this.UploadMenuIconButton.Size = new System.Drawing.Size(75, 23);
            this.UploadMenuIconButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadMenuIconButton.SkinImage")));
            this.UploadMenuIconButton.TabIndex = 6;
            this.UploadMenuIconButton.Text = "上 传";
            this.UploadMenuIconButton.UseVisualStyleBackColor = true;
            this.UploadMenuIconButton.Click += new System.EventHandler(this.UploadMenuIconBackgroundButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "菜单项背景：";
            // 
            // UploadMenuBackgroudButton
            // 
            this.UploadMenuBackgroudButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadMenuBackgroudButton.ButtonType = UIDControls.ButtonType.FluentButton;
            this.UploadMenuBackgroudButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadMenuBackgroudButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadMenuBackgroudButton.Location = new System.Drawing.Point(92, 11);
            this.UploadMenuBackgroudButton.Name = "UploadMenuBackgroudButton";
            this.UploadMenuBackgroudButton.Size = new System.Drawing.Size(75, 23);
            this.UploadMenuBackgroudButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadMenuBackgroudButton.SkinImage")));
            this.UploadMenuBackgroudButton.TabIndex = 4;
            this.UploadMenuBackgroudButton.Text = "上 传";
            this.UploadMenuBackgroudButton.UseVisualStyleBackColor = true;
            this.UploadMenuBackgroudButton.Click += new System.EventHandler(this.UploadMenuBackgroundButton_Click);
            // 
            // MenuImagePictureBox
            // 
            this.MenuImagePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.MenuImagePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuImagePictureBox.Location = new System.Drawing.Point(3, 3);
            this.MenuImagePictureBox.Name = "MenuImagePictureBox";
            this.MenuImagePictureBox.Size = new System.Drawing.Size(180, 1);
            this.MenuImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.MenuImagePictureBox.TabIndex = 2;
            this.MenuImagePictureBox.TabStop = false;
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinEditerControl1.BackColor = System.Drawing.Color.Transparent;
            this.skinEditerControl1.Location = new System.Drawing.Point(906, 754);
            this.skinEditerControl1.MaximumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.MinimumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.TabIndex = 3;
            // 
            // SkinFormSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.skinEditerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinimumSize = new System.Drawing.Size(1198, 800);
            this.Name = "SkinFormSkinEditerForm";
            this.Text = "窗体";
            this.Load += new System.EventHandler(this.FormSkinEditForm_Load);
            this.SizeChanged += new System.EventHandler(this.SkinFormSkinEditerForm_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PropertyPanel.ResumeLayout(false);
            this.MenuGroupBox.ResumeLayout(false);
            this.MenuGroupBox.PerformLayout();
            this.ControlButtonsGroupBox.ResumeLayout(false);
            this.ControlButtonsGroupBox.PerformLayout();
            this.IconGroupBox.ResumeLayout(false);
            this.IconGroupBox.PerformLayout();
            this.TextMarginsGroupBox.ResumeLayout(false);
            this.TextMarginsGroupBox.PerformLayout();
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.SkinTabControl.ResumeLayout(false);
            this.AllTabPage.ResumeLayout(false);
            this.AllTableLayoutPanel.ResumeLayout(false);
            this.SkinDescriptionPanel.ResumeLayout(false);
            this.SkinDescriptionPanel.PerformLayout();
            this.FormSkinPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FormSkinPictureBox)).EndInit();
            this.LogoTabPage.ResumeLayout(false);
            this.LogoTableLayoutPanel.ResumeLayout(false);
            this.UploadLogoPanel.ResumeLayout(false);
            this.UploadLogoPanel.PerformLayout();
            this.LogoPanel.ResumeLayout(false);
            this.LogoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormLogoPictureBox)).EndInit();
            this.TitleTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TitlePictureBox)).EndInit();
            this.ControlBoxTabPage.ResumeLayout(false);
            this.ControlBoxTableLayoutPanel.ResumeLayout(false);
            this.UploadControlBoxpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlBoxPictureBox)).EndInit();
            this.MenuTabPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImagePictureBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
