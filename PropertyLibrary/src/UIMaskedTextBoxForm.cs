/*
 * Edits a MaskedTextBox's password symbol, colours, font, mask, prompt character and text through
 * an inherited property form. On Load the target's values are copied into editor fields and into a
 * preview MaskedTextBox. The Leave handlers push the mask and prompt into that preview as they are
 * edited. On save the shared base settings are written first, then each field is written back to
 * the target. TheControl holds the target and must be a MaskedTextBox before Load runs.
 */
namespace PropertyLibrary
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using UIDControls;

    /// <summary>
    /// TheControl, the shared load and save calls, Controlgroupbox1 and ControlHeight are not
    /// declared here, so they come from UIPropertyForm.
    /// </summary>
    public class UIMaskedTextBoxForm :
        UIPropertyForm
    {
        private IContainer components = null;
        private UIDGroupBox groupBox3;
        private UIDCheckBox UIMaskedTextBoxIsPassword;
        private Label label8;
        private UIDGroupBox groupBox4;
        /// <summary>
        /// Both colour editors hold their chosen colour in the swatch's BackColor, including the
        /// text colour editor declared below.
        /// </summary>
        private PropertyLibraryControls.ColorSetBox UIMaskedTextBoxBackColor;
        private Label label10;
        private PropertyLibraryControls.ColorSetBox UIMaskedTextBoxForeColor;
        private Label label9;
        private UIDButton UIMaskedTextBoxFontSet;
        private Label label11;
        /// <summary>
        /// Read-only: its Font carries the chosen font and its Text only that font's name, and both
        /// change only through the font button.
        /// </summary>
        private UIDTextBox UIMaskedTextBoxFont;
        private Label label1;
        private UIDTextBox UIMaskedTextBoxPasswordChar;
        private MaskedTextBox UIMaskedTextBoxText;
        private Label label2;
        private UIDTextBox UIMaskedTextBoxMasked;
        private UIDTextBox UIMaskedTextBoxPromptChar;
        private Label label3;

        /// <summary>
        /// Builds the layout without a target, so TheControl and SaveControl are left unset here.
        /// </summary>
        public UIMaskedTextBoxForm()
        {
            this.baseInitializeComponent();
            this.InitializeComponent();
        }

        /// <summary>
        /// TheControl is set before either layout pass, and the inherited group box is then aligned
        /// to groupBox3's column.
        /// </summary>
        public UIMaskedTextBoxForm(ref Control SelectControl)
        {
            this.TheControl = SelectControl;
            this.baseInitializeComponent();
            this.InitializeComponent();
            this.Controlgroupbox1.Left = this.groupBox3.Left;
            this.Controlgroupbox1.Width = this.groupBox3.Width;
            // Height is not editable for this control.
            this.ControlHeight.Enabled = false;
            // Registers this form's save method as the SaveControlSetting delegate.
            this.SaveControl = new SaveControlSetting(this.UIMaskedTextBoxForm_Save);
            this.SetKeyDownEvent(this.UIMaskedTextBoxText);
        }

        private void UIMaskedTextBoxForm_Load(object sender, EventArgs e)
        {
            // If the shared settings fail to load, none of the masked field's own settings are
            // read.
            if (!this.LoadDefaultControlSeting())
            {
                return;
            }
            // The cast throws InvalidCastException if TheControl is not a MaskedTextBox.
            MaskedTextBox box = (MaskedTextBox) this.TheControl;
            // Setting Checked raises CheckedChanged, which enables or disables the symbol field. A
            // '\0' symbol leaves the box unchecked and puts a one-character NUL string in the
            // field, which save then ignores.
            this.UIMaskedTextBoxIsPassword.Checked = box.PasswordChar != '\0';
            this.UIMaskedTextBoxPasswordChar.Text = box.PasswordChar.ToString();
            this.UIMaskedTextBoxBackColor.BackColor = box.BackColor;
            this.UIMaskedTextBoxBackColor.Tag = "NoToTransparent";
            this.UIMaskedTextBoxFont.Font = box.Font;
            this.UIMaskedTextBoxFont.Text = this.UIMaskedTextBoxFont.Font.Name;
            this.UIMaskedTextBoxForeColor.BackColor = box.ForeColor;
            this.UIMaskedTextBoxMasked.Text = box.Mask;
            // The preview takes the target's mask and prompt, so text is edited as it will be
            // shown. The text follows the mask, so it is read under it.
            this.UIMaskedTextBoxText.Mask = box.Mask;
            this.UIMaskedTextBoxText.Text = box.Text;
            this.UIMaskedTextBoxPromptChar.Text = box.PromptChar.ToString();
            this.UIMaskedTextBoxText.PromptChar = box.PromptChar;
            this.SetDefaultFocus(this.UIMaskedTextBoxText);
        }

        private bool UIMaskedTextBoxForm_Save()
        {
            // Returning false before any change leaves the target untouched when the shared
            // settings fail to save.
            if (!this.SaveDefaultControlSeting())
            {
                return false;
            }
            MaskedTextBox box = (MaskedTextBox) this.TheControl;
            // A symbol is stored only when the box is checked and the symbol field is not empty;
            // either case failing stores '\0'.
            if (this.UIMaskedTextBoxIsPassword.Checked && (this.UIMaskedTextBoxPasswordChar.Text != string.Empty))
            {
                // The field has MaxLength 1, so its first character is the whole entry.
                box.PasswordChar = this.UIMaskedTextBoxPasswordChar.Text.ToCharArray()[0];
            }
            else
            {
                // '\0' turns password masking off on a MaskedTextBox.
                box.PasswordChar = '\0';
            }
            box.BackColor = this.UIMaskedTextBoxBackColor.BackColor;
            box.Font = this.UIMaskedTextBoxFont.Font;
            box.ForeColor = this.UIMaskedTextBoxForeColor.BackColor;
            // Text is written both before and after Mask. Assigning a new Mask re-fits the
            // target's current text, so the second write lays the preview text under the new mask.
            box.Text = this.UIMaskedTextBoxText.Text;
            box.Mask = this.UIMaskedTextBoxMasked.Text;
            box.Text = this.UIMaskedTextBoxText.Text;
            // The prompt field has MaxLength 1, and its Leave handler refills it with "_" when
            // emptied.
            box.PromptChar = this.UIMaskedTextBoxPromptChar.Text.ToCharArray()[0];
            this.ReflashTheControl();
            return true;
        }

        /// <summary>
        /// The current font is passed to Command.SetFont and whatever Font it returns is taken as
        /// the result.
        /// </summary>
        private void UIMaskedTextBoxFontSet_Click(object sender, EventArgs e)
        {
            System.Drawing.Font font = this.UIMaskedTextBoxFont.Font;
            font = Command.SetFont(font);
            // Compares references, so only a different Font object replaces the shown font and its
            // name.
            if (font != this.UIMaskedTextBoxFont.Font)
            {
                this.UIMaskedTextBoxFont.Font = font;
                this.UIMaskedTextBoxFont.Text = font.Name;
            }
        }

        /// <summary>
        /// The designer starts the label and the symbol field disabled, and this handler keeps both
        /// in step with the check box.
        /// </summary>
        private void UIMaskedTextBoxIsPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.label1.Enabled = this.UIMaskedTextBoxIsPassword.Checked;
            this.UIMaskedTextBoxPasswordChar.Enabled = this.UIMaskedTextBoxIsPassword.Checked;
        }

        private void UIMaskedTextBoxPromptChar_Leave(object sender, EventArgs e)
        {
            if (this.UIMaskedTextBoxPromptChar.Text == string.Empty)
            {
                // An emptied field falls back to "_", the starting value, so the preview always
                // gets a prompt character.
                this.UIMaskedTextBoxPromptChar.Text = "_";
            }
            // Only the first character is used, matching the field's MaxLength of 1.
            this.UIMaskedTextBoxText.PromptChar = this.UIMaskedTextBoxPromptChar.Text.ToCharArray()[0];
        }

        private void UIMaskedTextBoxMasked_Leave(object sender, EventArgs e)
        {
            // The mask reaches the preview only when focus leaves the field, not on every
            // keystroke.
            this.UIMaskedTextBoxText.Mask = this.UIMaskedTextBoxMasked.Text;
        }

        private void UIMaskedTextBoxForm_Shown(object sender, EventArgs e)
        {
            // Focus is set again once the form is visible, after Load has already called
            // SetDefaultFocus.
            this.UIMaskedTextBoxText.Focus();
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
        /// Builds the "text" and "style" group boxes and sets the starting values: "_" for the
        /// prompt and "*" for the symbol, each limited to one character. It also wires the Leave,
        /// CheckedChanged, Click, Shown and Load handlers. Layout is suspended on the inherited
        /// containers too, and the SetChildIndex calls place groupBox3 first in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new UIDGroupBox();
            this.UIMaskedTextBoxPromptChar = new UIDTextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.UIMaskedTextBoxMasked = new UIDTextBox();
            this.UIMaskedTextBoxText = new MaskedTextBox();
            this.label1 = new Label();
            this.UIMaskedTextBoxPasswordChar = new UIDTextBox();
            this.UIMaskedTextBoxIsPassword = new UIDCheckBox();
            this.label8 = new Label();
            this.groupBox4 = new UIDGroupBox();
            this.UIMaskedTextBoxFont = new UIDTextBox();
            this.UIMaskedTextBoxFontSet = new UIDButton();
            this.label11 = new Label();
            this.UIMaskedTextBoxBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label10 = new Label();
            this.UIMaskedTextBoxForeColor = new PropertyLibraryControls.ColorSetBox();
            this.label9 = new Label();
            this.Controlgroupbox1.SuspendLayout();
            this.Controlgroupbox2.SuspendLayout();
            this.Controlpanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.UIMaskedTextBoxPromptChar);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.UIMaskedTextBoxMasked);
            this.groupBox3.Controls.Add(this.UIMaskedTextBoxText);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.UIMaskedTextBoxPasswordChar);
            this.groupBox3.Controls.Add(this.UIMaskedTextBoxIsPassword);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(4, 0xb1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(0x15c, 0xa3);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "文本";
            this.UIMaskedTextBoxPromptChar.Location = new System.Drawing.Point(0x44, 0x4a);
            this.UIMaskedTextBoxPromptChar.MaxLength = 1;
            this.UIMaskedTextBoxPromptChar.Name = "UIMaskedTextBoxPromptChar";
            this.UIMaskedTextBoxPromptChar.Size = new System.Drawing.Size(0x1c, 0x15);
            this.UIMaskedTextBoxPromptChar.TabIndex = 10;
            this.UIMaskedTextBoxPromptChar.Text = "_";
            this.UIMaskedTextBoxPromptChar.Leave += new EventHandler(this.UIMaskedTextBoxPromptChar_Leave);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 0x4d);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x2f, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "占位符:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x23, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "格式:";
            this.UIMaskedTextBoxMasked.Location = new System.Drawing.Point(0x44, 0x2f);
            this.UIMaskedTextBoxMasked.Name = "UIMaskedTextBoxMasked";
            this.UIMaskedTextBoxMasked.Size = new System.Drawing.Size(0x101, 0x15);
            this.UIMaskedTextBoxMasked.TabIndex = 7;
            this.UIMaskedTextBoxMasked.Leave += new EventHandler(this.UIMaskedTextBoxMasked_Leave);
            this.UIMaskedTextBoxText.Location = new System.Drawing.Point(0x44, 20);
            this.UIMaskedTextBoxText.Name = "UIMaskedTextBoxText";
            this.UIMaskedTextBoxText.Size = new System.Drawing.Size(0x101, 0x15);
            this.UIMaskedTextBoxText.TabIndex = 6;
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(0x5c, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x89, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "将输入的内容显示为符号";
            this.UIMaskedTextBoxPasswordChar.Enabled = false;
            this.UIMaskedTextBoxPasswordChar.Location = new System.Drawing.Point(0xeb, 0x7f);
            this.UIMaskedTextBoxPasswordChar.MaxLength = 1;
            this.UIMaskedTextBoxPasswordChar.Name = "UIMaskedTextBoxPasswordChar";
            this.UIMaskedTextBoxPasswordChar.Size = new System.Drawing.Size(0x17, 0x15);
            this.UIMaskedTextBoxPasswordChar.TabIndex = 4;
            this.UIMaskedTextBoxPasswordChar.Text = "*";
            this.UIMaskedTextBoxIsPassword.AutoSize = true;
            this.UIMaskedTextBoxIsPassword.Location = new System.Drawing.Point(0x44, 0x6f);
            this.UIMaskedTextBoxIsPassword.Name = "UIMaskedTextBoxIsPassword";
            this.UIMaskedTextBoxIsPassword.Size = new System.Drawing.Size(0x54, 0x10);
            this.UIMaskedTextBoxIsPassword.TabIndex = 3;
            this.UIMaskedTextBoxIsPassword.Text = "密码框效果";
            this.UIMaskedTextBoxIsPassword.UseVisualStyleBackColor = true;
            this.UIMaskedTextBoxIsPassword.CheckedChanged += new EventHandler(this.UIMaskedTextBoxIsPassword_CheckedChanged);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 0x17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x23, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "文本:";
            this.groupBox4.Controls.Add(this.UIMaskedTextBoxFont);
            this.groupBox4.Controls.Add(this.UIMaskedTextBoxFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.UIMaskedTextBoxBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.UIMaskedTextBoxForeColor);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(4, 0x15a);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(0x15c, 0x57);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            this.UIMaskedTextBoxFont.BackColor = System.Drawing.SystemColors.Control;
            this.UIMaskedTextBoxFont.Location = new System.Drawing.Point(0x52, 0x34);
            this.UIMaskedTextBoxFont.Name = "UIMaskedTextBoxFont";
            this.UIMaskedTextBoxFont.ReadOnly = true;
            this.UIMaskedTextBoxFont.Size = new System.Drawing.Size(0xb9, 0x15);
            this.UIMaskedTextBoxFont.TabIndex = 8;
            this.UIMaskedTextBoxFontSet.Location = new System.Drawing.Point(0x111, 50);
            this.UIMaskedTextBoxFontSet.Name = "UIMaskedTextBoxFontSet";
            this.UIMaskedTextBoxFontSet.Size = new System.Drawing.Size(0x34, 0x17);
            this.UIMaskedTextBoxFontSet.TabIndex = 7;
            this.UIMaskedTextBoxFontSet.Text = "设置";
            this.UIMaskedTextBoxFontSet.UseVisualStyleBackColor = true;
            this.UIMaskedTextBoxFontSet.Click += new EventHandler(this.UIMaskedTextBoxFontSet_Click);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0x1d, 0x37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x23, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体:";
            this.UIMaskedTextBoxBackColor.Location = new System.Drawing.Point(0xfc, 20);
            this.UIMaskedTextBoxBackColor.Name = "UIMaskedTextBoxBackColor";
            this.UIMaskedTextBoxBackColor.TabIndex = 5;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0xc7, 0x19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x2f, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "背景色:";
            this.UIMaskedTextBoxForeColor.Location = new System.Drawing.Point(0x52, 20);
            this.UIMaskedTextBoxForeColor.Name = "UIMaskedTextBoxForeColor";
            this.UIMaskedTextBoxForeColor.TabIndex = 3;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0x1d, 0x19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x2f, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "文本色:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.ClientSize = new System.Drawing.Size(0x167, 0x1d8);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox4);
            base.Name = "UIMaskedTextBoxForm";
            this.Text = "";
            base.Shown += new EventHandler(this.UIMaskedTextBoxForm_Shown);
            base.Load += new EventHandler(this.UIMaskedTextBoxForm_Load);
            base.Controls.SetChildIndex(this.groupBox4, 0);
            base.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controlgroupbox1.ResumeLayout(false);
            this.Controlgroupbox1.PerformLayout();
            this.Controlgroupbox2.ResumeLayout(false);
            this.Controlgroupbox2.PerformLayout();
            this.Controlpanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
