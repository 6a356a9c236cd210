/*
 * Edits the properties of a designed UIForm through a dialog built on UIPropertyForm. The ref
 * constructor stores the target in TheControl and registers UIFormForm_Save as the SaveControl
 * delegate. Load then copies the window's values into the controls, reading the style and skin
 * flags by name through Command.GetUIValue. While the dialog is open, CheckedChanged handlers keep
 * the enabled states of the control-box, help and skin boxes consistent, and the icon buttons
 * record whether the picture came from a file or the stock icon. Save writes each value back by
 * name through Command.SetUIValue and then refreshes the designed control.
 */
namespace PropertyLibrary
{
    using ControlLibrary;
    using static PropertyLibrary.PropertyLibraryControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UIDControls;

    /// <summary>
    /// Property dialog for a designed UIForm. It reads the window's values into the controls on
    /// Load and writes them back through the SaveControl delegate.
    /// </summary>
    public class UIFormForm : UIPropertyForm
    {
        /// <summary>
        /// Bitmap of the stock window icon, taken by the ref constructor and shown when the
        /// default-icon button is clicked.
        /// </summary>
        private Image DefaultWindowsIcon = null;
        /// <summary>
        /// Set to true by the default-icon button and to false after a file loads. While it is
        /// true, Save writes a null Icon and ignores the picture and its Tag.
        /// </summary>
        private bool UsingDefaultWindowsIcon = false;
        /// <summary>
        /// UseSkin as read on Load. Save compares the check box against it to decide whether
        /// UseSkin is written at all.
        /// </summary>
        private bool DefaultcheckBoxUseSkin;
        /// <summary>
        /// Designer component container. Dispose releases it only when it has been assigned.
        /// </summary>
        private IContainer components = null;
        private UIDGroupBox groupBox3;
        private UIDTextBox UIFormText;
        private Label label8;
        private UIDGroupBox groupBox4;
        private ColorSetBox UIFormBackColor;
        private Label label10;
        private ColorSetBox UIFormForeColor;
        private Label label9;
        private UIDButton UIFormFontSet;
        private Label label11;
        private UIDTextBox UIFormFont;
        private Label label1;
        private PictureBox UIFormIcon;
        private UIDButton UIFormIconSet;
        private Label label3;
        private UIDComboBox UIFormStartPosition;
        private UIDComboBox UIFormWindowState;
        private Label label4;
        private Label label6;
        private UIDTextBox UIFormOpacity;
        private Label label5;
        private UIDComboBox UIFormFromBorderStyle;
        private Label label7;
        private Label label12;
        private UIDCheckBox UIFormMaximizeBox;
        private Label label13;
        private UIDCheckBox UIFormShowInTaskBar;
        private UIDCheckBox UIFormShowIcon;
        private UIDCheckBox UIFormMinimizeBox;
        private UIDCheckBox UIFormHelpButton;
        private UIDCheckBox UIFormControlBox;
        private UIDButton UIFormIconClear;
        private Label UIFormlabelFormStyleInfo;
        private UIDCheckBox UIFormcheckBoxUseSkin;
        private Label label2;
        private UIDCheckBox UIFormSkinCloseBox;
        private UIDCheckBox UIFormSkinMinimizeBox;
        private UIDCheckBox UIFormSkinMaximizeBox;

        public UIFormForm()
        {
            // The base layout is built before this form's own controls, the same order the ref
            // constructor uses.
            this.baseInitializeComponent();
            this.InitializeComponent();
        }

        /// <summary>
        /// Only this constructor binds a target control and registers the save delegate. The
        /// parameterless one builds the layout alone.
        /// </summary>
        public UIFormForm(ref Control SelectControl)
        {
            // TheControl is stored before any layout work, and Load and Save later cast it to
            // UIForm.
            base.TheControl = SelectControl;
            this.baseInitializeComponent();
            this.InitializeComponent();
            // groupBox3 exists only after InitializeComponent, so these two lines must stay after
            // that call. They make the base group box line up with this form's group boxes.
            base.Controlgroupbox1.Left = this.groupBox3.Left;
            base.Controlgroupbox1.Width = this.groupBox3.Width;
            // The base position fields are turned off, so this dialog cannot move the window.
            base.ControlX.Enabled = false;
            base.ControlY.Enabled = false;
            // Through this delegate the base form can run UIFormForm_Save, whose false result
            // means the base settings were not saved.
            base.SaveControl = new UIPropertyForm.SaveControlSetting(this.UIFormForm_Save);
            base.SetKeyDownEvent(this.UIFormText);
            // The opacity box is also capped at three characters by MaxLength in
            // InitializeComponent.
            base.SetTextBoxIntOnly(this.UIFormOpacity);
            // A throwaway Form supplies the stock window icon as a bitmap for the UIFormIconClear
            // button. The Form is disposed once the icon has been copied.
            using (Form form = new Form())
            {
                this.DefaultWindowsIcon = form.Icon.ToBitmap();
            }
        }

