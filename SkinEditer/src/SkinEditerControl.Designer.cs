namespace SkinEditer
{
    partial class SkinEditerControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SaveButton = new UIDControls.UIDButton();
            this.CancelButton = new UIDControls.UIDButton();
            this.SuspendLayout();
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.Transparent;
            this.SaveButton.ButtonType = UIDControls.ButtonType.OK;
            this.SaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SaveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.SaveButton.Location = new System.Drawing.Point(129, 11);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "保 存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelButton.ButtonType = UIDControls.ButtonType.Cancel;
            this.CancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CancelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.CancelButton.Location = new System.Drawing.Point(210, 11);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "取 消";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SkinEditerControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Name = "SkinEditerControl";
            this.Size = new System.Drawing.Size(294, 44);
            this.ResumeLayout(false);
        }

        #endregion

        private UIDControls.UIDButton SaveButton;
        private UIDControls.UIDButton CancelButton;
    }
}
