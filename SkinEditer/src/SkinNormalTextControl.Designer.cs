namespace SkinEditer
{
    partial class SkinNormalTextControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinNormalTextControl));
            this.TextGroupBox = new UIDControls.UIDGroupBox();
            this.FontSizeComboBox = new UIDControls.UIDComboBox();
            this.FontFamilyComboBox = new UIDControls.UIDComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.underlineLabel = new UIDControls.UIDCheckableLabel();
            this.italicLabel = new UIDControls.UIDCheckableLabel();
            this.blodLabel = new UIDControls.UIDCheckableLabel();
            this.NormalTextTextBox = new UIDControls.UIDTextBox();
            this.TextGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextGroupBox
            // 
            this.TextGroupBox.Controls.Add(this.underlineLabel);
            this.TextGroupBox.Controls.Add(this.italicLabel);
            this.TextGroupBox.Controls.Add(this.blodLabel);
            this.TextGroupBox.Controls.Add(this.FontSizeComboBox);
            this.TextGroupBox.Controls.Add(this.FontFamilyComboBox);
            this.TextGroupBox.Controls.Add(this.NormalTextTextBox);
            this.TextGroupBox.Controls.Add(this.label6);
            this.TextGroupBox.Controls.Add(this.label4);
            this.TextGroupBox.Controls.Add(this.label5);
            this.TextGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextGroupBox.Location = new System.Drawing.Point(0, 0);
            this.TextGroupBox.Name = "TextGroupBox";
            this.TextGroupBox.Size = new System.Drawing.Size(279, 152);
            this.TextGroupBox.TabIndex = 5;
            this.TextGroupBox.TabStop = false;
            this.TextGroupBox.Text = "文本";
            // 
            // FontSizeComboBox
            // 
            this.FontSizeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.FontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FontSizeComboBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FontSizeComboBox.FormattingEnabled = true;
            this.FontSizeComboBox.ImageListData = null;
            this.FontSizeComboBox.IsDrawItemWithImage = false;
            this.FontSizeComboBox.Location = new System.Drawing.Point(83, 59);
            this.FontSizeComboBox.Name = "FontSizeComboBox";
            this.FontSizeComboBox.Size = new System.Drawing.Size(148, 24);
            this.FontSizeComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.FontSizeComboBox.TabIndex = 8;
            this.FontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.FontSizeComboBox_SelectedIndexChanged);
            // 
            // FontFamilyComboBox
            // 
            this.FontFamilyComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.FontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FontFamilyComboBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FontFamilyComboBox.FormattingEnabled = true;
            this.FontFamilyComboBox.ImageListData = null;
            this.FontFamilyComboBox.IsDrawItemWithImage = false;
            this.FontFamilyComboBox.Location = new System.Drawing.Point(83, 26);
            this.FontFamilyComboBox.Name = "FontFamilyComboBox";
            this.FontFamilyComboBox.Size = new System.Drawing.Size(148, 24);
            this.FontFamilyComboBox.SkinDefaultText = "亲，记得选哦，亲！";
            this.FontFamilyComboBox.TabIndex = 7;
            this.FontFamilyComboBox.SelectedIndexChanged += new System.EventHandler(this.FontFamilyComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "默认文本：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "字号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "字体：";
            // 
            // underlineLabel
            // 
            this.underlineLabel.BackColor = System.Drawing.Color.Transparent;
            this.underlineLabel.CheckedBkImage = global::SkinEditer.Properties.Resources.textbox_icon_bg_pressed;
            this.underlineLabel.DisableImage = global::SkinEditer.Properties.Resources._26_disabled;
            this.underlineLabel.FocusImage = global::SkinEditer.Properties.Resources._26_focus;
            this.underlineLabel.Image = global::SkinEditer.Properties.Resources._26_normal;
            this.underlineLabel.IsChecked = false;
            this.underlineLabel.Location = new System.Drawing.Point(143, 89);
            this.underlineLabel.Margin = new System.Windows.Forms.Padding(3);
            this.underlineLabel.Name = "underlineLabel";
            this.underlineLabel.NormalImage = global::SkinEditer.Properties.Resources._26_normal;
            this.underlineLabel.PressedImage = global::SkinEditer.Properties.Resources._26_forward;
            this.underlineLabel.Size = new System.Drawing.Size(20, 20);
            this.underlineLabel.TabIndex = 11;
            this.underlineLabel.UncheckedBkImage = null;
            this.underlineLabel.IsCheckChanged += new System.EventHandler<UIDControls.IsCheckChangedEventArgs>(this.fontStyleLabel_IsCheckChanged);
            // 
            // italicLabel
            // 
            this.italicLabel.BackColor = System.Drawing.Color.Transparent;
            this.italicLabel.CheckedBkImage = global::SkinEditer.Properties.Resources.textbox_icon_bg_pressed;
            this.italicLabel.DisableImage = global::SkinEditer.Properties.Resources._25_disabled;
            this.italicLabel.FocusImage = global::SkinEditer.Properties.Resources._25_focus;
            this.italicLabel.Image = global::SkinEditer.Properties.Resources._25_normal;
            this.italicLabel.IsChecked = false;
            this.italicLabel.Location = new System.Drawing.Point(112, 89);
            this.italicLabel.Margin = new System.Windows.Forms.Padding(3);
            this.italicLabel.Name = "italicLabel";
            this.italicLabel.NormalImage = global::SkinEditer.Properties.Resources._25_normal;
            this.italicLabel.PressedImage = global::SkinEditer.Properties.Resources._25_forward;
            this.italicLabel.Size = new System.Drawing.Size(20, 20);
            this.italicLabel.TabIndex = 10;
            this.italicLabel.UncheckedBkImage = null;
            this.italicLabel.IsCheckChanged += new System.EventHandler<UIDControls.IsCheckChangedEventArgs>(this.fontStyleLabel_IsCheckChanged);
            // 
            // blodLabel
            // 
            this.blodLabel.BackColor = System.Drawing.Color.Transparent;
            this.blodLabel.CheckedBkImage = global::SkinEditer.Properties.Resources.textbox_icon_bg_pressed;
            this.blodLabel.DisableImage = global::SkinEditer.Properties.Resources._24_disabled;
            this.blodLabel.FocusImage = global::SkinEditer.Properties.Resources._24_focus;
            this.blodLabel.Image = global::SkinEditer.Properties.Resources._24_normal;
            this.blodLabel.IsChecked = false;
            this.blodLabel.Location = new System.Drawing.Point(81, 89);
            this.blodLabel.Margin = new System.Windows.Forms.Padding(3);
            this.blodLabel.Name = "blodLabel";
            this.blodLabel.NormalImage = global::SkinEditer.Properties.Resources._24_normal;
            this.blodLabel.PressedImage = global::SkinEditer.Properties.Resources._24_forward;
            this.blodLabel.Size = new System.Drawing.Size(20, 20);
            this.blodLabel.TabIndex = 9;
            this.blodLabel.UncheckedBkImage = null;
            this.blodLabel.IsCheckChanged += new System.EventHandler<UIDControls.IsCheckChangedEventArgs>(this.fontStyleLabel_IsCheckChanged);
            // 
            // NormalTextTextBox
            // 
            this.NormalTextTextBox.BackColor = System.Drawing.Color.White;
            this.NormalTextTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NormalTextTextBox.ForeColor = System.Drawing.Color.Black;
            this.NormalTextTextBox.IsNumberOnly = false;
            this.NormalTextTextBox.Location = new System.Drawing.Point(83, 115);
            this.NormalTextTextBox.Name = "NormalTextTextBox";
            this.NormalTextTextBox.Size = new System.Drawing.Size(148, 21);
            this.NormalTextTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("NormalTextTextBox.SkinImage")));
            this.NormalTextTextBox.TabIndex = 5;
            this.NormalTextTextBox.Watermark = null;
            this.NormalTextTextBox.TextChanged += new System.EventHandler(this.NormalTextTextBox_TextChanged);
            // 
            // SkinNormalTextControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.TextGroupBox);
            this.MaximumSize = new System.Drawing.Size(279, 152);
            this.MinimumSize = new System.Drawing.Size(279, 152);
            this.Name = "SkinNormalTextControl";
            this.Size = new System.Drawing.Size(279, 152);
            this.Load += new System.EventHandler(this.SkinNormalTextControl_Load);
            this.TextGroupBox.ResumeLayout(false);
            this.TextGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private UIDControls.UIDGroupBox TextGroupBox;
        private UIDControls.UIDComboBox FontSizeComboBox;
        private UIDControls.UIDComboBox FontFamilyComboBox;
        private UIDControls.UIDTextBox NormalTextTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private UIDControls.UIDCheckableLabel underlineLabel;
        private UIDControls.UIDCheckableLabel italicLabel;
        private UIDControls.UIDCheckableLabel blodLabel;
    }
}
