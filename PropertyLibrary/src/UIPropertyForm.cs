/*
 * Edits one designer control's name, position, size, tab order, enabled state, tooltip and skin
 * style in a dialog, reading and writing most values by property name through Command.GetUIValue
 * and Command.SetUIValue. A caller builds the controls with baseInitializeComponent, sets
 * TheControl and SaveControl, and fills the boxes with LoadDefaultControlSeting. When the form
 * loads, it attaches digit filters and Enter-as-OK handlers to the boxes, binds the skin style
 * list, restacks the group boxes and resizes itself. OK runs the SaveControl delegate, and only a
 * true result marks Tag as TrueString and closes the form. Tooltip edits collect in a working
 * UIToolTipsData until SaveDefaultControlSeting hands it to the control. Helper methods also set
 * up colour buttons that share one context menu offering a transparent colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Media;
using System.Resources;
using System.Security.Permissions;
using System.Drawing.Design;
using System.Drawing.Printing;
using UIDControls;
using UIDBehavior;
using ControlLibrary;
using NativeMethod;
namespace PropertyLibrary
{
    /// <summary>
    /// Property dialog for one designer control held in TheControl. The controls exist only after
    /// baseInitializeComponent runs, because the constructor does not build them.
    /// </summary>
    public class UIPropertyForm : Form
    {
        /// <summary>
        /// Working tooltip data for the dialog. It is null until LoadDefaultControlSeting runs, so
        /// ControlToolTip_TextChanged, ControlToolTipSet_Click and SaveDefaultControlSeting all
        /// depend on that call having run first.
        /// </summary>
        private UIToolTipsData UIControlTip;
        /// <summary>
        /// Skin style read from the control in the Load handler. SaveDefaultControlSeting writes
        /// SkinStyle only when the selected item differs from this value.
        /// </summary>
        private string DefaultFormSkinStyle;

        #region INIT

        /// <summary>
        /// Signature of the save callback stored in SaveControl. Returning false keeps the dialog
        /// open.
        /// </summary>
        public delegate bool SaveControlSetting();
        public UIDGroupBox Controlgroupbox1;
        public UIDTextBox ControlName;
        public UIDGroupBox Controlgroupbox2;
        public UIDTextBox ControlX;
        public Label Controllabel3;
        public Label Controllabel2;
        public UIDTextBox ControlHeight;
        public Label Controllabel7;
        public UIDTextBox ControlWidth;
        public Label Controllabel6;
        public Label Controllabel5;
        public UIDTextBox ControlY;
        public Label Controllabel4;
        public Label Controllabel1;
        public UIDCheckBox ControlEnable;
        public UIDTextBox ControlTabIndex;
        public Label Controllabel8;
        public Panel Controlpanel1;
        public UIDButton CanelButton;
        public UIDButton OKButton;
        public Control TheControl;
        /// <summary>
        /// Shared fallback value for all int-only boxes. It stays 0 until some box's text parses
        /// after SetTextBoxIntOnly has attached the handlers.
        /// </summary>
        public int ControlsIntOnlyRecord;
        public Button ControlToolTipSet;
        public Label Controllabel9;
        public TextBox ControlToolTip;

        /// <summary>
        /// Fills the dialog from TheControl and returns false, changing nothing, when TheControl is
        /// null.
        /// </summary>
        public bool LoadDefaultControlSeting()
        {
            if (TheControl == null)
            {
                return false;
            }
            this.Text = Command.GetUIValue(TheControl, "DisplayText") + "属性";
            // GetUIValue returns an object, and adding "" turns it into a string, so a null
            // DisplayName shows as empty text.
            ControlName.Text = Command.GetUIValue(TheControl, "DisplayName") + "";
            ControlX.Text = TheControl.Location.X.ToString();
            ControlY.Text = TheControl.Location.Y.ToString();
            ControlWidth.Text = TheControl.Width.ToString();
            ControlHeight.Text = TheControl.Height.ToString();
            ControlTabIndex.Text = TheControl.TabIndex.ToString();
            // The checkbox means "show disabled", so it holds the inverse of Enabled. The same
            // inversion is applied again on save.
            ControlEnable.Checked = !(bool)Command.GetUIValue(TheControl, "Enabled");
            UIControlTip = (UIToolTipsData)Command.GetUIValue(TheControl, "ToolTipsData");
            if (UIControlTip == null)
            {
                UIControlTip = new UIToolTipsData();
            }else
            {
                // Tooltip edits made in this dialog go to UIControlTip. The control receives it
                // only in SaveDefaultControlSeting.
                UIControlTip = UIControlTip.Clone();
            }
            ControlToolTip.Text = UIControlTip.ToolTipText;
            // Marks the dialog as not confirmed. OKButton_Click sets TrueString only after
            // SaveControl returns true.
            this.Tag = bool.FalseString;
            return true;
        }
        /// <summary>
        /// Parses and range-checks every numeric box before it writes anything to TheControl. A
        /// false result therefore leaves the control unchanged, with focus on the box that failed.
        /// </summary>
        public bool SaveDefaultControlSeting()
        {
            if (TheControl == null)
            {
                return false;
            }

            // ErrorControl follows the box being parsed, so the catch focuses the first one that
            // fails. Empty text and values beyond int range both throw here.
            Control ErrorControl = null;
            try
            {
                ErrorControl = ControlX;
                int.Parse(ControlX.Text);
                ErrorControl = ControlY;
                int.Parse(ControlY.Text);
                ErrorControl = ControlWidth;
                int.Parse(ControlWidth.Text);
                ErrorControl = ControlHeight;
                int.Parse(ControlHeight.Text);
                ErrorControl = ControlTabIndex;
                // X and Y may hold negative values, since only the tab index has its sign checked.
                // A negative tab index reaches the same catch and shows the same message.
                if (int.Parse(ControlTabIndex.Text) < 0)
                {
                    throw new FormatException();
                }
            }catch
            {
                ErrorControl.Focus();
                MessageBox.Show("该处要求只能输入整数。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // These parses cannot throw, because the try block has already parsed the same text.
            int iw = int.Parse(ControlWidth.Text);
            int ih = int.Parse(ControlHeight.Text);

            // A zero Size means no limit, so each bound applies only when it is set. Since &&
            // binds tighter than ||, these are two separate tests. With MinimumSize 20x10 and
            // MaximumSize 0x0, a width of 15 is rejected and any larger size passes.
            if ((TheControl.MinimumSize != new Size(0, 0)) &&
                ((iw < TheControl.MinimumSize.Width) || (ih < TheControl.MinimumSize.Height)) ||
                (TheControl.MaximumSize != new Size(0, 0)) &&
                ((iw > TheControl.MaximumSize.Width) || (ih > TheControl.MaximumSize.Height)))
            {
                ControlWidth.Focus();
                MessageBox.Show("宽度或高度值超出了允许范围。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // ControlName is read-only in the designer, so this writes back the DisplayName that
            // was loaded.
            Command.SetUIValue(TheControl, "DisplayName", ControlName.Text);
            Point ControlPos = new Point(int.Parse(ControlX.Text), int.Parse(ControlY.Text));
            Command.SetUIValue(TheControl, "Location", ControlPos);
            Command.SetUIValue(TheControl, "Width", iw);
            Command.SetUIValue(TheControl, "Height", ih);
            Command.SetUIValue(TheControl, "Enabled", !ControlEnable.Checked);
            // Empty tooltip text removes the tooltip data instead of storing an empty one.
            if (UIControlTip.ToolTipText != "")
            {
                Command.SetUIValue(TheControl, "ToolTipsData", UIControlTip);
            }else
            {
                Command.SetUIValue(TheControl, "ToolTipsData", null);
            }
            // Unlike the other values, the tab index is set directly on the control rather than by
            // property name.
            TheControl.TabIndex = int.Parse(ControlTabIndex.Text);
            
            //如果选择的皮肤样式与当前窗体的皮肤样式不相同时，设置之
            if ((UIFormSkinStyle.SelectedItem != null) && (!UIFormSkinStyle.SelectedItem.ToString().Equals(DefaultFormSkinStyle)))
            {
                // A null selection, for example when the bound list is empty, leaves the control's
                // SkinStyle as it was.
                Command.SetUIValue(TheControl, "SkinStyle", UIFormSkinStyle.SelectedItem.ToString());
            }

            return true;
        }
        private Label label14;
        /// <summary>
        /// DropDownList style limits the choice to list entries. The Load handler replaces the
        /// designer's items with the control's own style list.
        /// </summary>
        private ComboBox UIFormSkinStyle;//皮肤样式

        /// <summary>
        /// The constructor builds no controls, so any member that touches a box needs
        /// baseInitializeComponent to have run first.
        /// </summary>
        public UIPropertyForm()
        {
        }
        /// <summary>
        /// Public entry point to the private InitializeComponent. A caller must run it before
        /// loading, saving or showing the form.
        /// </summary>
        public void baseInitializeComponent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lays out a 356x248 client area. The Load handler later moves the top-level group boxes
        /// and recomputes the form height, so the sizes set here are only a starting point.
        /// </summary>
        private void InitializeComponent()
        {
            this.Controlgroupbox1 = new UIDGroupBox();
            this.UIFormSkinStyle = new UIDComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ControlToolTipSet = new UIDButton();
            this.Controllabel9 = new System.Windows.Forms.Label();
            this.ControlToolTip = new UIDTextBox();
            this.ControlTabIndex = new UIDTextBox();
            this.Controllabel8 = new System.Windows.Forms.Label();
            this.ControlEnable = new UIDCheckBox();
            this.Controllabel1 = new System.Windows.Forms.Label();
            this.Controlgroupbox2 = new UIDGroupBox();
            this.ControlHeight = new UIDTextBox();
            this.Controllabel7 = new System.Windows.Forms.Label();
            this.ControlWidth = new UIDTextBox();
            this.Controllabel6 = new System.Windows.Forms.Label();
            this.Controllabel5 = new System.Windows.Forms.Label();
            this.ControlY = new UIDTextBox();
            this.Controllabel4 = new System.Windows.Forms.Label();
            this.ControlX = new UIDTextBox();
            this.Controllabel3 = new System.Windows.Forms.Label();
            this.Controllabel2 = new System.Windows.Forms.Label();
            this.ControlName = new UIDTextBox();
            this.Controlpanel1 = new System.Windows.Forms.Panel();
            this.CanelButton = new UIDButton();
            this.OKButton = new UIDButton();
            this.Controlgroupbox1.SuspendLayout();
            this.Controlgroupbox2.SuspendLayout();
            this.Controlpanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Controlgroupbox1
            // 
            this.Controlgroupbox1.Controls.Add(this.UIFormSkinStyle);
            this.Controlgroupbox1.Controls.Add(this.label14);
            this.Controlgroupbox1.Controls.Add(this.ControlToolTipSet);
            this.Controlgroupbox1.Controls.Add(this.Controllabel9);
            this.Controlgroupbox1.Controls.Add(this.ControlToolTip);
            this.Controlgroupbox1.Controls.Add(this.ControlTabIndex);
            this.Controlgroupbox1.Controls.Add(this.Controllabel8);
            this.Controlgroupbox1.Controls.Add(this.ControlEnable);
            this.Controlgroupbox1.Controls.Add(this.Controllabel1);
            this.Controlgroupbox1.Controls.Add(this.Controlgroupbox2);
            this.Controlgroupbox1.Controls.Add(this.ControlName);
            this.Controlgroupbox1.Location = new System.Drawing.Point(4, 2);
            this.Controlgroupbox1.Name = "Controlgroupbox1";
            this.Controlgroupbox1.Size = new System.Drawing.Size(348, 214);
            this.Controlgroupbox1.TabIndex = 0;
            this.Controlgroupbox1.TabStop = false;
            this.Controlgroupbox1.Text = "基本属性";
            // 
            // UIFormSkinStyle
            // 
            this.UIFormSkinStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UIFormSkinStyle.DropDownWidth = 140;
            this.UIFormSkinStyle.FormattingEnabled = true;
            this.UIFormSkinStyle.Items.AddRange(new object[] {
            "不可调整大小",
            "不可调整大小(工具窗口)",
            "可调整大小",
            "可调整大小(工具窗口)",
            "无边框"});
            this.UIFormSkinStyle.Location = new System.Drawing.Point(88, 186);
            this.UIFormSkinStyle.Name = "UIFormSkinStyle";
            this.UIFormSkinStyle.Size = new System.Drawing.Size(185, 20);
            this.UIFormSkinStyle.TabIndex = 39;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(17, 192);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 38;
            this.label14.Text = "皮肤Style:";
            // 
            // ControlToolTipSet
            // 
            this.ControlToolTipSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlToolTipSet.Location = new System.Drawing.Point(279, 136);
            this.ControlToolTipSet.Name = "ControlToolTipSet";
            this.ControlToolTipSet.Size = new System.Drawing.Size(59, 23);
            this.ControlToolTipSet.TabIndex = 12;
            this.ControlToolTipSet.Text = "更多";
            this.ControlToolTipSet.UseVisualStyleBackColor = true;
            this.ControlToolTipSet.Click += new System.EventHandler(this.ControlToolTipSet_Click);
            // 
            // Controllabel9
            // 
            this.Controllabel9.AutoSize = true;
            this.Controllabel9.Location = new System.Drawing.Point(23, 141);
            this.Controllabel9.Name = "Controllabel9";
            this.Controllabel9.Size = new System.Drawing.Size(59, 12);
            this.Controllabel9.TabIndex = 11;
            this.Controllabel9.Text = "提示信息:";
            // 
            // ControlToolTip
            // 
            this.ControlToolTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlToolTip.Location = new System.Drawing.Point(88, 138);
            this.ControlToolTip.Name = "ControlToolTip";
            this.ControlToolTip.Size = new System.Drawing.Size(185, 21);
            this.ControlToolTip.TabIndex = 10;
            this.ControlToolTip.TextChanged += new System.EventHandler(this.ControlToolTip_TextChanged);
            // 
            // ControlTabIndex
            // 
            this.ControlTabIndex.Location = new System.Drawing.Point(88, 162);
            this.ControlTabIndex.Name = "ControlTabIndex";
            this.ControlTabIndex.Size = new System.Drawing.Size(37, 21);
            this.ControlTabIndex.TabIndex = 9;
            this.ControlTabIndex.Text = "0";
            // 
            // Controllabel8
            // 
            this.Controllabel8.AutoSize = true;
            this.Controllabel8.Location = new System.Drawing.Point(35, 167);
            this.Controllabel8.Name = "Controllabel8";
            this.Controllabel8.Size = new System.Drawing.Size(47, 12);
            this.Controllabel8.TabIndex = 8;
            this.Controllabel8.Text = "Tab顺序";
            // 
            // ControlEnable
            // 
            this.ControlEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlEnable.AutoSize = true;
            this.ControlEnable.Location = new System.Drawing.Point(228, 167);
            this.ControlEnable.Name = "ControlEnable";
            this.ControlEnable.Size = new System.Drawing.Size(108, 16);
            this.ControlEnable.TabIndex = 2;
            this.ControlEnable.Text = "显示不可用状态";
            this.ControlEnable.UseVisualStyleBackColor = true;
            // 
            // Controllabel1
            // 
            this.Controllabel1.AutoSize = true;
            this.Controllabel1.Location = new System.Drawing.Point(15, 23);
            this.Controllabel1.Name = "Controllabel1";
            this.Controllabel1.Size = new System.Drawing.Size(59, 12);
            this.Controllabel1.TabIndex = 1;
            this.Controllabel1.Text = "控件名称:";
            // 
            // Controlgroupbox2
            // 
            this.Controlgroupbox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Controlgroupbox2.Controls.Add(this.ControlHeight);
            this.Controlgroupbox2.Controls.Add(this.Controllabel7);
            this.Controlgroupbox2.Controls.Add(this.ControlWidth);
            this.Controlgroupbox2.Controls.Add(this.Controllabel6);
            this.Controlgroupbox2.Controls.Add(this.Controllabel5);
            this.Controlgroupbox2.Controls.Add(this.ControlY);
            this.Controlgroupbox2.Controls.Add(this.Controllabel4);
            this.Controlgroupbox2.Controls.Add(this.ControlX);
            this.Controlgroupbox2.Controls.Add(this.Controllabel3);
            this.Controlgroupbox2.Controls.Add(this.Controllabel2);
            this.Controlgroupbox2.Location = new System.Drawing.Point(8, 47);
            this.Controlgroupbox2.Name = "Controlgroupbox2";
            this.Controlgroupbox2.Size = new System.Drawing.Size(330, 85);
            this.Controlgroupbox2.TabIndex = 1;
            this.Controlgroupbox2.TabStop = false;
            this.Controlgroupbox2.Text = "位置与大小";
            // 
            // ControlHeight
            // 
            this.ControlHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlHeight.Location = new System.Drawing.Point(244, 47);
            this.ControlHeight.Name = "ControlHeight";
            this.ControlHeight.Size = new System.Drawing.Size(78, 21);
            this.ControlHeight.TabIndex = 9;
            this.ControlHeight.Text = "0";
            this.ControlHeight.EnabledChanged += new System.EventHandler(this.ControlHeight_EnabledChanged);
            // 
            // Controllabel7
            // 
            this.Controllabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Controllabel7.AutoSize = true;
            this.Controllabel7.Location = new System.Drawing.Point(209, 54);
            this.Controllabel7.Name = "Controllabel7";
            this.Controllabel7.Size = new System.Drawing.Size(29, 12);
            this.Controllabel7.TabIndex = 8;
            this.Controllabel7.Text = "高度";
            // 
            // ControlWidth
            // 
            this.ControlWidth.Location = new System.Drawing.Point(103, 47);
            this.ControlWidth.Name = "ControlWidth";
            this.ControlWidth.Size = new System.Drawing.Size(78, 21);
            this.ControlWidth.TabIndex = 7;
            this.ControlWidth.Text = "0";
            // 
            // Controllabel6
            // 
            this.Controllabel6.AutoSize = true;
            this.Controllabel6.Location = new System.Drawing.Point(56, 54);
            this.Controllabel6.Name = "Controllabel6";
            this.Controllabel6.Size = new System.Drawing.Size(29, 12);
            this.Controllabel6.TabIndex = 6;
            this.Controllabel6.Text = "宽度";
            // 
            // Controllabel5
            // 
            this.Controllabel5.AutoSize = true;
            this.Controllabel5.Location = new System.Drawing.Point(15, 54);
            this.Controllabel5.Name = "Controllabel5";
            this.Controllabel5.Size = new System.Drawing.Size(35, 12);
            this.Controllabel5.TabIndex = 5;
            this.Controllabel5.Text = "大小:";
            // 
            // ControlY
            // 
            this.ControlY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlY.Location = new System.Drawing.Point(244, 20);
            this.ControlY.Name = "ControlY";
            this.ControlY.Size = new System.Drawing.Size(78, 21);
            this.ControlY.TabIndex = 4;
            this.ControlY.Text = "0";
            // 
            // Controllabel4
            // 
            this.Controllabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Controllabel4.AutoSize = true;
            this.Controllabel4.Location = new System.Drawing.Point(197, 27);
            this.Controllabel4.Name = "Controllabel4";
            this.Controllabel4.Size = new System.Drawing.Size(41, 12);
            this.Controllabel4.TabIndex = 3;
            this.Controllabel4.Text = "纵坐标";
            // 
            // ControlX
            // 
            this.ControlX.Location = new System.Drawing.Point(103, 20);
            this.ControlX.Name = "ControlX";
            this.ControlX.Size = new System.Drawing.Size(78, 21);
            this.ControlX.TabIndex = 2;
            this.ControlX.Text = "0";
            // 
            // Controllabel3
            // 
            this.Controllabel3.AutoSize = true;
            this.Controllabel3.Location = new System.Drawing.Point(56, 27);
            this.Controllabel3.Name = "Controllabel3";
            this.Controllabel3.Size = new System.Drawing.Size(41, 12);
            this.Controllabel3.TabIndex = 1;
            this.Controllabel3.Text = "横坐标";
            // 
            // Controllabel2
            // 
            this.Controllabel2.AutoSize = true;
            this.Controllabel2.Location = new System.Drawing.Point(15, 27);
            this.Controllabel2.Name = "Controllabel2";
            this.Controllabel2.Size = new System.Drawing.Size(35, 12);
            this.Controllabel2.TabIndex = 0;
            this.Controllabel2.Text = "位置:";
            // 
            // ControlName
            // 
            this.ControlName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlName.Location = new System.Drawing.Point(80, 20);
            this.ControlName.Name = "ControlName";
            this.ControlName.ReadOnly = true;
            this.ControlName.Size = new System.Drawing.Size(258, 21);
            this.ControlName.TabIndex = 0;
            // 
            // Controlpanel1
            // 
            this.Controlpanel1.Controls.Add(this.CanelButton);
            this.Controlpanel1.Controls.Add(this.OKButton);
            this.Controlpanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Controlpanel1.Location = new System.Drawing.Point(0, 219);
            this.Controlpanel1.Name = "Controlpanel1";
            this.Controlpanel1.Size = new System.Drawing.Size(356, 29);
            this.Controlpanel1.TabIndex = 1;
            // 
            // CanelButton
            // 
            this.CanelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CanelButton.Location = new System.Drawing.Point(275, 3);
            this.CanelButton.Name = "CanelButton";
            this.CanelButton.Size = new System.Drawing.Size(75, 23);
            this.CanelButton.TabIndex = 1;
            this.CanelButton.Text = "取消";
            this.CanelButton.UseVisualStyleBackColor = true;
            this.CanelButton.Click += new System.EventHandler(this.CanelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(194, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // UIPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 248);
            this.Controls.Add(this.Controlpanel1);
            this.Controls.Add(this.Controlgroupbox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIPropertyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.UIPropertyForm_Load);
            this.Controlgroupbox1.ResumeLayout(false);
            this.Controlgroupbox1.PerformLayout();
            this.Controlgroupbox2.ResumeLayout(false);
            this.Controlgroupbox2.PerformLayout();
            this.Controlpanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Attaches the digit filter and the restore-on-leave handlers to one box.
        /// </summary>
        public void SetTextBoxIntOnly(TextBox TextBoxIn)
        {
            // Each call adds another set of handlers, so calling it twice on one box runs each
            // check twice.
            TextBoxIn.KeyPress += new KeyPressEventHandler(ControlsIntOnly_KeyPress);
            TextBoxIn.TextChanged += new EventHandler(ControlsIntOnly_TextChanged);
            TextBoxIn.Leave += new EventHandler(ControlsIntOnly_Leave);
        }
        public void ControlsIntOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control characters such as Backspace, so a minus sign
            // cannot be typed. Pasted text skips this check, which is why TextChanged and Leave
            // also check the value.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        public void ControlsIntOnly_TextChanged(object sender, EventArgs e)
        {
            // Text that fails to parse (empty, non-digit, or beyond int range) leaves the shared
            // record unchanged.
            try
            {
                int i = int.Parse(((TextBox)sender).Text);
                // One value is shared by every int-only box. Leaving any box with unparsable text
                // restores the last whole number typed in any of them.
                ControlsIntOnlyRecord = i;
            }
            catch
            {
                //nothing
            }
        }
        /// <summary>
        /// Suppose the user last typed 40 in ControlX and then clears ControlWidth. ControlWidth's
        /// TextChanged fails to parse "", so the record stays 40, and leaving ControlWidth puts
        /// "40" into it.
        /// </summary>
        public void ControlsIntOnly_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                int.Parse(tb.Text);
            }
            catch
            {
                tb.Text = ControlsIntOnlyRecord.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Closing here leaves Tag as set by LoadDefaultControlSeting, so callers can tell a cancel
        /// from a confirmed save.
        /// </summary>
        private void CanelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Also called from ControlIn_PreviewKeyDown with a null EventArgs, which this handler does
        /// not read.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // SaveControl must be assigned before OK is pressed. The form closes only when it
            // returns true.
            if (SaveControl())
            {
                this.Tag = bool.TrueString;
                this.Close();
            }
        }
        public SaveControlSetting SaveControl;
        /// <summary>
        /// Makes Enter in the given control behave like the OK button. The Load handler applies it
        /// to every text box on the form.
        /// </summary>
        public void SetKeyDownEvent(Control ControlIn)
        {
            ControlIn.PreviewKeyDown += new PreviewKeyDownEventHandler(ControlIn_PreviewKeyDown);
        }
        private void ControlIn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter acts as OK in single-line text boxes and in other controls. Multiline boxes
            // keep Enter for new lines.
            if (sender is TextBox)
            {
                TextBox TB = (TextBox)sender;
                if (!TB.Multiline)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        OKButton_Click(sender, null);
                    }
                }
            }else
            {
                if (e.KeyCode == Keys.Return)
                {
                    OKButton_Click(sender, null);
                }
            }
        }
        /// <summary>
        /// The parameter hides the TheControl field, so this method acts only on the control passed
        /// in. For a text box it puts the caret at the start with no selection and attaches the
        /// Enter gating handlers.
        /// </summary>
        public void SetDefaultFocus(Control TheControl)
        {
            TheControl.Focus();
            if(TheControl is TextBox)
            {
                TextBox TB = (TextBox)TheControl;
                TB.SelectionStart = 0;
                TB.SelectionLength = 0;
                TB.PreviewKeyDown += new PreviewKeyDownEventHandler(TheTextBox_PreviewKeyDown);
                TB.KeyPress += new KeyPressEventHandler(TheTextBox_KeyPress);
            }
        }

        /// <summary>
        /// One flag shared by every box passed to SetDefaultFocus. It starts false and is never
        /// reset.
        /// </summary>
        private bool CanAccessKeyPress;
        /// <summary>
        /// Created in the Load handler and shared by every colour button. xSetColorDialogOpen
        /// assigns it to each button, so a button set up before Load gets no menu.
        /// </summary>
        private ContextMenuStrip ButtonColorContextMenuStrip;
        private ToolStripItem ToTransparentMemu;

        private void TheTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TB = (TextBox)sender;
            // In the default-focus multiline box, Enter is swallowed until a key has gone down in
            // that box. After that the flag stays set and Enter always passes.
            if ((e.KeyChar == '\r') && (TB.Multiline))
            {
                if(!CanAccessKeyPress)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// PreviewKeyDown comes before KeyPress for the same key, so the flag is already set when
        /// that key's character reaches TheTextBox_KeyPress.
        /// </summary>
        private void TheTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            CanAccessKeyPress = true;
        }
        /// <summary>
        /// Writes the control's unchanged Name back, so any visible effect comes from
        /// Command.SetUIValue itself.
        /// </summary>
        public void ReflashTheControl()
        {
            //强制更新标签；
            Command.SetUIValue(TheControl, "Name", TheControl.Name);
        }
        /// <summary>
        /// Runs when the form is first shown, after the caller has set TheControl. TheControl is
        /// used here for the icon, the style list and the current style.
        /// </summary>
        private void UIPropertyForm_Load(object sender, EventArgs e)
        {
            this.SetTextBoxIntOnly(ControlX);
            this.SetTextBoxIntOnly(ControlY);
            this.SetTextBoxIntOnly(ControlWidth);
            this.SetTextBoxIntOnly(ControlHeight);
            this.SetTextBoxIntOnly(ControlTabIndex);
            this.SetKeyDownEvent(ControlX);
            this.SetKeyDownEvent(ControlY);
            this.SetKeyDownEvent(ControlWidth);
            this.SetKeyDownEvent(ControlHeight);
            this.SetKeyDownEvent(ControlTabIndex);
            this.SetKeyDownEvent(ControlName);
            this.SetKeyDownEvent(ControlToolTip);
            this.ButtonColorContextMenuStrip = new ContextMenuStrip();
            this.ButtonColorContextMenuStrip.Opening += new CancelEventHandler(this.ButtonColorContextMenuStrip_Opening);
            // The returned item is kept so that the Opening handler can enable or disable it for
            // each button.
            this.ToTransparentMemu = this.ButtonColorContextMenuStrip.Items.Add("设为透明色(&T)");
            this.ToTransparentMemu.Click += new EventHandler(this.ToTransparent_Click);

            // The window icon is the toolbox bitmap of the edited control's type.
            System.Drawing.Design.ToolboxItem tbi = new System.Drawing.Design.ToolboxItem(TheControl.GetType());
            this.Icon = Icon.FromHandle(tbi.Bitmap.GetHicon());

            // The list comes from the control and replaces the designer items. It is bound before
            // SelectedItem so that the current style can be found in it.
            UIFormSkinStyle.DataSource = (String[])Command.GetUIValue(TheControl, "SkinControlStyles");
            DefaultFormSkinStyle = (String)Command.GetUIValue(TheControl, "SkinStyle");
            UIFormSkinStyle.SelectedItem = DefaultFormSkinStyle;
            // Only direct children of the form are examined, so group boxes nested inside another,
            // such as Controlgroupbox2, keep their place.
            ArrayList AL = new ArrayList();
            foreach (Control c in this.Controls)
            {
                if(c is GroupBox)
                {
                    AL.Add(c);
                }
            }
            // Controls order is not screen order, so the group boxes are bubble-sorted by Top
            // before they are restacked.
            for (int i = 0; i < AL.Count-1; i++)
            {
                for (int j = AL.Count - 1; j > i; j--)
                {
                    Control c1 = (Control)AL[j-1];
                    Control c2 = (Control)AL[j];
                    if (c1.Top > c2.Top)
                    {
                        Control c = c1;
                        AL[j - 1] = c2;
                        AL[j] = c;
                    }
                }
            }
            // Stacks the group boxes with 3-pixel gaps, then sizes the form to fit. With one
            // 214-high box, tt is 217; adding the 29-high button panel gives 246. The caption, the
            // border and 8 more pixels go on top of that.
            int tt = 0;
            int sp = 3;
            foreach (object ob in AL)
            {
                GroupBox ThisControl = (GroupBox)ob;
                ThisControl.Top = tt + sp;
                tt = tt + sp + ThisControl.Height;
            }
            tt = tt + this.Controlpanel1.Height;
            this.Height = tt + SystemInformation.CaptionHeight + SystemInformation.Border3DSize.Height + 8;
        }

        /// <summary>
        /// Prepares a colour button: its text shows "透明色" for Transparent, otherwise
        /// Command.Get16IntColor of the colour. Its menu offers the transparent option.
        /// </summary>
        public void xSetColorDialogOpen(Button ButtonIn,Color DefaultColor)
        {
            ButtonIn.BackColor = DefaultColor;
            if (ButtonIn.BackColor == Color.Transparent)
            {
                ButtonIn.Text = "透明色";
            }else
            {
                ButtonIn.Text = Command.Get16IntColor(ButtonIn.BackColor);
            }
            ButtonIn.ForeColor = Command.GetAgainstColor(ButtonIn.BackColor);
            // Each call adds another Click and BackColorChanged handler, so a button should be set
            // up only once.
            ButtonIn.Click += new EventHandler(ButtonColor_Click);
            ButtonIn.BackColorChanged += new EventHandler(ButtonColor_BackColorChanged);
            ButtonIn.ContextMenuStrip = this.ButtonColorContextMenuStrip;
        }
        /// <summary>
        /// Command.SetColor receives the current colour. An equal result leaves the button
        /// untouched.
        /// </summary>
        private void ButtonColor_Click(object sender, EventArgs e)
        {
            Button ThisButton = (Button)sender;
            Color FristColor = ThisButton.BackColor;
            Color NewColor = Command.SetColor(FristColor);
            if(NewColor != ThisButton.BackColor)
            {
                ThisButton.BackColor = NewColor;
            }
        }
        /// <summary>
        /// Keeps the label text and contrasting ForeColor matched to any BackColor change, whether
        /// it comes from the colour picker or from code.
        /// </summary>
        private void ButtonColor_BackColorChanged(object sender, EventArgs e)
        {
            Button ThisButton = (Button)sender;
            if (ThisButton.BackColor == Color.Transparent)
            {
                ThisButton.Text = "透明色";
            }else
            {
                ThisButton.Text = Command.Get16IntColor(ThisButton.BackColor);
            }
            ThisButton.ForeColor = Command.GetAgainstColor(ThisButton.BackColor);
        }
        private void ButtonColorContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // SourceControl is saved here so that ToTransparent_Click knows which button to
            // change. A null Tag counts as empty, and a Tag containing "NoToTransparent" disables
            // the item.
            this.ButtonColorContextMenuStrip.Tag = this.ButtonColorContextMenuStrip.SourceControl;
            string Tag = (string)(this.ButtonColorContextMenuStrip.SourceControl.Tag) ?? "";
            this.ToTransparentMemu.Enabled = (Tag.IndexOf("NoToTransparent") == -1);
        }
        /// <summary>
        /// Uses the button stored in the menu's Tag by the Opening handler, because the menu item
        /// itself does not know which button opened the menu.
        /// </summary>
        private void ToTransparent_Click(object sender, EventArgs e)
        {
            Button ThisButton = (Button)(this.ButtonColorContextMenuStrip.Tag);
            if (ThisButton != null)
            {
                ThisButton.Text = "透明色";
                ThisButton.BackColor = Color.Transparent;
                ThisButton.ForeColor = Command.GetAgainstColor(ThisButton.BackColor);
            }
        }
        private void ControlToolTipSet_Click(object sender, EventArgs e)
        {
            // The editor receives the working copy, not the control's own data. A non-null result
            // replaces that copy, and the control receives it only on save.
            UIToolTipsData FF = ToolTipEditorForm.OpenToolTipsEditor(this.UIControlTip);
            // On null the current tooltip data is kept.
            if (FF != null)
            {
                this.UIControlTip = FF;
                // Setting Text raises ControlToolTip_TextChanged, which writes the same text back
                // into UIControlTip.
                this.ControlToolTip.Text = this.UIControlTip.ToolTipText;
            }
        }
        /// <summary>
        /// Keeps the working tooltip text in step with the box on every change. This includes
        /// changes made by LoadDefaultControlSeting and ControlToolTipSet_Click.
        /// </summary>
        private void ControlToolTip_TextChanged(object sender, EventArgs e)
        {
            this.UIControlTip.ToolTipText = this.ControlToolTip.Text;
        }

        private void ControlHeight_EnabledChanged(object sender, EventArgs e)
        {
        }
    }
}