        /// <summary>
        /// This handler is also wired to UIFormSkinCloseBox, but it reads only the use-skin box.
        /// Turning skin on disables the plain control-box option and enables the three skin
        /// buttons.
        /// </summary>
        private void checkBoxUseSkin_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = this.UIFormcheckBoxUseSkin.Checked;
            // For example, checking the skin box disables UIFormControlBox but leaves it checked,
            // and Save still writes its value.
            this.UIFormControlBox.Enabled = !flag;
            this.UIFormSkinMaximizeBox.Enabled = flag;
            this.UIFormSkinCloseBox.Enabled = flag;
            this.UIFormSkinMinimizeBox.Enabled = flag;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control. The item order in the three combo boxes must
        /// match the index switches in Load and Save. Because the CheckedChanged and
        /// SelectedIndexChanged handlers are attached here, they also fire when Load assigns values
        /// later.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new UIDGroupBox();
            this.label8 = new Label();
            this.UIFormText = new UIDTextBox();
            this.groupBox4 = new UIDGroupBox();
            this.label2 = new Label();
            this.UIFormSkinCloseBox = new UIDCheckBox();
            this.UIFormSkinMinimizeBox = new UIDCheckBox();
            this.UIFormSkinMaximizeBox = new UIDCheckBox();
            this.UIFormcheckBoxUseSkin = new UIDCheckBox();
            this.UIFormlabelFormStyleInfo = new Label();
            this.UIFormIconClear = new UIDButton();
            this.UIFormControlBox = new UIDCheckBox();
            this.UIFormHelpButton = new UIDCheckBox();
            this.UIFormShowInTaskBar = new UIDCheckBox();
            this.UIFormShowIcon = new UIDCheckBox();
            this.UIFormMinimizeBox = new UIDCheckBox();
            this.UIFormMaximizeBox = new UIDCheckBox();
            this.label13 = new Label();
            this.label12 = new Label();
            this.UIFormFromBorderStyle = new UIDComboBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.UIFormOpacity = new UIDTextBox();
            this.label5 = new Label();
            this.UIFormWindowState = new UIDComboBox();
            this.label4 = new Label();
            this.UIFormIconSet = new UIDButton();
            this.label1 = new Label();
            this.UIFormIcon = new PictureBox();
            this.UIFormFont = new UIDTextBox();
            this.UIFormFontSet = new UIDButton();
            this.label11 = new Label();
            this.UIFormBackColor = new ColorSetBox();
            this.label10 = new Label();
            this.UIFormForeColor = new ColorSetBox();
            this.label9 = new Label();
            this.UIFormStartPosition = new UIDComboBox();
            this.label3 = new Label();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize) this.UIFormIcon).BeginInit();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.UIFormText);
            this.groupBox3.Location = new Point(4, 0xb1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x20a, 0x3a);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "标题";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 0x17);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x23, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "标题:";
            this.UIFormText.Location = new Point(0x38, 20);
            this.UIFormText.Name = "UIFormText";
            this.UIFormText.ScrollBars = ScrollBars.Vertical;
            this.UIFormText.Size = new Size(0x1c0, 0x15);
            this.UIFormText.TabIndex = 0;
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.UIFormSkinCloseBox);
            this.groupBox4.Controls.Add(this.UIFormSkinMinimizeBox);
            this.groupBox4.Controls.Add(this.UIFormSkinMaximizeBox);
            this.groupBox4.Controls.Add(this.UIFormcheckBoxUseSkin);
            this.groupBox4.Controls.Add(this.UIFormlabelFormStyleInfo);
            this.groupBox4.Controls.Add(this.UIFormIconClear);
            this.groupBox4.Controls.Add(this.UIFormControlBox);
            this.groupBox4.Controls.Add(this.UIFormHelpButton);
            this.groupBox4.Controls.Add(this.UIFormShowInTaskBar);
            this.groupBox4.Controls.Add(this.UIFormShowIcon);
            this.groupBox4.Controls.Add(this.UIFormMinimizeBox);
            this.groupBox4.Controls.Add(this.UIFormMaximizeBox);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.UIFormFromBorderStyle);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.UIFormOpacity);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.UIFormWindowState);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.UIFormIconSet);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.UIFormIcon);
            this.groupBox4.Controls.Add(this.UIFormFont);
            this.groupBox4.Controls.Add(this.UIFormFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.UIFormBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.UIFormForeColor);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new Point(4, 0xf1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x20a, 0x130);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x103, 0x6d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3b, 12);
            this.label2.TabIndex = 0x22;
            this.label2.Text = "皮肤属性:";
            this.UIFormSkinCloseBox.AutoSize = true;
            this.UIFormSkinCloseBox.Location = new Point(0x105, 0xbf);
            this.UIFormSkinCloseBox.Name = "UIFormSkinCloseBox";
            this.UIFormSkinCloseBox.Size = new Size(0x48, 0x10);
            this.UIFormSkinCloseBox.TabIndex = 0x21;
            this.UIFormSkinCloseBox.Text = "关闭按钮";
            this.UIFormSkinCloseBox.UseVisualStyleBackColor = true;
            this.UIFormSkinCloseBox.CheckedChanged += new EventHandler(this.checkBoxUseSkin_CheckedChanged);
            this.UIFormSkinMinimizeBox.AutoSize = true;
            this.UIFormSkinMinimizeBox.Location = new Point(0x105, 170);
            this.UIFormSkinMinimizeBox.Name = "UIFormSkinMinimizeBox";
            this.UIFormSkinMinimizeBox.Size = new Size(0x54, 0x10);
            this.UIFormSkinMinimizeBox.TabIndex = 0x21;
            this.UIFormSkinMinimizeBox.Text = "最小化按钮";
            this.UIFormSkinMinimizeBox.UseVisualStyleBackColor = true;
            this.UIFormSkinMaximizeBox.AutoSize = true;
            this.UIFormSkinMaximizeBox.Location = new Point(0x105, 0x94);
            this.UIFormSkinMaximizeBox.Name = "UIFormSkinMaximizeBox";
            this.UIFormSkinMaximizeBox.Size = new Size(0x54, 0x10);
            this.UIFormSkinMaximizeBox.TabIndex = 0x21;
            this.UIFormSkinMaximizeBox.Text = "最大化按钮";
            this.UIFormSkinMaximizeBox.UseVisualStyleBackColor = true;
            this.UIFormcheckBoxUseSkin.AutoSize = true;
            this.UIFormcheckBoxUseSkin.Location = new Point(0x105, 0x7e);
            this.UIFormcheckBoxUseSkin.Name = "UIFormcheckBoxUseSkin";
            this.UIFormcheckBoxUseSkin.Size = new Size(0x48, 0x10);
            this.UIFormcheckBoxUseSkin.TabIndex = 0x21;
            this.UIFormcheckBoxUseSkin.Text = "使用皮肤";
            this.UIFormcheckBoxUseSkin.UseVisualStyleBackColor = true;
            this.UIFormcheckBoxUseSkin.CheckedChanged += new EventHandler(this.checkBoxUseSkin_CheckedChanged);
            this.UIFormlabelFormStyleInfo.AutoSize = true;
            this.UIFormlabelFormStyleInfo.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.UIFormlabelFormStyleInfo.Location = new Point(80, 0xd7);
            this.UIFormlabelFormStyleInfo.Name = "UIFormlabelFormStyleInfo";
            this.UIFormlabelFormStyleInfo.Size = new Size(0, 12);
            this.UIFormlabelFormStyleInfo.TabIndex = 0x20;
            this.UIFormIconClear.Location = new Point(0x92, 90);
            this.UIFormIconClear.Name = "UIFormIconClear";
            this.UIFormIconClear.Size = new Size(0x39, 0x17);
            this.UIFormIconClear.TabIndex = 0x1f;
            this.UIFormIconClear.Text = "默认";
            this.UIFormIconClear.UseVisualStyleBackColor = true;
            this.UIFormIconClear.Click += new EventHandler(this.UIFormIconClear_Click);
            this.UIFormControlBox.AutoSize = true;
            this.UIFormControlBox.Checked = true;
            this.UIFormControlBox.CheckState = CheckState.Checked;
            this.UIFormControlBox.Location = new Point(403, 0x7e);
            this.UIFormControlBox.Name = "UIFormControlBox";
            this.UIFormControlBox.Size = new Size(0x54, 0x10);
            this.UIFormControlBox.TabIndex = 30;
            this.UIFormControlBox.Text = "带系统按钮";
            this.UIFormControlBox.UseVisualStyleBackColor = true;
            this.UIFormControlBox.CheckedChanged += new EventHandler(this.UIFormControlBox_CheckedChanged);
            this.UIFormHelpButton.AutoSize = true;
            this.UIFormHelpButton.Location = new Point(0x193, 0xc0);
            this.UIFormHelpButton.Name = "UIFormHelpButton";
            this.UIFormHelpButton.Size = new Size(0x54, 0x10);
            this.UIFormHelpButton.TabIndex = 0x1d;
            this.UIFormHelpButton.Text = "带帮助按钮";
            this.UIFormHelpButton.UseVisualStyleBackColor = true;
            this.UIFormShowInTaskBar.AutoSize = true;
            this.UIFormShowInTaskBar.Location = new Point(0x193, 0xec);
            this.UIFormShowInTaskBar.Name = "UIFormShowInTaskBar";
            this.UIFormShowInTaskBar.Size = new Size(0x6c, 0x10);
            this.UIFormShowInTaskBar.TabIndex = 0x1c;
            this.UIFormShowInTaskBar.Text = "在任务栏中显示";
            this.UIFormShowInTaskBar.UseVisualStyleBackColor = true;
            this.UIFormShowIcon.AutoSize = true;
            this.UIFormShowIcon.Location = new Point(0x193, 0xd6);
            this.UIFormShowIcon.Name = "UIFormShowIcon";
            this.UIFormShowIcon.Size = new Size(0x48, 0x10);
            this.UIFormShowIcon.TabIndex = 0x1b;
            this.UIFormShowIcon.Text = "显示图标";
            this.UIFormShowIcon.UseVisualStyleBackColor = true;
            this.UIFormMinimizeBox.AutoSize = true;
            this.UIFormMinimizeBox.Location = new Point(0x193, 170);
            this.UIFormMinimizeBox.Name = "UIFormMinimizeBox";
            this.UIFormMinimizeBox.Size = new Size(0x60, 0x10);
            this.UIFormMinimizeBox.TabIndex = 0x1a;
            this.UIFormMinimizeBox.Text = "带最小化按钮";
            this.UIFormMinimizeBox.UseVisualStyleBackColor = true;
            this.UIFormMaximizeBox.AutoSize = true;
            this.UIFormMaximizeBox.Location = new Point(0x193, 0x94);
            this.UIFormMaximizeBox.Name = "UIFormMaximizeBox";
            this.UIFormMaximizeBox.Size = new Size(0x60, 0x10);
            this.UIFormMaximizeBox.TabIndex = 0x19;
            this.UIFormMaximizeBox.Text = "带最大化按钮";
            this.UIFormMaximizeBox.UseVisualStyleBackColor = true;
            this.UIFormMaximizeBox.CheckedChanged += new EventHandler(this.UIFormMaximizeBox_CheckedChanged);
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x191, 0x6d);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x3b, 12);
            this.label13.TabIndex = 0x18;
            this.label13.Text = "默认属性:";
            this.label12.BorderStyle = BorderStyle.Fixed3D;
            this.label12.Location = new Point(390, 0x6f);
            this.label12.Name = "label12";
            this.label12.Size = new Size(2, 0x90);
            this.label12.TabIndex = 0x17;
            this.label12.Text = "label12";
            this.UIFormFromBorderStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIFormFromBorderStyle.DropDownWidth = 140;
            this.UIFormFromBorderStyle.FormattingEnabled = true;
            this.UIFormFromBorderStyle.Items.AddRange(new object[] { "不可调整大小", "不可调整大小(工具窗口)", "无边框", "可调整大小", "可调整大小(工具窗口)" });
            this.UIFormFromBorderStyle.Location = new Point(80, 0xc0);
            this.UIFormFromBorderStyle.Name = "UIFormFromBorderStyle";
            this.UIFormFromBorderStyle.Size = new Size(0x79, 20);
            this.UIFormFromBorderStyle.TabIndex = 0x16;
            this.UIFormFromBorderStyle.SelectedIndexChanged += new EventHandler(this.UIFormFromBorderStyle_SelectedIndexChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 0xc3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3b, 12);
            this.label7.TabIndex = 0x15;
            this.label7.Text = "窗口边框:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x70, 0xf3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(11, 12);
            this.label6.TabIndex = 0x14;
            this.label6.Text = "%";
            this.UIFormOpacity.Location = new Point(0x44, 240);
            this.UIFormOpacity.MaxLength = 3;
            this.UIFormOpacity.Name = "UIFormOpacity";
            this.UIFormOpacity.Size = new Size(0x26, 0x15);
            this.UIFormOpacity.TabIndex = 0x13;
            this.UIFormOpacity.Text = "100";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 0xf3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2f, 12);
            this.label5.TabIndex = 0x12;
            this.label5.Text = "透明度:";
            this.UIFormWindowState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIFormWindowState.FormattingEnabled = true;
            this.UIFormWindowState.Items.AddRange(new object[] { "普通", "最小化", "最大化" });
            this.UIFormWindowState.Location = new Point(80, 0xa6);
            this.UIFormWindowState.Name = "UIFormWindowState";
            this.UIFormWindowState.Size = new Size(0x79, 20);
            this.UIFormWindowState.TabIndex = 0x11;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 0xa9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3b, 12);
            this.label4.TabIndex = 0x10;
            this.label4.Text = "初始状态:";
            this.UIFormIconSet.Location = new Point(0x92, 0x77);
            this.UIFormIconSet.Name = "UIFormIconSet";
            this.UIFormIconSet.Size = new Size(0x39, 0x17);
            this.UIFormIconSet.TabIndex = 13;
            this.UIFormIconSet.Text = "浏览";
            this.UIFormIconSet.UseVisualStyleBackColor = true;
            this.UIFormIconSet.Click += new EventHandler(this.UIFormIconSet_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x27, 90);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "图标:";
            this.UIFormIcon.BackgroundImageLayout = ImageLayout.None;
            this.UIFormIcon.BorderStyle = BorderStyle.FixedSingle;
            this.UIFormIcon.Location = new Point(0x52, 90);
            this.UIFormIcon.Name = "UIFormIcon";
            this.UIFormIcon.Size = new Size(0x37, 0x34);
            this.UIFormIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.UIFormIcon.TabIndex = 9;
            this.UIFormIcon.TabStop = false;
            this.UIFormFont.BackColor = SystemColors.Control;
            this.UIFormFont.Location = new Point(0x52, 0x34);
            this.UIFormFont.Name = "UIFormFont";
            this.UIFormFont.ReadOnly = true;
            this.UIFormFont.Size = new Size(0x14d, 0x15);
            this.UIFormFont.TabIndex = 8;
            this.UIFormFontSet.Location = new Point(0x1a5, 50);
            this.UIFormFontSet.Name = "UIFormFontSet";
            this.UIFormFontSet.Size = new Size(0x34, 0x17);
            this.UIFormFontSet.TabIndex = 7;
            this.UIFormFontSet.Text = "设置";
            this.UIFormFontSet.UseVisualStyleBackColor = true;
            this.UIFormFontSet.Click += new EventHandler(this.UIFormFontSet_Click);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0x27, 0x37);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x23, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体:";
            this.UIFormBackColor.BackColor = Color.Transparent;
            this.UIFormBackColor.Location = new Point(0x156, 20);
            this.UIFormBackColor.Name = "UIFormBackColor";
            this.UIFormBackColor.Size = new Size(0x49, 0x17);
            this.UIFormBackColor.TabIndex = 5;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x121, 0x19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x2f, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "背景色:";
            this.UIFormForeColor.BackColor = Color.Transparent;
            this.UIFormForeColor.Location = new Point(0x52, 20);
            this.UIFormForeColor.Name = "UIFormForeColor";
            this.UIFormForeColor.Size = new Size(0x41, 0x15);
            this.UIFormForeColor.TabIndex = 3;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x1d, 0x19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x2f, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "文本色:";
            this.UIFormStartPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIFormStartPosition.FormattingEnabled = true;
            this.UIFormStartPosition.Items.AddRange(new object[] { "父窗体居", "屏幕居中", "自定义位置", "由Windows控制" });
            this.UIFormStartPosition.Location = new Point(0x54, 0x229);
            this.UIFormStartPosition.Name = "UIFormStartPosition";
            this.UIFormStartPosition.Size = new Size(0x79, 20);
            this.UIFormStartPosition.TabIndex = 15;
            this.UIFormStartPosition.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x13, 0x22c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3b, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "启动位置:";
            this.label3.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x21a, 0x249);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.UIFormStartPosition);
            base.Controls.Add(this.label3);
            base.Name = "UIFormForm";
            base.Load += new EventHandler(this.UIFormForm_Load);
            base.Shown += new EventHandler(this.UIFormForm_Shown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize) this.UIFormIcon).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// UIFormHelpButton stays enabled only while the control box is on and neither the maximize
        /// nor the minimize box is checked.
        /// </summary>
        private void UIFormControlBox_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = this.UIFormControlBox.Checked;
            this.UIFormMaximizeBox.Enabled = flag;
            this.UIFormMinimizeBox.Enabled = flag;
            // For example, with the control box on, maximize off and minimize on, the expression
            // is true && !true, so the help box is disabled.
            this.UIFormHelpButton.Enabled = flag && !(this.UIFormMaximizeBox.Checked | this.UIFormMinimizeBox.Checked);
        }

        private void UIFormFontSet_Click(object sender, EventArgs e)
        {
            // Command.SetFont starts from the font currently held by the read-only box. Only a
            // result other than that font updates it.
            Font font = this.UIFormFont.Font;
            font = Command.SetFont(font);
            if (font != this.UIFormFont.Font)
            {
                // The box keeps the whole Font object, and Save reads it from here. The text shows
                // only the font name, so the size is not displayed.
                this.UIFormFont.Font = font;
                this.UIFormFont.Text = font.Name;
            }
        }

        private void UIFormForm_Load(object sender, EventArgs e)
        {
            // Fields are filled only when the base class accepts the default settings. Otherwise
            // the controls keep their designer values.
            if (base.LoadDefaultControlSeting())
            {
                // The cast needs TheControl to be a UIForm. Any other control type throws
                // InvalidCastException here.
                UIForm theControl = (UIForm) base.TheControl;
                this.UIFormBackColor.BackColor = theControl.BackColor;
                // Save reads the font from the box's Font property, not from its text.
                this.UIFormFont.Font = theControl.Font;
                this.UIFormFont.Text = this.UIFormFont.Font.Name;
                this.UIFormForeColor.BackColor = theControl.ForeColor;
                this.UIFormText.Text = theControl.Text;
                // The Tag is left unset here, so saving does not rewrite Icon unless the user
                // picks a new file.
                this.UIFormIcon.Image = theControl.Icon.ToBitmap();
                // Each GetUIValue result is cast to the property's own type before use.
                switch (((FormWindowState) Command.GetUIValue(theControl, "WindowState")))
                {
                    case FormWindowState.Normal:
                        this.UIFormWindowState.SelectedIndex = 0;
                        break;

                    case FormWindowState.Minimized:
                        this.UIFormWindowState.SelectedIndex = 1;
                        break;

                    case FormWindowState.Maximized:
                        this.UIFormWindowState.SelectedIndex = 2;
                        break;
                }
                // FixedSingle, Fixed3D and FixedDialog all map to index 0. Save writes index 0
                // back as FixedSingle, so the other two do not survive a round trip.
                switch (((FormBorderStyle) Command.GetUIValue(theControl, "FormBorderStyle")))
                {
                    case FormBorderStyle.FixedSingle:
                    case FormBorderStyle.Fixed3D:
                    case FormBorderStyle.FixedDialog:
                        // Setting SelectedIndex raises SelectedIndexChanged, so the skin warning
                        // label is updated as the value loads.
                        this.UIFormFromBorderStyle.SelectedIndex = 0;
                        break;

                    case FormBorderStyle.FixedToolWindow:
                        this.UIFormFromBorderStyle.SelectedIndex = 1;
                        break;

                    case FormBorderStyle.None:
                        this.UIFormFromBorderStyle.SelectedIndex = 2;
                        break;

                    case FormBorderStyle.Sizable:
                        this.UIFormFromBorderStyle.SelectedIndex = 3;
                        break;

                    case FormBorderStyle.SizableToolWindow:
                        this.UIFormFromBorderStyle.SelectedIndex = 4;
                        break;
                }
                // Opacity is shown as a percentage. For example, 0.85 becomes "85".
                this.UIFormOpacity.Text = ((((double) Command.GetUIValue(theControl, "Opacity")) * 100.0)).ToString();
                // The loaded value is kept so Save can tell whether UseSkin was changed.
                this.DefaultcheckBoxUseSkin = (bool) Command.GetUIValue(theControl, "UseSkin");
                // Setting Checked raises the CheckedChanged handlers, so the enabled state of the
                // dependent boxes follows the order of these assignments.
                this.UIFormcheckBoxUseSkin.Checked = this.DefaultcheckBoxUseSkin;
                this.UIFormSkinMaximizeBox.Checked = (bool) Command.GetUIValue(theControl, "SkinShowMaxiBox");
                this.UIFormSkinCloseBox.Checked = (bool) Command.GetUIValue(theControl, "SkinShowCloseBox");
                this.UIFormSkinMinimizeBox.Checked = (bool) Command.GetUIValue(theControl, "SkinShowMiniBox");
                // The designer leaves this box checked. UIFormControlBox_CheckedChanged therefore
                // runs here only when the window's ControlBox is false.
                this.UIFormControlBox.Checked = (bool) Command.GetUIValue(theControl, "ControlBox");
                // A change here raises UIFormMaximizeBox_CheckedChanged, which sets the help box's
                // enabled state without looking at the control box.
                this.UIFormMaximizeBox.Checked = (bool) Command.GetUIValue(theControl, "MaximizeBox");
                this.UIFormMinimizeBox.Checked = (bool) Command.GetUIValue(theControl, "MinimizeBox");
                this.UIFormHelpButton.Checked = (bool) Command.GetUIValue(theControl, "HelpButton");
                this.UIFormShowIcon.Checked = (bool) Command.GetUIValue(theControl, "ShowIcon");
                this.UIFormShowInTaskBar.Checked = (bool) Command.GetUIValue(theControl, "ShowInTaskbar");
                // The title box is also focused directly when the dialog is shown.
                base.SetDefaultFocus(this.UIFormText);
            }
        }

        private void UIFormForm_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown because a control can take focus only once the window is
            // visible.
            this.UIFormText.Focus();
        }

        private void UIFormFromBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = this.UIFormFromBorderStyle.SelectedItem.ToString();
            // The comparison uses item text, so renaming those two combo items changes which
            // styles show the warning.
            if (!str.Equals("可调整大小") && !str.Equals("不可调整大小"))
            {
                // For example, choosing the no-border item or either tool-window item shows this
                // text, while either of the two plain items clears it.
                this.UIFormlabelFormStyleInfo.Text = "*该属性在使用皮肤时无效";
            }
            else
            {
                this.UIFormlabelFormStyleInfo.Text = "";
            }
        }

        private void UIFormIconClear_Click(object sender, EventArgs e)
        {
            UIForm theControl = (UIForm) base.TheControl;
            // The cached bitmap is assigned directly, and Tag keeps any earlier path. The flag set
            // below makes Save ignore that path.
            this.UIFormIcon.Image = this.DefaultWindowsIcon;
            this.UsingDefaultWindowsIcon = true;
        }

        private void UIFormIconSet_Click(object sender, EventArgs e)
        {
            string str = Command.CallUILibrary();
            // An empty result means nothing was picked.
            if (str != "")
            {
                // Only files ending in .ico are accepted, in any letter case, because Save
                // rebuilds the Icon from this path.
                if (!str.ToLower().EndsWith(".ico"))
                {
                    // After this message, the current picture and Tag stay as they were.
                    MessageBox.Show("窗口图标不能是Icon以外的类型");
                }
                else
                {
                    try
                    {
                        // The clone is kept and the loaded bitmap is disposed. The path goes into
                        // Tag for Save. A file that fails to load is ignored, and the previous
                        // image and Tag stay.
                        Bitmap bitmap = new Bitmap(str);
                        this.UIFormIcon.Image = (Bitmap) bitmap.Clone();
                        this.UIFormIcon.Tag = str;
                        bitmap.Dispose();
                        // Clearing the flag lets Save use the new Tag even after an earlier click
                        // on the default button.
                        this.UsingDefaultWindowsIcon = false;
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void UIFormMaximizeBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only UIFormMaximizeBox raises this handler. It does not check the control box state.
            this.UIFormHelpButton.Enabled = !(this.UIFormMaximizeBox.Checked | this.UIFormMinimizeBox.Checked);
        }

        /// <summary>
        /// Returns false without writing anything when the base class's own save fails. Otherwise
        /// it writes every field and returns true.
        /// </summary>
        private bool UIFormForm_Save()
        {
            bool flag;
            if (!base.SaveDefaultControlSeting())
            {
                flag = false;
            }
            else
            {
                UIForm theControl = (UIForm) base.TheControl;
                // Both colors come from the ColorSetBox BackColor, which Load filled from the
                // window's BackColor and ForeColor.
                Command.SetUIValue(theControl, "BackColor", this.UIFormBackColor.BackColor);
                Command.SetUIValue(theControl, "Font", this.UIFormFont.Font);
                Command.SetUIValue(theControl, "ForeColor", this.UIFormForeColor.BackColor);
                Command.SetUIValue(theControl, "Text", this.UIFormText.Text);
                // The default icon and an empty picture both clear Icon to null.
                if (this.UsingDefaultWindowsIcon)
                {
                    Command.SetUIValue(theControl, "Icon", null);
                }
                else if (this.UIFormIcon.Image == null)
                {
                    Command.SetUIValue(theControl, "Icon", null);
                }
                else
                {
                    // Icon is rebuilt from the file path only. An image with no path leaves the
                    // window's current Icon unchanged.
                    string tag = (string) this.UIFormIcon.Tag;
                    if (tag == null)
                    {
                        tag = "";
                    }
                    if (tag != "")
                    {
                        // The file is read again at this point, so a path that can no longer be
                        // opened throws here, after the earlier values have already been written.
                        Command.SetUIValue(theControl, "Icon", new Icon(tag));
                    }
                }
                FormWindowState maximized = FormWindowState.Normal;
                // These indexes follow the item order in UIFormWindowState. Any other index falls
                // back to Normal.
                switch (this.UIFormWindowState.SelectedIndex)
                {
                    case 0:
                        maximized = FormWindowState.Normal;
                        break;

                    case 1:
                        maximized = FormWindowState.Minimized;
                        break;

                    case 2:
                        maximized = FormWindowState.Maximized;
                        break;
                }
                Command.SetUIValue(theControl, "WindowState", maximized);
                FormBorderStyle sizableToolWindow = FormBorderStyle.FixedSingle;
                // These indexes follow the item order in UIFormFromBorderStyle. Any other index
                // falls back to FixedSingle.
                switch (this.UIFormFromBorderStyle.SelectedIndex)
                {
                    case 0:
                        sizableToolWindow = FormBorderStyle.FixedSingle;
                        break;

                    case 1:
                        sizableToolWindow = FormBorderStyle.FixedToolWindow;
                        break;

                    case 2:
                        sizableToolWindow = FormBorderStyle.None;
                        break;

                    case 3:
                        sizableToolWindow = FormBorderStyle.Sizable;
                        break;

                    case 4:
                        sizableToolWindow = FormBorderStyle.SizableToolWindow;
                        break;
                }
                Command.SetUIValue(theControl, "FormBorderStyle", sizableToolWindow);
                // The percentage is converted back to a fraction. For example, "85" becomes 0.85.
                double opacity;
                // Text that does not parse, such as an empty box, skips the write and leaves
                // Opacity unchanged. For example, "50" writes 0.5.
                if (double.TryParse(this.UIFormOpacity.Text, out opacity))
                {
                    Command.SetUIValue(theControl, "Opacity", (opacity / 100.0));
                }
                // UseSkin is written only when it differs from the loaded value.
                if (this.DefaultcheckBoxUseSkin != this.UIFormcheckBoxUseSkin.Checked)
                {
                    Command.SetUIValue(theControl, "UseSkin", this.UIFormcheckBoxUseSkin.Checked);
                }
                // These flags are written even when their check boxes are disabled, so a disabled
                // box still saves its checked state.
                Command.SetUIValue(theControl, "SkinShowMaxiBox", this.UIFormSkinMaximizeBox.Checked);
                Command.SetUIValue(theControl, "SkinShowCloseBox", this.UIFormSkinCloseBox.Checked);
                Command.SetUIValue(theControl, "SkinShowMiniBox", this.UIFormSkinMinimizeBox.Checked);
                Command.SetUIValue(theControl, "ControlBox", this.UIFormControlBox.Checked);
                Command.SetUIValue(theControl, "MaximizeBox", this.UIFormMaximizeBox.Checked);
                Command.SetUIValue(theControl, "MinimizeBox", this.UIFormMinimizeBox.Checked);
                Command.SetUIValue(theControl, "HelpButton", this.UIFormHelpButton.Checked);
                Command.SetUIValue(theControl, "ShowIcon", this.UIFormShowIcon.Checked);
                Command.SetUIValue(theControl, "ShowInTaskbar", this.UIFormShowInTaskBar.Checked);
                this.DefaultWindowsIcon = null;
                // The designed control is refreshed after all values are written, so it shows them
                // together.
                base.ReflashTheControl();
                // True reports to the caller of the SaveControl delegate that every value was
                // written.
                flag = true;
            }
            return flag;
        }
    }
}
