/*
 * Shows a modal dialog for editing one UIToolTipsData: OpenToolTipsEditor creates the form, copies
 * the data's title, text, delays, colours, balloon flag and icon into the controls, runs
 * ShowDialog, and on OK builds a new UIToolTipsData from the controls, while Cancel yields null.
 * The two delay boxes share three handlers that block non-digit keys, remember the last text that
 * parsed as an int, and put that remembered value back into a box whose text does not parse. A
 * second group of helpers gives a colour button a colour dialog, a label that follows its colour,
 * and a right-click menu with a transparent option; that menu only exists after Load has run. The
 * default button resets every field except the title and text to the values of a freshly
 * constructed UIToolTipsData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;

namespace PropertyLibrary
{
    /// <summary>
    /// ToolTip编辑器使用的窗体
    /// </summary>
    public class ToolTipEditorForm : Form
    {
        private System.ComponentModel.IContainer components;
        private UIDControls.UIDGroupBox groupBox1;
        private UIDControls.UIDButton DoOK;
        private UIDControls.UIDButton DoCancel;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label10;
        private Label label9;
        private Label label5;
        private UIDControls.UIDButton DoDefault;
        /// <summary>
        /// Public, so code outside the form can reach the editing controls; OpenToolTipsEditor
        /// fills them before ShowDialog and reads them back after OK.
        /// </summary>
        public UIDControls.UIDTextBox ToolTipInitialDelay;
        public UIDControls.UIDTextBox ToolTipText;
        public UIDControls.UIDTextBox ToolTipTitle;
        public UIDControls.UIDTextBox ToolTipAutoPopDelay;
        /// <summary>
        /// The chosen colour is carried in the box's BackColor, not in a separate value property.
        /// </summary>
        public PropertyLibraryControls.ColorSetBox ToolTipBackColor;
        public PropertyLibraryControls.ColorSetBox ToolTipForeColor;
        public UIDControls.UIDComboBox ToolTipToolTipIcon;
        public UIDControls.UIDCheckBox ToolTipIsBalloon;

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, where disposing is true,
            // and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog and wires its events: both delay boxes get the KeyPress, TextChanged
        /// and Leave handlers, DoDefault gets its click handler, and the form gets Load. OK and
        /// Cancel close the dialog through their DialogResult, and AcceptButton and CancelButton
        /// map Enter and Esc to them. The designer texts "500" and "5000" are set before the
        /// handlers are attached, so they do not update the shared record.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new UIDControls.UIDGroupBox();
            this.ToolTipIsBalloon = new UIDControls.UIDCheckBox();
            this.ToolTipToolTipIcon = new UIDControls.UIDComboBox();
            this.label5 = new Label();
            this.ToolTipBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label10 = new Label();
            this.ToolTipForeColor = new PropertyLibraryControls.ColorSetBox();
            this.label9 = new Label();
            this.ToolTipAutoPopDelay = new UIDControls.UIDTextBox();
            this.label4 = new Label();
            this.ToolTipTitle = new UIDControls.UIDTextBox();
            this.label3 = new Label();
            this.ToolTipInitialDelay = new UIDControls.UIDTextBox();
            this.label2 = new Label();
            this.ToolTipText = new UIDControls.UIDTextBox();
            this.label1 = new Label();
            this.DoOK = new UIDControls.UIDButton();
            this.DoCancel = new UIDControls.UIDButton();
            this.DoDefault = new UIDControls.UIDButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ToolTipIsBalloon);
            this.groupBox1.Controls.Add(this.ToolTipToolTipIcon);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ToolTipBackColor);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ToolTipForeColor);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.ToolTipAutoPopDelay);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ToolTipTitle);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ToolTipInitialDelay);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ToolTipText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(260, 280);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "提示信息参数";
            // 
            // ToolTipIsBalloon
            // 
            this.ToolTipIsBalloon.AutoSize = true;
            this.ToolTipIsBalloon.Location = new Point(136, 258);
            this.ToolTipIsBalloon.Name = "ToolTipIsBalloon";
            this.ToolTipIsBalloon.Size = new Size(96, 16);
            this.ToolTipIsBalloon.TabIndex = 14;
            this.ToolTipIsBalloon.Text = "冒泡方式提示";
            this.ToolTipIsBalloon.UseVisualStyleBackColor = true;
            // 
            // ToolTipToolTipIcon
            // 
            this.ToolTipToolTipIcon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ToolTipToolTipIcon.Items.AddRange(new object[] {
            "无图标",
            "错误信息图标",
            "提示信息图标",
            "警告信息图标"});
            this.ToolTipToolTipIcon.Location = new Point(87, 216);
            this.ToolTipToolTipIcon.Name = "ToolTipToolTipIcon";
            this.ToolTipToolTipIcon.Size = new Size(145, 20);
            this.ToolTipToolTipIcon.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(32, 219);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "图标:";
            // 
            // ToolTipBackColor
            // 
            this.ToolTipBackColor.Location = new Point(159, 184);
            this.ToolTipBackColor.Name = "ToolTipBackColor";
            this.ToolTipBackColor.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(32, 189);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "背景色:";
            // 
            // ToolTipForeColor
            // 
            this.ToolTipForeColor.Location = new Point(159, 155);
            this.ToolTipForeColor.Name = "ToolTipForeColor";
            this.ToolTipForeColor.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(32, 160);
            this.label9.Name = "label9";
            this.label9.Size = new Size(47, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "文本色:";
            // 
            // ToolTipAutoPopDelay
            // 
            this.ToolTipAutoPopDelay.Location = new Point(181, 120);
            this.ToolTipAutoPopDelay.Name = "ToolTipAutoPopDelay";
            this.ToolTipAutoPopDelay.Size = new Size(51, 21);
            this.ToolTipAutoPopDelay.TabIndex = 7;
            this.ToolTipAutoPopDelay.Text = "500";
            this.ToolTipAutoPopDelay.Leave += new EventHandler(this.ControlsIntOnly_Leave);
            this.ToolTipAutoPopDelay.KeyPress += new KeyPressEventHandler(this.ControlsIntOnly_KeyPress);
            this.ToolTipAutoPopDelay.TextChanged += new EventHandler(this.ControlsIntOnly_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(32, 123);
            this.label4.Name = "label4";
            this.label4.Size = new Size(143, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "提示信息持续时间(毫秒):";
            // 
            // ToolTipTitle
            // 
            this.ToolTipTitle.HideSelection = false;
            this.ToolTipTitle.Location = new Point(87, 29);
            this.ToolTipTitle.Name = "ToolTipTitle";
            this.ToolTipTitle.Size = new Size(145, 21);
            this.ToolTipTitle.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(32, 34);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "标题:";
            // 
            // ToolTipInitialDelay
            // 
            this.ToolTipInitialDelay.Location = new Point(181, 93);
            this.ToolTipInitialDelay.Name = "ToolTipInitialDelay";
            this.ToolTipInitialDelay.Size = new Size(51, 21);
            this.ToolTipInitialDelay.TabIndex = 3;
            this.ToolTipInitialDelay.Text = "5000";
            this.ToolTipInitialDelay.Leave += new EventHandler(this.ControlsIntOnly_Leave);
            this.ToolTipInitialDelay.KeyPress += new KeyPressEventHandler(this.ControlsIntOnly_KeyPress);
            this.ToolTipInitialDelay.TextChanged += new EventHandler(this.ControlsIntOnly_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(32, 96);
            this.label2.Name = "label2";
            this.label2.Size = new Size(143, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "激活提示所需时间(毫秒):";
            // 
            // ToolTipText
            // 
            this.ToolTipText.HideSelection = false;
            this.ToolTipText.Location = new Point(87, 58);
            this.ToolTipText.Name = "ToolTipText";
            this.ToolTipText.Size = new Size(145, 21);
            this.ToolTipText.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(32, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文本:";
            // 
            // DoOK
            // 
            this.DoOK.DialogResult = DialogResult.OK;
            this.DoOK.Location = new Point(278, 12);
            this.DoOK.Name = "DoOK";
            this.DoOK.Size = new Size(75, 23);
            this.DoOK.TabIndex = 1;
            this.DoOK.Text = "确定";
            this.DoOK.UseVisualStyleBackColor = true;
            // 
            // DoCancel
            // 
            this.DoCancel.DialogResult = DialogResult.Cancel;
            this.DoCancel.Location = new Point(278, 41);
            this.DoCancel.Name = "DoCancel";
            this.DoCancel.Size = new Size(75, 23);
            this.DoCancel.TabIndex = 2;
            this.DoCancel.Text = "取消";
            this.DoCancel.UseVisualStyleBackColor = true;
            // 
            // DoDefault
            // 
            this.DoDefault.Location = new Point(278, 269);
            this.DoDefault.Name = "DoDefault";
            this.DoDefault.Size = new Size(75, 23);
            this.DoDefault.TabIndex = 3;
            this.DoDefault.Text = "默认";
            this.DoDefault.UseVisualStyleBackColor = true;
            this.DoDefault.Click += new EventHandler(this.DoDefault_Click);
            // 
            // ToolTipEditorForm
            // 
            this.AcceptButton = this.DoOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.CancelButton = this.DoCancel;
            this.ClientSize = new Size(362, 304);
            this.Controls.Add(this.DoDefault);
            this.Controls.Add(this.DoCancel);
            this.Controls.Add(this.DoOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolTipEditorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示信息编辑器";
            this.Load += new EventHandler(this.ToolTipEditorForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ToolTip编辑器
        /// </summary>
        public ToolTipEditorForm()
        {
            // Must run first, because it creates the controls that the next lines and
            // OpenToolTipsEditor use.
            InitializeComponent();

            // These placeholders are overwritten when OpenToolTipsEditor fills the form.
            ToolTipBackColor.BackColor = Color.Transparent;
            ToolTipForeColor.BackColor = Color.Transparent;
        }

        //兼容整型文本框,用于检查数字
        #region 兼容整型文本框

        //兼容整型文本框KeyPress事件:只接受数字
        /// <summary>
        /// 整型文本框KeyPress事件:只接受数字
        /// </summary>
        public void ControlsIntOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接受0-9的数据和BackSpace键
            if ((!(Char.IsDigit(e.KeyChar)) && (!(Char.IsControl(e.KeyChar)))))
            {
                //则表示已经处理过该事件
                e.Handled = true;
            }
        }

        //兼容整型文本框TextChanged事件:保存现有值
        public int ControlsIntOnlyRecord;
        /// <summary>
        /// 兼容整型文本框TextChanged事件:保存现有值
        /// </summary>
        public void ControlsIntOnly_TextChanged(object sender, EventArgs e)
        {
            // Parsing fails on empty text, a pasted non-digit or a value past int.MaxValue such as
            // "99999999999"; the record then keeps its previous value.
            try
            {
                // This field is shared by both delay boxes, so it holds the last text from either
                // box that parsed as an int, for example 5000 after typing in the initial-delay
                // box.
                int TextRecord = int.Parse(((TextBox)sender).Text);
                this.ControlsIntOnlyRecord = TextRecord;
            }
            catch
            {
            }
        }

        //兼容整型文本框Leave事件
        /// <summary>
        /// 兼容整型文本框Leave事件
        /// </summary>
        public void ControlsIntOnly_Leave(object sender, EventArgs e)
        {
            // The sender must be a TextBox; it is either a delay box raising Leave or one of the
            // delay boxes passed in directly by OpenToolTipsEditor.
            TextBox ThisText = (TextBox)sender;
            try
            {
                // Any text that does not parse is replaced on leaving by the shared record, so OK
                // normally reads digits from both boxes.
                int TextRecord = int.Parse(ThisText.Text);
            }
            catch
            {
                //则还原到原值
                ThisText.Text = this.ControlsIntOnlyRecord.ToString();
            }
        }
        #endregion

        //在设置按钮窗口中支持对颜色进行设置的按钮，按钮颜色默认值，按钮颜色右键菜单
        #region 在设置按钮窗口中支持对颜色进行设置的按钮

        private ContextMenuStrip ButtonColorContextMenuStrip;
        /// <summary>
        /// A single menu item is shared by every colour button; the Opening handler enables or
        /// disables it for whichever button was right-clicked.
        /// </summary>
        private ToolStripItem ToTransparentMemu;

        /// <summary>
        /// 将按钮设定为以指定的颜色显示
        /// </summary>
        public void SetColorDialogOpen(Button ButtonIn, Color DefaultColor)
        {
            //设置按钮的颜色
            ButtonIn.BackColor = DefaultColor;
            // Color equality also compares the known-colour identity, so only Color.Transparent
            // matches here, not an FromArgb colour with zero alpha.
            if (ButtonIn.BackColor == Color.Transparent)
            {
                ButtonIn.Text = "透明色";
            }
            else
            {
                // The label for any non-transparent colour comes from Command.Get16IntColor, the
                // same call the BackColorChanged handler uses, so both paths show the same text.
                ButtonIn.Text = Command.Get16IntColor(ButtonIn.BackColor);
            }
            // ForeColor is recomputed from the background so the label stays readable.
            ButtonIn.ForeColor = Command.GetAgainstColor(ButtonIn.BackColor);

            //按钮颜色编辑事件/颜色变化事件
            ButtonIn.Click += new EventHandler(ButtonColor_Click);
            // The handlers are added on every call, so a second call for the same button attaches
            // them twice, and one click then opens the colour dialog twice.
            ButtonIn.BackColorChanged += new EventHandler(ButtonColor_BackColorChanged);

            //按钮颜色右键菜单
            ButtonIn.ContextMenuStrip = ButtonColorContextMenuStrip;
        }

        //颜色编辑器:单击颜色开始设置颜色按钮
        private void ButtonColor_Click(object sender, System.EventArgs e)
        {
            // The sender is the button the Click handler was attached to in SetColorDialogOpen.
            Button ThisButton = (Button)sender;

            //在颜色对话框中显示按钮颜色
            Color OneColor = ThisButton.BackColor;
            //打开颜色对话框
            OneColor = Command.SetColor(OneColor);
            // BackColor is assigned only when the dialog returned a different colour, so
            // BackColorChanged runs only on a real change.
            if (OneColor != ThisButton.BackColor)
            {
                //用户修改了颜色生效
                ThisButton.BackColor = OneColor;
            }
        }

        //颜色编辑器:按钮颜色颜色变化事件
        private void ButtonColor_BackColorChanged(object sender, System.EventArgs e)
        {
            // This runs on every BackColor change, whether it comes from the dialog or from the
            // transparent menu item, so the label always follows the colour.
            Button ThisButton = (Button)sender;

            //设置按钮Text属性
            if (ThisButton.BackColor == Color.Transparent)
            {
                ThisButton.Text = "透明色";
            }
            else
            {
                ThisButton.Text = Command.Get16IntColor(ThisButton.BackColor);
            }
            // The contrasting text colour is recomputed together with the label, so a dark colour
            // that replaces a light one does not leave the text unreadable.
            ThisButton.ForeColor = Command.GetAgainstColor(ThisButton.BackColor);
        }

        /// <summary>
        /// 按钮颜色设置其他菜单
        /// </summary>
        private void ButtonColorContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //找到右键点击的按钮
            Control NowColorButton = ButtonColorContextMenuStrip.SourceControl;
            //保存在菜单中备用
            ButtonColorContextMenuStrip.Tag = NowColorButton;

            //根据按钮的Tag设置菜单项是否能用
            string ThisTag = (string)NowColorButton.Tag ?? "";

            //设置透明色
            ToTransparentMemu.Enabled = (ThisTag.IndexOf("NoToTransparent") == -1);
        }

        /// <summary>
        /// 立刻设置颜色为透明色时的响应方法
        /// </summary>
        private void ToTransparent_Click(object sender, System.EventArgs e)
        {
            //找到设置有颜色的按钮
            Button ThisColorButton = (Button)ButtonColorContextMenuStrip.Tag;
            // Tag is set only in the Opening handler, so it is null if no source control was
            // recorded.
            if (ThisColorButton != null)
            {
                //设置颜色为透明
                ThisColorButton.Text = "透明色";
                // Text is set first, and the BackColorChanged handler then sets the same label
                // again.
                ThisColorButton.BackColor = Color.Transparent;
                // BackColorChanged has already recomputed ForeColor from the new colour, and this
                // line sets the same value again.
                ThisColorButton.ForeColor = Command.GetAgainstColor(ThisColorButton.BackColor);
            }
        }
        #endregion

        /// <summary>
        /// ToolTip编辑器
        /// </summary>
        /// <param name="ToolTipsDataIn">若要编辑已有工具提示,则传入提示序列信息</param>
        /// <returns>返回提示信息</returns>
        public static UIToolTipsData OpenToolTipsEditor(UIToolTipsData ToolTipsDataIn)
        {
            // Only the constructor has run at this point; Load, which builds the colour menu and
            // sets the focus, runs later, inside ShowDialog.
            ToolTipEditorForm ToolTipEditorSCFForm = new ToolTipEditorForm();
            // A null argument opens the dialog showing the default values.
            if (ToolTipsDataIn == null) ToolTipsDataIn = new UIToolTipsData();

            //处理窗体界面的初始化
            ToolTipEditorSCFForm.ToolTipTitle.Text = ToolTipsDataIn.ToolTipTitle;
            ToolTipEditorSCFForm.ToolTipText.Text = ToolTipsDataIn.ToolTipText;
            // Setting the text raises TextChanged, so the shared record is updated here. Because
            // the auto-pop box is filled next, the record ends up holding the auto-pop value
            // whenever that text changes, for example 500 if AutoPopDelay is 500.
            ToolTipEditorSCFForm.ToolTipInitialDelay.Text = ToolTipsDataIn.InitialDelay.ToString();
            ToolTipEditorSCFForm.ToolTipAutoPopDelay.Text = ToolTipsDataIn.AutoPopDelay.ToString();
            // The colour boxes store the chosen colour in their BackColor, which is read back on
            // OK.
            ToolTipEditorSCFForm.ToolTipBackColor.BackColor = ToolTipsDataIn.BackColor;
            ToolTipEditorSCFForm.ToolTipForeColor.BackColor = ToolTipsDataIn.ForeColor;
            // Setting Checked directly copies the balloon flag into the check box.
            ToolTipEditorSCFForm.ToolTipIsBalloon.Checked = ToolTipsDataIn.IsBalloon;
            // An icon value outside these four cases leaves the combo box with no selection, and
            // on OK the switch below then leaves ToolTipIcon at its default.
            switch (ToolTipsDataIn.ToolTipIcon)
            {
                case ToolTipIcon.None:
                    // These indices must match the order of the four items added to the icon combo
                    // box in InitializeComponent.
                    ToolTipEditorSCFForm.ToolTipToolTipIcon.SelectedIndex = 0;
                    break;
                case ToolTipIcon.Error:
                    ToolTipEditorSCFForm.ToolTipToolTipIcon.SelectedIndex = 1;
                    break;
                case ToolTipIcon.Info:
                    ToolTipEditorSCFForm.ToolTipToolTipIcon.SelectedIndex = 2;
                    break;
                case ToolTipIcon.Warning:
                    ToolTipEditorSCFForm.ToolTipToolTipIcon.SelectedIndex = 3;
                    break;
            }

            //显示窗口
            if (ToolTipEditorSCFForm.ShowDialog() == DialogResult.OK)
            {
                // A new object is built, so the argument is never changed; Cancel returns null
                // instead.
                UIToolTipsData NowToolTipsData = new UIToolTipsData();

                //处理确定后的动作
                NowToolTipsData.ToolTipTitle = ToolTipEditorSCFForm.ToolTipTitle.Text;
                NowToolTipsData.ToolTipText = ToolTipEditorSCFForm.ToolTipText.Text;
                // The Leave handlers run here as well, so int.Parse reads parseable text even when a
                // delay box still had focus when the dialog closed.
                ToolTipEditorSCFForm.ControlsIntOnly_Leave(ToolTipEditorSCFForm.ToolTipInitialDelay, EventArgs.Empty);
                ToolTipEditorSCFForm.ControlsIntOnly_Leave(ToolTipEditorSCFForm.ToolTipAutoPopDelay, EventArgs.Empty);
                // Both parses succeed after the Leave calls above, because any text that did not
                // parse has been replaced with the record's decimal string.
                NowToolTipsData.InitialDelay = int.Parse(ToolTipEditorSCFForm.ToolTipInitialDelay.Text);
                NowToolTipsData.AutoPopDelay = int.Parse(ToolTipEditorSCFForm.ToolTipAutoPopDelay.Text);
                // If the user never changed a colour box, the colour read back is the one copied
                // in from the argument, or from the defaults when the argument was null.
                NowToolTipsData.BackColor = ToolTipEditorSCFForm.ToolTipBackColor.BackColor;
                NowToolTipsData.ForeColor = ToolTipEditorSCFForm.ToolTipForeColor.BackColor;
                NowToolTipsData.IsBalloon = ToolTipEditorSCFForm.ToolTipIsBalloon.Checked;
                // SelectedIndex is -1 when no item was ever selected; no case matches, so the new
                // object keeps the icon from its own constructor.
                switch (ToolTipEditorSCFForm.ToolTipToolTipIcon.SelectedIndex)
                {
                    case 0:
                        NowToolTipsData.ToolTipIcon = ToolTipIcon.None;
                        break;
                    case 1:
                        NowToolTipsData.ToolTipIcon = ToolTipIcon.Error;
                        break;
                    case 2:
                        NowToolTipsData.ToolTipIcon = ToolTipIcon.Info;
                        break;
                    case 3:
                        NowToolTipsData.ToolTipIcon = ToolTipIcon.Warning;
                        break;
                }
                // The caller receives an independent object built only from the control values.
                return NowToolTipsData;
            }
            else
            {
                // Closing with Cancel or Esc gives null, and none of the edits are kept.
                return null;
            }
        }

        /// <summary>
        /// Runs when ShowDialog first shows the form, which is after OpenToolTipsEditor has filled
        /// the controls.
        /// </summary>
        private void ToolTipEditorForm_Load(object sender, EventArgs e)
        {
            // Clearing the selection stops the focused text from showing as highlighted, since
            // HideSelection is false.
            this.ToolTipText.Focus();
            // Focus can select the text box's contents, so the caret is put at the start with an
            // empty selection.
            this.ToolTipText.SelectionStart = 0;
            this.ToolTipText.SelectionLength = 0;

            //颜色编辑窗体颜色右键菜单
            this.ButtonColorContextMenuStrip = new ContextMenuStrip();
            // The menu is built on Load, so a button passed to SetColorDialogOpen before Load gets
            // a null ContextMenuStrip.
            this.ButtonColorContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ButtonColorContextMenuStrip_Opening);
            // The "&T" makes T the access key for this item.
            this.ToTransparentMemu = this.ButtonColorContextMenuStrip.Items.Add("设为透明色(&T)");
            // Before this line has run, ToTransparentMemu is null, and the Opening handler would
            // throw when it sets Enabled.
            this.ToTransparentMemu.Click += new System.EventHandler(this.ToTransparent_Click);
        }

        /// <summary>
        /// Only delays, colours, balloon style and icon are reset; the title and text stay as
        /// typed.
        /// </summary>
        private void DoDefault_Click(object sender, EventArgs e)
        {
            // The defaults are whatever the UIToolTipsData constructor sets, so this button and a
            // null argument to OpenToolTipsEditor give the same values.
            UIToolTipsData DefaultToolTipsData = new UIToolTipsData();
            // Setting these texts raises TextChanged, so the shared record ends up holding the
            // default auto-pop value, because that box is set last.
            this.ToolTipInitialDelay.Text = DefaultToolTipsData.InitialDelay.ToString();
            this.ToolTipAutoPopDelay.Text = DefaultToolTipsData.AutoPopDelay.ToString();
            this.ToolTipBackColor.BackColor = DefaultToolTipsData.BackColor;
            this.ToolTipForeColor.BackColor = DefaultToolTipsData.ForeColor;
            this.ToolTipIsBalloon.Checked = DefaultToolTipsData.IsBalloon;
            // The icon is mapped to the combo index in the same way as in OpenToolTipsEditor, so
            // both mappings must be changed together.
            switch (DefaultToolTipsData.ToolTipIcon)
            {
                case ToolTipIcon.None:
                    this.ToolTipToolTipIcon.SelectedIndex = 0;
                    break;
                case ToolTipIcon.Error:
                    this.ToolTipToolTipIcon.SelectedIndex = 1;
                    break;
                case ToolTipIcon.Info:
                    this.ToolTipToolTipIcon.SelectedIndex = 2;
                    break;
                case ToolTipIcon.Warning:
                    this.ToolTipToolTipIcon.SelectedIndex = 3;
                    break;
            }
            DefaultToolTipsData = null;
        }
    }
}
