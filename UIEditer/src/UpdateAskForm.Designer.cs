namespace UIEditer
{
    partial class UpdateAskForm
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
            this.askLabel = new System.Windows.Forms.Label();
            this.autoUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.updateButton = new System.Windows.Forms.Button();
            this.laterButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // askLabel
            // 
            this.askLabel.AutoSize = true;
            this.askLabel.Location = new System.Drawing.Point(12, 15);
            this.askLabel.Name = "askLabel";
            this.askLabel.Text = "发现新版本，是否立即升级？";
            // 
            // autoUpdateCheckBox
            // 
            this.autoUpdateCheckBox.AutoSize = true;
            this.autoUpdateCheckBox.Checked = true;
            this.autoUpdateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoUpdateCheckBox.Location = new System.Drawing.Point(14, 42);
            this.autoUpdateCheckBox.Name = "autoUpdateCheckBox";
            this.autoUpdateCheckBox.Text = "启动时自动检查更新";
            this.autoUpdateCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(116, 70);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(75, 23);
            this.updateButton.TabIndex = 0;
            this.updateButton.Text = "立即升级";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // laterButton
            // 
            this.laterButton.Location = new System.Drawing.Point(197, 70);
            this.laterButton.Name = "laterButton";
            this.laterButton.Size = new System.Drawing.Size(75, 23);
            this.laterButton.TabIndex = 1;
            this.laterButton.Text = "以后再说";
            this.laterButton.UseVisualStyleBackColor = true;
            this.laterButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // UpdateAskForm
            // 
            this.AcceptButton = this.updateButton;
            this.CancelButton = this.laterButton;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.askLabel);
            this.Controls.Add(this.autoUpdateCheckBox);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.laterButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateAskForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线升级";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label askLabel;
        private System.Windows.Forms.CheckBox autoUpdateCheckBox;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Button laterButton;
    }
}
