namespace TemplateManager
{
    partial class TemplateForm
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
            this.components = new System.ComponentModel.Container();
            this.themeLabel = new System.Windows.Forms.Label();
            this.themeComboBox = new System.Windows.Forms.ComboBox();
            this.templateListView = new System.Windows.Forms.ListView();
            this.templateImageList = new System.Windows.Forms.ImageList(this.components);
            this.openButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // themeLabel
            // 
            this.themeLabel.AutoSize = true;
            this.themeLabel.Location = new System.Drawing.Point(12, 15);
            this.themeLabel.Name = "themeLabel";
            this.themeLabel.Text = "风格：";
            // 
            // themeComboBox
            // 
            this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeComboBox.Location = new System.Drawing.Point(59, 12);
            this.themeComboBox.Name = "themeComboBox";
            this.themeComboBox.Size = new System.Drawing.Size(150, 20);
            this.themeComboBox.TabIndex = 0;
            this.themeComboBox.SelectedIndexChanged += new System.EventHandler(this.themeComboBox_SelectedIndexChanged);
            // 
            // templateImageList
            // 
            this.templateImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.templateImageList.ImageSize = new System.Drawing.Size(96, 72);
            // 
            // templateListView
            // 
            this.templateListView.HideSelection = false;
            this.templateListView.LargeImageList = this.templateImageList;
            this.templateListView.Location = new System.Drawing.Point(12, 40);
            this.templateListView.MultiSelect = false;
            this.templateListView.Name = "templateListView";
            this.templateListView.Size = new System.Drawing.Size(460, 280);
            this.templateListView.TabIndex = 1;
            this.templateListView.DoubleClick += new System.EventHandler(this.openButton_Click);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(316, 330);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "打开";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 330);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "取消";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // TemplateForm
            // 
            this.AcceptButton = this.openButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 365);
            this.Controls.Add(this.themeLabel);
            this.Controls.Add(this.themeComboBox);
            this.Controls.Add(this.templateListView);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打开模板";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label themeLabel;
        private System.Windows.Forms.ComboBox themeComboBox;
        private System.Windows.Forms.ListView templateListView;
        private System.Windows.Forms.ImageList templateImageList;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
