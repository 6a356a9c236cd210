namespace SolutionManager
{
    partial class ManageSolutionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup( "本周", System.Windows.Forms.HorizontalAlignment.Left );
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup( "上周", System.Windows.Forms.HorizontalAlignment.Left );
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup( "上周以前", System.Windows.Forms.HorizontalAlignment.Left );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ManageSolutionForm ) );
            this.solutionListView = new System.Windows.Forms.ListView();
            this.createDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.newSolutionButton = new System.Windows.Forms.Button();
            this.openSolutionButton = new System.Windows.Forms.Button();
            this.deleteSolutionButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.addSolutionButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.SuspendLayout();
            // 
            // solutionListView
            // 
            this.solutionListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.createDateColumnHeader,
            this.nameColumnHeader,
            this.pathColumnHeader} );
            this.solutionListView.FullRowSelect = true;
            listViewGroup1.Header = "本周";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "上周";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "上周以前";
            listViewGroup3.Name = "listViewGroup3";
            this.solutionListView.Groups.AddRange( new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3} );
            this.solutionListView.HideSelection = false;
            this.solutionListView.Location = new System.Drawing.Point( 12, 12 );
            this.solutionListView.MultiSelect = false;
            this.solutionListView.Name = "solutionListView";
            this.solutionListView.ShowItemToolTips = true;
            this.solutionListView.Size = new System.Drawing.Size( 510, 385 );
            this.solutionListView.TabIndex = 0;
            this.solutionListView.UseCompatibleStateImageBehavior = false;
            this.solutionListView.View = System.Windows.Forms.View.Details;
            this.solutionListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.solutionListView_MouseDoubleClick );
            this.solutionListView.DoubleClick += new System.EventHandler( this.openSolutionButton_Click );
            this.solutionListView.SelectedIndexChanged += new System.EventHandler( this.solutionListView_SelectedIndexChanged );
            this.solutionListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler( this.solutionListView_ColumnClick );
            this.solutionListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler( this.solutionListView_ItemSelectionChanged );
            // 
            // createDateColumnHeader
            // 
            this.createDateColumnHeader.Text = "创建日期";
            this.createDateColumnHeader.Width = 80;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "名称";
            this.nameColumnHeader.Width = 128;
            // 
            // pathColumnHeader
            // 
            this.pathColumnHeader.Text = "路径";
            this.pathColumnHeader.Width = 280;
            // 
            // newSolutionButton
            // 
            this.newSolutionButton.Location = new System.Drawing.Point( 12, 403 );
            this.newSolutionButton.Name = "newSolutionButton";
            this.newSolutionButton.Size = new System.Drawing.Size( 75, 23 );
            this.newSolutionButton.TabIndex = 1;
            this.newSolutionButton.Text = "新建(&N)";
            this.toolTip1.SetToolTip( this.newSolutionButton, "新建一个项目" );
            this.newSolutionButton.UseVisualStyleBackColor = true;
            this.newSolutionButton.Click += new System.EventHandler( this.newSolutionButton_Click );
            // 
            // openSolutionButton
            // 
            this.openSolutionButton.Enabled = false;
            this.openSolutionButton.Location = new System.Drawing.Point( 175, 403 );
            this.openSolutionButton.Name = "openSolutionButton";
            this.openSolutionButton.Size = new System.Drawing.Size( 75, 23 );
            this.openSolutionButton.TabIndex = 2;
            this.openSolutionButton.Text = "打开(&O)";
            this.toolTip1.SetToolTip( this.openSolutionButton, "打开列表中所选中的项目" );
            this.openSolutionButton.UseVisualStyleBackColor = true;
            this.openSolutionButton.Click += new System.EventHandler( this.openSolutionButton_Click );
            // 
            // deleteSolutionButton
            // 
            this.deleteSolutionButton.Enabled = false;
            this.deleteSolutionButton.Location = new System.Drawing.Point( 256, 403 );
            this.deleteSolutionButton.Name = "deleteSolutionButton";
            this.deleteSolutionButton.Size = new System.Drawing.Size( 75, 23 );
            this.deleteSolutionButton.TabIndex = 3;
            this.deleteSolutionButton.Text = "删除(&D)";
            this.toolTip1.SetToolTip( this.deleteSolutionButton, "删除列表中所选中的项目" );
            this.deleteSolutionButton.UseVisualStyleBackColor = true;
            this.deleteSolutionButton.Click += new System.EventHandler( this.deleteSolutionButton_Click );
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point( 447, 403 );
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size( 75, 23 );
            this.okButton.TabIndex = 4;
            this.okButton.Text = "关闭(&C)";
            this.toolTip1.SetToolTip( this.okButton, "关闭管理项目窗口" );
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler( this.okButton_Click );
            // 
            // addSolutionButton
            // 
            this.addSolutionButton.Location = new System.Drawing.Point( 94, 403 );
            this.addSolutionButton.Name = "addSolutionButton";
            this.addSolutionButton.Size = new System.Drawing.Size( 75, 23 );
            this.addSolutionButton.TabIndex = 5;
            this.addSolutionButton.Text = "添加(&A)";
            this.toolTip1.SetToolTip( this.addSolutionButton, "选择一个文件夹作为新项目" );
            this.addSolutionButton.UseVisualStyleBackColor = true;
            this.addSolutionButton.Click += new System.EventHandler( this.addSolutionButton_Click );
            // 
            // ManageSolutionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size( 534, 438 );
            this.Controls.Add( this.addSolutionButton );
            this.Controls.Add( this.okButton );
            this.Controls.Add( this.deleteSolutionButton );
            this.Controls.Add( this.openSolutionButton );
            this.Controls.Add( this.newSolutionButton );
            this.Controls.Add( this.solutionListView );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageSolutionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "管理项目";
            this.Load += new System.EventHandler( this.ManageSolutionForm_Load );
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.ListView solutionListView;
        private System.Windows.Forms.Button newSolutionButton;
        private System.Windows.Forms.Button openSolutionButton;
        private System.Windows.Forms.Button deleteSolutionButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader createDateColumnHeader;
        private System.Windows.Forms.ColumnHeader pathColumnHeader;
        private System.Windows.Forms.Button addSolutionButton;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
