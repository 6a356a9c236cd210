namespace UIEditer
{
    partial class IDESettingForm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("常规");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("导出图片");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("环境", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.previewModeTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.canNotMoveRadioButton = new System.Windows.Forms.RadioButton();
            this.canMoveRadioButton = new System.Windows.Forms.RadioButton();
            this.solutionLoadGroupBox = new System.Windows.Forms.GroupBox();
            this.nullRadioButton = new System.Windows.Forms.RadioButton();
            this.latestRadioButton = new System.Windows.Forms.RadioButton();
            this.previewModeGroupBox = new System.Windows.Forms.GroupBox();
            this.showRadioButton = new System.Windows.Forms.RadioButton();
            this.showDialogRadioButton = new System.Windows.Forms.RadioButton();
            this.imageExportTabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pngRadioButton = new System.Windows.Forms.RadioButton();
            this.jpgRadioButton = new System.Windows.Forms.RadioButton();
            this.bmpRadioButton = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.settingTreeView = new System.Windows.Forms.TreeView();
            this.uiLine1 = new ControlLibrary.UILine();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.autoUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.canMoveCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.previewModeTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.solutionLoadGroupBox.SuspendLayout();
            this.previewModeGroupBox.SuspendLayout();
            this.imageExportTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(488, 273);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "取消";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(407, 273);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.previewModeTabPage);
            this.tabControl1.Controls.Add(this.imageExportTabPage);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(199, -21);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(364, 271);
            this.tabControl1.TabIndex = 4;
            // 
            // previewModeTabPage
            // 
            this.previewModeTabPage.Controls.Add(this.groupBox3);
            this.previewModeTabPage.Controls.Add(this.groupBox1);
            this.previewModeTabPage.Controls.Add(this.solutionLoadGroupBox);
            this.previewModeTabPage.Controls.Add(this.previewModeGroupBox);
            this.previewModeTabPage.Location = new System.Drawing.Point(4, 24);
            this.previewModeTabPage.Name = "previewModeTabPage";
            this.previewModeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.previewModeTabPage.Size = new System.Drawing.Size(356, 243);
            this.previewModeTabPage.TabIndex = 0;
            this.previewModeTabPage.Text = "tabPage1";
            this.previewModeTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.canMoveCheckBox);
            this.groupBox1.Controls.Add(this.canNotMoveRadioButton);
            this.groupBox1.Controls.Add(this.canMoveRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(0, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 60);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设计窗口";
            this.toolTip1.SetToolTip(this.groupBox1, "设置设计窗口的可拖动性");
            // 
            // canNotMoveRadioButton
            // 
            this.canNotMoveRadioButton.AutoSize = true;
            this.canNotMoveRadioButton.Location = new System.Drawing.Point(190, 28);
            this.canNotMoveRadioButton.Name = "canNotMoveRadioButton";
            this.canNotMoveRadioButton.Size = new System.Drawing.Size(71, 16);
            this.canNotMoveRadioButton.TabIndex = 1;
            this.canNotMoveRadioButton.Text = "不可拖动";
            this.canNotMoveRadioButton.UseVisualStyleBackColor = true;
            this.canNotMoveRadioButton.Visible = false;
            // 
            // canMoveRadioButton
            // 
            this.canMoveRadioButton.AutoSize = true;
            this.canMoveRadioButton.Checked = true;
            this.canMoveRadioButton.Location = new System.Drawing.Point(35, 28);
            this.canMoveRadioButton.Name = "canMoveRadioButton";
            this.canMoveRadioButton.Size = new System.Drawing.Size(59, 16);
            this.canMoveRadioButton.TabIndex = 0;
            this.canMoveRadioButton.TabStop = true;
            this.canMoveRadioButton.Text = "可拖动";
            this.canMoveRadioButton.UseVisualStyleBackColor = true;
            this.canMoveRadioButton.Visible = false;
            // 
            // solutionLoadGroupBox
            // 
            this.solutionLoadGroupBox.Controls.Add(this.nullRadioButton);
            this.solutionLoadGroupBox.Controls.Add(this.latestRadioButton);
            this.solutionLoadGroupBox.Location = new System.Drawing.Point(0, 10);
            this.solutionLoadGroupBox.Name = "solutionLoadGroupBox";
            this.solutionLoadGroupBox.Size = new System.Drawing.Size(347, 60);
            this.solutionLoadGroupBox.TabIndex = 1;
            this.solutionLoadGroupBox.TabStop = false;
            this.solutionLoadGroupBox.Text = "项目启动";
            this.toolTip1.SetToolTip(this.solutionLoadGroupBox, "设置软件启动时的项目");
            // 
            // nullRadioButton
            // 
            this.nullRadioButton.AutoSize = true;
            this.nullRadioButton.Location = new System.Drawing.Point(190, 28);
            this.nullRadioButton.Name = "nullRadioButton";
            this.nullRadioButton.Size = new System.Drawing.Size(59, 16);
            this.nullRadioButton.TabIndex = 1;
            this.nullRadioButton.Text = "空项目";
            this.nullRadioButton.UseVisualStyleBackColor = true;
            // 
            // latestRadioButton
            // 
            this.latestRadioButton.AutoSize = true;
            this.latestRadioButton.Checked = true;
            this.latestRadioButton.Location = new System.Drawing.Point(35, 28);
            this.latestRadioButton.Name = "latestRadioButton";
            this.latestRadioButton.Size = new System.Drawing.Size(95, 16);
            this.latestRadioButton.TabIndex = 0;
            this.latestRadioButton.TabStop = true;
            this.latestRadioButton.Text = "最近一个项目";
            this.latestRadioButton.UseVisualStyleBackColor = true;
            // 
            // previewModeGroupBox
            // 
            this.previewModeGroupBox.Controls.Add(this.showRadioButton);
            this.previewModeGroupBox.Controls.Add(this.showDialogRadioButton);
            this.previewModeGroupBox.Location = new System.Drawing.Point(6, 221);
            this.previewModeGroupBox.Name = "previewModeGroupBox";
            this.previewModeGroupBox.Size = new System.Drawing.Size(347, 60);
            this.previewModeGroupBox.TabIndex = 0;
            this.previewModeGroupBox.TabStop = false;
            this.previewModeGroupBox.Text = "预览模式";
            this.toolTip1.SetToolTip(this.previewModeGroupBox, "设置预览设计稿时的窗口模式");
            this.previewModeGroupBox.Visible = false;
            // 
            // showRadioButton
            // 
            this.showRadioButton.AutoSize = true;
            this.showRadioButton.Location = new System.Drawing.Point(190, 28);
            this.showRadioButton.Name = "showRadioButton";
            this.showRadioButton.Size = new System.Drawing.Size(83, 16);
            this.showRadioButton.TabIndex = 1;
            this.showRadioButton.Text = "非占有模式";
            this.showRadioButton.UseVisualStyleBackColor = true;
            // 
            // showDialogRadioButton
            // 
            this.showDialogRadioButton.AutoSize = true;
            this.showDialogRadioButton.Checked = true;
            this.showDialogRadioButton.Location = new System.Drawing.Point(35, 28);
            this.showDialogRadioButton.Name = "showDialogRadioButton";
            this.showDialogRadioButton.Size = new System.Drawing.Size(71, 16);
            this.showDialogRadioButton.TabIndex = 0;
            this.showDialogRadioButton.TabStop = true;
            this.showDialogRadioButton.Text = "占有模式";
            this.showDialogRadioButton.UseVisualStyleBackColor = true;
            this.showDialogRadioButton.CheckedChanged += new System.EventHandler(this.showDialogRadioButton_CheckedChanged);
            // 
            // imageExportTabPage
            // 
            this.imageExportTabPage.Controls.Add(this.groupBox2);
            this.imageExportTabPage.Location = new System.Drawing.Point(4, 24);
            this.imageExportTabPage.Name = "imageExportTabPage";
            this.imageExportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.imageExportTabPage.Size = new System.Drawing.Size(356, 243);
            this.imageExportTabPage.TabIndex = 1;
            this.imageExportTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pngRadioButton);
            this.groupBox2.Controls.Add(this.jpgRadioButton);
            this.groupBox2.Controls.Add(this.bmpRadioButton);
            this.groupBox2.Location = new System.Drawing.Point(0, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(347, 60);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "导出图片默认格式";
            this.toolTip1.SetToolTip(this.groupBox2, "设置软件启动时的项目");
            // 
            // pngRadioButton
            // 
            this.pngRadioButton.AutoSize = true;
            this.pngRadioButton.Location = new System.Drawing.Point(198, 28);
            this.pngRadioButton.Name = "pngRadioButton";
            this.pngRadioButton.Size = new System.Drawing.Size(41, 16);
            this.pngRadioButton.TabIndex = 2;
            this.pngRadioButton.Text = "PNG";
            this.pngRadioButton.UseVisualStyleBackColor = true;
            this.pngRadioButton.CheckedChanged += new System.EventHandler(this.pngRadioButton_CheckedChanged);
            // 
            // jpgRadioButton
            // 
            this.jpgRadioButton.AutoSize = true;
            this.jpgRadioButton.Location = new System.Drawing.Point(32, 28);
            this.jpgRadioButton.Name = "jpgRadioButton";
            this.jpgRadioButton.Size = new System.Drawing.Size(41, 16);
            this.jpgRadioButton.TabIndex = 1;
            this.jpgRadioButton.Text = "JPG";
            this.jpgRadioButton.UseVisualStyleBackColor = true;
            this.jpgRadioButton.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // bmpRadioButton
            // 
            this.bmpRadioButton.AutoSize = true;
            this.bmpRadioButton.Checked = true;
            this.bmpRadioButton.Location = new System.Drawing.Point(115, 28);
            this.bmpRadioButton.Name = "bmpRadioButton";
            this.bmpRadioButton.Size = new System.Drawing.Size(41, 16);
            this.bmpRadioButton.TabIndex = 0;
            this.bmpRadioButton.TabStop = true;
            this.bmpRadioButton.Text = "BMP";
            this.bmpRadioButton.UseVisualStyleBackColor = true;
            this.bmpRadioButton.CheckedChanged += new System.EventHandler(this.bmpRadioButton_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(356, 243);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // settingTreeView
            // 
            this.settingTreeView.Location = new System.Drawing.Point(12, 12);
            this.settingTreeView.Name = "settingTreeView";
            treeNode1.Name = "previveModeNode";
            treeNode1.Text = "常规";
            treeNode1.ToolTipText = "常规";
            treeNode2.Name = "ImageExportNode";
            treeNode2.Text = "导出图片";
            treeNode3.Name = "节点0";
            treeNode3.Text = "环境";
            this.settingTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.settingTreeView.Size = new System.Drawing.Size(181, 255);
            this.settingTreeView.TabIndex = 6;
            this.settingTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.settingTreeView_AfterSelect);
            // 
            // uiLine1
            // 
            this.uiLine1.BackColor = System.Drawing.Color.Transparent;
            this.uiLine1.DisplayName = null;
            this.uiLine1.DisplayText = "分隔线";
            this.uiLine1.LineBorderStyle = ControlLibrary.UILine.UILineLineBorderStyle.UISimple;
            this.uiLine1.LineStyle = ControlLibrary.UILine.UILineLineStyle.UI_HorizontalLine;
            this.uiLine1.Location = new System.Drawing.Point(199, 256);
            this.uiLine1.Long = 364;
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(364, 18);
            this.uiLine1.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.autoUpdateCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(3, 142);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(347, 60);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "升级模式";
            this.toolTip1.SetToolTip(this.groupBox3, "设置预览设计稿时的窗口模式");
            // 
            // autoUpdateCheckBox
            // 
            this.autoUpdateCheckBox.AutoSize = true;
            this.autoUpdateCheckBox.Location = new System.Drawing.Point(32, 29);
            this.autoUpdateCheckBox.Name = "autoUpdateCheckBox";
            this.autoUpdateCheckBox.Size = new System.Drawing.Size(156, 16);
            this.autoUpdateCheckBox.TabIndex = 0;
            this.autoUpdateCheckBox.Text = "启动软件时自动检查升级";
            this.autoUpdateCheckBox.UseVisualStyleBackColor = true;
            // 
            // canMoveCheckBox
            // 
            this.canMoveCheckBox.AutoSize = true;
            this.canMoveCheckBox.Location = new System.Drawing.Point(35, 28);
            this.canMoveCheckBox.Name = "canMoveCheckBox";
            this.canMoveCheckBox.Size = new System.Drawing.Size(108, 16);
            this.canMoveCheckBox.TabIndex = 2;
            this.canMoveCheckBox.Text = "设计窗口可拖动";
            this.canMoveCheckBox.UseVisualStyleBackColor = true;
            // 
            // IDESettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 308);
            this.Controls.Add(this.settingTreeView);
            this.Controls.Add(this.uiLine1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IDESettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选项";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IDESettingForm_FormClosed);
            this.Shown += new System.EventHandler(this.IDESettingForm_Shown);
            this.Load += new System.EventHandler(this.IDESettingForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.previewModeTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.solutionLoadGroupBox.ResumeLayout(false);
            this.solutionLoadGroupBox.PerformLayout();
            this.previewModeGroupBox.ResumeLayout(false);
            this.previewModeGroupBox.PerformLayout();
            this.imageExportTabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibrary.UILine uiLine1;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage previewModeTabPage;
        private System.Windows.Forms.TabPage imageExportTabPage;
        private System.Windows.Forms.TreeView settingTreeView;
        private System.Windows.Forms.GroupBox previewModeGroupBox;
        private System.Windows.Forms.RadioButton showRadioButton;
        private System.Windows.Forms.RadioButton showDialogRadioButton;
        private System.Windows.Forms.GroupBox solutionLoadGroupBox;
        private System.Windows.Forms.RadioButton nullRadioButton;
        private System.Windows.Forms.RadioButton latestRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton canNotMoveRadioButton;
        private System.Windows.Forms.RadioButton canMoveRadioButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton pngRadioButton;
        private System.Windows.Forms.RadioButton jpgRadioButton;
        private System.Windows.Forms.RadioButton bmpRadioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox autoUpdateCheckBox;
        private System.Windows.Forms.CheckBox canMoveCheckBox;
    }
}
