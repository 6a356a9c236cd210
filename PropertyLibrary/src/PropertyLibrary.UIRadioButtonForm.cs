/*
 * Edits a RadioButton's text, auto-size, checked state, button appearance, colours, font and
 * UseSkin value, while UIPropertyForm handles the shared settings. The constructor that takes a
 * control stores it, builds the base and own layouts, aligns the base group box and registers
 * UIRadioButtonForm_Save. Load fills the fields from the control once the base load succeeds and
 * remembers the loaded UseSkin value. Save writes the fields back, touches UseSkin only if its box
 * changed, and then refreshes. Shown moves focus to the text box, and the auto-size box enables or
 * disables the base width and height fields.
 */
namespace PropertyLibrary
{
    using ControlLibrary;
    using static PropertyLibrary.PropertyLibraryControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using UIDControls;

    /// <summary>
    /// Property dialog for a RadioButton; the base form handles the shared settings and calls
    /// UIRadioButtonForm_Save on save.
    /// </summary>
    public class UIRadioButtonForm : UIPropertyForm
    {
        /// <summary>
        /// Holds the UseSkin value read in Load. Save compares the checkbox against it to decide
        /// whether to call SetUIValue.
        /// </summary>
        private bool DefaultcheckBoxUseSkin;
        private IContainer components;
        private UIDGroupBox groupBox3;
        private UIDTextBox UIRadioButtonText;
        private UIDCheckBox UIRadioButtonAutoSize;
        private Label label8;
        private UIDGroupBox groupBox4;
        /// <summary>
        /// The chosen colour is carried in this box's own BackColor, and the same holds for
        /// UIRadioButtonForeColor.
        /// </summary>
        private ColorSetBox UIRadioButtonBackColor;
        private Label label10;
        private ColorSetBox UIRadioButtonForeColor;
        private Label label9;
        private UIDButton UIRadioButtonFontSet;
        private Label label11;
        /// <summary>
        /// A read-only box whose Font property holds the chosen font and whose text shows that
        /// font's name.
        /// </summary>
        private UIDTextBox UIRadioButtonFont;
        private UIDCheckBox UIRadioButtonChecked;
        private UIDCheckBox UIRadioButtonAppearance;
        private Label label6;
        private UIDCheckBox UIFormcheckBoxUseSkin;

        /// <summary>
        /// No TheControl is assigned here, so Load and Save cannot cast it to a RadioButton.
        /// </summary>
        public UIRadioButtonForm()
        {
            this.baseInitializeComponent();
            this.InitializeComponent();
        }

        public UIRadioButtonForm(ref Control SelectControl)
        {
            // Assigned before the layout is built and before Load runs, since Load casts it to
            // RadioButton.
            base.TheControl = SelectControl;
            this.baseInitializeComponent();
            this.InitializeComponent();
            // Stretches the base form's group box to line up with this form's text group.
            this.Controlgroupbox1.Left = this.groupBox3.Left;
            this.Controlgroupbox1.Width = this.groupBox3.Width;
            base.SaveControl = new UIPropertyForm.SaveControlSetting(this.UIRadioButtonForm_Save);
            base.SetKeyDownEvent(this.UIRadioButtonText);
        }

        /// <summary>
        /// Also runs when Load sets AutoSize from the control. For example, a control with AutoSize
        /// true flips the box from its unchecked default, which raises CheckedChanged and disables
        /// width and height. If the loaded AutoSize is false, no event fires and both fields stay
        /// enabled.
        /// </summary>
        private void UIRadioButtonAutoSize_CheckedChanged(object sender, EventArgs e)
        {
            // With auto-size on, the width and height fields cannot take effect, so they are
            // disabled.
            base.ControlHeight.Enabled = !this.UIRadioButtonAutoSize.Checked;
            base.ControlWidth.Enabled = !this.UIRadioButtonAutoSize.Checked;
        }

        private void UIRadioButtonFontSet_Click(object sender, EventArgs e)
        {
            // The font box is both source and target, so a new font reaches the radio button only
            // when Save runs.
            Font font1 = this.UIRadioButtonFont.Font;
            font1 = PropertyLibrary.Command.SetFont(font1);
            // This is a reference comparison, so the box updates only when SetFont returns a
            // different Font object.
            if (font1 != this.UIRadioButtonFont.Font)
            {
                this.UIRadioButtonFont.Font = font1;
                this.UIRadioButtonFont.Text = font1.Name;
            }
        }

