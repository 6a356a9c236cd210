namespace SkinEditer
{
    public partial class SkinHScrollBarSkinEditerForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PropertyPanel;
        private SkinProjectControl SkinScrollBarProjectControl;
        private SkinNameControl ScrollBarSkinNameControl;
        private UIDControls.UIDGroupBox SizeGroupBox;
        private UIDControls.UIDTextBox HeightTextBox;
        private System.Windows.Forms.Label label3;
        private UIDControls.UIDTextBox WidthTextBox;
        private System.Windows.Forms.Label label2;
        private UIDControls.UIDTabControl SkinTabControl;
        private System.Windows.Forms.TabPage AllTabPage;
        private System.Windows.Forms.TableLayoutPanel AllTableLayoutPanel;
        private System.Windows.Forms.PictureBox SkinPictureBox;
        private System.Windows.Forms.Panel SkinDescriptionPanel;
        private UIDControls.UIDButton UploadSkinButton;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage NormalTabPage;
        private System.Windows.Forms.PictureBox NormalPictureBox;
        private System.Windows.Forms.TabPage HighLightTabPage;
        private System.Windows.Forms.PictureBox HighlightPictureBox;
        private System.Windows.Forms.TabPage ClickTabPage;
        private System.Windows.Forms.PictureBox ClickPictureBox;
        private SkinEditerControl FormSkinEditerControl;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinHScrollBarSkinEditerForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PropertyPanel = new System.Windows.Forms.Panel();
            this.SkinScrollBarProjectControl = new SkinEditer.SkinProjectControl();
            this.ScrollBarSkinNameControl = new SkinEditer.SkinNameControl();
            this.SizeGroupBox = new UIDControls.UIDGroupBox();
            this.HeightTextBox = new UIDControls.UIDTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WidthTextBox = new UIDControls.UIDTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SkinTabControl = new UIDControls.UIDTabControl();
            this.AllTabPage = new System.Windows.Forms.TabPage();
            this.AllTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SkinPictureBox = new System.Windows.Forms.PictureBox();
            this.SkinDescriptionPanel = new System.Windows.Forms.Panel();
            this.UploadSkinButton = new UIDControls.UIDButton();
            this.label14 = new System.Windows.Forms.Label();
            this.NormalTabPage = new System.Windows.Forms.TabPage();
            this.NormalPictureBox = new System.Windows.Forms.PictureBox();
            this.HighLightTabPage = new System.Windows.Forms.TabPage();
            this.HighlightPictureBox = new System.Windows.Forms.PictureBox();
            this.ClickTabPage = new System.Windows.Forms.TabPage();
            this.ClickPictureBox = new System.Windows.Forms.PictureBox();
            this.FormSkinEditerControl = new SkinEditer.SkinEditerControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.PropertyPanel.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SkinTabControl.SuspendLayout();
            this.AllTabPage.SuspendLayout();
            this.AllTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkinPictureBox)).BeginInit();
            this.SkinDescriptionPanel.SuspendLayout();
            this.NormalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormalPictureBox)).BeginInit();
            this.HighLightTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightPictureBox)).BeginInit();
            this.ClickTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClickPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.Controls.Add(this.PropertyPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.SkinTabControl, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(793, 607);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // PropertyPanel
            // 
            this.PropertyPanel.AutoScroll = true;
            this.PropertyPanel.Controls.Add(this.SkinScrollBarProjectControl);
            this.PropertyPanel.Controls.Add(this.ScrollBarSkinNameControl);
            this.PropertyPanel.Controls.Add(this.SizeGroupBox);
            this.PropertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPanel.Location = new System.Drawing.Point(496, 3);
            this.PropertyPanel.Name = "PropertyPanel";
            this.PropertyPanel.Size = new System.Drawing.Size(294, 601);
            this.PropertyPanel.TabIndex = 1;
            // 
            // SkinScrollBarProjectControl
            // 
            this.SkinScrollBarProjectControl.Location = new System.Drawing.Point(7, 155);
            this.SkinScrollBarProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.SkinScrollBarProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.SkinScrollBarProjectControl.Name = "SkinScrollBarProjectControl";
            this.SkinScrollBarProjectControl.ProjectName = null;
            this.SkinScrollBarProjectControl.Size = new System.Drawing.Size(279, 127);
            this.SkinScrollBarProjectControl.TabIndex = 8;
            this.SkinScrollBarProjectControl.UIName = null;
            this.SkinScrollBarProjectControl.VisualDesigner = "";
            this.SkinScrollBarProjectControl.ValueChanged += new System.EventHandler(this.SkinScrollBarProjectControl_ValueChanged);
            // 
            // ScrollBarSkinNameControl
            // 
            this.ScrollBarSkinNameControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ScrollBarSkinNameControl.Location = new System.Drawing.Point(0, 0);
            this.ScrollBarSkinNameControl.Name = "ScrollBarSkinNameControl";
            this.ScrollBarSkinNameControl.Size = new System.Drawing.Size(294, 50);
            this.ScrollBarSkinNameControl.SkinName = "";
            this.ScrollBarSkinNameControl.TabIndex = 7;
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Controls.Add(this.HeightTextBox);
            this.SizeGroupBox.Controls.Add(this.label3);
            this.SizeGroupBox.Controls.Add(this.WidthTextBox);
            this.SizeGroupBox.Controls.Add(this.label2);
            this.SizeGroupBox.Location = new System.Drawing.Point(7, 56);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(279, 93);
            this.SizeGroupBox.TabIndex = 3;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "尺寸";
            // 
            // HeightTextBox
            // 
            this.HeightTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(100)))), ((int)(((byte)(109)))));
            this.HeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.HeightTextBox.ForeColor = System.Drawing.Color.White;
            this.HeightTextBox.Location = new System.Drawing.Point(125, 58);
            this.HeightTextBox.Name = "HeightTextBox";
            this.HeightTextBox.Size = new System.Drawing.Size(107, 21);
            this.HeightTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("HeightTextBox.SkinImage")));
            this.HeightTextBox.TabIndex = 3;
            this.HeightTextBox.Text = "16";
            this.HeightTextBox.TextChanged += new System.EventHandler(this.HeightTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "滚动条高度：";
            // 
            // WidthTextBox
            // 
            this.WidthTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(100)))), ((int)(((byte)(109)))));
            this.WidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.WidthTextBox.ForeColor = System.Drawing.Color.White;
            this.WidthTextBox.Location = new System.Drawing.Point(125, 26);
            this.WidthTextBox.Name = "WidthTextBox";
            this.WidthTextBox.Size = new System.Drawing.Size(107, 21);
            this.WidthTextBox.SkinImage = ((System.Drawing.Image)(resources.GetObject("WidthTextBox.SkinImage")));
            this.WidthTextBox.TabIndex = 1;
            this.WidthTextBox.Text = "16";
            this.WidthTextBox.TextChanged += new System.EventHandler(this.WidthTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "按钮宽度：";
            // 
            // SkinTabControl
            // 
            this.SkinTabControl.Controls.Add(this.AllTabPage);
            this.SkinTabControl.Controls.Add(this.NormalTabPage);
            this.SkinTabControl.Controls.Add(this.HighLightTabPage);
            this.SkinTabControl.Controls.Add(this.ClickTabPage);
            this.SkinTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkinTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SkinTabControl.HotTrack = true;
            this.SkinTabControl.Location = new System.Drawing.Point(3, 3);
            this.SkinTabControl.Name = "SkinTabControl";
            this.SkinTabControl.SelectedIndex = 0;
            this.SkinTabControl.Size = new System.Drawing.Size(487, 601);
            this.SkinTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.SkinTabControl.SkinImage = ((System.Drawing.Image)(resources.GetObject("SkinTabControl.SkinImage")));
            this.SkinTabControl.TabIndex = 2;
            this.SkinTabControl.SelectedIndexChanged += new System.EventHandler(this.SkinTabControl_SelectedIndexChanged);
            // 
            // AllTabPage
            // 
            this.AllTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.AllTabPage.Controls.Add(this.AllTableLayoutPanel);
            this.AllTabPage.Location = new System.Drawing.Point(4, 26);
            this.AllTabPage.Name = "AllTabPage";
            this.AllTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AllTabPage.Size = new System.Drawing.Size(479, 571);
            this.AllTabPage.TabIndex = 0;
            this.AllTabPage.Text = "全 部";
            // 
            // AllTableLayoutPanel
            // 
            this.AllTableLayoutPanel.ColumnCount = 1;
            this.AllTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AllTableLayoutPanel.Controls.Add(this.SkinPictureBox, 0, 0);
            this.AllTableLayoutPanel.Controls.Add(this.SkinDescriptionPanel, 0, 1);
            this.AllTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.AllTableLayoutPanel.Name = "AllTableLayoutPanel";
            this.AllTableLayoutPanel.RowCount = 2;
            this.AllTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AllTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.AllTableLayoutPanel.Size = new System.Drawing.Size(473, 565);
            this.AllTableLayoutPanel.TabIndex = 0;
            // 
            // SkinPictureBox
            // 
            this.SkinPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.SkinPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkinPictureBox.Location = new System.Drawing.Point(3, 3);
            this.SkinPictureBox.Name = "SkinPictureBox";
            this.SkinPictureBox.Size = new System.Drawing.Size(467, 489);
            this.SkinPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.SkinPictureBox.TabIndex = 0;
            this.SkinPictureBox.TabStop = false;
            // 
            // SkinDescriptionPanel
            // 
            this.SkinDescriptionPanel.Controls.Add(this.UploadSkinButton);
            this.SkinDescriptionPanel.Controls.Add(this.label14);
            this.SkinDescriptionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkinDescriptionPanel.Location = new System.Drawing.Point(3, 498);
            this.SkinDescriptionPanel.Name = "SkinDescriptionPanel";
            this.SkinDescriptionPanel.Size = new System.Drawing.Size(467, 64);
            this.SkinDescriptionPanel.TabIndex = 1;
            // 
            // UploadSkinButton
            // 
            this.UploadSkinButton.BackColor = System.Drawing.Color.Transparent;
            this.UploadSkinButton.ButtonType = UIDControls.ButtonType.Blue;
            this.UploadSkinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UploadSkinButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            this.UploadSkinButton.Location = new System.Drawing.Point(6, 34);
            this.UploadSkinButton.Name = "UploadSkinButton";
            this.UploadSkinButton.Size = new System.Drawing.Size(75, 23);
            this.UploadSkinButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("UploadSkinButton.SkinImage")));
            this.UploadSkinButton.TabIndex = 1;
            this.UploadSkinButton.Text = "上 传";
            this.UploadSkinButton.UseVisualStyleBackColor = true;
            this.UploadSkinButton.Click += new System.EventHandler(this.UploadSkinButton_Click);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(467, 36);
            this.label14.TabIndex = 0;
            this.label14.Text = "全部的滚动条按钮依次是“普通”、“高亮”、“点击”，单个按钮尺寸请在右边的尺寸里设置。";
            // 
            // NormalTabPage
            // 
            this.NormalTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.NormalTabPage.Controls.Add(this.NormalPictureBox);
            this.NormalTabPage.Location = new System.Drawing.Point(4, 26);
            this.NormalTabPage.Name = "NormalTabPage";
            this.NormalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NormalTabPage.Size = new System.Drawing.Size(479, 571);
            this.NormalTabPage.TabIndex = 1;
            this.NormalTabPage.Text = "普 通";
            // 
            // NormalPictureBox
            // 
            this.NormalPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.NormalPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NormalPictureBox.Location = new System.Drawing.Point(3, 3);
            this.NormalPictureBox.Name = "NormalPictureBox";
            this.NormalPictureBox.Size = new System.Drawing.Size(473, 565);
            this.NormalPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.NormalPictureBox.TabIndex = 0;
            this.NormalPictureBox.TabStop = false;
            // 
            // HighLightTabPage
            // 
            this.HighLightTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.HighLightTabPage.Controls.Add(this.HighlightPictureBox);
            this.HighLightTabPage.Location = new System.Drawing.Point(4, 26);
            this.HighLightTabPage.Name = "HighLightTabPage";
            this.HighLightTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HighLightTabPage.Size = new System.Drawing.Size(479, 571);
            this.HighLightTabPage.TabIndex = 4;
            this.HighLightTabPage.Text = "高 亮";
            // 
            // HighlightPictureBox
            // 
            this.HighlightPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.HighlightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HighlightPictureBox.Location = new System.Drawing.Point(3, 3);
            this.HighlightPictureBox.Name = "HighlightPictureBox";
            this.HighlightPictureBox.Size = new System.Drawing.Size(473, 565);
            this.HighlightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.HighlightPictureBox.TabIndex = 1;
            this.HighlightPictureBox.TabStop = false;
            // 
            // ClickTabPage
            // 
            this.ClickTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
            this.ClickTabPage.Controls.Add(this.ClickPictureBox);
            this.ClickTabPage.Location = new System.Drawing.Point(4, 26);
            this.ClickTabPage.Name = "ClickTabPage";
            this.ClickTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ClickTabPage.Size = new System.Drawing.Size(479, 571);
            this.ClickTabPage.TabIndex = 5;
            this.ClickTabPage.Text = "点 击";
            // 
            // ClickPictureBox
            // 
            this.ClickPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ClickPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClickPictureBox.Location = new System.Drawing.Point(3, 3);
            this.ClickPictureBox.Name = "ClickPictureBox";
            this.ClickPictureBox.Size = new System.Drawing.Size(473, 565);
            this.ClickPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ClickPictureBox.TabIndex = 1;
            this.ClickPictureBox.TabStop = false;
            // 
            // FormSkinEditerControl
            // 
            this.FormSkinEditerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FormSkinEditerControl.BackColor = System.Drawing.Color.Transparent;
            this.FormSkinEditerControl.Location = new System.Drawing.Point(506, 639);
            this.FormSkinEditerControl.MaximumSize = new System.Drawing.Size(294, 44);
            this.FormSkinEditerControl.MinimumSize = new System.Drawing.Size(294, 44);
            this.FormSkinEditerControl.Name = "FormSkinEditerControl";
            this.FormSkinEditerControl.Size = new System.Drawing.Size(294, 44);
            this.FormSkinEditerControl.TabIndex = 3;
            // 
            // SkinHScrollBarSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 685);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.FormSkinEditerControl);
            this.MinimumSize = new System.Drawing.Size(800, 685);
            this.Name = "SkinHScrollBarSkinEditerForm";
            this.Text = "水平滚动条";
            this.Load += new System.EventHandler(this.HScrollBarSkinEditForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PropertyPanel.ResumeLayout(false);
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.SkinTabControl.ResumeLayout(false);
            this.AllTabPage.ResumeLayout(false);
            this.AllTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SkinPictureBox)).EndInit();
            this.SkinDescriptionPanel.ResumeLayout(false);
            this.NormalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NormalPictureBox)).EndInit();
            this.HighLightTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HighlightPictureBox)).EndInit();
            this.ClickTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClickPictureBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
