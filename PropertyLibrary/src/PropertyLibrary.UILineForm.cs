/*
 * Edits a UILine's direction, border style and length, while the shared settings are handled by
 * UIPropertyForm. The constructor that takes a control stores it and builds the base layout and
 * then this form's layout. It disables the base fields this dialog does not use and registers
 * UILineForm_Save as the save callback. On Load, the base settings load first, then the line's
 * enum values are mapped to combo indices and its length to text. Saving reverses that mapping
 * only after the base save succeeds, and then refreshes the control.
 */
namespace PropertyLibrary
{
    using ControlLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UIDControls;

    /// <summary>
    /// Property dialog for a UILine: direction, border style and length.
    /// </summary>
    public class UILineForm : UIPropertyForm
    {
        private IContainer components;
        private UIDGroupBox groupBox4;
        /// <summary>
        /// Despite its name, this combo sets LineStyle: index 0 maps to UI_HorizontalLine and 1 to
        /// UI_VerticalLine in both Load and Save.
        /// </summary>
        private UIDComboBox UILineBorderStyle;
        private Label label1;
        /// <summary>
        /// Sets LineBorderStyle: index 0 maps to UI3DType and 1 to UISimple.
        /// </summary>
        private UIDComboBox UILineBorderStyleType;
        private Label label2;
        /// <summary>
        /// Holds UILine.Long as decimal text; Save parses it back.
        /// </summary>
        private UIDTextBox UILineLong;
        private Label label3;

        /// <summary>
        /// Sets neither TheControl nor SaveControl; only the constructor that takes a control wires
        /// those.
        /// </summary>
        public UILineForm()
        {
            this.baseInitializeComponent();
            this.InitializeComponent();
        }

        public UILineForm(ref Control SelectControl)
        {
            base.TheControl = SelectControl;
            this.baseInitializeComponent();
            this.InitializeComponent();
            // Must follow InitializeComponent, because groupBox4 does not exist before it runs.
            this.Controlgroupbox1.Left = this.groupBox4.Left;
            this.Controlgroupbox1.Width = this.groupBox4.Width;
            // Fields from the base form that this dialog does not edit are disabled.
            base.ControlTabIndex.Enabled = false;
            base.ControlEnable.Enabled = false;
            base.ControlHeight.Enabled = false;
            base.ControlWidth.Enabled = false;
            base.ControlToolTip.Enabled = false;
            base.ControlToolTipSet.Enabled = false;
            // Save still parses this text with TryParse, so text that fails to parse is dropped
            // rather than saved.
            base.SetTextBoxIntOnly(this.UILineLong);
            // Registers UILineForm_Save as the base form's save callback. Without it, direction,
            // style and length would not be written back.
            base.SaveControl = new UIPropertyForm.SaveControlSetting(this.UILineForm_Save);
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. When the base load returns false, the combos and
        /// the length box keep their designer defaults.
        /// </summary>
        private void UILineForm_Load(object sender, EventArgs e)
        {
            if (base.LoadDefaultControlSeting())
            {
                UILine theControl = (UILine) base.TheControl;
                // Combo indices follow the item order in InitializeComponent. An unmatched enum
                // value leaves SelectedIndex at -1.
                switch (theControl.LineStyle)
                {
                    case UILine.UILineLineStyle.UI_HorizontalLine:
                        this.UILineBorderStyle.SelectedIndex = 0;
                        break;

                    case UILine.UILineLineStyle.UI_VerticalLine:
                        this.UILineBorderStyle.SelectedIndex = 1;
                        break;
                }
                switch (theControl.LineBorderStyle)
                {
                    case UILine.UILineLineBorderStyle.UI3DType:
                        this.UILineBorderStyleType.SelectedIndex = 0;
                        break;

                    case UILine.UILineLineBorderStyle.UISimple:
                        this.UILineBorderStyleType.SelectedIndex = 1;
                        break;
                }
                // For example, a Long of 120 shows as "120", which Save parses back to 120.
                this.UILineLong.Text = theControl.Long.ToString();
                base.SetDefaultFocus(this.UILineLong);
            }
        }

        /// <summary>
        /// Returns false when the base save fails. Otherwise it writes direction, style and length,
        /// refreshes, and returns true.
        /// </summary>
        private bool UILineForm_Save()
        {
            // Nothing on the line is changed if the base settings fail to save.
            if (!base.SaveDefaultControlSeting())
            {
                return false;
            }
            UILine theControl = (UILine) base.TheControl;
            // When SelectedIndex is -1, no case matches and LineStyle keeps its current value. The
            // same applies to the next switch.
            switch (this.UILineBorderStyle.SelectedIndex)
            {
                case 0:
                    theControl.LineStyle = UILine.UILineLineStyle.UI_HorizontalLine;
                    break;

                case 1:
                    theControl.LineStyle = UILine.UILineLineStyle.UI_VerticalLine;
                    break;
            }
            switch (this.UILineBorderStyleType.SelectedIndex)
            {
                case 0:
                    theControl.LineBorderStyle = UILine.UILineLineBorderStyle.UI3DType;
                    break;

                case 1:
                    theControl.LineBorderStyle = UILine.UILineLineBorderStyle.UISimple;
                    break;
            }
            // Empty, non-numeric or out-of-range text leaves Long at its current value.
            int lineLong;
            if (int.TryParse(this.UILineLong.Text, out lineLong))
            {
                theControl.Long = lineLong;
            }
            // Runs after all three writes so the refreshed control reflects them.
            base.ReflashTheControl();
            return true;
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the style group box with the two combos, whose item order fixes the indices used
        /// in Load and Save, and the length box, then hooks Load. Layout stays suspended until
        /// every child is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new UIDGroupBox();
            this.UILineBorderStyleType = new UIDComboBox();
            this.label2 = new Label();
            this.UILineBorderStyle = new UIDComboBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.UILineLong = new UIDTextBox();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.groupBox4.Controls.Add(this.UILineLong);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.UILineBorderStyleType);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.UILineBorderStyle);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new Point(4, 0xae);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x15c, 80);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            this.UILineBorderStyleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UILineBorderStyleType.FormattingEnabled = true;
            this.UILineBorderStyleType.Items.AddRange(new object[] { "3D线", "单线条" });
            this.UILineBorderStyleType.Location = new Point(0xe3, 0x30);
            this.UILineBorderStyleType.Name = "UILineBorderStyleType";
            this.UILineBorderStyleType.Size = new Size(0x52, 20);
            this.UILineBorderStyleType.TabIndex = 12;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xba, 0x33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x23, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "线形:";
            this.UILineBorderStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UILineBorderStyle.FormattingEnabled = true;
            this.UILineBorderStyle.Items.AddRange(new object[] { "横向线", "竖向线" });
            this.UILineBorderStyle.Location = new Point(0x48, 0x30);
            this.UILineBorderStyle.Name = "UILineBorderStyle";
            this.UILineBorderStyle.Size = new Size(0x52, 20);
            this.UILineBorderStyle.TabIndex = 10;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x1f, 0x33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "方向:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1f, 0x17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x23, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "线长:";
            this.UILineLong.Location = new Point(0x48, 20);
            this.UILineLong.Name = "UILineLong";
            this.UILineLong.Size = new Size(0x52, 0x15);
            this.UILineLong.TabIndex = 14;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x167, 0x126);
            base.Controls.Add(this.groupBox4);
            base.Name = "UILineForm";
            this.Load += new EventHandler(this.UILineForm_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
