namespace PropertyLibrary {

    public partial class UICheckBoxForm {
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
			this.UICheckBoxCheck2 = new UIDControls.UIDRadioButton();
			this.UICheckBoxAutoSize = new UIDControls.UIDCheckBox();
			this.UICheckBoxCheck1 = new UIDControls.UIDRadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.UICheckBoxNoneCheck = new UIDControls.UIDRadioButton();
			this.UICheckBoxText = new UIDControls.UIDTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox4 = new UIDControls.UIDGroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.UIFormcheckBoxUseSkin = new UIDControls.UIDCheckBox();
			this.UICheckBoxFont = new UIDControls.UIDTextBox();
			this.UICheckBoxFontSet = new UIDControls.UIDButton();
			this.label11 = new System.Windows.Forms.Label();
			this.UICheckBoxBackColor = new PropertyLibraryControls.ColorSetBox();
			this.label10 = new System.Windows.Forms.Label();
			this.UICheckBoxForeColor = new PropertyLibraryControls.ColorSetBox();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UICheckBoxCheck2);
			this.groupBox3.Controls.Add(this.UICheckBoxAutoSize);
			this.groupBox3.Controls.Add(this.UICheckBoxCheck1);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.UICheckBoxNoneCheck);
			this.groupBox3.Controls.Add(this.UICheckBoxText);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new System.Drawing.Point(4, 177);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(348, 95);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "文本";
			// 
			// UICheckBoxCheck2
			// 
			this.UICheckBoxCheck2.AutoSize = true;
			this.UICheckBoxCheck2.Location = new System.Drawing.Point(233, 69);
			this.UICheckBoxCheck2.Name = "UICheckBoxCheck2";
			this.UICheckBoxCheck2.Size = new System.Drawing.Size(71, 16);
			this.UICheckBoxCheck2.TabIndex = 12;
			this.UICheckBoxCheck2.Text = "模糊选中";
			this.UICheckBoxCheck2.UseVisualStyleBackColor = true;
			// 
			// UICheckBoxAutoSize
			// 
			this.UICheckBoxAutoSize.AutoSize = true;
			this.UICheckBoxAutoSize.Location = new System.Drawing.Point(56, 47);
			this.UICheckBoxAutoSize.Name = "UICheckBoxAutoSize";
			this.UICheckBoxAutoSize.Size = new System.Drawing.Size(144, 16);
			this.UICheckBoxAutoSize.TabIndex = 3;
			this.UICheckBoxAutoSize.Text = "根据文本自动调节大小";
			this.UICheckBoxAutoSize.UseVisualStyleBackColor = true;
			this.UICheckBoxAutoSize.CheckedChanged += new System.EventHandler(this.UICheckBoxAutoSize_CheckedChanged);
			// 
			// UICheckBoxCheck1
			// 
			this.UICheckBoxCheck1.AutoSize = true;
			this.UICheckBoxCheck1.Location = new System.Drawing.Point(141, 69);
			this.UICheckBoxCheck1.Name = "UICheckBoxCheck1";
			this.UICheckBoxCheck1.Size = new System.Drawing.Size(59, 16);
			this.UICheckBoxCheck1.TabIndex = 11;
			this.UICheckBoxCheck1.Text = "钩选中";
			this.UICheckBoxCheck1.UseVisualStyleBackColor = true;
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
			// UICheckBoxNoneCheck
			// 
			this.UICheckBoxNoneCheck.AutoSize = true;
			this.UICheckBoxNoneCheck.Checked = true;
			this.UICheckBoxNoneCheck.Location = new System.Drawing.Point(56, 69);
			this.UICheckBoxNoneCheck.Name = "UICheckBoxNoneCheck";
			this.UICheckBoxNoneCheck.Size = new System.Drawing.Size(59, 16);
			this.UICheckBoxNoneCheck.TabIndex = 10;
			this.UICheckBoxNoneCheck.TabStop = true;
			this.UICheckBoxNoneCheck.Text = "未选中";
			this.UICheckBoxNoneCheck.UseVisualStyleBackColor = true;
			// 
			// UICheckBoxText
			// 
			this.UICheckBoxText.Location = new System.Drawing.Point(56, 20);
			this.UICheckBoxText.Name = "UICheckBoxText";
			this.UICheckBoxText.Size = new System.Drawing.Size(269, 21);
			this.UICheckBoxText.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 71);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 12);
			this.label1.TabIndex = 9;
			this.label1.Text = "状态:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.UIFormcheckBoxUseSkin);
			this.groupBox4.Controls.Add(this.UICheckBoxFont);
			this.groupBox4.Controls.Add(this.UICheckBoxFontSet);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.UICheckBoxBackColor);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.UICheckBoxForeColor);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Location = new System.Drawing.Point(4, 278);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(348, 110);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "样式";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(29, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 12);
			this.label4.TabIndex = 38;
			this.label4.Text = "皮肤属性:";
			// 
			// UIFormcheckBoxUseSkin
			// 
			this.UIFormcheckBoxUseSkin.AutoSize = true;
			this.UIFormcheckBoxUseSkin.Location = new System.Drawing.Point(94, 83);
			this.UIFormcheckBoxUseSkin.Name = "UIFormcheckBoxUseSkin";
			this.UIFormcheckBoxUseSkin.Size = new System.Drawing.Size(72, 16);
			this.UIFormcheckBoxUseSkin.TabIndex = 37;
			this.UIFormcheckBoxUseSkin.Text = "使用皮肤";
			this.UIFormcheckBoxUseSkin.UseVisualStyleBackColor = true;
			// 
			// UICheckBoxFont
			// 
			this.UICheckBoxFont.BackColor = System.Drawing.SystemColors.Control;
			this.UICheckBoxFont.Location = new System.Drawing.Point(82, 52);
			this.UICheckBoxFont.Name = "UICheckBoxFont";
			this.UICheckBoxFont.ReadOnly = true;
			this.UICheckBoxFont.Size = new System.Drawing.Size(185, 21);
			this.UICheckBoxFont.TabIndex = 8;
			// 
			// UICheckBoxFontSet
			// 
			this.UICheckBoxFontSet.Location = new System.Drawing.Point(273, 50);
			this.UICheckBoxFontSet.Name = "UICheckBoxFontSet";
			this.UICheckBoxFontSet.Size = new System.Drawing.Size(52, 23);
			this.UICheckBoxFontSet.TabIndex = 7;
			this.UICheckBoxFontSet.Text = "设置";
			this.UICheckBoxFontSet.UseVisualStyleBackColor = true;
			this.UICheckBoxFontSet.Click += new System.EventHandler(this.UICheckBoxFontSet_Click);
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
			// UICheckBoxBackColor
			// 
			this.UICheckBoxBackColor.BackColor = System.Drawing.Color.Transparent;
			this.UICheckBoxBackColor.Location = new System.Drawing.Point(252, 20);
			this.UICheckBoxBackColor.Name = "UICheckBoxBackColor";
			this.UICheckBoxBackColor.Size = new System.Drawing.Size(65, 21);
			this.UICheckBoxBackColor.TabIndex = 5;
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
			// UICheckBoxForeColor
			// 
			this.UICheckBoxForeColor.BackColor = System.Drawing.Color.Transparent;
			this.UICheckBoxForeColor.Location = new System.Drawing.Point(82, 20);
			this.UICheckBoxForeColor.Name = "UICheckBoxForeColor";
			this.UICheckBoxForeColor.Size = new System.Drawing.Size(65, 21);
			this.UICheckBoxForeColor.TabIndex = 3;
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
			// UICheckBoxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(359, 408);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Name = "UICheckBoxForm";
			this.Load += new System.EventHandler(this.UICheckBoxForm_Load);
			this.Shown += new System.EventHandler(this.UICheckBoxForm_Shown);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}

		private UIDControls.UIDGroupBox groupBox3;
		private UIDControls.UIDTextBox UICheckBoxText;
		private UIDControls.UIDCheckBox UICheckBoxAutoSize;
		private System.Windows.Forms.Label label8;
		private UIDControls.UIDGroupBox groupBox4;
		private PropertyLibraryControls.ColorSetBox UICheckBoxBackColor;
		private System.Windows.Forms.Label label10;
		private PropertyLibraryControls.ColorSetBox UICheckBoxForeColor;
		private System.Windows.Forms.Label label9;
		private UIDControls.UIDButton UICheckBoxFontSet;
		private System.Windows.Forms.Label label11;
		private UIDControls.UIDTextBox UICheckBoxFont;
		private UIDControls.UIDRadioButton UICheckBoxCheck2;
		private UIDControls.UIDRadioButton UICheckBoxCheck1;
		private UIDControls.UIDRadioButton UICheckBoxNoneCheck;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private UIDControls.UIDCheckBox UIFormcheckBoxUseSkin;
    }
}
