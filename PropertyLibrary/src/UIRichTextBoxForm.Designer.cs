namespace PropertyLibrary {

    public partial class UIRichTextBoxForm {
        //UserControl 重写处置方法以清理组件列表。
        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components = null;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 您可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        private void InitializeComponent() {
			this.groupBox3 = new UIDControls.UIDGroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.UIRichTextBoxText = new UIDControls.UIDTextBox();
			this.groupBox4 = new UIDControls.UIDGroupBox();
			this.UIRichTextBoxFont = new UIDControls.UIDTextBox();
			this.UIRichTextBoxFontSet = new UIDControls.UIDButton();
			this.label11 = new System.Windows.Forms.Label();
			this.UIRichTextBoxBackColor = new PropertyLibraryControls.ColorSetBox();
			this.label10 = new System.Windows.Forms.Label();
			this.UIRichTextBoxForeColor = new PropertyLibraryControls.ColorSetBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Controlgroupbox1.SuspendLayout();
			this.Controlgroupbox2.SuspendLayout();
			this.Controlpanel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.UIRichTextBoxText);
			this.groupBox3.Location = new System.Drawing.Point(4, 177);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(348, 122);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "文本";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(15, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(35, 12);
			this.label8.TabIndex = 2;
			this.label8.Text = "文本:";
			// 
			// UIRichTextBoxText
			// 
			this.UIRichTextBoxText.Location = new System.Drawing.Point(56, 20);
			this.UIRichTextBoxText.Multiline = true;
			this.UIRichTextBoxText.Name = "UIRichTextBoxText";
			this.UIRichTextBoxText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.UIRichTextBoxText.Size = new System.Drawing.Size(269, 96);
			this.UIRichTextBoxText.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UIRichTextBoxFont);
			this.groupBox4.Controls.Add(this.UIRichTextBoxFontSet);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.UIRichTextBoxBackColor);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.UIRichTextBoxForeColor);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Location = new System.Drawing.Point(4, 305);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(348, 87);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "样式";
			// 
			// UIRichTextBoxFont
			// 
			this.UIRichTextBoxFont.BackColor = System.Drawing.SystemColors.Control;
			this.UIRichTextBoxFont.Location = new System.Drawing.Point(82, 52);
			this.UIRichTextBoxFont.Name = "UIRichTextBoxFont";
			this.UIRichTextBoxFont.ReadOnly = true;
			this.UIRichTextBoxFont.Size = new System.Drawing.Size(185, 21);
			this.UIRichTextBoxFont.TabIndex = 8;
			// 
			// UIRichTextBoxFontSet
			// 
			this.UIRichTextBoxFontSet.Location = new System.Drawing.Point(273, 50);
			this.UIRichTextBoxFontSet.Name = "UIRichTextBoxFontSet";
			this.UIRichTextBoxFontSet.Size = new System.Drawing.Size(52, 23);
			this.UIRichTextBoxFontSet.TabIndex = 7;
			this.UIRichTextBoxFontSet.Text = "设置";
			this.UIRichTextBoxFontSet.UseVisualStyleBackColor = true;
			this.UIRichTextBoxFontSet.Click += new System.EventHandler(this.UIRichTextBoxFontSet_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(29, 55);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(35, 12);
			this.label11.TabIndex = 6;
			this.label11.Text = "字体:";
			// 
			// UIRichTextBoxBackColor
			// 
			this.UIRichTextBoxBackColor.Location = new System.Drawing.Point(252, 20);
			this.UIRichTextBoxBackColor.Name = "UIRichTextBoxBackColor";
			this.UIRichTextBoxBackColor.TabIndex = 5;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(199, 25);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(47, 12);
			this.label10.TabIndex = 4;
			this.label10.Text = "背景色:";
			// 
			// UIRichTextBoxForeColor
			// 
			this.UIRichTextBoxForeColor.Location = new System.Drawing.Point(82, 20);
			this.UIRichTextBoxForeColor.Name = "UIRichTextBoxForeColor";
			this.UIRichTextBoxForeColor.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(29, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(47, 12);
			this.label9.TabIndex = 2;
			this.label9.Text = "文本色:";
			// 
			// UIRichTextBoxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(359, 431);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Name = "UIRichTextBoxForm";
			this.Text = "";
			this.Shown += new System.EventHandler(this.UIRichTextBoxForm_Shown);
			this.Load += new System.EventHandler(this.UIRichTextBoxForm_Load);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controlgroupbox1.ResumeLayout(false);
			this.Controlgroupbox1.PerformLayout();
			this.Controlgroupbox2.ResumeLayout(false);
			this.Controlgroupbox2.PerformLayout();
			this.Controlpanel1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}

		private UIDControls.UIDGroupBox groupBox3;
		private UIDControls.UIDTextBox UIRichTextBoxText;
		private System.Windows.Forms.Label label8;
		private UIDControls.UIDGroupBox groupBox4;
		private PropertyLibraryControls.ColorSetBox UIRichTextBoxBackColor;
		private System.Windows.Forms.Label label10;
		private PropertyLibraryControls.ColorSetBox UIRichTextBoxForeColor;
		private System.Windows.Forms.Label label9;
		private UIDControls.UIDButton UIRichTextBoxFontSet;
		private System.Windows.Forms.Label label11;
		private UIDControls.UIDTextBox UIRichTextBoxFont;
    }
}
