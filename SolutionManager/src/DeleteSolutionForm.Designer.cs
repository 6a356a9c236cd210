namespace SolutionManager
{
    partial class DeleteSolutionForm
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
            this.removeFromListRadioButton = new System.Windows.Forms.RadioButton();
            this.deleteFolderRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // removeFromListRadioButton
            // 
            this.removeFromListRadioButton.AutoSize = true;
            this.removeFromListRadioButton.Checked = true;
            this.removeFromListRadioButton.Location = new System.Drawing.Point(14, 16);
            this.removeFromListRadioButton.Name = "removeFromListRadioButton";
            this.removeFromListRadioButton.Size = new System.Drawing.Size(227, 16);
            this.removeFromListRadioButton.TabIndex = 0;
            this.removeFromListRadioButton.TabStop = true;
            this.removeFromListRadioButton.Text = "只从项目列表中删除（保留项目文件夹）";
            this.removeFromListRadioButton.UseVisualStyleBackColor = true;
            // 
            // deleteFolderRadioButton
            // 
            this.deleteFolderRadioButton.AutoSize = true;
            this.deleteFolderRadioButton.Location = new System.Drawing.Point(14, 42);
            this.deleteFolderRadioButton.Name = "deleteFolderRadioButton";
            this.deleteFolderRadioButton.Size = new System.Drawing.Size(263, 16);
            this.deleteFolderRadioButton.TabIndex = 1;
            this.deleteFolderRadioButton.Text = "同时删除项目文件夹及其中的所有文件";
            this.deleteFolderRadioButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(216, 74);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "确定(&O)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 74);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "取消(&C)";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // DeleteSolutionForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 109);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.deleteFolderRadioButton);
            this.Controls.Add(this.removeFromListRadioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteSolutionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "删除项目";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton removeFromListRadioButton;
        private System.Windows.Forms.RadioButton deleteFolderRadioButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
