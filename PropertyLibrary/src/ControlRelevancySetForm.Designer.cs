namespace PropertyLibrary
{
    partial class ControlRelevancySetForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.RelevancyLabel = new System.Windows.Forms.Label();
            this.RelevancyList = new System.Windows.Forms.ListBox();
            this.OKButton = new UIDControls.UIDButton();
            this.CanelButton = new UIDControls.UIDButton();
            this.SuspendLayout();
            // 
            // RelevancyLabel
            // 
            this.RelevancyLabel.AutoSize = true;
            this.RelevancyLabel.Location = new System.Drawing.Point(10, 9);
            this.RelevancyLabel.Name = "RelevancyLabel";
            this.RelevancyLabel.Size = new System.Drawing.Size(107, 12);
            this.RelevancyLabel.TabIndex = 0;
            this.RelevancyLabel.Text = "选择要绑定的组件:";
            // 
            // RelevancyList
            // 
            this.RelevancyList.FormattingEnabled = true;
            this.RelevancyList.ItemHeight = 12;
            this.RelevancyList.Location = new System.Drawing.Point(12, 27);
            this.RelevancyList.Name = "RelevancyList";
            this.RelevancyList.Size = new System.Drawing.Size(238, 160);
            this.RelevancyList.TabIndex = 1;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(94, 196);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CanelButton
            // 
            this.CanelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanelButton.Location = new System.Drawing.Point(175, 196);
            this.CanelButton.Name = "CanelButton";
            this.CanelButton.Size = new System.Drawing.Size(75, 23);
            this.CanelButton.TabIndex = 3;
            this.CanelButton.Text = "取消";
            this.CanelButton.UseVisualStyleBackColor = true;
            // 
            // ControlRelevancySetForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanelButton;
            this.ClientSize = new System.Drawing.Size(262, 228);
            this.Controls.Add(this.CanelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.RelevancyList);
            this.Controls.Add(this.RelevancyLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlRelevancySetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "绑定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label RelevancyLabel;
        private System.Windows.Forms.ListBox RelevancyList;
        private UIDControls.UIDButton OKButton;
        private UIDControls.UIDButton CanelButton;
    }
}
