namespace ToolboxLibrary
{
    partial class Toolbox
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
            this.toolsListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // toolsListBox
            // 
            this.toolsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolsListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.toolsListBox.Enabled = false;
            this.toolsListBox.IntegralHeight = false;
            this.toolsListBox.ItemHeight = 22;
            this.toolsListBox.Name = "toolsListBox";
            this.toolsListBox.TabIndex = 0;
            this.toolsListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.toolsListBox_DrawItem);
            this.toolsListBox.DoubleClick += new System.EventHandler(this.toolsListBox_DoubleClick);
            this.toolsListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolsListBox_MouseDown);
            this.toolsListBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolsListBox_MouseMove);
            // 
            // Toolbox
            // 
            this.Controls.Add(this.toolsListBox);
            this.Name = "Toolbox";
            this.Size = new System.Drawing.Size(200, 300);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox toolsListBox;
    }
}
