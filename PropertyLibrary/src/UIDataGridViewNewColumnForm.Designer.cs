namespace PropertyLibrary
{
    partial class UIDataGridViewNewColumnForm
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
            this.ColumnHeaderText = new UIDControls.UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ColumnWidth = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new UIDControls.UIDButton();
            this.CanelButton = new UIDControls.UIDButton();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "列标题:";
            // 
            // ColumnHeaderText
            // 
            this.ColumnHeaderText.Location = new System.Drawing.Point(65, 12);
            this.ColumnHeaderText.Name = "ColumnHeaderText";
            this.ColumnHeaderText.Size = new System.Drawing.Size(185, 21);
            this.ColumnHeaderText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "列宽:";
            // 
            // ColumnWidth
            // 
            this.ColumnWidth.Location = new System.Drawing.Point(65, 40);
            this.ColumnWidth.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            this.ColumnWidth.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.ColumnWidth.Name = "ColumnWidth";
            this.ColumnWidth.Size = new System.Drawing.Size(80, 21);
            this.ColumnWidth.TabIndex = 3;
            this.ColumnWidth.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(94, 72);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CanelButton
            // 
            this.CanelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanelButton.Location = new System.Drawing.Point(175, 72);
            this.CanelButton.Name = "CanelButton";
            this.CanelButton.Size = new System.Drawing.Size(75, 23);
            this.CanelButton.TabIndex = 5;
            this.CanelButton.Text = "取消";
            this.CanelButton.UseVisualStyleBackColor = true;
            // 
            // UIDataGridViewNewColumnForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanelButton;
            this.ClientSize = new System.Drawing.Size(262, 104);
            this.Controls.Add(this.CanelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ColumnWidth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ColumnHeaderText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIDataGridViewNewColumnForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建列";
            ((System.ComponentModel.ISupportInitialize)(this.ColumnWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private UIDControls.UIDTextBox ColumnHeaderText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown ColumnWidth;
        private UIDControls.UIDButton OKButton;
        private UIDControls.UIDButton CanelButton;
    }
}