        private void UIRadioButtonForm_Load(object sender, EventArgs e)
        {
            // If the base load returns false, every field keeps its designer default.
            if (base.LoadDefaultControlSeting())
            {
                // Throws InvalidCastException unless TheControl is a RadioButton.
                RadioButton controlChecked = (RadioButton) base.TheControl;
                this.UIRadioButtonAutoSize.Checked = controlChecked.AutoSize;
                this.UIRadioButtonBackColor.BackColor = controlChecked.BackColor;
                this.UIRadioButtonFont.Font = controlChecked.Font;
                this.UIRadioButtonFont.Text = this.UIRadioButtonFont.Font.Name;
                this.UIRadioButtonForeColor.BackColor = controlChecked.ForeColor;
                this.UIRadioButtonText.Text = controlChecked.Text;
                this.UIRadioButtonChecked.Checked = controlChecked.Checked;
                // Only Appearance.Button ticks this box, so any other value is saved back as
                // Normal.
                this.UIRadioButtonAppearance.Checked = controlChecked.Appearance == System.Windows.Forms.Appearance.Button;
                // The unboxing cast needs a boxed bool. A null value or any other type throws.
                this.DefaultcheckBoxUseSkin = (bool) Command.GetUIValue(controlChecked, "UseSkin");
                // The loaded value is kept so that Save writes UseSkin only when the user has
                // toggled it.
                this.UIFormcheckBoxUseSkin.Checked = this.DefaultcheckBoxUseSkin;
                base.SetDefaultFocus(this.UIRadioButtonText);
            }
        }

