namespace PropertyLibrary
{
    partial class UIListViewColumsEditForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.UIListViewColumsList = new UIDControls.UIDTextBox();
            this.OKButton = new UIDControls.UIDButton();
            this.CanelButton = new UIDControls.UIDButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "列标题(每行一个列标题):";
            // 
            // UIListViewColumsList
            // 
            this.UIListViewColumsList.AcceptsReturn = true;
            this.UIListViewColumsList.Location = new System.Drawing.Point(12, 27);
            this.UIListViewColumsList.Multiline = true;
            this.UIListViewColumsList.Name = "UIListViewColumsList";
            this.UIListViewColumsList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UIListViewColumsList.Size = new System.Drawing.Size(238, 160);
            this.UIListViewColumsList.TabIndex = 1;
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
            // UIListViewColumsEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanelButton;
            this.ClientSize = new System.Drawing.Size(262, 228);
            this.Controls.Add(this.CanelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.UIListViewColumsList);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIListViewColumsEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑列";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public UIDControls.UIDTextBox UIListViewColumsList;
        private UIDControls.UIDButton OKButton;
        private UIDControls.UIDButton CanelButton;
    }
}
