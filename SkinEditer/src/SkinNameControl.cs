/*
 * A user control that pairs a label with a text box for entering a skin name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SkinEditer
{
    public class SkinNameControl : UserControl
    {
        private TextBox SkinNameTextBox;
        private Label label1;

        public string SkinName
        {
            // The setter stores text as given, but reading trims it, so padded input reads back
            // without its surrounding spaces.
            get { return SkinNameTextBox.Text.Trim(); }
            set { SkinNameTextBox.Text = value; }
        }
        public SkinNameControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SkinNameTextBox = new UIDControls.UIDTextBox();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // SkinNameTextBox
            // 
            this.SkinNameTextBox.Location = new Point(90, 17);
            this.SkinNameTextBox.Name = "SkinNameTextBox";
            this.SkinNameTextBox.Size = new Size(148, 21);
            this.SkinNameTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(43, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "名称：";
            // 
            // SkinNameControl
            // 
            this.Controls.Add(this.SkinNameTextBox);
            this.Controls.Add(this.label1);
            this.Name = "SkinNameControl";
            this.Size = new Size(319, 56);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