        private bool UIRadioButtonForm_Save()
        {
            // Returns false and leaves the control untouched when the base settings fail to save.
            if (base.SaveDefaultControlSeting())
            {
                RadioButton theControl = (RadioButton) base.TheControl;
                theControl.AutoSize = this.UIRadioButtonAutoSize.Checked;
                theControl.BackColor = this.UIRadioButtonBackColor.BackColor;
                theControl.Font = this.UIRadioButtonFont.Font;
                theControl.ForeColor = this.UIRadioButtonForeColor.BackColor;
                theControl.Text = this.UIRadioButtonText.Text;
                // Setting Checked to true on a RadioButton with AutoCheck on clears the other
                // radio buttons in the same container.
                theControl.Checked = this.UIRadioButtonChecked.Checked;
                if (this.UIRadioButtonAppearance.Checked)
                {
                    theControl.Appearance = System.Windows.Forms.Appearance.Button;
                    theControl.UseVisualStyleBackColor = true;
                }
                else
                {
                    theControl.Appearance = System.Windows.Forms.Appearance.Normal;
                }
                // Set after both branches, so UseVisualStyleBackColor ends true after every
                // successful save.
                theControl.UseVisualStyleBackColor = true;
                // For example, if UseSkin was loaded as true and the box is still ticked, no call
                // is made. If the box was unticked, SetUIValue writes false.
                if (this.DefaultcheckBoxUseSkin != this.UIFormcheckBoxUseSkin.Checked)
                {
                    PropertyLibrary.Command.SetUIValue(theControl, "UseSkin", this.UIFormcheckBoxUseSkin.Checked);
                }
                // Runs after all writes so the refreshed control shows the new values.
                base.ReflashTheControl();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shown fires after Load, so this focus call follows the SetDefaultFocus made in Load.
        /// </summary>
        private void UIRadioButtonForm_Shown(object sender, EventArgs e)
        {
            this.UIRadioButtonText.Focus();
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then defers to the base
        /// form.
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
        /// Builds a text group holding the text, auto-size, checked and appearance fields, and a
        /// style group holding the colours, font and skin box. It wires CheckedChanged, Click, Load
        /// and Shown, and keeps layout suspended until every child is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new UIDGroupBox();
            this.UIRadioButtonAppearance = new UIDCheckBox();
            this.UIRadioButtonAutoSize = new UIDCheckBox();
            this.UIRadioButtonChecked = new UIDCheckBox();
            this.label8 = new Label();
            this.UIRadioButtonText = new UIDTextBox();
            this.groupBox4 = new UIDGroupBox();
            this.UIRadioButtonFont = new UIDTextBox();
            this.UIRadioButtonFontSet = new UIDButton();
            this.label11 = new Label();
            this.UIRadioButtonBackColor = new ColorSetBox();
            this.label10 = new Label();
            this.UIRadioButtonForeColor = new ColorSetBox();
            this.label9 = new Label();
            this.label6 = new Label();
            this.UIFormcheckBoxUseSkin = new UIDCheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.UIRadioButtonAppearance);
            this.groupBox3.Controls.Add(this.UIRadioButtonAutoSize);
            this.groupBox3.Controls.Add(this.UIRadioButtonChecked);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.UIRadioButtonText);
            this.groupBox3.Location = new Point(4, 0xb1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x15c, 0x5f);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "文本";
            this.UIRadioButtonAppearance.AutoSize = true;
            this.UIRadioButtonAppearance.Location = new Point(0x86, 0x45);
            this.UIRadioButtonAppearance.Name = "UIRadioButtonAppearance";
            this.UIRadioButtonAppearance.Size = new Size(0x48, 0x10);
            this.UIRadioButtonAppearance.TabIndex = 10;
            this.UIRadioButtonAppearance.Text = "按钮模式";
            this.UIRadioButtonAppearance.UseVisualStyleBackColor = true;
            this.UIRadioButtonAutoSize.AutoSize = true;
            this.UIRadioButtonAutoSize.Location = new Point(0x38, 0x2f);
            this.UIRadioButtonAutoSize.Name = "UIRadioButtonAutoSize";
            this.UIRadioButtonAutoSize.Size = new Size(0x90, 0x10);
            this.UIRadioButtonAutoSize.TabIndex = 3;
            this.UIRadioButtonAutoSize.Text = "根据文本自动调节大小";
            this.UIRadioButtonAutoSize.UseVisualStyleBackColor = true;
            this.UIRadioButtonAutoSize.CheckedChanged += new EventHandler(this.UIRadioButtonAutoSize_CheckedChanged);
            this.UIRadioButtonChecked.AutoSize = true;
            this.UIRadioButtonChecked.Location = new Point(0x38, 0x45);
            this.UIRadioButtonChecked.Name = "UIRadioButtonChecked";
            this.UIRadioButtonChecked.Size = new Size(0x48, 0x10);
            this.UIRadioButtonChecked.TabIndex = 9;
            this.UIRadioButtonChecked.Text = "选中状态";
            this.UIRadioButtonChecked.UseVisualStyleBackColor = false;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 0x17);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x23, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "文本:";
            this.UIRadioButtonText.Location = new Point(0x38, 20);
            this.UIRadioButtonText.Name = "UIRadioButtonText";
            this.UIRadioButtonText.Size = new Size(0x10d, 0x15);
            this.UIRadioButtonText.TabIndex = 0;
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.UIFormcheckBoxUseSkin);
            this.groupBox4.Controls.Add(this.UIRadioButtonFont);
            this.groupBox4.Controls.Add(this.UIRadioButtonFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.UIRadioButtonBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.UIRadioButtonForeColor);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new Point(4, 0x116);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x15c, 0x6a);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            this.UIRadioButtonFont.BackColor = SystemColors.Control;
            this.UIRadioButtonFont.Location = new Point(0x52, 0x34);
            this.UIRadioButtonFont.Name = "UIRadioButtonFont";
            this.UIRadioButtonFont.ReadOnly = true;
            this.UIRadioButtonFont.Size = new Size(0xb9, 0x15);
            this.UIRadioButtonFont.TabIndex = 8;
            this.UIRadioButtonFontSet.Location = new Point(0x111, 50);
            this.UIRadioButtonFontSet.Name = "UIRadioButtonFontSet";
            this.UIRadioButtonFontSet.Size = new Size(0x34, 0x17);
            this.UIRadioButtonFontSet.TabIndex = 7;
            this.UIRadioButtonFontSet.Text = "设置";
            this.UIRadioButtonFontSet.UseVisualStyleBackColor = true;
            this.UIRadioButtonFontSet.Click += new EventHandler(this.UIRadioButtonFontSet_Click);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0x1d, 0x37);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x23, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体:";
            this.UIRadioButtonBackColor.BackColor = Color.Transparent;
            this.UIRadioButtonBackColor.Location = new Point(0xfc, 20);
            this.UIRadioButtonBackColor.Name = "UIRadioButtonBackColor";
            this.UIRadioButtonBackColor.Size = new Size(0x41, 0x15);
            this.UIRadioButtonBackColor.TabIndex = 5;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0xc7, 0x19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x2f, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "背景色:";
            this.UIRadioButtonForeColor.BackColor = Color.Transparent;
            this.UIRadioButtonForeColor.Location = new Point(0x52, 20);
            this.UIRadioButtonForeColor.Name = "UIRadioButtonForeColor";
            this.UIRadioButtonForeColor.Size = new Size(0x41, 0x15);
            this.UIRadioButtonForeColor.TabIndex = 3;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x1d, 0x19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x2f, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "文本色:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1d, 0x57);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3b, 12);
            this.label6.TabIndex = 0x2a;
            this.label6.Text = "皮肤属性:";
            this.UIFormcheckBoxUseSkin.AutoSize = true;
            this.UIFormcheckBoxUseSkin.Location = new Point(0x5b, 0x55);
            this.UIFormcheckBoxUseSkin.Name = "UIFormcheckBoxUseSkin";
            this.UIFormcheckBoxUseSkin.Size = new Size(0x48, 0x10);
            this.UIFormcheckBoxUseSkin.TabIndex = 0x29;
            this.UIFormcheckBoxUseSkin.Text = "使用皮肤";
            this.UIFormcheckBoxUseSkin.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x167, 0x193);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox4);
            base.Name = "UIRadioButtonForm";
            this.Load += new EventHandler(this.UIRadioButtonForm_Load);
            base.Shown += new EventHandler(this.UIRadioButtonForm_Shown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
