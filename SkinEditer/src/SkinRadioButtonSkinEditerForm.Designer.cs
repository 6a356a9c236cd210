namespace SkinEditer
{
    partial class SkinRadioButtonSkinEditerForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label24;
            UIDControls.UIDGroupBox uidGroupBox2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinRadioButtonSkinEditerForm));
            uidGroupBox2 = new UIDControls.UIDGroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.checkedHotPicBox = new System.Windows.Forms.PictureBox();
            this.uncheckedHotPicBox = new System.Windows.Forms.PictureBox();
            this.uncheckNmlPicBox = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.uncheckedDisablePicBox = new System.Windows.Forms.PictureBox();
            this.checkedNmlPicBox = new System.Windows.Forms.PictureBox();
            this.checkedDisablePicBox = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinProjectControl = new SkinEditer.SkinProjectControl();
            this.skinNormalTextControl = new SkinEditer.SkinNormalTextControl();
            this.uidGroupBox1 = new UIDControls.UIDGroupBox();
            this.skinRadioButton3 = new ControlLibrary.SkinRadioButton();
            this.skinRadioButton2 = new ControlLibrary.SkinRadioButton();
            this.skinRadioButton1 = new ControlLibrary.SkinRadioButton();
            this.SizeGroupBox = new UIDControls.UIDGroupBox();
            this.textBox_TextOffset = new UIDControls.UIDTextBox();
            this.TextBox_ControlWidth = new UIDControls.UIDTextBox();
            this.SkinNameControl_SkinName = new SkinEditer.SkinNameControl();
            this.skinEditerControl1 = new SkinEditer.SkinEditerControl();
            this.enableRB = new UIDControls.UIDRadioButton();
            this.disableRB = new UIDControls.UIDRadioButton();
            this.label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            uidGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedHotPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckedHotPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckNmlPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckedDisablePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedNmlPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedDisablePicBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.uidGroupBox1.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 93);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 17);
            label1.TabIndex = 4;
            label1.Text = "默认文本：";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(36, 62);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(44, 17);
            label10.TabIndex = 2;
            label10.Text = "字号：";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(36, 29);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(44, 17);
            label11.TabIndex = 0;
            label11.Text = "字体：";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(14, 159);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(68, 17);
            label12.TabIndex = 8;
            label12.Text = "文本偏移：";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(14, 127);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(68, 17);
            label13.TabIndex = 6;
            label13.Text = "选框高度：";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(13, 94);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(68, 17);
            label14.TabIndex = 4;
            label14.Text = "选框宽度：";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(12, 62);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(68, 17);
            label15.TabIndex = 2;
            label15.Text = "控件高度：";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(12, 29);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(68, 17);
            label16.TabIndex = 0;
            label16.Text = "控件宽度：";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(13, 56);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(68, 17);
            label9.TabIndex = 8;
            label9.Text = "文本偏移：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 17);
            label2.TabIndex = 0;
            label2.Text = "控件宽度：";
            // 
            // label24
            // 
            label24.AutoEllipsis = true;
            label24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label24.Location = new System.Drawing.Point(15, 302);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(225, 89);
            label24.TabIndex = 4;
            label24.Text = "此控件提供预览功能：\r\n通过下面的单选框来切换样例控件的可用状态（启用/禁用）\r\n要上传所有切图才能预览哦~";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 395);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 17);
            this.label3.TabIndex = 24;
            this.label3.Text = "样例控件状态:";
            // 
            // uidGroupBox2
            // 
            uidGroupBox2.Controls.Add(this.label3);
            uidGroupBox2.Controls.Add(this.disableRB);
            uidGroupBox2.Controls.Add(this.enableRB);
            uidGroupBox2.Controls.Add(this.label18);
            uidGroupBox2.Controls.Add(this.label19);
            uidGroupBox2.Controls.Add(this.label21);
            uidGroupBox2.Controls.Add(this.checkedHotPicBox);
            uidGroupBox2.Controls.Add(this.uncheckedHotPicBox);
            uidGroupBox2.Controls.Add(label24);
            uidGroupBox2.Controls.Add(this.uncheckNmlPicBox);
            uidGroupBox2.Controls.Add(this.label20);
            uidGroupBox2.Controls.Add(this.label22);
            uidGroupBox2.Controls.Add(this.uncheckedDisablePicBox);
            uidGroupBox2.Controls.Add(this.checkedNmlPicBox);
            uidGroupBox2.Controls.Add(this.checkedDisablePicBox);
            uidGroupBox2.Controls.Add(this.label23);
            uidGroupBox2.Location = new System.Drawing.Point(8, 8);
            uidGroupBox2.Name = "单选框图像";
            uidGroupBox2.Size = new System.Drawing.Size(243, 429);
            uidGroupBox2.TabIndex = 22;
            uidGroupBox2.TabStop = false;
            uidGroupBox2.Text = "单选框图像";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 17);
            this.label18.TabIndex = 10;
            this.label18.Text = "未选（普通）";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 172);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 17);
            this.label19.TabIndex = 12;
            this.label19.Text = "已选（普通）";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 256);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 17);
            this.label21.TabIndex = 20;
            this.label21.Text = "已选（禁用）";
            // 
            // checkedHotPicBox
            // 
            this.checkedHotPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedHotPicBox.Location = new System.Drawing.Point(102, 205);
            this.checkedHotPicBox.Name = "checkedHotPicBox";
            this.checkedHotPicBox.Size = new System.Drawing.Size(120, 35);
            this.checkedHotPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkedHotPicBox.TabIndex = 17;
            this.checkedHotPicBox.TabStop = false;
            this.checkedHotPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.checkedHotPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.checkedHotPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // uncheckedHotPicBox
            // 
            this.uncheckedHotPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uncheckedHotPicBox.Location = new System.Drawing.Point(102, 79);
            this.uncheckedHotPicBox.Name = "uncheckedHotPicBox";
            this.uncheckedHotPicBox.Size = new System.Drawing.Size(120, 35);
            this.uncheckedHotPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uncheckedHotPicBox.TabIndex = 15;
            this.uncheckedHotPicBox.TabStop = false;
            this.uncheckedHotPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.uncheckedHotPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.uncheckedHotPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // uncheckNmlPicBox
            // 
            this.uncheckNmlPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uncheckNmlPicBox.Location = new System.Drawing.Point(102, 37);
            this.uncheckNmlPicBox.Name = "uncheckNmlPicBox";
            this.uncheckNmlPicBox.Size = new System.Drawing.Size(120, 35);
            this.uncheckNmlPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uncheckNmlPicBox.TabIndex = 11;
            this.uncheckNmlPicBox.TabStop = false;
            this.uncheckNmlPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.uncheckNmlPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.uncheckNmlPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 17);
            this.label20.TabIndex = 14;
            this.label20.Text = "未选（焦点）";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 130);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 17);
            this.label22.TabIndex = 18;
            this.label22.Text = "未选（禁用）";
            // 
            // uncheckedDisablePicBox
            // 
            this.uncheckedDisablePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uncheckedDisablePicBox.Location = new System.Drawing.Point(102, 121);
            this.uncheckedDisablePicBox.Name = "uncheckedDisablePicBox";
            this.uncheckedDisablePicBox.Size = new System.Drawing.Size(120, 35);
            this.uncheckedDisablePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uncheckedDisablePicBox.TabIndex = 19;
            this.uncheckedDisablePicBox.TabStop = false;
            this.uncheckedDisablePicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.uncheckedDisablePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.uncheckedDisablePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // checkedNmlPicBox
            // 
            this.checkedNmlPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedNmlPicBox.Location = new System.Drawing.Point(102, 163);
            this.checkedNmlPicBox.Name = "checkedNmlPicBox";
            this.checkedNmlPicBox.Size = new System.Drawing.Size(120, 35);
            this.checkedNmlPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkedNmlPicBox.TabIndex = 13;
            this.checkedNmlPicBox.TabStop = false;
            this.checkedNmlPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.checkedNmlPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.checkedNmlPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // checkedDisablePicBox
            // 
            this.checkedDisablePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedDisablePicBox.Location = new System.Drawing.Point(102, 247);
            this.checkedDisablePicBox.Name = "checkedDisablePicBox";
            this.checkedDisablePicBox.Size = new System.Drawing.Size(120, 35);
            this.checkedDisablePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkedDisablePicBox.TabIndex = 21;
            this.checkedDisablePicBox.TabStop = false;
            this.checkedDisablePicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.checkedDisablePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicBox_DragDrop);
            this.checkedDisablePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.PicBox_DragOver);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 214);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 17);
            this.label23.TabIndex = 16;
            this.label23.Text = "已选（焦点）";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.skinProjectControl);
            this.panel1.Controls.Add(this.skinNormalTextControl);
            this.panel1.Controls.Add(this.uidGroupBox1);
            this.panel1.Controls.Add(this.SizeGroupBox);
            this.panel1.Controls.Add(this.SkinNameControl_SkinName);
            this.panel1.Controls.Add(uidGroupBox2);
            this.panel1.Location = new System.Drawing.Point(12, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 455);
            this.panel1.TabIndex = 24;
            // 
            // skinProjectControl
            // 
            this.skinProjectControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinProjectControl.Location = new System.Drawing.Point(479, 323);
            this.skinProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.Name = "skinProjectControl";
            this.skinProjectControl.ProjectName = "";
            this.skinProjectControl.Size = new System.Drawing.Size(279, 127);
            this.skinProjectControl.TabIndex = 8;
            this.skinProjectControl.UIName = "";
            this.skinProjectControl.VisualDesigner = "jdoe";
            this.skinProjectControl.ValueChanged += new System.EventHandler(this.SkinRadioButtonProjectControl_ValueChanged);
            // 
            // skinNormalTextControl
            // 
            this.skinNormalTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinNormalTextControl.FontFamily = "Tahoma";
            this.skinNormalTextControl.FontSize = 12F;
            this.skinNormalTextControl.FontStyle = System.Drawing.FontStyle.Regular;
            this.skinNormalTextControl.IsLoaded = false;
            this.skinNormalTextControl.Location = new System.Drawing.Point(479, 169);
            this.skinNormalTextControl.MaximumSize = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl.MinimumSize = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl.Name = "skinNormalTextControl";
            this.skinNormalTextControl.NormalText = "";
            this.skinNormalTextControl.Size = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl.TabIndex = 9;
            this.skinNormalTextControl.ValueChanged += new System.EventHandler(this.skinNormalTextControl_ValueChanged);
            // 
            // uidGroupBox1
            // 
            this.uidGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uidGroupBox1.AutoSize = true;
            this.uidGroupBox1.Controls.Add(this.skinRadioButton3);
            this.uidGroupBox1.Controls.Add(this.skinRadioButton2);
            this.uidGroupBox1.Controls.Add(this.skinRadioButton1);
            this.uidGroupBox1.Location = new System.Drawing.Point(257, 8);
            this.uidGroupBox1.Name = "uidGroupBox1";
            this.uidGroupBox1.Size = new System.Drawing.Size(216, 447);
            this.uidGroupBox1.TabIndex = 24;
            this.uidGroupBox1.TabStop = false;
            this.uidGroupBox1.Text = "预览";
            // 
            // skinRadioButton3
            // 
            this.skinRadioButton3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.skinRadioButton3.IsInTemplate = false;
            this.skinRadioButton3.Location = new System.Drawing.Point(36, 134);
            this.skinRadioButton3.Name = "skinRadioButton3";
            this.skinRadioButton3.Size = new System.Drawing.Size(0, 0);
            this.skinRadioButton3.SkinBackgroudImage = null;
            this.skinRadioButton3.SkinBackgroundImage = null;
            this.skinRadioButton3.SkinCheckedDisableImage = null;
            this.skinRadioButton3.SkinCheckedNormalImage = null;
            this.skinRadioButton3.SkinCheckedPushedImage = null;
            this.skinRadioButton3.SkinControlStyles = null;
            this.skinRadioButton3.SkinCornerRadius = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinRadioButton3.SkinCutting = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinRadioButton3.SkinFont = new System.Drawing.Font("微软雅黑", 9F);
            this.skinRadioButton3.SkinForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.skinRadioButton3.SkinIcon = null;
            this.skinRadioButton3.SkinName = null;
            this.skinRadioButton3.SkinParameters = null;
            this.skinRadioButton3.SkinStyle = null;
            this.skinRadioButton3.SkinTextOffset = new System.Drawing.Size(0, 1);
            this.skinRadioButton3.SkinThumbnailImage = null;
            this.skinRadioButton3.SkinUncheckedDisableImage = null;
            this.skinRadioButton3.SkinUncheckedNormalImage = null;
            this.skinRadioButton3.SkinUncheckedPushedImage = null;
            this.skinRadioButton3.SkinVariableSize = new System.Drawing.Size(0, 0);
            this.skinRadioButton3.TabIndex = 2;
            this.skinRadioButton3.Text = "skinRadioButton3";
            this.skinRadioButton3.UseSkin = true;
            this.skinRadioButton3.UseVisualStyleBackColor = true;
            // 
            // skinRadioButton2
            // 
            this.skinRadioButton2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.skinRadioButton2.IsInTemplate = false;
            this.skinRadioButton2.Location = new System.Drawing.Point(36, 88);
            this.skinRadioButton2.Name = "skinRadioButton2";
            this.skinRadioButton2.Size = new System.Drawing.Size(0, 0);
            this.skinRadioButton2.SkinBackgroudImage = null;
            this.skinRadioButton2.SkinBackgroundImage = null;
            this.skinRadioButton2.SkinCheckedDisableImage = null;
            this.skinRadioButton2.SkinCheckedNormalImage = null;
            this.skinRadioButton2.SkinCheckedPushedImage = null;
            this.skinRadioButton2.SkinControlStyles = null;
            this.skinRadioButton2.SkinCornerRadius = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinRadioButton2.SkinCutting = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinRadioButton2.SkinFont = new System.Drawing.Font("微软雅黑", 9F);
            this.skinRadioButton2.SkinForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.skinRadioButton2.SkinIcon = null;
            this.skinRadioButton2.SkinName = null;
            this.skinRadioButton2.SkinParameters = null;
            this.skinRadioButton2.SkinStyle = null;
            this.skinRadioButton2.SkinTextOffset = new System.Drawing.Size(0, 1);
            this.skinRadioButton2.SkinThumbnailImage = null;
            this.skinRadioButton2.SkinUncheckedDisableImage = null;
            this.skinRadioButton2.SkinUncheckedNormalImage = null;
            this.skinRadioButton2.SkinUncheckedPushedImage = null;
            this.skinRadioButton2.SkinVariableSize = new System.Drawing.Size(0, 0);
            this.skinRadioButton2.TabIndex = 1;
            this.skinRadioButton2.Text = "skinRadioButton2";
            this.skinRadioButton2.UseSkin = true;
            this.skinRadioButton2.UseVisualStyleBackColor = true;
            // 
            // skinRadioButton1
            // 
            this.skinRadioButton1.Checked = true;
            this.skinRadioButton1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.skinRadioButton1.IsInTemplate = false;
            this.skinRadioButton1.Location = new System.Drawing.Point(36, 42);
            this.skinRadioButton1.Name = "skinRadioButton1";
            this.skinRadioButton1.Size = new System.Drawing.Size(0, 0);
            this.skinRadioButton1.SkinBackgroudImage = null;
            this.skinRadioButton1.SkinBackgroundImage = null;
            this.skinRadioButton1.SkinCheckedDisableImage = null;
            this.skinRadioButton1.SkinCheckedNormalImage = null;
            this.skinRadioButton1.SkinCheckedPushedImage = null;
            this.skinRadioButton1.SkinControlStyles = null;
            this.skinRadioButton1.SkinCornerRadius = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinRadioButton1.SkinCutting = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinRadioButton1.SkinFont = new System.Drawing.Font("微软雅黑", 9F);
            this.skinRadioButton1.SkinForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.skinRadioButton1.SkinIcon = null;
            this.skinRadioButton1.SkinName = null;
            this.skinRadioButton1.SkinParameters = null;
            this.skinRadioButton1.SkinStyle = null;
            this.skinRadioButton1.SkinTextOffset = new System.Drawing.Size(0, 1);
            this.skinRadioButton1.SkinThumbnailImage = null;
            this.skinRadioButton1.SkinUncheckedDisableImage = null;
            this.skinRadioButton1.SkinUncheckedNormalImage = null;
            this.skinRadioButton1.SkinUncheckedPushedImage = null;
            this.skinRadioButton1.SkinVariableSize = new System.Drawing.Size(0, 0);
            this.skinRadioButton1.TabIndex = 0;
            this.skinRadioButton1.TabStop = true;
            this.skinRadioButton1.Text = "skinRadioButton1";
            this.skinRadioButton1.UseSkin = true;
            this.skinRadioButton1.UseVisualStyleBackColor = true;
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SizeGroupBox.Controls.Add(this.textBox_TextOffset);
            this.SizeGroupBox.Controls.Add(label9);
            this.SizeGroupBox.Controls.Add(this.TextBox_ControlWidth);
            this.SizeGroupBox.Controls.Add(label2);
            this.SizeGroupBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.SizeGroupBox.Location = new System.Drawing.Point(479, 62);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(278, 101);
            this.SizeGroupBox.TabIndex = 6;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "按钮尺寸";
            // 
            // textBox_TextOffset
            // 
            this.textBox_TextOffset.BackColor = System.Drawing.Color.White;
            this.textBox_TextOffset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_TextOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.textBox_TextOffset.ForeColor = System.Drawing.Color.Black;
            this.textBox_TextOffset.IsNumberOnly = false;
            this.textBox_TextOffset.Location = new System.Drawing.Point(84, 53);
            this.textBox_TextOffset.Name = "textBox_TextOffset";
            this.textBox_TextOffset.Size = new System.Drawing.Size(148, 21);
            this.textBox_TextOffset.SkinImage = ((System.Drawing.Image)(resources.GetObject("textBox_TextOffset.SkinImage")));
            this.textBox_TextOffset.TabIndex = 9;
            this.textBox_TextOffset.Tag = "TextOffset";
            this.textBox_TextOffset.Text = "5";
            this.textBox_TextOffset.Watermark = null;
            this.textBox_TextOffset.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // TextBox_ControlWidth
            // 
            this.TextBox_ControlWidth.BackColor = System.Drawing.Color.White;
            this.TextBox_ControlWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ControlWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TextBox_ControlWidth.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ControlWidth.IsNumberOnly = false;
            this.TextBox_ControlWidth.Location = new System.Drawing.Point(84, 26);
            this.TextBox_ControlWidth.Name = "TextBox_ControlWidth";
            this.TextBox_ControlWidth.Size = new System.Drawing.Size(148, 21);
            this.TextBox_ControlWidth.SkinImage = ((System.Drawing.Image)(resources.GetObject("TextBox_ControlWidth.SkinImage")));
            this.TextBox_ControlWidth.TabIndex = 1;
            this.TextBox_ControlWidth.Tag = "ControlWidth";
            this.TextBox_ControlWidth.Text = "75";
            this.TextBox_ControlWidth.Watermark = null;
            this.TextBox_ControlWidth.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // SkinNameControl_SkinName
            // 
            this.SkinNameControl_SkinName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SkinNameControl_SkinName.Location = new System.Drawing.Point(474, 2);
            this.SkinNameControl_SkinName.Name = "SkinNameControl_SkinName";
            this.SkinNameControl_SkinName.Size = new System.Drawing.Size(262, 56);
            this.SkinNameControl_SkinName.SkinName = "";
            this.SkinNameControl_SkinName.TabIndex = 2;
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinEditerControl1.BackColor = System.Drawing.Color.Transparent;
            this.skinEditerControl1.Location = new System.Drawing.Point(468, 491);
            this.skinEditerControl1.MaximumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.MinimumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.TabIndex = 9;
            // 
            // enableRB
            // 
            this.enableRB.AutoSize = true;
            this.enableRB.BackColor = System.Drawing.Color.Transparent;
            this.enableRB.Location = new System.Drawing.Point(113, 395);
            this.enableRB.Name = "enableRB";
            this.enableRB.Size = new System.Drawing.Size(50, 21);
            this.enableRB.SkinImage = ((System.Drawing.Image)(resources.GetObject("enableRB.SkinImage")));
            this.enableRB.TabIndex = 22;
            this.enableRB.TabStop = true;
            this.enableRB.Text = "启用";
            this.enableRB.UseVisualStyleBackColor = false;
            this.enableRB.CheckedChanged += new System.EventHandler(this.isEnableCB_CheckedChanged);
            // 
            // disableRB
            // 
            this.disableRB.AutoSize = true;
            this.disableRB.BackColor = System.Drawing.Color.Transparent;
            this.disableRB.Location = new System.Drawing.Point(169, 395);
            this.disableRB.Name = "disableRB";
            this.disableRB.Size = new System.Drawing.Size(50, 21);
            this.disableRB.SkinImage = ((System.Drawing.Image)(resources.GetObject("disableRB.SkinImage")));
            this.disableRB.TabIndex = 23;
            this.disableRB.TabStop = true;
            this.disableRB.Text = "禁用";
            this.disableRB.UseVisualStyleBackColor = false;
            this.disableRB.CheckedChanged += new System.EventHandler(this.isEnableCB_CheckedChanged);
            // 
            // SkinRadioButtonSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 537);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.skinEditerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "SkinRadioButtonSkinEditerForm";
            this.Text = "单选框";
            this.Load += new System.EventHandler(this.SkinSkinEditerForm_Load);
            uidGroupBox2.ResumeLayout(false);
            uidGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedHotPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckedHotPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckNmlPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckedDisablePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedNmlPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedDisablePicBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uidGroupBox1.ResumeLayout(false);
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UIDControls.UIDTextBox textBox_TextOffset;
        private UIDControls.UIDTextBox TextBox_ControlWidth;
        private UIDControls.UIDGroupBox SizeGroupBox;
        private SkinNameControl SkinNameControl_SkinName;
        private SkinEditerControl skinEditerControl1;
        private SkinProjectControl skinProjectControl;
        private System.Windows.Forms.Panel panel1;
        private UIDControls.UIDGroupBox uidGroupBox1;
        private ControlLibrary.SkinRadioButton skinRadioButton3;
        private ControlLibrary.SkinRadioButton skinRadioButton2;
        private ControlLibrary.SkinRadioButton skinRadioButton1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox checkedHotPicBox;
        private System.Windows.Forms.PictureBox uncheckedHotPicBox;
        private System.Windows.Forms.PictureBox uncheckNmlPicBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox uncheckedDisablePicBox;
        private System.Windows.Forms.PictureBox checkedNmlPicBox;
        private System.Windows.Forms.PictureBox checkedDisablePicBox;
        private System.Windows.Forms.Label label23;
        private SkinNormalTextControl skinNormalTextControl;
        private System.Windows.Forms.Label label3;
        private UIDControls.UIDRadioButton disableRB;
        private UIDControls.UIDRadioButton enableRB;
    }
}
