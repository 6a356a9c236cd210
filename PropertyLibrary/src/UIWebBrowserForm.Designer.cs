using System.Windows.Forms;
using UIDControls;

namespace PropertyLibrary
{
    public partial class UIWebBrowserForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new UIDGroupBox();
            this.label8 = new Label();
            this.UIWebBrowserText = new UIDControls.UIDTextBox();
            this.Controlgroupbox1.SuspendLayout();
            this.Controlgroupbox2.SuspendLayout();
            this.Controlpanel1.SuspendLayout();

            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.UIWebBrowserText);
            this.groupBox3.Location = new System.Drawing.Point(4, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(348, 59);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "浏览地址";
            //
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "地址:";
            //
            // UIWebBrowserText
            //
            this.UIWebBrowserText.Location = new System.Drawing.Point(56, 20);
            this.UIWebBrowserText.Name = "UIWebBrowserText";
            this.UIWebBrowserText.Size = new System.Drawing.Size(269, 21);
            this.UIWebBrowserText.TabIndex = 0;
            // 
            // UIWebBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Name = "UIWebBrowserForm";
            this.Text = "";
            this.ClientSize = new System.Drawing.Size(359, 277);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controlgroupbox1.ResumeLayout(false);
            this.Controlgroupbox1.PerformLayout();
            this.Controlgroupbox2.ResumeLayout(false);
            this.Controlgroupbox2.PerformLayout();
            this.Controlpanel1.ResumeLayout(false);

            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.Shown += new System.EventHandler(this.UIWebBrowserForm_Shown);
            this.Load += new System.EventHandler(this.UIWebBrowserForm_Load);


        }

        #endregion



        private System.ComponentModel.IContainer components;
        private UIDControls.UIDGroupBox groupBox3;
        private UIDTextBox UIWebBrowserText;
        private System.Windows.Forms.Label label8;
    }
}
