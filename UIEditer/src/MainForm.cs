/*
 * Sets up the editor's main window and wires it to the design-host, toolbox, property and library
 * code. The constructor reads the auto-update setting, builds the designer controls and registers
 * the toolbox and property grid with a HostSurfaceManager. MainForm_Load then fills static hook
 * fields on the library classes, places the tool strips, loads the font and theme lists, and opens
 * any project path passed on the command line. While running, DefWndProc accepts .uid paths sent
 * by other processes through WM_COPYDATA and opens them unless CheckFileName reports them already
 * open. CurrentDocumentsHostControl maps the selected tab to its design host.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Collections;

using ControlLibrary;
using HostLoaderLibrary;
using ImageProcess;

namespace UIEditer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs in a fixed order: update timer, then InitializeComponent, then CustomInitialize,
        /// then storing the command-line path. The path is only stored here; MainForm_Load opens it
        /// once all services and hooks are in place.
        /// </summary>
        public MainForm(string[] args)
        {
            checkUpdateTimer = new System.Windows.Forms.Timer();
            checkUpdateTimer.Tag = "";
            // 1000 ms gives one Tick per second while the timer is enabled. A Windows Forms timer
            // ticks on the UI thread, so no tick runs before the message loop starts.
            checkUpdateTimer.Interval = 1000;
            checkUpdateTimer.Tick += new EventHandler(checkUpdateTimer_Tick);
            // The config file is opened only for this one read and closed right after. When
            // "AutoUpdate" is absent, the default true is used, so the update check runs unless
            // the setting turns it off.
            Config.OpenXML();
            bool automaticUpdate = Config.GetBoolProperty("AutoUpdate", true);
            Config.CloseXML();
            if (automaticUpdate == true)
            {
                // The timer is created and hooked in either case but is enabled only here. With
                // AutoUpdate off, checkUpdateTimer_Tick never fires unless other code enables the
                // timer.
                checkUpdateTimer.Enabled = true;
            }
            InitializeComponent();
            // Moves the property-grid panel to the front of its parent's z-order. Among docked
            // siblings, this also changes the order in which WinForms lays them out.
            propertyGirdPanel.BringToFront();
            // Must follow InitializeComponent, because it passes mainToolbox and propertyGrid1 to
            // the host surface manager as services.
            CustomInitialize();
            if (args.Length > 0)
            {
                // Only the first argument is used; any further arguments are ignored.
                projectNameFromMain = args[0];
            }
        }


        #region 与其他进程通信
        /// <summary>
        /// 重载虚拟方法DefWndProc，用来接收WM_COPYDATA消息
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            // Only WM_COPYDATA is handled here. Every other message goes to the base
            // implementation.
            switch (m.Msg)
            {
                // Another process sends a file path as the lpData string of a COPYDATASTRUCT.
                case USER32.WM_COPYDATA:
                    USER32.COPYDATASTRUCT dataStruct = new USER32.COPYDATASTRUCT();
                    Type type = dataStruct.GetType();
       
                    // GetLParam marshals the structure that lParam points to into a managed
                    // COPYDATASTRUCT of the given type, which turns lpData into a managed string.
                    dataStruct = (USER32.COPYDATASTRUCT)m.GetLParam(type);
                    string strMsg = dataStruct.lpData;
                    // The extension test is case-insensitive through ToLower, so "A.UID" is
                    // accepted. A path with any other ending is dropped without a reply.
                    if (strMsg.ToLower().EndsWith(".uid"))
                    {
                        // A result of -1 from CheckFileName means the file is not open in any tab,
                        // so it is loaded. Any other result shows an error dialog saying the file
                        // is already open.
                        if (CheckFileName(strMsg) == -1)
                        {
                            OpenProject(strMsg);
                        }
                        else
                        {
                            MessageBox.Show("文件 " + strMsg + " 已经处于打开状态.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // The message is consumed here even when the path was rejected; it is not
                    // passed to base.DefWndProc.
                    break;
                default:
                    // Keeps default window behaviour for all messages this override does not
                    // handle.
                    base.DefWndProc(ref m);
                    break;
            }
        }
        #endregion

        #region 自定义的变量
        /// <summary>
        /// 成员变量_formCount
        /// </summary>
        private int _formCount;
        /// <summary>
        /// 成员变量_hostSurfaceManager
        /// </summary>
        private HostSurfaceManager _hostSurfaceManager;
        /// <summary>
        /// 成员变量_demoHostLoader
        /// </summary>
        private DemoHostLoader _demoHostLoader;
        /// <summary>
        /// Starts at (0,0); nothing in the code shown here changes it.
        /// </summary>
        private System.Drawing.Point controlPoint = new Point(0, 0);
        /// <summary>
        /// Starts at 0×0; nothing in the code shown here changes it.
        /// </summary>
        private System.Drawing.Size controlSize = new Size(0, 0);
        /// <summary>
        /// Holds the value 8; nothing in the code shown here reads it.
        /// </summary>
        private int PreviewKeyDownLargeChange = 8;
        /// <summary>
        /// 自定义将要加载的项目的路径
        /// </summary>
        private System.Collections.ArrayList projectPathArrayList;

        /// <summary>
        /// Public and true by default, so code outside this form can clear it.
        /// </summary>
        public bool isNeedSaveWhenClosing = true;


        /// <summary>
        /// Set by the constructor from args[0] and read once at the end of MainForm_Load. It stays
        /// null when the program starts without arguments.
        /// </summary>
        private string projectNameFromMain;

        /// <summary>
        /// Static, so it is shared by every MainForm instance and can be reached without a form
        /// reference.
        /// </summary>
        public static SplashForm TheSplashForm;

        private int[] CustomColorsList;

        /// <summary>
        /// 记录用户的数据
        /// </summary>
        private UserRecord userRecord = new UserRecord();
        private int scaleIndex;
        /// <summary>
        /// These four buttons are never added to the form. MainForm_Load creates them and attaches
        /// Click handlers, and hands two of them to library classes, so code there can reach
        /// handlers in this form through the button.
        /// </summary>
        private Button assistOpenTempaleButton;
        private Button assistMenuCommandButton;
        private Button assistPropertyLibraryButton;
        private Button assistUpdateFormButton;
        /// <summary>
        /// Nothing in the code shown here reads or writes it.
        /// </summary>
        private string tempClickType;
        #endregion

        #region 界面控件
        /// <summary>
        /// Component container that InitializeComponent uses for the non-visual components it
        /// creates. The fields below are the designer-created menus, tool strips, panels and grids.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.MenuStrip maniMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AdvanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem selectallMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AlignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Align_LeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Align_MiddleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Align_RightMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem Align_TopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Align_CenterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Align_BottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem Align_ToGirdMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixSize_WidthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixSize_HeightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixSize_BothMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixSize_ToGirdMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem FixHSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixHSpace_SameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixHSpace_AddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixHSpace_DecMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixHSpace_RemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixVSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixVSpace_SameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixVSpace_AddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixVSpace_DecMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixVSpace_RemoveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem FormCenterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FormHCenter_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem FormVCenter_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem TurnsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Turns_TopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Turns_BottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem ControlsLock_MenuItem;
        private System.Windows.Forms.ContextMenuStrip tabControlContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem saveProjectContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeProjectContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem copyDirContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFilePathContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designPreviewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designCaptureiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeExeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem PropertyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripMenuItem showGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolBoxMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem SaveForOtherMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripStatusLabel controlDataStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem DockMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Dock_TopMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem Dock_LeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Dock_RightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Dock_BottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem Dock_NoneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Dock_FillMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vedioHelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip_File;
        private System.Windows.Forms.ToolStripButton toolStrip_File_New;
        private System.Windows.Forms.ToolStripButton toolStrip_File_Open;
        private System.Windows.Forms.ToolStripButton toolStrip_File_Save;
        private System.Windows.Forms.ToolStripButton toolStrip_File_SaveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip_Control;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Align_Left;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Align_Middle;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Align_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Align_Top;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Align_Center;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Align_Bottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixSize_Width;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixSize_Height;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixSize_Both;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixSize_ToGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixHSpace_Same;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixHSpace_Add;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixHSpace_Dec;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixHSpace_Remove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixVSpace_Same;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixVSpace_Add;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixVSpace_Dec;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FixVSpace_Remove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FormHCenter;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_FormVCenter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Turns_Top;
        private System.Windows.Forms.ToolStripButton toolStrip_Control_Turns_Bottom;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.Splitter splitter_Right;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.ContextMenuStrip topToolStripPanelContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem topToolStripPanelContextMenuStrip_IconOnly;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem topToolStripPanelContextMenuStrip_TextRight;
        private System.Windows.Forms.ToolStripMenuItem topToolStripPanelContextMenuStrip_TextBottom;
        private System.Windows.Forms.ToolStrip toolStrip_Make;
        private System.Windows.Forms.ToolStripButton toolStrip_Make_Preview;
        private System.Windows.Forms.ToolStripButton toolStrip_Make_MakeExe;
        private System.Windows.Forms.Panel toolboxPanel;
        private System.Windows.Forms.Panel toolboxBottomPanel;
        private System.Windows.Forms.Panel toolboxTopPanel;
        private System.Windows.Forms.Splitter toolboxPanelSplitte;
        private System.Windows.Forms.ToolStripMenuItem 项目PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSolutionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageSolutionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 项目管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip commonPropertyToolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox leftToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox topToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox widthToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox heightToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel typeToolStripLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel textToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox textToolStripTextBox;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        /// <summary>
        /// Undo/redo menu items and buttons are public so that code outside the form can enable or
        /// disable them.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem undoMenuItem;
        public System.Windows.Forms.ToolStripMenuItem redoMenuItem;
        public System.Windows.Forms.ToolStripButton toolStrip_File_Undo;
        public System.Windows.Forms.ToolStripButton toolStrip_File_Redo;
        private System.Windows.Forms.ToolStripMenuItem EventMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTemplateMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveTemplateMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem AddSolutionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UILibraryMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel pathToolStripStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem topToolStripPanelContextMenuStrip_SelectToShow;
        /// <summary>
        /// Public container holding the tool strips, which MainForm_Load repositions.
        /// </summary>
        public System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem UpdateMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem closeAllContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createCopyContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newCurrentMenuItem;
        private System.Windows.Forms.ToolStripButton propertyToolStripButton;
        private System.Windows.Forms.ToolStripButton eventToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.Panel mainTabControlBase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem latelyFilesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempToolStripMenuItem;
        /// <summary>
        /// Public, so other classes can reach the solution tree directly.
        /// </summary>
        public SolutionManager.SolutionBox mainSolutionBox;
        private System.Windows.Forms.ToolStripMenuItem AnchorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlRelevancyMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// Created and configured in the constructor rather than in InitializeComponent; Tag starts
        /// as an empty string.
        /// </summary>
        private System.Windows.Forms.Timer checkUpdateTimer;
        private System.Windows.Forms.ToolStripMenuItem fileManageSolutionMenuItem;
        /// <summary>
        /// Public toolbox, which CustomInitialize also registers as the IToolboxService for design
        /// surfaces.
        /// </summary>
        public ToolboxLibrary.Toolbox mainToolbox;
        private System.Windows.Forms.ToolStrip toolStrip_Font;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripComboBox toolStrip_Font_FontList;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripComboBox toolStrip_Font_Size;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStrip_Font_Bold;
        private System.Windows.Forms.ToolStripButton toolStrip_Font_Italic;
        private System.Windows.Forms.ToolStripButton toolStrip_Font_Underline;
        private System.Windows.Forms.ToolStripButton toolStrip_Font_Strikeout;
        private System.Windows.Forms.ToolStripLabel toolStrip_Font_LabelH_Label;
        private System.Windows.Forms.ToolStripTextBox toolStrip_Font_LabelH;
        private System.Windows.Forms.ToolStripButton toolStrip_Font_ForeColor;
        private System.Windows.Forms.ToolStripMenuItem 界面风格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hummerStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox themeToolStripComboBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导到剪贴板CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoneFormMenuItem;
        /// <summary>
        /// The object-layer panel shown in the right-hand area next to the property grid.
        /// </summary>
        private ObjectLayers layersPanel;
        private System.Windows.Forms.Panel objectLayerTitlePanel;
        private System.Windows.Forms.PictureBox titlePictureBox;
        private System.Windows.Forms.Label titlePanelLabel;
        private System.Windows.Forms.Panel propertyGirdTitlePanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel propertyGirdPanel;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.Splitter objectLayerSplitter;
        private System.Windows.Forms.ToolStripMenuItem 访问官网ToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStrip_Make_Capture;
        private System.Windows.Forms.ToolStripMenuItem 到本地ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToClipboradToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出到本地ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 到剪贴板ToolStripMenuItem;
        private System.Windows.Forms.PictureBox dalrivikBlog_Logo;
        private System.Windows.Forms.ToolTip defaultToolTip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        #endregion

        /// <summary>
        ///  获取当前文档索引
        /// </summary>
        private int CurrentDocumentsDesignIndex
        {
            get
            {
                // SelectedIndex is -1 when no tab is selected, for example when no document is
                // open.
                return this.mainTabControl.SelectedIndex;
            }
        }

		private HostControl CurrentDocumentsHostControl
        {
            get
            {
                // The null result covers two cases: no tab selected (-1), or an index past the
                // last tab page. Callers must handle null.
                if (CurrentDocumentsDesignIndex == -1)
                {
                    return null;
                }
                else if (mainTabControl.TabPages.Count <= CurrentDocumentsDesignIndex)
                {
                    // Returns null when the index is not below the tab page count. Example: with 2
                    // pages, index 2 gives null.
                    return null;
                }
				// Relies on each design tab page holding its HostControl as its first child
				// control. The cast does not check the type, so a page built differently breaks
				// this getter.
				HostControl _UIIsland = (HostControl)this.mainTabControl.TabPages[CurrentDocumentsDesignIndex].Controls[0];
                return _UIIsland;
            }
        }

        #region 初始化
        /// <summary>
        /// 自定义初始化
        /// </summary>
        private void CustomInitialize()
        {
            // A single manager is created for the form's lifetime. Services added to it are
            // registered before any document is opened.
            _hostSurfaceManager = new HostSurfaceManager();
            // Registers the toolbox under the IToolboxService interface, so designer code can look
            // it up by that type.
            _hostSurfaceManager.AddService(typeof(System.Drawing.Design.IToolboxService), mainToolbox);
            // The property grid is keyed by its own concrete type rather than an interface, so
            // lookups must ask for typeof(PropertyGrid).
            _hostSurfaceManager.AddService(typeof(System.Windows.Forms.PropertyGrid), propertyGrid1);        
            // Created once and kept for the form's lifetime.
            _demoHostLoader = new DemoHostLoader();
            // Starts empty.
            projectPathArrayList = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Wires the form to the rest of the program once the window exists. It stores shortcuts,
        /// sets minimum box widths, registers static hooks and delegates, positions the tool
        /// strips, fills the font, size and theme lists and the recent-files menu. It opens the
        /// command-line project last, so every hook is set before a document loads.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            #region 初始化菜单参数
            // Each item's designed shortcut is saved in its Tag. Other code can then read the
            // original key combination even after ShortcutKeys has been changed or cleared.
            copyMenuItem.Tag = copyMenuItem.ShortcutKeys;
            cutMenuItem.Tag = cutMenuItem.ShortcutKeys;
            pasteMenuItem.Tag = pasteMenuItem.ShortcutKeys;
            deleteMenuItem.Tag = deleteMenuItem.ShortcutKeys;
			#endregion
			// Applied to every text-entry control on the form: the five quick-property boxes, the
			// three font-strip inputs, the property grid and the solution box.
			SetControlUseSystemEditCommand(this.leftToolStripTextBox);
			SetControlUseSystemEditCommand(this.topToolStripTextBox);
			SetControlUseSystemEditCommand(this.widthToolStripTextBox);
			SetControlUseSystemEditCommand(this.heightToolStripTextBox);
			SetControlUseSystemEditCommand(this.textToolStripTextBox);
			SetControlUseSystemEditCommand(this.toolStrip_Font_FontList);
			SetControlUseSystemEditCommand(this.toolStrip_Font_Size);
			SetControlUseSystemEditCommand(this.toolStrip_Font_LabelH);
			SetControlUseSystemEditCommand(this.propertyGrid1);
            SetControlUseSystemEditCommand(mainSolutionBox);
            // Mono lays a ToolStripTextBox out at the width of its text, which is empty when the
            // strip is built; the quick-property boxes keep their designed widths as a minimum.
            foreach (ToolStripTextBox box in new ToolStripTextBox[] { leftToolStripTextBox, topToolStripTextBox, widthToolStripTextBox, heightToolStripTextBox, textToolStripTextBox })
                box.TextBox.MinimumSize = new Size(box == textToolStripTextBox ? 130 : 35, 0);
            
            #region makeup button
            // The buttons are created here rather than in the constructor, so their Click handlers
            // are attached only once the form is loading.
            assistOpenTempaleButton = new Button();
            assistOpenTempaleButton.Click += new EventHandler(assistOpenTempaleButton_Click);
            assistMenuCommandButton = new Button();
            assistMenuCommandButton.Click += new EventHandler(assistMenuCommandButton_Click);
            assistPropertyLibraryButton = new Button();
            assistPropertyLibraryButton.Click += new EventHandler(assistPropertyLibraryButton_Click);
            assistUpdateFormButton = new Button();
            assistUpdateFormButton.Click += new EventHandler(assistUpdateFormButton_Click);
            // The tab control and property grid are stored in static fields, so the menu-command
            // code can work on the current document without a MainForm reference.
            HostLoaderLibrary.memuCommand.FormTabControl = this.mainTabControl;
            HostLoaderLibrary.memuCommand.FormPropertyGrid = this.propertyGrid1;
            // The field is assigned null first and then the button; any effect of the null
            // assignment depends on that field's setter, which this code does not show.
            HostLoaderLibrary.memuCommand.assistMenuCommandButton = null;
            HostLoaderLibrary.memuCommand.assistMenuCommandButton = assistMenuCommandButton;
            // Handing the button over lets PropertyLibrary reach assistPropertyLibraryButton_Click
            // in this form through it.
            PropertyLibrary.Command.assistPropertyLibraryButton = assistPropertyLibraryButton;
            #endregion
            // Static reference to this form; if a second MainForm loaded, it would replace this
            // one here.
            ControlLibrary.Command.TheMainForm = this;     
            // StartHook reports failure through its bool result instead of throwing. On failure,
            // loading continues after the error dialog, which says mouse-operation control failed
            // to load.
            if (!HOOK.StartHook(this))
            {
                
                MessageBox.Show("鼠标操作控制载入失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Fills static delegate slots on PropertyLibrary.Command. Code that holds only that
            // class can then open the UI library form and add, delete or finish tab pages through
            // these targets.
            PropertyLibrary.Command.CallUILibrary = new PropertyLibrary.Command.VoidDelegate(PictureLibrary.UILibraryForm.GetUIFromLibrary);
            PropertyLibrary.Command.TabControlAddTabPages = new PropertyLibrary.Command.ObjsDelegate(HostLoaderLibrary.memuCommand.UICommandNode.TabControlAddTabPages);
            PropertyLibrary.Command.TabControlDeleteTabPages = new PropertyLibrary.Command.ObjsDelegate(HostLoaderLibrary.memuCommand.UICommandNode.TabControlDeleteTabPages);
            PropertyLibrary.Command.TabControlEndTabPages = new PropertyLibrary.Command.VoidDelegate2(HostLoaderLibrary.memuCommand.UICommandNode.TabControlEndTabPages);
            #region 排位置
            // The strips are placed in two rows 25 pixels apart. Row y=0 holds File at x=3, the
            // common-property strip at 159 and Make at 773. Row y=25 holds Control at 3 and Font
            // at 557. These values override any positions the strips got from the designer.
            toolStrip_File.Location = new System.Drawing.Point(3, 0);
            this.commonPropertyToolStrip.Location = new System.Drawing.Point(159, 0);
            this.toolStrip_Control.Location = new System.Drawing.Point(3, 25);
            this.toolStrip_Make.Location = new System.Drawing.Point(773, 0);
            this.toolStrip_Font.Location = new System.Drawing.Point(557, 25);
            #endregion
            // Applied to each of the five tool strips positioned above.
            SetToolStripCanDrop(toolStrip_File);
            SetToolStripCanDrop(commonPropertyToolStrip);
            SetToolStripCanDrop(toolStrip_Control);
            SetToolStripCanDrop(toolStrip_Make);
            SetToolStripCanDrop(toolStrip_Font);

            // Applied to both the tab control and the panel behind it, mainTabControlBase.
            MakeDragDropUidFileEnabled(this.mainTabControl);
            MakeDragDropUidFileEnabled(mainTabControlBase);


            #region 初始化字体
            // Lists installed font families to fill the font combo box.
            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
            foreach (System.Drawing.FontFamily fontFamily in installedFontCollection.Families)
            {
                // Families without a Regular style are left out of the list entirely.
                if (fontFamily.IsStyleAvailable(FontStyle.Regular))
                {
                    // Each entry records which extra styles the family supports. Example: a family
                    // offering only Regular and Bold gets Bold true and Italic, Strikeout and
                    // Underline false.
                    FontControl.FontFamilyValuableStyle temp = new FontControl.FontFamilyValuableStyle(fontFamily.Name);
                    temp.Bold = fontFamily.IsStyleAvailable(FontStyle.Bold);
                    temp.Italic = fontFamily.IsStyleAvailable(FontStyle.Italic);
                    temp.Strikeout = fontFamily.IsStyleAvailable(FontStyle.Strikeout);
                    temp.Underline = fontFamily.IsStyleAvailable(FontStyle.Underline);
                    toolStrip_Font_FontList.Items.Add(temp);
                }

            }
            // InstalledFontCollection holds GDI+ resources, so it is disposed once the list is
            // built.
            installedFontCollection.Dispose();
            // Sixteen numeric point sizes from 8 to 72 come first, in ascending order.
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(8.0f, "8"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(9.0f, "9"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(10.0f, "10"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(11.0f, "11"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(12.0f, "12"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(14.0f, "14"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(16.0f, "16"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(18.0f, "18"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(20.0f, "20"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(22.0f, "22"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(24.0f, "24"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(26.0f, "26"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(28.0f, "28"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(36.0f, "36"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(48.0f, "48"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(72.0f, "72"));
            // Fifteen named Chinese sizes follow, from largest to smallest, each with its point
            // value. Example: "五号" maps to 10.5. Several values also appear among the numeric
            // entries, such as 36, 24, 18, 12 and 9, so those values occur twice in the list.
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(42.0f, "初号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(36.0f, "小号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(26.25f, "一号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(24.0f, "小一"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(21.75f, "二号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(18.0f, "小二"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(15.75f, "三号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(15.0f, "小三"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(14.25f, "四号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(12.0f, "小四"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(10.5f, "五号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(9.0f, "小五"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(7.5f, "六号"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(6.75f, "小六"));
            toolStrip_Font_Size.Items.Add(new FontControl.FontSize(5.25f, "七号"));
            #endregion
            #region 初始化主题
            // Two theme entries are added; "标准" is index 0 and "蜂鸟" is index 1.
            themeToolStripComboBox.Items.Add("标准");

            themeToolStripComboBox.Items.Add("蜂鸟");

            #endregion

            // The recent-files list builds its entries under latelyFilesMenuItem.
            LatelyOpenedList.SetMenuItem(latelyFilesMenuItem);
            // Both delegates are assigned before LoadFromXML, so they are already set when the
            // loaded entries are used. This lets a recent file be opened through the same
            // OpenProject and CheckFileName methods that DefWndProc uses.
            LatelyOpenedList.OpenProject = new LatelyOpenedList.OpenProjectDelegate(OpenProject);
            LatelyOpenedList.CheckFileName = new LatelyOpenedList.CheckFileNameDelegate(CheckFileName);
            // Reads the stored recent-file list after the menu item and delegates are set.
            LatelyOpenedList.LoadFromXML();

            // Null when the program started without arguments, so no project is opened.
            if (projectNameFromMain != null)
            {
                // Runs last in MainForm_Load, after every service and hook is set. Unlike the
                // WM_COPYDATA path, it does not call CheckFileName first.
                OpenProject(projectNameFromMain);
            }
        }
        #endregion
    }
}
