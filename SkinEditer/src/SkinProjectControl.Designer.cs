namespace SkinEditer
{
    partial class SkinProjectControl
    {
        private void InitializeComponent()
        {
            this.AdvancedGroupBox = new UIDControls.UIDGroupBox();
            this.UIComboBox = new UIDControls.UIDComboBox();
            this.ProjectComboBox = new UIDControls.UIDComboBox();
            this.VisionTextBox = new UIDControls.UIDTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.AdvancedGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AdvancedGroupBox
            // 
            this.AdvancedGroupBox.Controls.Add(this.UIComboBox);
            this.AdvancedGroupBox.Controls.Add(this.ProjectComboBox);
            this.AdvancedGroupBox.Controls.Add(this.VisionTextBox);
            this.AdvancedGroupBox.Controls.Add(this.label11);
            this.AdvancedGroupBox.Controls.Add(this.label12);
            this.AdvancedGroupBox.Controls.Add(this.label13);
            this.AdvancedGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvancedGroupBox.Location = new System.Drawing.Point(0, 0);
            this.AdvancedGroupBox.Name = "AdvancedGroupBox";
            this.AdvancedGroupBox.Size = new System.Drawing.Size(279, 127);
            this.AdvancedGroupBox.TabIndex = 7;
            this.AdvancedGroupBox.TabStop = false;
            this.AdvancedGroupBox.Text = "高级属性";
            // 
            // UIComboBox
            // 
            this.UIComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UIComboBox.FormattingEnabled = true;
            this.UIComboBox.Location = new System.Drawing.Point(84, 58);
            this.UIComboBox.Name = "UIComboBox";
            this.UIComboBox.Size = new System.Drawing.Size(148, 20);
            this.UIComboBox.TabIndex = 7;
            this.UIComboBox.SelectedIndexChanged += new System.EventHandler(this.UIComboBox_SelectedIndexChanged);
            // 
            // ProjectComboBox
            // 
            this.ProjectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjectComboBox.FormattingEnabled = true;
            this.ProjectComboBox.Location = new System.Drawing.Point(83, 26);
            this.ProjectComboBox.Name = "ProjectComboBox";
            this.ProjectComboBox.Size = new System.Drawing.Size(148, 20);
            this.ProjectComboBox.TabIndex = 6;
            this.ProjectComboBox.SelectedIndexChanged += new System.EventHandler(this.ProjectComboBox_SelectedIndexChanged);
            // 
            // VisionTextBox
            // 
            this.VisionTextBox.Location = new System.Drawing.Point(84, 90);
            this.VisionTextBox.Name = "VisionTextBox";
            this.VisionTextBox.Size = new System.Drawing.Size(148, 21);
            this.VisionTextBox.TabIndex = 5;
            this.VisionTextBox.TextChanged += new System.EventHandler(this.VisionTextBox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "视觉：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "所属界面：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "所属项目：";
            // 
            // SkinProjectControl
            // 
            this.Controls.Add(this.AdvancedGroupBox);
            this.MaximumSize = new System.Drawing.Size(279, 127);
            this.MinimumSize = new System.Drawing.Size(279, 127);
            this.Name = "SkinProjectControl";
            this.Size = new System.Drawing.Size(279, 127);
            this.Load += new System.EventHandler(this.SkinProjectControl_Load);
            this.AdvancedGroupBox.ResumeLayout(false);
            this.AdvancedGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox AdvancedGroupBox;
        private System.Windows.Forms.ComboBox UIComboBox;
        private System.Windows.Forms.ComboBox ProjectComboBox;
        private System.Windows.Forms.TextBox VisionTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
    }
}
