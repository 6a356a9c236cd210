using UIDControls;
namespace PropertyLibrary
{
    partial class IShapeRelatedProperty
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IShapeRelatedProperty));
            this.label1 = new System.Windows.Forms.Label();
            this.LineWidthTextBox = new UIDControls.UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FillColorLabel = new System.Windows.Forms.Label();
            this.BorderColorLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.HeightTextBox = new UIDControls.UIDTextBox();
            this.WidthTextBox = new UIDControls.UIDTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RadianPanel = new System.Windows.Forms.Panel();
            this.RadianTextBox = new UIDControls.UIDTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.NotLinePanel = new System.Windows.Forms.Panel();
            this.AlphaTextBox = new UIDControls.UIDTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SizePanel = new System.Windows.Forms.Panel();
            this.LengthPanel = new System.Windows.Forms.Panel();
            this.LengthTextBox = new UIDControls.UIDTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DashStyleComboBox = new UIDControls.UIDComboBox();
            this.RadianPanel.SuspendLayout();
            this.NotLinePanel.SuspendLayout();
            this.SizePanel.SuspendLayout();
            this.LengthPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "线宽";
            // 
            // LineWidthTextBox
            // 
            this.LineWidthTextBox.BackColor = System.Drawing.Color.White;
            this.LineWidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LineWidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.LineWidthTextBox.IsNumberOnly = false;
            this.LineWidthTextBox.Location = new System.Drawing.Point(52, 67);
            this.LineWidthTextBox.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.LineWidthTextBox.Name = "LineWidthTextBox";
            this.LineWidthTextBox.Size = new System.Drawing.Size(36, 21);
            this.LineWidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("LineWidthTextBox.SkinImage")));
            this.LineWidthTextBox.TabIndex = 1;
            this.LineWidthTextBox.Watermark = "";
            this.LineWidthTextBox.TextChanged += new System.EventHandler(this.LineWidthTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "线样式";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "填充色";
            // 
            // FillColorLabel
            // 
            this.FillColorLabel.BackColor = System.Drawing.Color.Black;
            this.FillColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FillColorLabel.Location = new System.Drawing.Point(52, 42);
            this.FillColorLabel.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.FillColorLabel.Name = "FillColorLabel";
            this.FillColorLabel.Size = new System.Drawing.Size(16, 16);
            this.FillColorLabel.TabIndex = 0;
            this.FillColorLabel.Click += new System.EventHandler(this.FillColorLabel_Click);
            // 
            // BorderColorLabel
            // 
            this.BorderColorLabel.BackColor = System.Drawing.Color.Black;
            this.BorderColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BorderColorLabel.Location = new System.Drawing.Point(52, 8);
            this.BorderColorLabel.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.BorderColorLabel.Name = "BorderColorLabel";
            this.BorderColorLabel.Size = new System.Drawing.Size(16, 16);
            this.BorderColorLabel.TabIndex = 5;
            this.BorderColorLabel.Click += new System.EventHandler(this.BorderColorLabel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "边框色";
            // 
            // HeightTextBox
            // 
            this.HeightTextBox.BackColor = System.Drawing.Color.White;
            this.HeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HeightTextBox.ForeColor = System.Drawing.Color.Black;
            this.HeightTextBox.IsNumberOnly = false;
            this.HeightTextBox.Location = new System.Drawing.Point(121, 5);
            this.HeightTextBox.Name = "HeightTextBox";
            this.HeightTextBox.Size = new System.Drawing.Size(47, 21);
            this.HeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("HeightTextBox.SkinImage")));
            this.HeightTextBox.TabIndex = 4;
            this.HeightTextBox.Watermark = null;
            this.HeightTextBox.TextChanged += new System.EventHandler(this.HeightTextBox_TextChanged);
            // 
            // WidthTextBox
            // 
            this.WidthTextBox.BackColor = System.Drawing.Color.White;
            this.WidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WidthTextBox.ForeColor = System.Drawing.Color.Black;
            this.WidthTextBox.IsNumberOnly = false;
            this.WidthTextBox.Location = new System.Drawing.Point(49, 5);
            this.WidthTextBox.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.WidthTextBox.Name = "WidthTextBox";
            this.WidthTextBox.Size = new System.Drawing.Size(48, 21);
            this.WidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("WidthTextBox.SkinImage")));
            this.WidthTextBox.TabIndex = 3;
            this.WidthTextBox.Watermark = null;
            this.WidthTextBox.TextChanged += new System.EventHandler(this.WidthTextBox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "尺寸";
            // 
            // RadianPanel
            // 
            this.RadianPanel.Controls.Add(this.RadianTextBox);
            this.RadianPanel.Controls.Add(this.label7);
            this.RadianPanel.Location = new System.Drawing.Point(0, 65);
            this.RadianPanel.Name = "RadianPanel";
            this.RadianPanel.Size = new System.Drawing.Size(179, 28);
            this.RadianPanel.TabIndex = 10;
            // 
            // RadianTextBox
            // 
            this.RadianTextBox.BackColor = System.Drawing.Color.White;
            this.RadianTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RadianTextBox.ForeColor = System.Drawing.Color.Black;
            this.RadianTextBox.IsNumberOnly = false;
            this.RadianTextBox.Location = new System.Drawing.Point(52, 4);
            this.RadianTextBox.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.RadianTextBox.Name = "RadianTextBox";
            this.RadianTextBox.Size = new System.Drawing.Size(36, 21);
            this.RadianTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("RadianTextBox.SkinImage")));
            this.RadianTextBox.TabIndex = 6;
            this.RadianTextBox.Watermark = "";
            this.RadianTextBox.TextChanged += new System.EventHandler(this.RadianTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "圆角";
            // 
            // NotLinePanel
            // 
            this.NotLinePanel.Controls.Add(this.AlphaTextBox);
            this.NotLinePanel.Controls.Add(this.label6);
            this.NotLinePanel.Controls.Add(this.label5);
            this.NotLinePanel.Controls.Add(this.BorderColorLabel);
            this.NotLinePanel.Controls.Add(this.RadianPanel);
            this.NotLinePanel.Location = new System.Drawing.Point(0, 128);
            this.NotLinePanel.Name = "NotLinePanel";
            this.NotLinePanel.Size = new System.Drawing.Size(183, 97);
            this.NotLinePanel.TabIndex = 12;
            // 
            // AlphaTextBox
            // 
            this.AlphaTextBox.BackColor = System.Drawing.Color.White;
            this.AlphaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AlphaTextBox.ForeColor = System.Drawing.Color.Black;
            this.AlphaTextBox.IsNumberOnly = false;
            this.AlphaTextBox.Location = new System.Drawing.Point(52, 35);
            this.AlphaTextBox.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.AlphaTextBox.Name = "AlphaTextBox";
            this.AlphaTextBox.Size = new System.Drawing.Size(36, 21);
            this.AlphaTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("AlphaTextBox.SkinImage")));
            this.AlphaTextBox.TabIndex = 12;
            this.AlphaTextBox.Watermark = "";
            this.AlphaTextBox.TextChanged += new System.EventHandler(this.AlphaTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "透明度";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(103, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "×";
            // 
            // SizePanel
            // 
            this.SizePanel.Controls.Add(this.label10);
            this.SizePanel.Controls.Add(this.label4);
            this.SizePanel.Controls.Add(this.WidthTextBox);
            this.SizePanel.Controls.Add(this.HeightTextBox);
            this.SizePanel.Location = new System.Drawing.Point(3, 3);
            this.SizePanel.Name = "SizePanel";
            this.SizePanel.Size = new System.Drawing.Size(180, 34);
            this.SizePanel.TabIndex = 13;
            // 
            // LengthPanel
            // 
            this.LengthPanel.Controls.Add(this.LengthTextBox);
            this.LengthPanel.Controls.Add(this.label9);
            this.LengthPanel.Location = new System.Drawing.Point(0, 3);
            this.LengthPanel.Name = "LengthPanel";
            this.LengthPanel.Size = new System.Drawing.Size(185, 34);
            this.LengthPanel.TabIndex = 14;
            // 
            // LengthTextBox
            // 
            this.LengthTextBox.BackColor = System.Drawing.Color.White;
            this.LengthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LengthTextBox.ForeColor = System.Drawing.Color.Black;
            this.LengthTextBox.IsNumberOnly = false;
            this.LengthTextBox.Location = new System.Drawing.Point(52, 5);
            this.LengthTextBox.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.LengthTextBox.Name = "LengthTextBox";
            this.LengthTextBox.Size = new System.Drawing.Size(36, 21);
            this.LengthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("LengthTextBox.SkinImage")));
            this.LengthTextBox.TabIndex = 1;
            this.LengthTextBox.Watermark = null;
            this.LengthTextBox.TextChanged += new System.EventHandler(this.LengthTextBox_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "长度";
            // 
            // DashStyleComboBox
            // 
            this.DashStyleComboBox.BackColor = System.Drawing.Color.Transparent;
            this.DashStyleComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.DashStyleComboBox.DropDownHeight = 200;
            this.DashStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DashStyleComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DashStyleComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.DashStyleComboBox.ImageListData = null;
            this.DashStyleComboBox.IntegralHeight = false;
            this.DashStyleComboBox.IsDrawItemWithImage = false;
            this.DashStyleComboBox.Location = new System.Drawing.Point(52, 98);
            this.DashStyleComboBox.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.DashStyleComboBox.Name = "DashStyleComboBox";
            this.DashStyleComboBox.Size = new System.Drawing.Size(121, 24);
            this.DashStyleComboBox.SkinDefaultText = "请选择线条样式";
            this.DashStyleComboBox.TabIndex = 0;
            this.DashStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.DashStyleComboBox_SelectedIndexChanged);
            // 
            // IShapeRelatedProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.DashStyleComboBox);
            this.Controls.Add(this.LengthPanel);
            this.Controls.Add(this.SizePanel);
            this.Controls.Add(this.NotLinePanel);
            this.Controls.Add(this.FillColorLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LineWidthTextBox);
            this.Controls.Add(this.label1);
            this.Name = "IShapeRelatedProperty";
            this.Size = new System.Drawing.Size(188, 231);
            this.Load += new System.EventHandler(this.IShapeRelatedProperty_Load);
            this.RadianPanel.ResumeLayout(false);
            this.RadianPanel.PerformLayout();
            this.NotLinePanel.ResumeLayout(false);
            this.NotLinePanel.PerformLayout();
            this.SizePanel.ResumeLayout(false);
            this.SizePanel.PerformLayout();
            this.LengthPanel.ResumeLayout(false);
            this.LengthPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private UIDTextBox LineWidthTextBox;
        private System.Windows.Forms.Label label2;
        private UIDComboBox DashStyleComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label FillColorLabel;
        private System.Windows.Forms.Label BorderColorLabel;
        private System.Windows.Forms.Label label5;
        private UIDTextBox HeightTextBox;
        private UIDTextBox WidthTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel RadianPanel;
        private UIDTextBox RadianTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel NotLinePanel;
        private System.Windows.Forms.Panel SizePanel;
        private System.Windows.Forms.Panel LengthPanel;
        private UIDTextBox LengthTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private UIDTextBox AlphaTextBox;
        private System.Windows.Forms.Label label6;
    }
}
