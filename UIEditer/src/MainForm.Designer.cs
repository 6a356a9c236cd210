namespace UIEditer
{
	partial class MainForm
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.maniMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCurrentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileManageSolutionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTemplateMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveForOtherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.latelyFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectallMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.controlRelevancyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.EventMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PropertyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.项目PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSolutionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageSolutionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddSolutionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.UILibraryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designPreviewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designCaptureiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出到本地ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.到剪贴板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导到剪贴板CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeExeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面风格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hummerStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dock_TopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dock_LeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dock_RightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dock_BottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dock_FillMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.Dock_NoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnchorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.AlignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Align_LeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Align_MiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Align_RightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.Align_TopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Align_CenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Align_BottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.Align_ToGirdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixSize_WidthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixSize_HeightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixSize_BothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixSize_ToGirdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.FixHSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixHSpace_SameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixHSpace_AddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixHSpace_DecMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixHSpace_RemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixVSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixVSpace_SameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixVSpace_AddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixVSpace_DecMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixVSpace_RemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.FormCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormHCenter_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormVCenter_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.TurnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Turns_TopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Turns_BottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.ControlsLock_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdvanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoneFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.项目管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vedioHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.访问官网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.controlDataStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.pathToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveProjectContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createCopyContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.closeProjectContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.copyDirContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFilePathContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.mainTabControlBase = new System.Windows.Forms.Panel();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.splitter_Right = new System.Windows.Forms.Splitter();
            this.splitter_Left = new System.Windows.Forms.Splitter();
            this.toolboxPanel = new System.Windows.Forms.Panel();
            this.toolboxBottomPanel = new System.Windows.Forms.Panel();
            this.mainToolbox = new ToolboxLibrary.Toolbox();
            this.toolboxPanelSplitte = new System.Windows.Forms.Splitter();
            this.toolboxTopPanel = new System.Windows.Forms.Panel();
            this.mainSolutionBox = new SolutionManager.SolutionBox();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.propertyGirdPanel = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.propertyGirdTitlePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.objectLayerSplitter = new System.Windows.Forms.Splitter();
            this.layersPanel = new UIEditer.ObjectLayers();
            this.objectLayerTitlePanel = new System.Windows.Forms.Panel();
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.titlePanelLabel = new System.Windows.Forms.Label();
            this.topToolStripPanelContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.topToolStripPanelContextMenuStrip_IconOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.topToolStripPanelContextMenuStrip_TextRight = new System.Windows.Forms.ToolStripMenuItem();
            this.topToolStripPanelContextMenuStrip_TextBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.topToolStripPanelContextMenuStrip_SelectToShow = new System.Windows.Forms.ToolStripMenuItem();
            this.commonPropertyToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.typeToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.leftToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.topToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.widthToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.heightToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.textToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.textToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.propertyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.eventToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control = new System.Windows.Forms.ToolStrip();
            this.toolStrip_Control_Align_Left = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_Align_Middle = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_Align_Right = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Control_Align_Top = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_Align_Center = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_Align_Bottom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Control_FixSize_Width = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixSize_Height = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixSize_Both = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixSize_ToGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Control_FixHSpace_Same = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixHSpace_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixHSpace_Dec = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixHSpace_Remove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Control_FixVSpace_Same = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixVSpace_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixVSpace_Dec = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FixVSpace_Remove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Control_FormHCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_FormVCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Control_Turns_Top = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Control_Turns_Bottom = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_File = new System.Windows.Forms.ToolStrip();
            this.toolStrip_File_New = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_File_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_File_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_File_SaveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_File_Undo = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_File_Redo = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Make = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.themeToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip_Make_Preview = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Make_Capture = new System.Windows.Forms.ToolStripDropDownButton();
            this.到本地ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToClipboradToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Make_MakeExe = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Font = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_Font_FontList = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_Font_Size = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip_Font_LabelH_Label = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_Font_LabelH = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Font_Bold = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Font_Italic = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Font_Underline = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Font_Strikeout = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Font_ForeColor = new System.Windows.Forms.ToolStripButton();
            this.dalrivikBlog_Logo = new System.Windows.Forms.PictureBox();
            this.defaultToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.maniMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControlContextMenuStrip.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.mainTabControlBase.SuspendLayout();
            this.toolboxPanel.SuspendLayout();
            this.toolboxBottomPanel.SuspendLayout();
            this.toolboxTopPanel.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.propertyGirdPanel.SuspendLayout();
            this.propertyGirdTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.layersPanel.SuspendLayout();
            this.objectLayerTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).BeginInit();
            this.topToolStripPanelContextMenuStrip.SuspendLayout();
            this.commonPropertyToolStrip.SuspendLayout();
            this.toolStrip_Control.SuspendLayout();
            this.toolStrip_File.SuspendLayout();
            this.toolStrip_Make.SuspendLayout();
            this.toolStrip_Font.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrivikBlog_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowItemReorder = true;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton9});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(790, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton6.Text = "新建";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "打开";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "保存";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(133, 22);
            this.toolStripButton3.Text = "查看存在的控件信息";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(67, 22);
            this.toolStripButton4.Text = "显示XML";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(97, 22);
            this.toolStripButton5.Text = "添加单击事件";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton7.Text = "测试";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(97, 22);
            this.toolStripButton9.Text = "撤消恢复消息";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // maniMenuStrip
            // 
            this.maniMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.项目PToolStripMenuItem,
            this.makeToolStripMenuItem,
            this.controlToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.maniMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.maniMenuStrip.Name = "maniMenuStrip";
            this.maniMenuStrip.Size = new System.Drawing.Size(790, 24);
            this.maniMenuStrip.TabIndex = 4;
            this.maniMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.newCurrentMenuItem,
            this.openMenuItem,
            this.fileManageSolutionMenuItem,
            this.openTemplateMenuItem1,
            this.toolStripMenuItem13,
            this.saveMenuItem,
            this.SaveForOtherMenuItem,
            this.saveTemplateMenuItem,
            this.saveAllMenuItem,
            this.toolStripMenuItem1,
            this.closeMenuItem,
            this.closeAllMenuItem,
            this.toolStripSeparator11,
            this.latelyFilesMenuItem,
            this.toolStripSeparator15,
            this.exitMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.fileToolStripMenuItem.Text = "文件(&F)";
            // 
            // newMenuItem
            // 
            this.newMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newMenuItem.Image")));
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.newMenuItem.Size = new System.Drawing.Size(195, 22);
            this.newMenuItem.Text = "新建(&N)";
            this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // newCurrentMenuItem
            // 
            this.newCurrentMenuItem.Enabled = false;
            this.newCurrentMenuItem.Name = "newCurrentMenuItem";
            this.newCurrentMenuItem.Size = new System.Drawing.Size(195, 22);
            this.newCurrentMenuItem.Text = "新建当前页(&C)";
            this.newCurrentMenuItem.Click += new System.EventHandler(this.newCurrentMenuItem_Click);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openMenuItem.Image")));
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openMenuItem.Size = new System.Drawing.Size(195, 22);
            this.openMenuItem.Text = "打开文件(&O)...";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // fileManageSolutionMenuItem
            // 
            this.fileManageSolutionMenuItem.Name = "fileManageSolutionMenuItem";
            this.fileManageSolutionMenuItem.Size = new System.Drawing.Size(195, 22);
            this.fileManageSolutionMenuItem.Text = "打开项目(&J)...";
            this.fileManageSolutionMenuItem.Click += new System.EventHandler(this.manageSolutionMenuItem_Click);
            // 
            // openTemplateMenuItem1
            // 
            this.openTemplateMenuItem1.Name = "openTemplateMenuItem1";
            this.openTemplateMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.openTemplateMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.openTemplateMenuItem1.Text = "打开模板(&T)...";
            this.openTemplateMenuItem1.Click += new System.EventHandler(this.openTemplateMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(192, 6);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Enabled = false;
            this.saveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveMenuItem.Image")));
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveMenuItem.Text = "保存(&S)";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // SaveForOtherMenuItem
            // 
            this.SaveForOtherMenuItem.Enabled = false;
            this.SaveForOtherMenuItem.Name = "SaveForOtherMenuItem";
            this.SaveForOtherMenuItem.Size = new System.Drawing.Size(195, 22);
            this.SaveForOtherMenuItem.Text = "另存为(&A)";
            this.SaveForOtherMenuItem.Click += new System.EventHandler(this.SaveForOtherMenuItem_Click);
            // 
            // saveTemplateMenuItem
            // 
            this.saveTemplateMenuItem.Enabled = false;
            this.saveTemplateMenuItem.Name = "saveTemplateMenuItem";
            this.saveTemplateMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveTemplateMenuItem.Text = "另保存模板(&B)...";
            this.saveTemplateMenuItem.Click += new System.EventHandler(this.saveTemplateMenuItem_Click);
            // 
            // saveAllMenuItem
            // 
            this.saveAllMenuItem.Enabled = false;
            this.saveAllMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAllMenuItem.Image")));
            this.saveAllMenuItem.Name = "saveAllMenuItem";
            this.saveAllMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveAllMenuItem.Text = "全部保存(&L)";
            this.saveAllMenuItem.Click += new System.EventHandler(this.saveAllMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 6);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Enabled = false;
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.closeMenuItem.Size = new System.Drawing.Size(195, 22);
            this.closeMenuItem.Text = "关闭(&W)";
            this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
            // 
            // closeAllMenuItem
            // 
            this.closeAllMenuItem.Enabled = false;
            this.closeAllMenuItem.Name = "closeAllMenuItem";
            this.closeAllMenuItem.Size = new System.Drawing.Size(195, 22);
            this.closeAllMenuItem.Text = "全部关闭(&K)";
            this.closeAllMenuItem.Click += new System.EventHandler(this.closeAllMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(192, 6);
            // 
            // latelyFilesMenuItem
            // 
            this.latelyFilesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tempToolStripMenuItem});
            this.latelyFilesMenuItem.Name = "latelyFilesMenuItem";
            this.latelyFilesMenuItem.Size = new System.Drawing.Size(195, 22);
            this.latelyFilesMenuItem.Text = "最近的文件(&F)";
            this.latelyFilesMenuItem.DropDownOpening += new System.EventHandler(this.latelyFilesMenuItem_DropDownOpening);
            // 
            // tempToolStripMenuItem
            // 
            this.tempToolStripMenuItem.Enabled = false;
            this.tempToolStripMenuItem.Name = "tempToolStripMenuItem";
            this.tempToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.tempToolStripMenuItem.Text = "(空)";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(192, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exitMenuItem.Text = "退出(&Q)";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoMenuItem,
            this.redoMenuItem,
            this.toolStripMenuItem3,
            this.cutMenuItem,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.deleteMenuItem,
            this.toolStripMenuItem2,
            this.selectallMenuItem,
            this.toolStripMenuItem12,
            this.controlRelevancyMenuItem,
            this.toolStripSeparator16,
            this.EventMenuItem,
            this.PropertyMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.editToolStripMenuItem.Text = "编辑(&E)";
            this.editToolStripMenuItem.Visible = false;
            this.editToolStripMenuItem.DropDownClosed += new System.EventHandler(this.editToolStripMenuItem_DropDownClosed);
            this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
            // 
            // undoMenuItem
            // 
            this.undoMenuItem.Enabled = false;
            this.undoMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoMenuItem.Image")));
            this.undoMenuItem.Name = "undoMenuItem";
            this.undoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.undoMenuItem.Size = new System.Drawing.Size(189, 22);
            this.undoMenuItem.Text = "撤销(&U)";
            this.undoMenuItem.Click += new System.EventHandler(this.undoMenuItem_Click);
            // 
            // redoMenuItem
            // 
            this.redoMenuItem.Enabled = false;
            this.redoMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoMenuItem.Image")));
            this.redoMenuItem.Name = "redoMenuItem";
            this.redoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.redoMenuItem.Size = new System.Drawing.Size(189, 22);
            this.redoMenuItem.Text = "重复(&R)";
            this.redoMenuItem.Click += new System.EventHandler(this.redoMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(186, 6);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.cutMenuItem.Size = new System.Drawing.Size(189, 22);
            this.cutMenuItem.Text = "剪切(&T)";
            this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyMenuItem.Size = new System.Drawing.Size(189, 22);
            this.copyMenuItem.Text = "复制(&C)";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pasteMenuItem.Size = new System.Drawing.Size(189, 22);
            this.pasteMenuItem.Text = "粘贴(&P)";
            this.pasteMenuItem.Click += new System.EventHandler(this.pasteMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(189, 22);
            this.deleteMenuItem.Text = "删除(&D)";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
            // 
            // selectallMenuItem
            // 
            this.selectallMenuItem.Name = "selectallMenuItem";
            this.selectallMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.selectallMenuItem.Size = new System.Drawing.Size(189, 22);
            this.selectallMenuItem.Text = "全选(&A)";
            this.selectallMenuItem.Click += new System.EventHandler(this.selectallMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(186, 6);
            // 
            // controlRelevancyMenuItem
            // 
            this.controlRelevancyMenuItem.Name = "controlRelevancyMenuItem";
            this.controlRelevancyMenuItem.Size = new System.Drawing.Size(189, 22);
            this.controlRelevancyMenuItem.Text = "绑定右键菜单(&M)...";
            this.controlRelevancyMenuItem.Click += new System.EventHandler(this.controlRelevancyMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(186, 6);
            // 
            // EventMenuItem
            // 
            this.EventMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("EventMenuItem.Image")));
            this.EventMenuItem.Name = "EventMenuItem";
            this.EventMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.EventMenuItem.Size = new System.Drawing.Size(189, 22);
            this.EventMenuItem.Text = "响应(&E)...";
            this.EventMenuItem.Click += new System.EventHandler(this.EventMenuItem_Click);
            // 
            // PropertyMenuItem
            // 
            this.PropertyMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PropertyMenuItem.Image")));
            this.PropertyMenuItem.Name = "PropertyMenuItem";
            this.PropertyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.PropertyMenuItem.Size = new System.Drawing.Size(189, 22);
            this.PropertyMenuItem.Text = "属性(&O)...";
            this.PropertyMenuItem.Click += new System.EventHandler(this.PropertyMenuItem_Click);
            // 
            // 项目PToolStripMenuItem
            // 
            this.项目PToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSolutionMenuItem,
            this.manageSolutionMenuItem,
            this.AddSolutionMenuItem,
            this.toolStripSeparator12,
            this.UILibraryMenuItem,
            this.settingToolStripMenuItem});
            this.项目PToolStripMenuItem.Name = "项目PToolStripMenuItem";
            this.项目PToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.项目PToolStripMenuItem.Text = "项目(&P)";
            // 
            // newSolutionMenuItem
            // 
            this.newSolutionMenuItem.Name = "newSolutionMenuItem";
            this.newSolutionMenuItem.Size = new System.Drawing.Size(177, 22);
            this.newSolutionMenuItem.Text = "新建(&N)...";
            this.newSolutionMenuItem.Click += new System.EventHandler(this.newSolutionMenuItem_Click);
            // 
            // manageSolutionMenuItem
            // 
            this.manageSolutionMenuItem.Name = "manageSolutionMenuItem";
            this.manageSolutionMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
            this.manageSolutionMenuItem.Size = new System.Drawing.Size(177, 22);
            this.manageSolutionMenuItem.Text = "管理(M)...";
            this.manageSolutionMenuItem.Click += new System.EventHandler(this.manageSolutionMenuItem_Click);
            // 
            // AddSolutionMenuItem
            // 
            this.AddSolutionMenuItem.Name = "AddSolutionMenuItem";
            this.AddSolutionMenuItem.Size = new System.Drawing.Size(177, 22);
            this.AddSolutionMenuItem.Text = "添加(&A)...";
            this.AddSolutionMenuItem.Click += new System.EventHandler(this.AddSolutionMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(174, 6);
            // 
            // UILibraryMenuItem
            // 
            this.UILibraryMenuItem.Name = "UILibraryMenuItem";
            this.UILibraryMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.UILibraryMenuItem.Size = new System.Drawing.Size(177, 22);
            this.UILibraryMenuItem.Text = "图片库(&U)...";
            this.UILibraryMenuItem.Click += new System.EventHandler(this.UILibraryMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.settingToolStripMenuItem.Text = "环境设置(&O)...";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // makeToolStripMenuItem
            // 
            this.makeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.designPreviewMenuItem,
            this.designCaptureiMenuItem,
            this.导到剪贴板CToolStripMenuItem,
            this.makeExeMenuItem,
            this.界面风格ToolStripMenuItem});
            this.makeToolStripMenuItem.Name = "makeToolStripMenuItem";
            this.makeToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.makeToolStripMenuItem.Text = "生成(&B)";
            this.makeToolStripMenuItem.Visible = false;
            // 
            // designPreviewMenuItem
            // 
            this.designPreviewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("designPreviewMenuItem.Image")));
            this.designPreviewMenuItem.Name = "designPreviewMenuItem";
            this.designPreviewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.designPreviewMenuItem.Size = new System.Drawing.Size(183, 22);
            this.designPreviewMenuItem.Text = "预览(&P)";
            this.designPreviewMenuItem.Click += new System.EventHandler(this.previewDesignerMenuItem_Click);
            // 
            // designCaptureiMenuItem
            // 
            this.designCaptureiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出到本地ToolStripMenuItem,
            this.到剪贴板ToolStripMenuItem});
            this.designCaptureiMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("designCaptureiMenuItem.Image")));
            this.designCaptureiMenuItem.Name = "designCaptureiMenuItem";
            this.designCaptureiMenuItem.Size = new System.Drawing.Size(183, 22);
            this.designCaptureiMenuItem.Text = "导出图片";
            // 
            // 导出到本地ToolStripMenuItem
            // 
            this.导出到本地ToolStripMenuItem.Name = "导出到本地ToolStripMenuItem";
            this.导出到本地ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.导出到本地ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.导出到本地ToolStripMenuItem.Text = "到本地磁盘...";
            this.导出到本地ToolStripMenuItem.Click += new System.EventHandler(this.到本地ToolStripMenuItem_Click);
            // 
            // 到剪贴板ToolStripMenuItem
            // 
            this.到剪贴板ToolStripMenuItem.Name = "到剪贴板ToolStripMenuItem";
            this.到剪贴板ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.到剪贴板ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.到剪贴板ToolStripMenuItem.Text = "到剪贴板";
            this.到剪贴板ToolStripMenuItem.Click += new System.EventHandler(this.ToClipboradToolStripMenuItem_Click);
            // 
            // 导到剪贴板CToolStripMenuItem
            // 
            this.导到剪贴板CToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导到剪贴板CToolStripMenuItem.Image")));
            this.导到剪贴板CToolStripMenuItem.Name = "导到剪贴板CToolStripMenuItem";
            this.导到剪贴板CToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.导到剪贴板CToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.导到剪贴板CToolStripMenuItem.Text = "导到剪贴板(&C)";
            this.导到剪贴板CToolStripMenuItem.Visible = false;
            this.导到剪贴板CToolStripMenuItem.Click += new System.EventHandler(this.ToClipboradToolStripMenuItem_Click);
            // 
            // makeExeMenuItem
            // 
            this.makeExeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("makeExeMenuItem.Image")));
            this.makeExeMenuItem.Name = "makeExeMenuItem";
            this.makeExeMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.makeExeMenuItem.Size = new System.Drawing.Size(183, 22);
            this.makeExeMenuItem.Text = "导出原型(&M)...";
            this.makeExeMenuItem.Click += new System.EventHandler(this.makeExeMenuItem_Click);
            // 
            // 界面风格ToolStripMenuItem
            // 
            this.界面风格ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardStyleToolStripMenuItem,
            this.hummerStyleToolStripMenuItem});
            this.界面风格ToolStripMenuItem.Name = "界面风格ToolStripMenuItem";
            this.界面风格ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.界面风格ToolStripMenuItem.Text = "界面风格";
            this.界面风格ToolStripMenuItem.Visible = false;
            // 
            // standardStyleToolStripMenuItem
            // 
            this.standardStyleToolStripMenuItem.Name = "standardStyleToolStripMenuItem";
            this.standardStyleToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.standardStyleToolStripMenuItem.Text = "标准";
            this.standardStyleToolStripMenuItem.Click += new System.EventHandler(this.standardStyleToolStripMenuItem_Click);
            // 
            // hummerStyleToolStripMenuItem
            // 
            this.hummerStyleToolStripMenuItem.Name = "hummerStyleToolStripMenuItem";
            this.hummerStyleToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.hummerStyleToolStripMenuItem.Text = "蜂鸟";
            this.hummerStyleToolStripMenuItem.Click += new System.EventHandler(this.hummerStyleToolStripMenuItem_Click);
            // 
            // controlToolStripMenuItem
            // 
            this.controlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DockMenuItem,
            this.AnchorMenuItem,
            this.toolStripMenuItem15,
            this.AlignMenuItem,
            this.FixSizeMenuItem,
            this.toolStripMenuItem6,
            this.FixHSpaceMenuItem,
            this.FixVSpaceMenuItem,
            this.toolStripMenuItem8,
            this.FormCenterMenuItem,
            this.toolStripMenuItem9,
            this.TurnsMenuItem,
            this.toolStripMenuItem10,
            this.ControlsLock_MenuItem});
            this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
            this.controlToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.controlToolStripMenuItem.Text = "操作(&C)";
            this.controlToolStripMenuItem.Visible = false;
            this.controlToolStripMenuItem.DropDownOpening += new System.EventHandler(this.controlToolStripMenuItem_DropDownOpening);
            // 
            // DockMenuItem
            // 
            this.DockMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Dock_TopMenuItem,
            this.Dock_LeftMenuItem,
            this.Dock_RightMenuItem,
            this.Dock_BottomMenuItem,
            this.Dock_FillMenuItem,
            this.toolStripMenuItem17,
            this.Dock_NoneMenuItem});
            this.DockMenuItem.Name = "DockMenuItem";
            this.DockMenuItem.Size = new System.Drawing.Size(160, 22);
            this.DockMenuItem.Text = "停靠(&D)";
            // 
            // Dock_TopMenuItem
            // 
            this.Dock_TopMenuItem.Name = "Dock_TopMenuItem";
            this.Dock_TopMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Dock_TopMenuItem.Text = "顶端停靠(&T)";
            this.Dock_TopMenuItem.Click += new System.EventHandler(this.Dock_TopMenuItem_Click);
            // 
            // Dock_LeftMenuItem
            // 
            this.Dock_LeftMenuItem.Name = "Dock_LeftMenuItem";
            this.Dock_LeftMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Dock_LeftMenuItem.Text = "左边停靠(&L)";
            this.Dock_LeftMenuItem.Click += new System.EventHandler(this.Dock_LeftMenuItem_Click);
            // 
            // Dock_RightMenuItem
            // 
            this.Dock_RightMenuItem.Name = "Dock_RightMenuItem";
            this.Dock_RightMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Dock_RightMenuItem.Text = "右边停靠(&R)";
            this.Dock_RightMenuItem.Click += new System.EventHandler(this.Dock_RightMenuItem_Click);
            // 
            // Dock_BottomMenuItem
            // 
            this.Dock_BottomMenuItem.Name = "Dock_BottomMenuItem";
            this.Dock_BottomMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Dock_BottomMenuItem.Text = "底部停靠(&B)";
            this.Dock_BottomMenuItem.Click += new System.EventHandler(this.Dock_BottomMenuItem_Click);
            // 
            // Dock_FillMenuItem
            // 
            this.Dock_FillMenuItem.Name = "Dock_FillMenuItem";
            this.Dock_FillMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Dock_FillMenuItem.Text = "占满(&F)";
            this.Dock_FillMenuItem.Click += new System.EventHandler(this.Dock_FillMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(133, 6);
            // 
            // Dock_NoneMenuItem
            // 
            this.Dock_NoneMenuItem.Name = "Dock_NoneMenuItem";
            this.Dock_NoneMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Dock_NoneMenuItem.Text = "无停靠(&N)";
            this.Dock_NoneMenuItem.Click += new System.EventHandler(this.Dock_NoneMenuItem_Click);
            // 
            // AnchorMenuItem
            // 
            this.AnchorMenuItem.Name = "AnchorMenuItem";
            this.AnchorMenuItem.Size = new System.Drawing.Size(160, 22);
            this.AnchorMenuItem.Text = "保持边距(&P)...";
            this.AnchorMenuItem.Click += new System.EventHandler(this.AnchorMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(157, 6);
            // 
            // AlignMenuItem
            // 
            this.AlignMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Align_LeftMenuItem,
            this.Align_MiddleMenuItem,
            this.Align_RightMenuItem,
            this.toolStripMenuItem4,
            this.Align_TopMenuItem,
            this.Align_CenterMenuItem,
            this.Align_BottomMenuItem,
            this.toolStripMenuItem5,
            this.Align_ToGirdMenuItem});
            this.AlignMenuItem.Name = "AlignMenuItem";
            this.AlignMenuItem.Size = new System.Drawing.Size(160, 22);
            this.AlignMenuItem.Text = "对齐(&A)";
            // 
            // Align_LeftMenuItem
            // 
            this.Align_LeftMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Align_LeftMenuItem.Image")));
            this.Align_LeftMenuItem.Name = "Align_LeftMenuItem";
            this.Align_LeftMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_LeftMenuItem.Text = "左对齐(&L)";
            this.Align_LeftMenuItem.Click += new System.EventHandler(this.Align_LeftMenuItem_Click);
            // 
            // Align_MiddleMenuItem
            // 
            this.Align_MiddleMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Align_MiddleMenuItem.Image")));
            this.Align_MiddleMenuItem.Name = "Align_MiddleMenuItem";
            this.Align_MiddleMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_MiddleMenuItem.Text = "居中对齐(&C)";
            this.Align_MiddleMenuItem.Click += new System.EventHandler(this.Align_MiddleMenuItem_Click);
            // 
            // Align_RightMenuItem
            // 
            this.Align_RightMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Align_RightMenuItem.Image")));
            this.Align_RightMenuItem.Name = "Align_RightMenuItem";
            this.Align_RightMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_RightMenuItem.Text = "右对齐(&R)";
            this.Align_RightMenuItem.Click += new System.EventHandler(this.Align_RightMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            // 
            // Align_TopMenuItem
            // 
            this.Align_TopMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Align_TopMenuItem.Image")));
            this.Align_TopMenuItem.Name = "Align_TopMenuItem";
            this.Align_TopMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_TopMenuItem.Text = "顶端对齐(&S)";
            this.Align_TopMenuItem.Click += new System.EventHandler(this.Align_TopMenuItem_Click);
            // 
            // Align_CenterMenuItem
            // 
            this.Align_CenterMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Align_CenterMenuItem.Image")));
            this.Align_CenterMenuItem.Name = "Align_CenterMenuItem";
            this.Align_CenterMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_CenterMenuItem.Text = "中间对齐(&M)";
            this.Align_CenterMenuItem.Click += new System.EventHandler(this.Align_CenterMenuItem_Click);
            // 
            // Align_BottomMenuItem
            // 
            this.Align_BottomMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Align_BottomMenuItem.Image")));
            this.Align_BottomMenuItem.Name = "Align_BottomMenuItem";
            this.Align_BottomMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_BottomMenuItem.Text = "底部对齐(&B)";
            this.Align_BottomMenuItem.Click += new System.EventHandler(this.Align_ButtomMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(145, 6);
            // 
            // Align_ToGirdMenuItem
            // 
            this.Align_ToGirdMenuItem.Name = "Align_ToGirdMenuItem";
            this.Align_ToGirdMenuItem.Size = new System.Drawing.Size(148, 22);
            this.Align_ToGirdMenuItem.Text = "对齐到网格(&G)";
            this.Align_ToGirdMenuItem.Click += new System.EventHandler(this.Align_ToGirdMenuItem_Click);
            // 
            // FixSizeMenuItem
            // 
            this.FixSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FixSize_WidthMenuItem,
            this.FixSize_HeightMenuItem,
            this.FixSize_BothMenuItem,
            this.FixSize_ToGirdMenuItem});
            this.FixSizeMenuItem.Name = "FixSizeMenuItem";
            this.FixSizeMenuItem.Size = new System.Drawing.Size(160, 22);
            this.FixSizeMenuItem.Text = "使大小相同(&M)";
            // 
            // FixSize_WidthMenuItem
            // 
            this.FixSize_WidthMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixSize_WidthMenuItem.Image")));
            this.FixSize_WidthMenuItem.Name = "FixSize_WidthMenuItem";
            this.FixSize_WidthMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FixSize_WidthMenuItem.Text = "宽度(&W)";
            this.FixSize_WidthMenuItem.Click += new System.EventHandler(this.FixSize_WidthMiddleMenuItem_Click);
            // 
            // FixSize_HeightMenuItem
            // 
            this.FixSize_HeightMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixSize_HeightMenuItem.Image")));
            this.FixSize_HeightMenuItem.Name = "FixSize_HeightMenuItem";
            this.FixSize_HeightMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FixSize_HeightMenuItem.Text = "高度(&H)";
            this.FixSize_HeightMenuItem.Click += new System.EventHandler(this.FixSize_HeightMenuItem_Click);
            // 
            // FixSize_BothMenuItem
            // 
            this.FixSize_BothMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixSize_BothMenuItem.Image")));
            this.FixSize_BothMenuItem.Name = "FixSize_BothMenuItem";
            this.FixSize_BothMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FixSize_BothMenuItem.Text = "两者(&B)";
            this.FixSize_BothMenuItem.Click += new System.EventHandler(this.FixSize_BothMenuItem_Click);
            // 
            // FixSize_ToGirdMenuItem
            // 
            this.FixSize_ToGirdMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixSize_ToGirdMenuItem.Image")));
            this.FixSize_ToGirdMenuItem.Name = "FixSize_ToGirdMenuItem";
            this.FixSize_ToGirdMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FixSize_ToGirdMenuItem.Text = "按网格调整大小(&D)";
            this.FixSize_ToGirdMenuItem.Click += new System.EventHandler(this.FixSize_ToGirdMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(157, 6);
            // 
            // FixHSpaceMenuItem
            // 
            this.FixHSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FixHSpace_SameMenuItem,
            this.FixHSpace_AddMenuItem,
            this.FixHSpace_DecMenuItem,
            this.FixHSpace_RemoveMenuItem});
            this.FixHSpaceMenuItem.Name = "FixHSpaceMenuItem";
            this.FixHSpaceMenuItem.Size = new System.Drawing.Size(160, 22);
            this.FixHSpaceMenuItem.Text = "水平间距(&H)";
            // 
            // FixHSpace_SameMenuItem
            // 
            this.FixHSpace_SameMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixHSpace_SameMenuItem.Image")));
            this.FixHSpace_SameMenuItem.Name = "FixHSpace_SameMenuItem";
            this.FixHSpace_SameMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixHSpace_SameMenuItem.Text = "相同间隔(&E)";
            this.FixHSpace_SameMenuItem.Click += new System.EventHandler(this.FixHSpace_SameMenuItem_Click);
            // 
            // FixHSpace_AddMenuItem
            // 
            this.FixHSpace_AddMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixHSpace_AddMenuItem.Image")));
            this.FixHSpace_AddMenuItem.Name = "FixHSpace_AddMenuItem";
            this.FixHSpace_AddMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixHSpace_AddMenuItem.Text = "递增(&I)";
            this.FixHSpace_AddMenuItem.Click += new System.EventHandler(this.FixHSpace_AddMenuItem_Click);
            // 
            // FixHSpace_DecMenuItem
            // 
            this.FixHSpace_DecMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixHSpace_DecMenuItem.Image")));
            this.FixHSpace_DecMenuItem.Name = "FixHSpace_DecMenuItem";
            this.FixHSpace_DecMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixHSpace_DecMenuItem.Text = "递减(&D)";
            this.FixHSpace_DecMenuItem.Click += new System.EventHandler(this.FixHSpace_DecMenuItem_Click);
            // 
            // FixHSpace_RemoveMenuItem
            // 
            this.FixHSpace_RemoveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixHSpace_RemoveMenuItem.Image")));
            this.FixHSpace_RemoveMenuItem.Name = "FixHSpace_RemoveMenuItem";
            this.FixHSpace_RemoveMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixHSpace_RemoveMenuItem.Text = "移除(&R)";
            this.FixHSpace_RemoveMenuItem.Click += new System.EventHandler(this.FixHSpace_RemoveMenuItem_Click);
            // 
            // FixVSpaceMenuItem
            // 
            this.FixVSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FixVSpace_SameMenuItem,
            this.FixVSpace_AddMenuItem,
            this.FixVSpace_DecMenuItem,
            this.FixVSpace_RemoveMenuItem});
            this.FixVSpaceMenuItem.Name = "FixVSpaceMenuItem";
            this.FixVSpaceMenuItem.Size = new System.Drawing.Size(160, 22);
            this.FixVSpaceMenuItem.Text = "垂直间距(&V)";
            // 
            // FixVSpace_SameMenuItem
            // 
            this.FixVSpace_SameMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixVSpace_SameMenuItem.Image")));
            this.FixVSpace_SameMenuItem.Name = "FixVSpace_SameMenuItem";
            this.FixVSpace_SameMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixVSpace_SameMenuItem.Text = "相同间隔(&E)";
            this.FixVSpace_SameMenuItem.Click += new System.EventHandler(this.FixVSpace_SameMenuItem_Click);
            // 
            // FixVSpace_AddMenuItem
            // 
            this.FixVSpace_AddMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixVSpace_AddMenuItem.Image")));
            this.FixVSpace_AddMenuItem.Name = "FixVSpace_AddMenuItem";
            this.FixVSpace_AddMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixVSpace_AddMenuItem.Text = "递增(&I)";
            this.FixVSpace_AddMenuItem.Click += new System.EventHandler(this.FixVSpace_AddMenuItem_Click);
            // 
            // FixVSpace_DecMenuItem
            // 
            this.FixVSpace_DecMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixVSpace_DecMenuItem.Image")));
            this.FixVSpace_DecMenuItem.Name = "FixVSpace_DecMenuItem";
            this.FixVSpace_DecMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixVSpace_DecMenuItem.Text = "递减(&D)";
            this.FixVSpace_DecMenuItem.Click += new System.EventHandler(this.FixVSpace_DecMenuItem_Click);
            // 
            // FixVSpace_RemoveMenuItem
            // 
            this.FixVSpace_RemoveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FixVSpace_RemoveMenuItem.Image")));
            this.FixVSpace_RemoveMenuItem.Name = "FixVSpace_RemoveMenuItem";
            this.FixVSpace_RemoveMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixVSpace_RemoveMenuItem.Text = "移除(&R)";
            this.FixVSpace_RemoveMenuItem.Click += new System.EventHandler(this.FixVSpace_RemoveMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(157, 6);
            // 
            // FormCenterMenuItem
            // 
            this.FormCenterMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FormHCenter_MenuItem,
            this.FormVCenter_MenuItem});
            this.FormCenterMenuItem.Name = "FormCenterMenuItem";
            this.FormCenterMenuItem.Size = new System.Drawing.Size(160, 22);
            this.FormCenterMenuItem.Text = "在窗口中居中(&C)";
            // 
            // FormHCenter_MenuItem
            // 
            this.FormHCenter_MenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FormHCenter_MenuItem.Image")));
            this.FormHCenter_MenuItem.Name = "FormHCenter_MenuItem";
            this.FormHCenter_MenuItem.Size = new System.Drawing.Size(136, 22);
            this.FormHCenter_MenuItem.Text = "水平对齐(&H)";
            this.FormHCenter_MenuItem.Click += new System.EventHandler(this.FormHCenter_MenuItem_Click);
            // 
            // FormVCenter_MenuItem
            // 
            this.FormVCenter_MenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FormVCenter_MenuItem.Image")));
            this.FormVCenter_MenuItem.Name = "FormVCenter_MenuItem";
            this.FormVCenter_MenuItem.Size = new System.Drawing.Size(136, 22);
            this.FormVCenter_MenuItem.Text = "垂直对齐(&V)";
            this.FormVCenter_MenuItem.Click += new System.EventHandler(this.FormVCenter_MenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(157, 6);
            // 
            // TurnsMenuItem
            // 
            this.TurnsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Turns_TopMenuItem,
            this.Turns_BottomMenuItem});
            this.TurnsMenuItem.Name = "TurnsMenuItem";
            this.TurnsMenuItem.Size = new System.Drawing.Size(160, 22);
            this.TurnsMenuItem.Text = "顺序(&O)";
            // 
            // Turns_TopMenuItem
            // 
            this.Turns_TopMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Turns_TopMenuItem.Image")));
            this.Turns_TopMenuItem.Name = "Turns_TopMenuItem";
            this.Turns_TopMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Turns_TopMenuItem.Text = "置于顶层(&B)";
            this.Turns_TopMenuItem.Click += new System.EventHandler(this.Turns_TopMenuItem_Click);
            // 
            // Turns_BottomMenuItem
            // 
            this.Turns_BottomMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Turns_BottomMenuItem.Image")));
            this.Turns_BottomMenuItem.Name = "Turns_BottomMenuItem";
            this.Turns_BottomMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Turns_BottomMenuItem.Text = "置于底层(&S)";
            this.Turns_BottomMenuItem.Click += new System.EventHandler(this.Turns_ButtomMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(157, 6);
            // 
            // ControlsLock_MenuItem
            // 
            this.ControlsLock_MenuItem.CheckOnClick = true;
            this.ControlsLock_MenuItem.Name = "ControlsLock_MenuItem";
            this.ControlsLock_MenuItem.Size = new System.Drawing.Size(160, 22);
            this.ControlsLock_MenuItem.Text = "锁定控件(&L)";
            this.ControlsLock_MenuItem.Click += new System.EventHandler(this.ControlsLock_MenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AdvanceToolStripMenuItem,
            this.showGridMenuItem,
            this.RestoneFormMenuItem,
            this.showToolBoxMenuItem,
            this.项目管理ToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.viewToolStripMenuItem.Text = "视图(&V)";
            // 
            // AdvanceToolStripMenuItem
            // 
            this.AdvanceToolStripMenuItem.CheckOnClick = true;
            this.AdvanceToolStripMenuItem.Name = "AdvanceToolStripMenuItem";
            this.AdvanceToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.AdvanceToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.AdvanceToolStripMenuItem.Text = "高级属性(&A)";
            this.AdvanceToolStripMenuItem.Click += new System.EventHandler(this.AdvanceToolStripMenuItem_Click);
            // 
            // showGridMenuItem
            // 
            this.showGridMenuItem.Checked = true;
            this.showGridMenuItem.CheckOnClick = true;
            this.showGridMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showGridMenuItem.Enabled = false;
            this.showGridMenuItem.Name = "showGridMenuItem";
            this.showGridMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Alt)));
            this.showGridMenuItem.Size = new System.Drawing.Size(171, 22);
            this.showGridMenuItem.Text = "显示网格(&G)";
            this.showGridMenuItem.Click += new System.EventHandler(this.showGridMenuItem_Click);
            // 
            // RestoneFormMenuItem
            // 
            this.RestoneFormMenuItem.Enabled = false;
            this.RestoneFormMenuItem.Name = "RestoneFormMenuItem";
            this.RestoneFormMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.RestoneFormMenuItem.Size = new System.Drawing.Size(171, 22);
            this.RestoneFormMenuItem.Text = "窗体复位(&R)";
            this.RestoneFormMenuItem.Click += new System.EventHandler(this.RestoneFormMenuItem_Click);
            // 
            // showToolBoxMenuItem
            // 
            this.showToolBoxMenuItem.Checked = true;
            this.showToolBoxMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showToolBoxMenuItem.Name = "showToolBoxMenuItem";
            this.showToolBoxMenuItem.Size = new System.Drawing.Size(171, 22);
            this.showToolBoxMenuItem.Text = "工具箱(T)";
            this.showToolBoxMenuItem.Visible = false;
            // 
            // 项目管理ToolStripMenuItem
            // 
            this.项目管理ToolStripMenuItem.Name = "项目管理ToolStripMenuItem";
            this.项目管理ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.项目管理ToolStripMenuItem.Text = "项目管理";
            this.项目管理ToolStripMenuItem.Visible = false;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vedioHelpMenuItem,
            this.UpdateMenuItem,
            this.toolStripMenuItem18,
            this.访问官网ToolStripMenuItem,
            this.toolStripMenuItem16,
            this.aboutMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.helpToolStripMenuItem.Text = "帮助(&H)";
            // 
            // vedioHelpMenuItem
            // 
            this.vedioHelpMenuItem.Name = "vedioHelpMenuItem";
            this.vedioHelpMenuItem.Size = new System.Drawing.Size(178, 22);
            this.vedioHelpMenuItem.Text = "帮助(&H)";
            this.vedioHelpMenuItem.Click += new System.EventHandler(this.vedioHelpMenuItem_Click);
            // 
            // UpdateMenuItem
            // 
            this.UpdateMenuItem.Name = "UpdateMenuItem";
            this.UpdateMenuItem.Size = new System.Drawing.Size(178, 22);
            this.UpdateMenuItem.Text = "在线升级(&U)";
            this.UpdateMenuItem.Click += new System.EventHandler(this.UpdateMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem18.Text = "访问官方Q吧";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.访问官网ToolStripMenuItem_Click);
            // 
            // 访问官网ToolStripMenuItem
            // 
            this.访问官网ToolStripMenuItem.Name = "访问官网ToolStripMenuItem";
            this.访问官网ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.访问官网ToolStripMenuItem.Text = "访问Contoso Design博客";
            this.访问官网ToolStripMenuItem.Click += new System.EventHandler(this.访问官网ToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(175, 6);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(178, 22);
            this.aboutMenuItem.Text = "关于 UI设计工具(&A)";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controlDataStatusLabel,
            this.pathToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(790, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.statusStrip1_MouseDoubleClick);
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // controlDataStatusLabel
            // 
            this.controlDataStatusLabel.Name = "controlDataStatusLabel";
            this.controlDataStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // pathToolStripStatusLabel
            // 
            this.pathToolStripStatusLabel.Name = "pathToolStripStatusLabel";
            this.pathToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // tabControlContextMenuStrip
            // 
            this.tabControlContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveProjectContextMenuItem,
            this.createCopyContextMenuItem,
            this.toolStripSeparator13,
            this.closeProjectContextMenuItem,
            this.closeAllContextMenuItem,
            this.toolStripMenuItem11,
            this.copyDirContextMenuItem,
            this.openFilePathContextMenuItem});
            this.tabControlContextMenuStrip.Name = "tabControlContextMenuStrip";
            this.tabControlContextMenuStrip.Size = new System.Drawing.Size(173, 148);
            // 
            // saveProjectContextMenuItem
            // 
            this.saveProjectContextMenuItem.Name = "saveProjectContextMenuItem";
            this.saveProjectContextMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveProjectContextMenuItem.Text = "保存文件(&S)";
            this.saveProjectContextMenuItem.Click += new System.EventHandler(this.saveProjectContextMenuItem_Click);
            // 
            // createCopyContextMenuItem
            // 
            this.createCopyContextMenuItem.Name = "createCopyContextMenuItem";
            this.createCopyContextMenuItem.Size = new System.Drawing.Size(172, 22);
            this.createCopyContextMenuItem.Text = "新建当前页(&N)";
            this.createCopyContextMenuItem.Click += new System.EventHandler(this.newCurrentMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(169, 6);
            // 
            // closeProjectContextMenuItem
            // 
            this.closeProjectContextMenuItem.Name = "closeProjectContextMenuItem";
            this.closeProjectContextMenuItem.Size = new System.Drawing.Size(172, 22);
            this.closeProjectContextMenuItem.Text = "关闭文件(&C)";
            this.closeProjectContextMenuItem.Click += new System.EventHandler(this.closeProjectContextMenuItem_Click);
            // 
            // closeAllContextMenuItem
            // 
            this.closeAllContextMenuItem.Name = "closeAllContextMenuItem";
            this.closeAllContextMenuItem.Size = new System.Drawing.Size(172, 22);
            this.closeAllContextMenuItem.Text = "全部关闭(&A)";
            this.closeAllContextMenuItem.Click += new System.EventHandler(this.closeAllMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(169, 6);
            // 
            // copyDirContextMenuItem
            // 
            this.copyDirContextMenuItem.Name = "copyDirContextMenuItem";
            this.copyDirContextMenuItem.Size = new System.Drawing.Size(172, 22);
            this.copyDirContextMenuItem.Text = "复制完整路径(&D)";
            this.copyDirContextMenuItem.Click += new System.EventHandler(this.copyDirContextMenuItem_Click);
            // 
            // openFilePathContextMenuItem
            // 
            this.openFilePathContextMenuItem.Name = "openFilePathContextMenuItem";
            this.openFilePathContextMenuItem.Size = new System.Drawing.Size(172, 22);
            this.openFilePathContextMenuItem.Text = "打开所在文件夹(&O)";
            this.openFilePathContextMenuItem.Click += new System.EventHandler(this.openFilePathContextMenuItem_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.mainTabControlBase);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitter_Right);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitter_Left);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolboxPanel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.rightPanel);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(790, 439);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(790, 539);
            this.toolStripContainer1.TabIndex = 13;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.ContextMenuStrip = this.topToolStripPanelContextMenuStrip;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.commonPropertyToolStrip);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip_Control);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip_File);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip_Make);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip_Font);
            // 
            // mainTabControlBase
            // 
            this.mainTabControlBase.BackColor = System.Drawing.Color.White;
            this.mainTabControlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainTabControlBase.Controls.Add(this.mainTabControl);
            this.mainTabControlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControlBase.Location = new System.Drawing.Point(205, 0);
            this.mainTabControlBase.Name = "mainTabControlBase";
            this.mainTabControlBase.Size = new System.Drawing.Size(371, 439);
            this.mainTabControlBase.TabIndex = 18;
            this.mainTabControlBase.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mainTabControlBase_MouseDoubleClick);
            // 
            // mainTabControl
            // 
            this.mainTabControl.AllowDrop = true;
            this.mainTabControl.ContextMenuStrip = this.tabControlContextMenuStrip;
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(369, 437);
            this.mainTabControl.TabIndex = 17;
            this.mainTabControl.Visible = false;
            this.mainTabControl.DoubleClick += new System.EventHandler(this.mainTabControl_DoubleClick);
            this.mainTabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainTabControl_MouseDown);
            this.mainTabControl.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tabControl1_ControlRemoved);
            this.mainTabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.mainTabControl_Deselecting);
            this.mainTabControl.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tabControl1_ControlAdded);
            this.mainTabControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mainTabControl_KeyUp);
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.mainTabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainTabControl_KeyDown);
            // 
            // splitter_Right
            // 
            this.splitter_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter_Right.Location = new System.Drawing.Point(576, 0);
            this.splitter_Right.Name = "splitter_Right";
            this.splitter_Right.Size = new System.Drawing.Size(5, 439);
            this.splitter_Right.TabIndex = 16;
            this.splitter_Right.TabStop = false;
            this.splitter_Right.Visible = false;
            // 
            // splitter_Left
            // 
            this.splitter_Left.Location = new System.Drawing.Point(200, 0);
            this.splitter_Left.Name = "splitter_Left";
            this.splitter_Left.Size = new System.Drawing.Size(5, 439);
            this.splitter_Left.TabIndex = 14;
            this.splitter_Left.TabStop = false;
            // 
            // toolboxPanel
            // 
            this.toolboxPanel.Controls.Add(this.toolboxBottomPanel);
            this.toolboxPanel.Controls.Add(this.toolboxPanelSplitte);
            this.toolboxPanel.Controls.Add(this.toolboxTopPanel);
            this.toolboxPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolboxPanel.Location = new System.Drawing.Point(0, 0);
            this.toolboxPanel.Name = "toolboxPanel";
            this.toolboxPanel.Size = new System.Drawing.Size(200, 439);
            this.toolboxPanel.TabIndex = 14;
            // 
            // toolboxBottomPanel
            // 
            this.toolboxBottomPanel.Controls.Add(this.mainToolbox);
            this.toolboxBottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolboxBottomPanel.Location = new System.Drawing.Point(0, 275);
            this.toolboxBottomPanel.Name = "toolboxBottomPanel";
            this.toolboxBottomPanel.Size = new System.Drawing.Size(200, 164);
            this.toolboxBottomPanel.TabIndex = 1;
            this.toolboxBottomPanel.Click += new System.EventHandler(this.toolboxBottomPanel_Click);
            this.toolboxBottomPanel.DockChanged += new System.EventHandler(this.toolboxBottomPanel_DockChanged);
            this.toolboxBottomPanel.ForeColorChanged += new System.EventHandler(this.toolboxBottomPanel_ForeColorChanged);
            // 
            // mainToolbox
            // 
            this.mainToolbox.DesignerHost = null;
            this.mainToolbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainToolbox.FilePath = null;
            this.mainToolbox.Location = new System.Drawing.Point(0, 0);
            this.mainToolbox.Name = "mainToolbox";
            this.mainToolbox.SelectedCategory = null;
            this.mainToolbox.Size = new System.Drawing.Size(200, 164);
            this.mainToolbox.TabIndex = 0;
            // 
            // toolboxPanelSplitte
            // 
            this.toolboxPanelSplitte.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolboxPanelSplitte.Location = new System.Drawing.Point(0, 270);
            this.toolboxPanelSplitte.Name = "toolboxPanelSplitte";
            this.toolboxPanelSplitte.Size = new System.Drawing.Size(200, 5);
            this.toolboxPanelSplitte.TabIndex = 2;
            this.toolboxPanelSplitte.TabStop = false;
            // 
            // toolboxTopPanel
            // 
            this.toolboxTopPanel.Controls.Add(this.mainSolutionBox);
            this.toolboxTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolboxTopPanel.Location = new System.Drawing.Point(0, 0);
            this.toolboxTopPanel.Name = "toolboxTopPanel";
            this.toolboxTopPanel.Size = new System.Drawing.Size(200, 270);
            this.toolboxTopPanel.TabIndex = 0;
            this.toolboxTopPanel.ForeColorChanged += new System.EventHandler(this.toolboxTopPanel_ForeColorChanged);
            // 
            // mainSolutionBox
            // 
            this.mainSolutionBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSolutionBox.Location = new System.Drawing.Point(0, 0);
            this.mainSolutionBox.Name = "mainSolutionBox";
            this.mainSolutionBox.Size = new System.Drawing.Size(200, 270);
            this.mainSolutionBox.TabIndex = 0;
            this.mainSolutionBox.Load += new System.EventHandler(this.solutionBox1_Load);
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.propertyGirdPanel);
            this.rightPanel.Controls.Add(this.objectLayerSplitter);
            this.rightPanel.Controls.Add(this.layersPanel);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(581, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(209, 439);
            this.rightPanel.TabIndex = 18;
            this.rightPanel.Visible = false;
            // 
            // propertyGirdPanel
            // 
            this.propertyGirdPanel.Controls.Add(this.propertyGrid1);
            this.propertyGirdPanel.Controls.Add(this.propertyGirdTitlePanel);
            this.propertyGirdPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGirdPanel.Location = new System.Drawing.Point(0, 275);
            this.propertyGirdPanel.Name = "propertyGirdPanel";
            this.propertyGirdPanel.Size = new System.Drawing.Size(209, 164);
            this.propertyGirdPanel.TabIndex = 17;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 20);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(209, 144);
            this.propertyGrid1.TabIndex = 15;
            this.propertyGrid1.SelectedObjectsChanged += new System.EventHandler(this.propertyGrid1_SelectedObjectsChanged);
            // 
            // propertyGirdTitlePanel
            // 
            this.propertyGirdTitlePanel.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.propertyGirdTitlePanel.BackgroundImage = global::UIEditer.mainResource.bg;
            this.propertyGirdTitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.propertyGirdTitlePanel.Controls.Add(this.pictureBox1);
            this.propertyGirdTitlePanel.Controls.Add(this.label1);
            this.propertyGirdTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGirdTitlePanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.propertyGirdTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.propertyGirdTitlePanel.Name = "propertyGirdTitlePanel";
            this.propertyGirdTitlePanel.Size = new System.Drawing.Size(209, 20);
            this.propertyGirdTitlePanel.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 12);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(17, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "属性修改";
            // 
            // objectLayerSplitter
            // 
            this.objectLayerSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.objectLayerSplitter.Location = new System.Drawing.Point(0, 270);
            this.objectLayerSplitter.Name = "objectLayerSplitter";
            this.objectLayerSplitter.Size = new System.Drawing.Size(209, 5);
            this.objectLayerSplitter.TabIndex = 21;
            this.objectLayerSplitter.TabStop = false;
            // 
            // layersPanel
            // 
            this.layersPanel.Controls.Add(this.objectLayerTitlePanel);
            this.layersPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.layersPanel.Location = new System.Drawing.Point(0, 0);
            this.layersPanel.Name = "layersPanel";
            this.layersPanel.Size = new System.Drawing.Size(209, 270);
            this.layersPanel.TabIndex = 20;
            // 
            // objectLayerTitlePanel
            // 
            this.objectLayerTitlePanel.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.objectLayerTitlePanel.BackgroundImage = global::UIEditer.mainResource.bg;
            this.objectLayerTitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.objectLayerTitlePanel.Controls.Add(this.titlePictureBox);
            this.objectLayerTitlePanel.Controls.Add(this.titlePanelLabel);
            this.objectLayerTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.objectLayerTitlePanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.objectLayerTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.objectLayerTitlePanel.Name = "objectLayerTitlePanel";
            this.objectLayerTitlePanel.Size = new System.Drawing.Size(209, 20);
            this.objectLayerTitlePanel.TabIndex = 2;
            this.objectLayerTitlePanel.Click += new System.EventHandler(this.titlePanel_Click);
            // 
            // titlePictureBox
            // 
            this.titlePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.titlePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("titlePictureBox.Image")));
            this.titlePictureBox.Location = new System.Drawing.Point(2, 2);
            this.titlePictureBox.Name = "titlePictureBox";
            this.titlePictureBox.Size = new System.Drawing.Size(13, 12);
            this.titlePictureBox.TabIndex = 1;
            this.titlePictureBox.TabStop = false;
            this.titlePictureBox.Click += new System.EventHandler(this.titlePanel_Click);
            // 
            // titlePanelLabel
            // 
            this.titlePanelLabel.AutoSize = true;
            this.titlePanelLabel.BackColor = System.Drawing.Color.Transparent;
            this.titlePanelLabel.ForeColor = System.Drawing.Color.Black;
            this.titlePanelLabel.Location = new System.Drawing.Point(17, 4);
            this.titlePanelLabel.Name = "titlePanelLabel";
            this.titlePanelLabel.Size = new System.Drawing.Size(41, 12);
            this.titlePanelLabel.TabIndex = 0;
            this.titlePanelLabel.Text = "控件层";
            this.titlePanelLabel.Click += new System.EventHandler(this.titlePanel_Click);
            // 
            // topToolStripPanelContextMenuStrip
            // 
            this.topToolStripPanelContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topToolStripPanelContextMenuStrip_IconOnly,
            this.toolStripMenuItem7,
            this.topToolStripPanelContextMenuStrip_TextRight,
            this.topToolStripPanelContextMenuStrip_TextBottom,
            this.toolStripMenuItem14,
            this.topToolStripPanelContextMenuStrip_SelectToShow});
            this.topToolStripPanelContextMenuStrip.Name = "topToolStripPanelContextMenuStrip";
            this.topToolStripPanelContextMenuStrip.Size = new System.Drawing.Size(179, 104);
            // 
            // topToolStripPanelContextMenuStrip_IconOnly
            // 
            this.topToolStripPanelContextMenuStrip_IconOnly.Name = "topToolStripPanelContextMenuStrip_IconOnly";
            this.topToolStripPanelContextMenuStrip_IconOnly.Size = new System.Drawing.Size(178, 22);
            this.topToolStripPanelContextMenuStrip_IconOnly.Text = "只显示图标 (&I)";
            this.topToolStripPanelContextMenuStrip_IconOnly.Click += new System.EventHandler(this.topToolStripPanelContextMenuStrip_IconOnly_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(175, 6);
            // 
            // topToolStripPanelContextMenuStrip_TextRight
            // 
            this.topToolStripPanelContextMenuStrip_TextRight.Checked = true;
            this.topToolStripPanelContextMenuStrip_TextRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.topToolStripPanelContextMenuStrip_TextRight.Name = "topToolStripPanelContextMenuStrip_TextRight";
            this.topToolStripPanelContextMenuStrip_TextRight.Size = new System.Drawing.Size(178, 22);
            this.topToolStripPanelContextMenuStrip_TextRight.Text = "文字在图标右边 (&R)";
            this.topToolStripPanelContextMenuStrip_TextRight.Click += new System.EventHandler(this.topToolStripPanelContextMenuStrip_TextRight_Click);
            // 
            // topToolStripPanelContextMenuStrip_TextBottom
            // 
            this.topToolStripPanelContextMenuStrip_TextBottom.Name = "topToolStripPanelContextMenuStrip_TextBottom";
            this.topToolStripPanelContextMenuStrip_TextBottom.Size = new System.Drawing.Size(178, 22);
            this.topToolStripPanelContextMenuStrip_TextBottom.Text = "文字在图标下方 (&B)";
            this.topToolStripPanelContextMenuStrip_TextBottom.Click += new System.EventHandler(this.topToolStripPanelContextMenuStrip_TextBottom_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(175, 6);
            // 
            // topToolStripPanelContextMenuStrip_SelectToShow
            // 
            this.topToolStripPanelContextMenuStrip_SelectToShow.Checked = true;
            this.topToolStripPanelContextMenuStrip_SelectToShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.topToolStripPanelContextMenuStrip_SelectToShow.Name = "topToolStripPanelContextMenuStrip_SelectToShow";
            this.topToolStripPanelContextMenuStrip_SelectToShow.Size = new System.Drawing.Size(178, 22);
            this.topToolStripPanelContextMenuStrip_SelectToShow.Text = "选择性显示文字";
            this.topToolStripPanelContextMenuStrip_SelectToShow.Click += new System.EventHandler(this.topToolStripPanelContextMenuStrip_SelectToShow_Click);
            // 
            // commonPropertyToolStrip
            // 
            this.commonPropertyToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.commonPropertyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.typeToolStripLabel,
            this.toolStripSeparator8,
            this.toolStripLabel1,
            this.leftToolStripTextBox,
            this.toolStripLabel2,
            this.topToolStripTextBox,
            this.toolStripSeparator9,
            this.toolStripLabel3,
            this.widthToolStripTextBox,
            this.toolStripLabel4,
            this.heightToolStripTextBox,
            this.toolStripSeparator10,
            this.textToolStripLabel,
            this.textToolStripTextBox,
            this.toolStripSeparator14,
            this.propertyToolStripButton,
            this.eventToolStripButton});
            this.commonPropertyToolStrip.Location = new System.Drawing.Point(3, 0);
            this.commonPropertyToolStrip.Name = "commonPropertyToolStrip";
            this.commonPropertyToolStrip.Size = new System.Drawing.Size(614, 25);
            this.commonPropertyToolStrip.TabIndex = 5;
            this.commonPropertyToolStrip.Text = "快捷工具";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel5.Text = "类型:";
            // 
            // typeToolStripLabel
            // 
            this.typeToolStripLabel.AutoSize = false;
            this.typeToolStripLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.typeToolStripLabel.Name = "typeToolStripLabel";
            this.typeToolStripLabel.Size = new System.Drawing.Size(62, 22);
            this.typeToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel1.Text = "X:";
            // 
            // leftToolStripTextBox
            // 
            this.leftToolStripTextBox.Enabled = false;
            this.leftToolStripTextBox.Name = "leftToolStripTextBox";
            this.leftToolStripTextBox.Size = new System.Drawing.Size(35, 25);
            this.leftToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.leftToolStripTextBox_KeyDown);
            this.leftToolStripTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.leftToolStripTextBox_KeyUp);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel2.Text = "Y:";
            // 
            // topToolStripTextBox
            // 
            this.topToolStripTextBox.Enabled = false;
            this.topToolStripTextBox.Name = "topToolStripTextBox";
            this.topToolStripTextBox.Size = new System.Drawing.Size(35, 25);
            this.topToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.topToolStripTextBox_KeyDown);
            this.topToolStripTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topToolStripTextBox_KeyUp);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "W:";
            // 
            // widthToolStripTextBox
            // 
            this.widthToolStripTextBox.Enabled = false;
            this.widthToolStripTextBox.Name = "widthToolStripTextBox";
            this.widthToolStripTextBox.Size = new System.Drawing.Size(35, 25);
            this.widthToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.widthToolStripTextBox_KeyDown);
            this.widthToolStripTextBox.Leave += new System.EventHandler(this.widthToolStripTextBox_Leave);
            this.widthToolStripTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.widthToolStripTextBox_KeyUp);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel4.Text = "H:";
            // 
            // heightToolStripTextBox
            // 
            this.heightToolStripTextBox.Enabled = false;
            this.heightToolStripTextBox.Name = "heightToolStripTextBox";
            this.heightToolStripTextBox.Size = new System.Drawing.Size(35, 25);
            this.heightToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.heightToolStripTextBox_KeyDown);
            this.heightToolStripTextBox.Leave += new System.EventHandler(this.heightToolStripTextBox_Leave);
            this.heightToolStripTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.heightToolStripTextBox_KeyUp);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // textToolStripLabel
            // 
            this.textToolStripLabel.Name = "textToolStripLabel";
            this.textToolStripLabel.Size = new System.Drawing.Size(35, 22);
            this.textToolStripLabel.Text = "文本:";
            // 
            // textToolStripTextBox
            // 
            this.textToolStripTextBox.Enabled = false;
            this.textToolStripTextBox.Name = "textToolStripTextBox";
            this.textToolStripTextBox.Size = new System.Drawing.Size(130, 25);
            this.textToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textToolStripTextBox_KeyDown);
            this.textToolStripTextBox.EnabledChanged += new System.EventHandler(this.textToolStripTextBox_EnabledChanged);
            this.textToolStripTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textToolStripTextBox_KeyUp);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // propertyToolStripButton
            // 
            this.propertyToolStripButton.Enabled = false;
            this.propertyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("propertyToolStripButton.Image")));
            this.propertyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.propertyToolStripButton.Name = "propertyToolStripButton";
            this.propertyToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.propertyToolStripButton.Text = "属性";
            this.propertyToolStripButton.Click += new System.EventHandler(this.PropertyMenuItem_Click);
            // 
            // eventToolStripButton
            // 
            this.eventToolStripButton.Enabled = false;
            this.eventToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("eventToolStripButton.Image")));
            this.eventToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.eventToolStripButton.Name = "eventToolStripButton";
            this.eventToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.eventToolStripButton.Text = "响应";
            this.eventToolStripButton.Click += new System.EventHandler(this.EventMenuItem_Click);
            // 
            // toolStrip_Control
            // 
            this.toolStrip_Control.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Control.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_Control_Align_Left,
            this.toolStrip_Control_Align_Middle,
            this.toolStrip_Control_Align_Right,
            this.toolStripSeparator2,
            this.toolStrip_Control_Align_Top,
            this.toolStrip_Control_Align_Center,
            this.toolStrip_Control_Align_Bottom,
            this.toolStripSeparator3,
            this.toolStrip_Control_FixSize_Width,
            this.toolStrip_Control_FixSize_Height,
            this.toolStrip_Control_FixSize_Both,
            this.toolStrip_Control_FixSize_ToGrid,
            this.toolStripSeparator4,
            this.toolStrip_Control_FixHSpace_Same,
            this.toolStrip_Control_FixHSpace_Add,
            this.toolStrip_Control_FixHSpace_Dec,
            this.toolStrip_Control_FixHSpace_Remove,
            this.toolStripSeparator5,
            this.toolStrip_Control_FixVSpace_Same,
            this.toolStrip_Control_FixVSpace_Add,
            this.toolStrip_Control_FixVSpace_Dec,
            this.toolStrip_Control_FixVSpace_Remove,
            this.toolStripSeparator6,
            this.toolStrip_Control_FormHCenter,
            this.toolStrip_Control_FormVCenter,
            this.toolStripSeparator7,
            this.toolStrip_Control_Turns_Top,
            this.toolStrip_Control_Turns_Bottom});
            this.toolStrip_Control.Location = new System.Drawing.Point(3, 25);
            this.toolStrip_Control.Name = "toolStrip_Control";
            this.toolStrip_Control.Size = new System.Drawing.Size(554, 25);
            this.toolStrip_Control.TabIndex = 2;
            this.toolStrip_Control.Text = "操作";
            // 
            // toolStrip_Control_Align_Left
            // 
            this.toolStrip_Control_Align_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Align_Left.Enabled = false;
            this.toolStrip_Control_Align_Left.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Align_Left.Image")));
            this.toolStrip_Control_Align_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Align_Left.Name = "toolStrip_Control_Align_Left";
            this.toolStrip_Control_Align_Left.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Align_Left.Text = "左对齐";
            this.toolStrip_Control_Align_Left.Click += new System.EventHandler(this.Align_LeftMenuItem_Click);
            // 
            // toolStrip_Control_Align_Middle
            // 
            this.toolStrip_Control_Align_Middle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Align_Middle.Enabled = false;
            this.toolStrip_Control_Align_Middle.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Align_Middle.Image")));
            this.toolStrip_Control_Align_Middle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Align_Middle.Name = "toolStrip_Control_Align_Middle";
            this.toolStrip_Control_Align_Middle.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Align_Middle.Text = "居中对齐";
            this.toolStrip_Control_Align_Middle.Click += new System.EventHandler(this.Align_MiddleMenuItem_Click);
            // 
            // toolStrip_Control_Align_Right
            // 
            this.toolStrip_Control_Align_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Align_Right.Enabled = false;
            this.toolStrip_Control_Align_Right.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Align_Right.Image")));
            this.toolStrip_Control_Align_Right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Align_Right.Name = "toolStrip_Control_Align_Right";
            this.toolStrip_Control_Align_Right.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Align_Right.Text = "右对齐";
            this.toolStrip_Control_Align_Right.Click += new System.EventHandler(this.Align_RightMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Control_Align_Top
            // 
            this.toolStrip_Control_Align_Top.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Align_Top.Enabled = false;
            this.toolStrip_Control_Align_Top.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Align_Top.Image")));
            this.toolStrip_Control_Align_Top.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Align_Top.Name = "toolStrip_Control_Align_Top";
            this.toolStrip_Control_Align_Top.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Align_Top.Text = "顶端对齐";
            this.toolStrip_Control_Align_Top.Click += new System.EventHandler(this.Align_TopMenuItem_Click);
            // 
            // toolStrip_Control_Align_Center
            // 
            this.toolStrip_Control_Align_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Align_Center.Enabled = false;
            this.toolStrip_Control_Align_Center.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Align_Center.Image")));
            this.toolStrip_Control_Align_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Align_Center.Name = "toolStrip_Control_Align_Center";
            this.toolStrip_Control_Align_Center.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Align_Center.Text = "中间对齐";
            this.toolStrip_Control_Align_Center.Click += new System.EventHandler(this.Align_CenterMenuItem_Click);
            // 
            // toolStrip_Control_Align_Bottom
            // 
            this.toolStrip_Control_Align_Bottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Align_Bottom.Enabled = false;
            this.toolStrip_Control_Align_Bottom.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Align_Bottom.Image")));
            this.toolStrip_Control_Align_Bottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Align_Bottom.Name = "toolStrip_Control_Align_Bottom";
            this.toolStrip_Control_Align_Bottom.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Align_Bottom.Text = "底部对齐";
            this.toolStrip_Control_Align_Bottom.Click += new System.EventHandler(this.Align_ButtomMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Control_FixSize_Width
            // 
            this.toolStrip_Control_FixSize_Width.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixSize_Width.Enabled = false;
            this.toolStrip_Control_FixSize_Width.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixSize_Width.Image")));
            this.toolStrip_Control_FixSize_Width.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixSize_Width.Name = "toolStrip_Control_FixSize_Width";
            this.toolStrip_Control_FixSize_Width.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixSize_Width.Text = "宽度相同";
            this.toolStrip_Control_FixSize_Width.Click += new System.EventHandler(this.FixSize_WidthMiddleMenuItem_Click);
            // 
            // toolStrip_Control_FixSize_Height
            // 
            this.toolStrip_Control_FixSize_Height.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixSize_Height.Enabled = false;
            this.toolStrip_Control_FixSize_Height.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixSize_Height.Image")));
            this.toolStrip_Control_FixSize_Height.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixSize_Height.Name = "toolStrip_Control_FixSize_Height";
            this.toolStrip_Control_FixSize_Height.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixSize_Height.Text = "高度相同";
            this.toolStrip_Control_FixSize_Height.Click += new System.EventHandler(this.FixSize_HeightMenuItem_Click);
            // 
            // toolStrip_Control_FixSize_Both
            // 
            this.toolStrip_Control_FixSize_Both.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixSize_Both.Enabled = false;
            this.toolStrip_Control_FixSize_Both.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixSize_Both.Image")));
            this.toolStrip_Control_FixSize_Both.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixSize_Both.Name = "toolStrip_Control_FixSize_Both";
            this.toolStrip_Control_FixSize_Both.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixSize_Both.Text = "大小相同";
            this.toolStrip_Control_FixSize_Both.Click += new System.EventHandler(this.FixSize_BothMenuItem_Click);
            // 
            // toolStrip_Control_FixSize_ToGrid
            // 
            this.toolStrip_Control_FixSize_ToGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixSize_ToGrid.Enabled = false;
            this.toolStrip_Control_FixSize_ToGrid.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixSize_ToGrid.Image")));
            this.toolStrip_Control_FixSize_ToGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixSize_ToGrid.Name = "toolStrip_Control_FixSize_ToGrid";
            this.toolStrip_Control_FixSize_ToGrid.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixSize_ToGrid.Text = "适应到网格";
            this.toolStrip_Control_FixSize_ToGrid.Click += new System.EventHandler(this.FixSize_ToGirdMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Control_FixHSpace_Same
            // 
            this.toolStrip_Control_FixHSpace_Same.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixHSpace_Same.Enabled = false;
            this.toolStrip_Control_FixHSpace_Same.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixHSpace_Same.Image")));
            this.toolStrip_Control_FixHSpace_Same.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixHSpace_Same.Name = "toolStrip_Control_FixHSpace_Same";
            this.toolStrip_Control_FixHSpace_Same.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixHSpace_Same.Text = "相同水平间距";
            this.toolStrip_Control_FixHSpace_Same.Click += new System.EventHandler(this.FixHSpace_SameMenuItem_Click);
            // 
            // toolStrip_Control_FixHSpace_Add
            // 
            this.toolStrip_Control_FixHSpace_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixHSpace_Add.Enabled = false;
            this.toolStrip_Control_FixHSpace_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixHSpace_Add.Image")));
            this.toolStrip_Control_FixHSpace_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixHSpace_Add.Name = "toolStrip_Control_FixHSpace_Add";
            this.toolStrip_Control_FixHSpace_Add.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixHSpace_Add.Text = "水平间距递增";
            this.toolStrip_Control_FixHSpace_Add.Click += new System.EventHandler(this.FixHSpace_AddMenuItem_Click);
            // 
            // toolStrip_Control_FixHSpace_Dec
            // 
            this.toolStrip_Control_FixHSpace_Dec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixHSpace_Dec.Enabled = false;
            this.toolStrip_Control_FixHSpace_Dec.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixHSpace_Dec.Image")));
            this.toolStrip_Control_FixHSpace_Dec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixHSpace_Dec.Name = "toolStrip_Control_FixHSpace_Dec";
            this.toolStrip_Control_FixHSpace_Dec.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixHSpace_Dec.Text = "水平间距递减";
            this.toolStrip_Control_FixHSpace_Dec.Click += new System.EventHandler(this.FixHSpace_DecMenuItem_Click);
            // 
            // toolStrip_Control_FixHSpace_Remove
            // 
            this.toolStrip_Control_FixHSpace_Remove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixHSpace_Remove.Enabled = false;
            this.toolStrip_Control_FixHSpace_Remove.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixHSpace_Remove.Image")));
            this.toolStrip_Control_FixHSpace_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixHSpace_Remove.Name = "toolStrip_Control_FixHSpace_Remove";
            this.toolStrip_Control_FixHSpace_Remove.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixHSpace_Remove.Text = "移除水平间距";
            this.toolStrip_Control_FixHSpace_Remove.Click += new System.EventHandler(this.FixHSpace_RemoveMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Control_FixVSpace_Same
            // 
            this.toolStrip_Control_FixVSpace_Same.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixVSpace_Same.Enabled = false;
            this.toolStrip_Control_FixVSpace_Same.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixVSpace_Same.Image")));
            this.toolStrip_Control_FixVSpace_Same.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixVSpace_Same.Name = "toolStrip_Control_FixVSpace_Same";
            this.toolStrip_Control_FixVSpace_Same.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixVSpace_Same.Text = "相同垂直间距";
            this.toolStrip_Control_FixVSpace_Same.Click += new System.EventHandler(this.FixVSpace_SameMenuItem_Click);
            // 
            // toolStrip_Control_FixVSpace_Add
            // 
            this.toolStrip_Control_FixVSpace_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixVSpace_Add.Enabled = false;
            this.toolStrip_Control_FixVSpace_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixVSpace_Add.Image")));
            this.toolStrip_Control_FixVSpace_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixVSpace_Add.Name = "toolStrip_Control_FixVSpace_Add";
            this.toolStrip_Control_FixVSpace_Add.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixVSpace_Add.Text = "垂直间距递增";
            this.toolStrip_Control_FixVSpace_Add.Click += new System.EventHandler(this.FixVSpace_AddMenuItem_Click);
            // 
            // toolStrip_Control_FixVSpace_Dec
            // 
            this.toolStrip_Control_FixVSpace_Dec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixVSpace_Dec.Enabled = false;
            this.toolStrip_Control_FixVSpace_Dec.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixVSpace_Dec.Image")));
            this.toolStrip_Control_FixVSpace_Dec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixVSpace_Dec.Name = "toolStrip_Control_FixVSpace_Dec";
            this.toolStrip_Control_FixVSpace_Dec.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixVSpace_Dec.Text = "垂直间距递减";
            this.toolStrip_Control_FixVSpace_Dec.Click += new System.EventHandler(this.FixVSpace_DecMenuItem_Click);
            // 
            // toolStrip_Control_FixVSpace_Remove
            // 
            this.toolStrip_Control_FixVSpace_Remove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FixVSpace_Remove.Enabled = false;
            this.toolStrip_Control_FixVSpace_Remove.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FixVSpace_Remove.Image")));
            this.toolStrip_Control_FixVSpace_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FixVSpace_Remove.Name = "toolStrip_Control_FixVSpace_Remove";
            this.toolStrip_Control_FixVSpace_Remove.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FixVSpace_Remove.Text = "移除垂直间距";
            this.toolStrip_Control_FixVSpace_Remove.Click += new System.EventHandler(this.FixVSpace_RemoveMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Control_FormHCenter
            // 
            this.toolStrip_Control_FormHCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FormHCenter.Enabled = false;
            this.toolStrip_Control_FormHCenter.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FormHCenter.Image")));
            this.toolStrip_Control_FormHCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FormHCenter.Name = "toolStrip_Control_FormHCenter";
            this.toolStrip_Control_FormHCenter.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FormHCenter.Text = "水平居中";
            this.toolStrip_Control_FormHCenter.Click += new System.EventHandler(this.FormHCenter_MenuItem_Click);
            // 
            // toolStrip_Control_FormVCenter
            // 
            this.toolStrip_Control_FormVCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_FormVCenter.Enabled = false;
            this.toolStrip_Control_FormVCenter.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_FormVCenter.Image")));
            this.toolStrip_Control_FormVCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_FormVCenter.Name = "toolStrip_Control_FormVCenter";
            this.toolStrip_Control_FormVCenter.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_FormVCenter.Text = "垂直居中";
            this.toolStrip_Control_FormVCenter.Click += new System.EventHandler(this.FormVCenter_MenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Control_Turns_Top
            // 
            this.toolStrip_Control_Turns_Top.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Turns_Top.Enabled = false;
            this.toolStrip_Control_Turns_Top.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Turns_Top.Image")));
            this.toolStrip_Control_Turns_Top.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Turns_Top.Name = "toolStrip_Control_Turns_Top";
            this.toolStrip_Control_Turns_Top.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Turns_Top.Text = "置于顶层";
            this.toolStrip_Control_Turns_Top.Click += new System.EventHandler(this.Turns_TopMenuItem_Click);
            // 
            // toolStrip_Control_Turns_Bottom
            // 
            this.toolStrip_Control_Turns_Bottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Control_Turns_Bottom.Enabled = false;
            this.toolStrip_Control_Turns_Bottom.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Control_Turns_Bottom.Image")));
            this.toolStrip_Control_Turns_Bottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Control_Turns_Bottom.Name = "toolStrip_Control_Turns_Bottom";
            this.toolStrip_Control_Turns_Bottom.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Control_Turns_Bottom.Text = "置于底层";
            this.toolStrip_Control_Turns_Bottom.Click += new System.EventHandler(this.Turns_ButtomMenuItem_Click);
            // 
            // toolStrip_File
            // 
            this.toolStrip_File.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_File_New,
            this.toolStrip_File_Open,
            this.toolStrip_File_Save,
            this.toolStrip_File_SaveAll,
            this.toolStripSeparator1,
            this.toolStrip_File_Undo,
            this.toolStrip_File_Redo});
            this.toolStrip_File.Location = new System.Drawing.Point(3, 50);
            this.toolStrip_File.Name = "toolStrip_File";
            this.toolStrip_File.Size = new System.Drawing.Size(156, 25);
            this.toolStrip_File.TabIndex = 0;
            this.toolStrip_File.Text = "文件";
            // 
            // toolStrip_File_New
            // 
            this.toolStrip_File_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_File_New.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_File_New.Image")));
            this.toolStrip_File_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_File_New.Name = "toolStrip_File_New";
            this.toolStrip_File_New.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_File_New.Text = "新建";
            this.toolStrip_File_New.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStrip_File_New.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // toolStrip_File_Open
            // 
            this.toolStrip_File_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_File_Open.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_File_Open.Image")));
            this.toolStrip_File_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_File_Open.Name = "toolStrip_File_Open";
            this.toolStrip_File_Open.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_File_Open.Text = "打开";
            this.toolStrip_File_Open.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // toolStrip_File_Save
            // 
            this.toolStrip_File_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_File_Save.Enabled = false;
            this.toolStrip_File_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_File_Save.Image")));
            this.toolStrip_File_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_File_Save.Name = "toolStrip_File_Save";
            this.toolStrip_File_Save.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_File_Save.Text = "保存";
            this.toolStrip_File_Save.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // toolStrip_File_SaveAll
            // 
            this.toolStrip_File_SaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_File_SaveAll.Enabled = false;
            this.toolStrip_File_SaveAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_File_SaveAll.Image")));
            this.toolStrip_File_SaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_File_SaveAll.Name = "toolStrip_File_SaveAll";
            this.toolStrip_File_SaveAll.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_File_SaveAll.Text = "全部保存";
            this.toolStrip_File_SaveAll.Click += new System.EventHandler(this.saveAllMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_File_Undo
            // 
            this.toolStrip_File_Undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_File_Undo.Enabled = false;
            this.toolStrip_File_Undo.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_File_Undo.Image")));
            this.toolStrip_File_Undo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_File_Undo.Name = "toolStrip_File_Undo";
            this.toolStrip_File_Undo.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_File_Undo.Text = "撤销";
            this.toolStrip_File_Undo.Click += new System.EventHandler(this.undoMenuItem_Click);
            // 
            // toolStrip_File_Redo
            // 
            this.toolStrip_File_Redo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_File_Redo.Enabled = false;
            this.toolStrip_File_Redo.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_File_Redo.Image")));
            this.toolStrip_File_Redo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_File_Redo.Name = "toolStrip_File_Redo";
            this.toolStrip_File_Redo.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_File_Redo.Text = "重做";
            this.toolStrip_File_Redo.Click += new System.EventHandler(this.redoMenuItem_Click);
            // 
            // toolStrip_Make
            // 
            this.toolStrip_Make.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Make.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel8,
            this.themeToolStripComboBox,
            this.toolStrip_Make_Preview,
            this.toolStrip_Make_Capture,
            this.toolStrip_Make_MakeExe});
            this.toolStrip_Make.Location = new System.Drawing.Point(3, 75);
            this.toolStrip_Make.Name = "toolStrip_Make";
            this.toolStrip_Make.Size = new System.Drawing.Size(216, 25);
            this.toolStrip_Make.TabIndex = 4;
            this.toolStrip_Make.Text = "生成";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel8.Text = "主题:";
            this.toolStripLabel8.Visible = false;
            // 
            // themeToolStripComboBox
            // 
            this.themeToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeToolStripComboBox.Name = "themeToolStripComboBox";
            this.themeToolStripComboBox.Size = new System.Drawing.Size(75, 25);
            this.themeToolStripComboBox.Visible = false;
            this.themeToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.themeToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStrip_Make_Preview
            // 
            this.toolStrip_Make_Preview.Enabled = false;
            this.toolStrip_Make_Preview.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Make_Preview.Image")));
            this.toolStrip_Make_Preview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Make_Preview.Name = "toolStrip_Make_Preview";
            this.toolStrip_Make_Preview.Size = new System.Drawing.Size(49, 22);
            this.toolStrip_Make_Preview.Text = "预览";
            this.toolStrip_Make_Preview.Click += new System.EventHandler(this.previewDesignerMenuItem_Click);
            // 
            // toolStrip_Make_Capture
            // 
            this.toolStrip_Make_Capture.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.到本地ToolStripMenuItem,
            this.ToClipboradToolStripMenuItem});
            this.toolStrip_Make_Capture.Enabled = false;
            this.toolStrip_Make_Capture.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Make_Capture.Image")));
            this.toolStrip_Make_Capture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Make_Capture.Name = "toolStrip_Make_Capture";
            this.toolStrip_Make_Capture.Size = new System.Drawing.Size(82, 22);
            this.toolStrip_Make_Capture.Text = "导出图片";
            this.toolStrip_Make_Capture.Click += new System.EventHandler(this.designCaptureiMenuItem_Click);
            // 
            // 到本地ToolStripMenuItem
            // 
            this.到本地ToolStripMenuItem.Name = "到本地ToolStripMenuItem";
            this.到本地ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.到本地ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.到本地ToolStripMenuItem.Text = "到本地磁盘...";
            this.到本地ToolStripMenuItem.Click += new System.EventHandler(this.到本地ToolStripMenuItem_Click);
            // 
            // ToClipboradToolStripMenuItem
            // 
            this.ToClipboradToolStripMenuItem.Name = "ToClipboradToolStripMenuItem";
            this.ToClipboradToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.ToClipboradToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ToClipboradToolStripMenuItem.Text = "到剪贴板";
            this.ToClipboradToolStripMenuItem.Click += new System.EventHandler(this.ToClipboradToolStripMenuItem_Click);
            // 
            // toolStrip_Make_MakeExe
            // 
            this.toolStrip_Make_MakeExe.Enabled = false;
            this.toolStrip_Make_MakeExe.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Make_MakeExe.Image")));
            this.toolStrip_Make_MakeExe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Make_MakeExe.Name = "toolStrip_Make_MakeExe";
            this.toolStrip_Make_MakeExe.Size = new System.Drawing.Size(73, 22);
            this.toolStrip_Make_MakeExe.Text = "导出原型";
            this.toolStrip_Make_MakeExe.Click += new System.EventHandler(this.makeExeMenuItem_Click);
            // 
            // toolStrip_Font
            // 
            this.toolStrip_Font.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Font.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.toolStrip_Font_FontList,
            this.toolStripLabel7,
            this.toolStrip_Font_Size,
            this.toolStrip_Font_LabelH_Label,
            this.toolStrip_Font_LabelH,
            this.toolStripSeparator17,
            this.toolStrip_Font_Bold,
            this.toolStrip_Font_Italic,
            this.toolStrip_Font_Underline,
            this.toolStrip_Font_Strikeout,
            this.toolStrip_Font_ForeColor});
            this.toolStrip_Font.Location = new System.Drawing.Point(3, 100);
            this.toolStrip_Font.Name = "toolStrip_Font";
            this.toolStrip_Font.Size = new System.Drawing.Size(475, 25);
            this.toolStrip_Font.TabIndex = 6;
            this.toolStrip_Font.Visible = false;
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel6.Text = "字体:";
            // 
            // toolStrip_Font_FontList
            // 
            this.toolStrip_Font_FontList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.toolStrip_Font_FontList.DropDownHeight = 156;
            this.toolStrip_Font_FontList.DropDownWidth = 181;
            this.toolStrip_Font_FontList.IntegralHeight = false;
            this.toolStrip_Font_FontList.Name = "toolStrip_Font_FontList";
            this.toolStrip_Font_FontList.Size = new System.Drawing.Size(121, 25);
            this.toolStrip_Font_FontList.ToolTipText = "字体";
            this.toolStrip_Font_FontList.TextChanged += new System.EventHandler(this.toolStrip_Font_FontList_TextChanged);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel7.Text = "大小:";
            // 
            // toolStrip_Font_Size
            // 
            this.toolStrip_Font_Size.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.toolStrip_Font_Size.Name = "toolStrip_Font_Size";
            this.toolStrip_Font_Size.Size = new System.Drawing.Size(75, 25);
            this.toolStrip_Font_Size.ToolTipText = "大小";
            this.toolStrip_Font_Size.TextChanged += new System.EventHandler(this.toolStrip_Font_Size_TextChanged);
            // 
            // toolStrip_Font_LabelH_Label
            // 
            this.toolStrip_Font_LabelH_Label.Name = "toolStrip_Font_LabelH_Label";
            this.toolStrip_Font_LabelH_Label.Size = new System.Drawing.Size(35, 22);
            this.toolStrip_Font_LabelH_Label.Text = "行距:";
            this.toolStrip_Font_LabelH_Label.Visible = false;
            // 
            // toolStrip_Font_LabelH
            // 
            this.toolStrip_Font_LabelH.Name = "toolStrip_Font_LabelH";
            this.toolStrip_Font_LabelH.Size = new System.Drawing.Size(35, 25);
            this.toolStrip_Font_LabelH.ToolTipText = "行距";
            this.toolStrip_Font_LabelH.Visible = false;
            this.toolStrip_Font_LabelH.TextChanged += new System.EventHandler(this.toolStrip_Font_LabelH_TextChanged);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Font_Bold
            // 
            this.toolStrip_Font_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Font_Bold.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Font_Bold.Image")));
            this.toolStrip_Font_Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Font_Bold.Name = "toolStrip_Font_Bold";
            this.toolStrip_Font_Bold.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Font_Bold.Text = "加粗";
            this.toolStrip_Font_Bold.ToolTipText = "加粗";
            this.toolStrip_Font_Bold.Click += new System.EventHandler(this.toolStrip_Font_Style_Click);
            // 
            // toolStrip_Font_Italic
            // 
            this.toolStrip_Font_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Font_Italic.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Font_Italic.Image")));
            this.toolStrip_Font_Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Font_Italic.Name = "toolStrip_Font_Italic";
            this.toolStrip_Font_Italic.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Font_Italic.Text = "倾斜";
            this.toolStrip_Font_Italic.Click += new System.EventHandler(this.toolStrip_Font_Style_Click);
            // 
            // toolStrip_Font_Underline
            // 
            this.toolStrip_Font_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Font_Underline.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Font_Underline.Image")));
            this.toolStrip_Font_Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Font_Underline.Name = "toolStrip_Font_Underline";
            this.toolStrip_Font_Underline.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Font_Underline.Text = "下划线";
            this.toolStrip_Font_Underline.Click += new System.EventHandler(this.toolStrip_Font_Style_Click);
            // 
            // toolStrip_Font_Strikeout
            // 
            this.toolStrip_Font_Strikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Font_Strikeout.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Font_Strikeout.Image")));
            this.toolStrip_Font_Strikeout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Font_Strikeout.Name = "toolStrip_Font_Strikeout";
            this.toolStrip_Font_Strikeout.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Font_Strikeout.Text = "删除线";
            this.toolStrip_Font_Strikeout.Click += new System.EventHandler(this.toolStrip_Font_Style_Click);
            // 
            // toolStrip_Font_ForeColor
            // 
            this.toolStrip_Font_ForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Font_ForeColor.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Font_ForeColor.Image")));
            this.toolStrip_Font_ForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Font_ForeColor.Name = "toolStrip_Font_ForeColor";
            this.toolStrip_Font_ForeColor.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Font_ForeColor.Text = "颜色";
            this.toolStrip_Font_ForeColor.Click += new System.EventHandler(this.toolStrip_Font_ForeColor_Click);
            // 
            // dalrivikBlog_Logo
            // 
            this.dalrivikBlog_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dalrivikBlog_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dalrivikBlog_Logo.Image = global::UIEditer.mainResource.dalrivik_logo;
            this.dalrivikBlog_Logo.Location = new System.Drawing.Point(723, 0);
            this.dalrivikBlog_Logo.Name = "dalrivikBlog_Logo";
            this.dalrivikBlog_Logo.Size = new System.Drawing.Size(67, 23);
            this.dalrivikBlog_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dalrivikBlog_Logo.TabIndex = 14;
            this.dalrivikBlog_Logo.TabStop = false;
            this.defaultToolTip.SetToolTip(this.dalrivikBlog_Logo, "访问 Contoso Design Blog");
            this.dalrivikBlog_Logo.Click += new System.EventHandler(this.cdcBlog_Logo_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 585);
            this.Controls.Add(this.dalrivikBlog_Logo);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.maniMenuStrip);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.maniMenuStrip;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "UIDesigner";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.maniMenuStrip.ResumeLayout(false);
            this.maniMenuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControlContextMenuStrip.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.mainTabControlBase.ResumeLayout(false);
            this.toolboxPanel.ResumeLayout(false);
            this.toolboxBottomPanel.ResumeLayout(false);
            this.toolboxTopPanel.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.propertyGirdPanel.ResumeLayout(false);
            this.propertyGirdTitlePanel.ResumeLayout(false);
            this.propertyGirdTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.layersPanel.ResumeLayout(false);
            this.objectLayerTitlePanel.ResumeLayout(false);
            this.objectLayerTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).EndInit();
            this.topToolStripPanelContextMenuStrip.ResumeLayout(false);
            this.commonPropertyToolStrip.ResumeLayout(false);
            this.commonPropertyToolStrip.PerformLayout();
            this.toolStrip_Control.ResumeLayout(false);
            this.toolStrip_Control.PerformLayout();
            this.toolStrip_File.ResumeLayout(false);
            this.toolStrip_File.PerformLayout();
            this.toolStrip_Make.ResumeLayout(false);
            this.toolStrip_Make.PerformLayout();
            this.toolStrip_Font.ResumeLayout(false);
            this.toolStrip_Font.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrivikBlog_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
	}
}
