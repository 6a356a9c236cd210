/*
 * Runs one shared picture-library dialog that lists the images found under an images folder next
 * to the executable, so the user can pick one (GetUIFromLibrary) or manage the files
 * (ManageUILibrary). Both static entry points reuse one static instance, set the mode and button
 * state, then show it modally. The first Shown event builds the size and type menus and the folder
 * tree; the static ImgHasLoaded flag keeps it from running again. Selecting a tree node calls
 * RefreshImgs, which fills the list with thumbnails filtered by the static LastSel and sized by
 * LastMod, and the list selection then drives the preview, the status text and the copy, delete
 * and OK controls. Only files in the 自定义 folder can be deleted, browse imports are copied there,
 * and closing the form hides it instead of destroying it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;

namespace PictureLibrary
{
	/// <summary>
	/// UILibraryForm 的摘要说明。
	/// </summary>
	public class UILibraryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 获取选择的UI图片
		/// </summary>
		/// <returns>选择图片的地址字符串</returns>
		public static string GetUIFromLibrary()
		{
			// The form is built only once per process. LastVisited is used as the default folder
			// only at that first construction, so later calls do not reopen the folder of a later
			// pick.
			if(UILibraryFormObj==null)
			{
				UILibraryFormObj=new UILibraryForm(LastVisited);
			}
			// Setting IsManageMode also shows the context menu's select item and its separator
			// again.
			UILibraryFormObj.IsManageMode=false;
			UILibraryFormObj.ok_button.Visible=true;
			// OK starts disabled. uiListView_SelectedIndexChanged enables it once a loadable image
			// is selected.
			UILibraryFormObj.ok_button.Enabled=false;
			// Cleared before showing, so closing without a pick returns an empty string. Only
			// uiListView_DoubleClick sets it.
			UILibraryFormObj.SelectImgFile="";
			UILibraryFormObj.cancel_button.Text="取消";
			// Blocks until the form closes. The Modal check in UILibraryForm_FormClosing lets this
			// close go through.
			UILibraryFormObj.ShowDialog();
			// An empty string means nothing was picked, and LastVisited then keeps its earlier
			// value.
			if(UILibraryFormObj.SelectImgFile!="")
			{
				// Stores the folder of the picked file; for example, a pick of images\icons\a.png
				// stores images\icons.
				LastVisited=Path.GetDirectoryName(UILibraryFormObj.SelectImgFile);
				
			}
			
			return UILibraryFormObj.SelectImgFile;
		}
		/// <summary>
		/// 管理UI图片库
		/// </summary>
		public static void ManageUILibrary()
		{
			// Same lazy creation as GetUIFromLibrary. Both modes share this one instance, so the
			// selected node and list contents left by one mode are seen by the other.
			if(UILibraryFormObj==null)
			{
				UILibraryFormObj=new UILibraryForm(LastVisited);
			}
			// In manage mode a double-click opens the file instead of picking it, and OK is
			// hidden.
			UILibraryFormObj.IsManageMode=true;
			UILibraryFormObj.ok_button.Visible=false;
			UILibraryFormObj.cancel_button.Text="关闭";
			// Cleared so that a pick from an earlier session is not left in the public field;
			// manage mode never sets it.
			UILibraryFormObj.SelectImgFile="";
			UILibraryFormObj.ShowDialog();
		}
		/// <summary>
		/// 是否为管理模式
		/// </summary>
		bool IsManageMode
		{
			get
			{
				return this.isManageMode;
			}
			// The setter also toggles the context menu's select item and separator, so in manage
			// mode the menu shows only copy and delete.
			set
			{
				this.isManageMode=value;
				select_MenuItem.Visible=!isManageMode;
				Seplit_MenuItem.Visible=!isManageMode;
			}
		}
		#region 图片库目录
		/// <summary>
		/// CustomNode refers to the 自定义 folder node after MakeTreeList moves it to the end of the
		/// root. Delete and browse-import depend on it, and it stays null if no such node was
		/// built.
		/// </summary>
		System.Windows.Forms.TreeNode CustomNode=null;
		/// <summary>
		/// Library root: the images folder beside the executable. If that folder does not exist,
		/// the tree stays empty.
		/// </summary>
		string ImagesFolder=Path.Combine(System.Windows.Forms.Application.StartupPath,"images");
		#endregion
		#region 图片库支持
		/// <summary>
		/// 判断文件是否为图片文件
		/// </summary>
		/// <param name="ImgFile">文件路径</param>
		/// <param name="TypeOnly">文件类型限制</param>
		bool IsImg(string ImgFile,string TypeOnly)
		{
			// A non-empty TypeOnly limits the match to that one extension, and ImageTypes is not
			// consulted. For example, TypeOnly "png" accepts "A.PNG" because the name is
			// lowercased first.
			if(TypeOnly!="")
			{
				if(ImgFile.ToLower().EndsWith("."+TypeOnly))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			// With no type filter, a name matches if it ends with a dot followed by any extension
			// in ImageTypes.
			bool rval=false;
			foreach(string ImgType in ImageTypes)
			{
				if(ImgFile.ToLower().EndsWith("."+ImgType))
				{
					rval=true;
					break;
				}
			}
			return rval;
		}

		/// <summary>
		/// Returns false as soon as any of \ / : * ? " &lt; &gt; | is found at an index above zero;
		/// otherwise true. uiListView_AfterLabelEdit calls it before renaming.
		/// </summary>
		bool FileNameIsOK(string FileName)
		{
			if(FileName.IndexOf("\\")>0)
			{
				return false;
			}
			if(FileName.IndexOf("/")>0)
			{
				return false;
			}
			if(FileName.IndexOf(":")>0)
			{
				return false;
			}
			if(FileName.IndexOf("*")>0)
			{
				return false;
			}
			if(FileName.IndexOf("?")>0)
			{
				return false;
			}
			if(FileName.IndexOf("\"")>0)
			{
				return false;
			}
			if(FileName.IndexOf("<")>0)
			{
				return false;
			}
			if(FileName.IndexOf(">")>0)
			{
				return false;
			}
			if(FileName.IndexOf("|")>0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region 变量集
		/// <summary>
		/// Recognised extensions, in lowercase and without the dot. IsImg, the type filter menu and
		/// the browse dialog filter are all built from this list.
		/// </summary>
		private string[] ImageTypes={"gif","jpg","jpeg","bmp","wmf","png","ico"};
		/// <summary>
		/// Thumbnail sizes offered in the 模式 menu. Each one becomes a menu item whose Tag holds the
		/// Size.
		/// </summary>
		private System.Drawing.Size[] ImageMods={new Size(16,16),new Size(32,32),new Size(40,40),new Size(64,64)};
		/// <summary>
		/// These static fields keep their values across dialog sessions. LastMod is the chosen
		/// thumbnail size and LastSel the type filter, where an empty LastSel means all types.
		/// </summary>
		private static string LastVisited="";
		private static Size LastMod=new Size(32,32);
		private static string LastSel="";
		/// <summary>
		/// Full path of the picked file, or empty. GetUIFromLibrary reads it after the dialog
		/// closes.
		/// </summary>
		public string SelectImgFile="";
		/// <summary>
		/// Item text captured by uiListView_BeforeLabelEdit. It is used to detect an unchanged name
		/// and is shown in error messages.
		/// </summary>
		string BeforEditLabel="";
		private bool isManageMode=false;
		/// <summary>
		/// The single shared instance, created lazily by the two static entry points.
		/// </summary>
		private static UILibraryForm UILibraryFormObj=null;
		/// <summary>
		/// Makes UILibraryForm_Shown build the menus and tree only once. The instance is reused, so
		/// running again would add duplicate menu items and a second root node.
		/// </summary>
		private static bool ImgHasLoaded=false;
		#endregion
		#region 构造、初始化

		/// <summary>
		/// DefaultOpen is stored before the form is shown because MakeTreeList compares it with
		/// each folder path during the first Shown to find DefaultOpenNode.
		/// </summary>
		public UILibraryForm(string DefaultOpen)
		{
			//默认打开的图片文件夹
			DefaultOpenAdd=DefaultOpen;
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
			this.TreeTitlepanel.BackgroundImage=mainResource.bg;
			this.TreeTitlepanel.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
		}
		/// <summary>
		/// The tree node whose path exactly equals DefaultOpenAdd. MakeTreeList finds it, and it is
		/// selected after the tree is built.
		/// </summary>
		System.Windows.Forms.TreeNode DefaultOpenNode=null;
		string DefaultOpenAdd="";
		private void UILibraryForm_Shown(object sender, System.EventArgs e)
		{
			if(ImgHasLoaded)
			{
				return;
			}
            #region 填充尺寸选择
            
			// Menu text reads height × width, for example "32 × 32". The item equal to LastMod
			// starts checked and its text goes to the status bar, and clicks go to ModItem_Click.
			foreach(Size CurSize in ImageMods)
			{
				System.Windows.Forms.ToolStripMenuItem CurItem=(System.Windows.Forms.ToolStripMenuItem)(this.uiLibtoolStrip_Mod.DropDownItems.Add(CurSize.Height.ToString()+" × "+CurSize.Width.ToString()));
				CurItem.Tag=CurSize;
				if(LastMod==CurSize)
				{
					CurItem.Checked=true;
					this.uiLibstatusStrip_Mod.Text=CurItem.Text;
				}
				CurItem.Click+=new EventHandler(ModItem_Click);
			}
            #endregion
            #region 填充类型选择
            // The first filter item has an empty Tag, which IsImg treats as no restriction.
            System.Windows.Forms.ToolStripMenuItem All=(System.Windows.Forms.ToolStripMenuItem)(this.uiLibtoolStrip_Sel.DropDownItems.Add("所有图像类型"));
			All.Tag="";
			if(LastSel=="")
			{
				All.Checked=true;
				this.uiLibstatusStrip_Sel.Text=All.Text;
			}
			All.Click+=new EventHandler(SelItem_Click);
			foreach(string ImgType in ImageTypes)
			{
				System.Windows.Forms.ToolStripMenuItem CurItem=(System.Windows.Forms.ToolStripMenuItem)(this.uiLibtoolStrip_Sel.DropDownItems.Add(ImgType));
				CurItem.Tag=ImgType;
				if(LastSel==ImgType)
				{
					CurItem.Checked=true;
					this.uiLibstatusStrip_Sel.Text=CurItem.Text;
				}
				CurItem.Click+=new EventHandler(SelItem_Click);
			}
            #endregion
            #region 填充目录树
            
			// Runs only if the images folder exists. The 自定义 subfolder is created when missing so
			// that browse-import has a target.
			if(Directory.Exists(ImagesFolder))
			{
				if(!Directory.Exists(ImagesFolder+"\\自定义"))
				{
					Directory.CreateDirectory(ImagesFolder+"\\自定义");
				}
				
				// The root carries the library path in its Tag, like every other node. Image index
				// 0 is the closed-folder icon and 1 the open one.
				System.Windows.Forms.TreeNode Root=imageTreeView.Nodes.Add("本地图片");
				Root.Tag=ImagesFolder;
				Root.ImageIndex=0;
				Root.SelectedImageIndex=1;
				// Passing true for IsRoot lets MakeTreeList move the 自定义 node to the end of the
				// root's children.
				MakeTreeList(Root,ImagesFolder,true);
				Root.ExpandAll();
				// Setting SelectedNode raises AfterSelect, which loads that folder's thumbnails.
				if(DefaultOpenNode!=null)
				{
					imageTreeView.SelectedNode=DefaultOpenNode;
				}
			}
            #endregion
            ImgHasLoaded=true;
		}
		#endregion
		#region Psub组成部件
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer component container only on an explicit dispose, then lets the
			// base class release the form.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private System.Windows.Forms.StatusStrip uiLibstatusStrip;
		private System.Windows.Forms.ToolStrip uiLibtoolStrip;
		private System.Windows.Forms.Panel backpanel;
		private System.Windows.Forms.Panel backPanel_Left;
		private System.Windows.Forms.TreeView imageTreeView;
		private System.Windows.Forms.ImageList uiLibTreeViewImageList;
		private System.Windows.Forms.Splitter backPanelSplitter;
		private System.Windows.Forms.Panel mainPanel;
		private System.Windows.Forms.ListView uiListView;
		private System.Windows.Forms.ImageList uiLibImgsInDir;
		private System.Windows.Forms.ToolStripButton uiLibtoolStrip_Brow;
		private System.Windows.Forms.ToolStripButton uiLibtoolStrip_Del;
		private System.Windows.Forms.PictureBox ImgView;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ToolStripStatusLabel ImgFileAddressShow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton uiLibtoolStrip_Ref;
		private System.Windows.Forms.ToolStripDropDownButton uiLibtoolStrip_Sel;
		private System.Windows.Forms.ToolStripDropDownButton uiLibtoolStrip_Mod;
		/// <summary>
		/// 设计器(View)所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UILibraryForm));
			this.uiListViewPopMemu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.select_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copy_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.del_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uiLibtoolStrip_Copy = new System.Windows.Forms.ToolStripButton();
			this.Seplit_MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.TreeTitlepanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.uiLibstatusStrip_Mod = new System.Windows.Forms.ToolStripStatusLabel();
			this.uiLibstatusStrip_Sel = new System.Windows.Forms.ToolStripStatusLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ok_button = new System.Windows.Forms.Button();
			this.cancel_button = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.uiLibstatusStrip = new System.Windows.Forms.StatusStrip();
			this.ImgFileAddressShow = new System.Windows.Forms.ToolStripStatusLabel();
			this.uiLibtoolStrip = new System.Windows.Forms.ToolStrip();
			this.uiLibtoolStrip_Brow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.uiLibtoolStrip_Del = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.uiLibtoolStrip_Ref = new System.Windows.Forms.ToolStripButton();
			this.uiLibtoolStrip_Sel = new System.Windows.Forms.ToolStripDropDownButton();
			this.uiLibtoolStrip_Mod = new System.Windows.Forms.ToolStripDropDownButton();
			this.backpanel = new System.Windows.Forms.Panel();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.uiListView = new System.Windows.Forms.ListView();
			this.uiLibImgsInDir = new System.Windows.Forms.ImageList(this.components);
			this.backPanelSplitter = new System.Windows.Forms.Splitter();
			this.backPanel_Left = new System.Windows.Forms.Panel();
			this.imageTreeView = new System.Windows.Forms.TreeView();
			this.uiLibTreeViewImageList = new System.Windows.Forms.ImageList(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.ImgView = new System.Windows.Forms.PictureBox();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.uiListViewPopMemu.SuspendLayout();
			this.TreeTitlepanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.uiLibstatusStrip.SuspendLayout();
			this.uiLibtoolStrip.SuspendLayout();
			this.backpanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.backPanel_Left.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.ImgView)).BeginInit();
			this.SuspendLayout();
			// 
			// uiListViewPopMemu
			// 
			this.uiListViewPopMemu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.select_MenuItem,
            this.Seplit_MenuItem,
            this.copy_MenuItem,
            this.del_MenuItem});
			this.uiListViewPopMemu.Name = "uiListViewPopMemu";
			this.uiListViewPopMemu.Size = new System.Drawing.Size(143, 76);
			this.uiListViewPopMemu.Opening += new System.ComponentModel.CancelEventHandler(this.uiListViewPopMemu_Opening);
			// 
			// select_MenuItem
			// 
			this.select_MenuItem.Name = "select_MenuItem";
			this.select_MenuItem.Size = new System.Drawing.Size(142, 22);
			this.select_MenuItem.Text = "选定(&S)";
			this.select_MenuItem.Click += new System.EventHandler(this.uiListView_DoubleClick);
			// 
			// copy_MenuItem
			// 
			this.copy_MenuItem.Enabled = false;
			this.copy_MenuItem.Name = "copy_MenuItem";
			this.copy_MenuItem.Size = new System.Drawing.Size(142, 22);
			this.copy_MenuItem.Text = "复制图像 (&C)";
			this.copy_MenuItem.Click += new System.EventHandler(this.uiLibtoolStrip_Copy_Click);
			// 
			// del_MenuItem
			// 
			this.del_MenuItem.Name = "del_MenuItem";
			this.del_MenuItem.Size = new System.Drawing.Size(142, 22);
			this.del_MenuItem.Text = "删除 (&D)";
			this.del_MenuItem.Click += new System.EventHandler(this.uiLibtoolStrip_Del_Click);
			// 
			// uiLibtoolStrip_Copy
			// 
			this.uiLibtoolStrip_Copy.Enabled = false;
			this.uiLibtoolStrip_Copy.Image = ((System.Drawing.Image) (resources.GetObject("uiLibtoolStrip_Copy.Image")));
			this.uiLibtoolStrip_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uiLibtoolStrip_Copy.Name = "uiLibtoolStrip_Copy";
			this.uiLibtoolStrip_Copy.Size = new System.Drawing.Size(73, 22);
			this.uiLibtoolStrip_Copy.Text = "复制图像";
			this.uiLibtoolStrip_Copy.Click += new System.EventHandler(this.uiLibtoolStrip_Copy_Click);
			// 
			// Seplit_MenuItem
			// 
			this.Seplit_MenuItem.Name = "Seplit_MenuItem";
			this.Seplit_MenuItem.Size = new System.Drawing.Size(139, 6);
			// 
			// TreeTitlepanel
			// 
			this.TreeTitlepanel.Controls.Add(this.label1);
			this.TreeTitlepanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TreeTitlepanel.Location = new System.Drawing.Point(0, 0);
			this.TreeTitlepanel.Name = "TreeTitlepanel";
			this.TreeTitlepanel.Size = new System.Drawing.Size(200, 22);
			this.TreeTitlepanel.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 22);
			this.label1.TabIndex = 1;
			this.label1.Text = " 目录";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// uiLibstatusStrip_Mod
			// 
			this.uiLibstatusStrip_Mod.AutoSize = false;
			this.uiLibstatusStrip_Mod.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides) ((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.uiLibstatusStrip_Mod.Name = "uiLibstatusStrip_Mod";
			this.uiLibstatusStrip_Mod.Size = new System.Drawing.Size(100, 17);
			this.uiLibstatusStrip_Mod.Text = "sss";
			// 
			// uiLibstatusStrip_Sel
			// 
			this.uiLibstatusStrip_Sel.AutoSize = false;
			this.uiLibstatusStrip_Sel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides) ((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.uiLibstatusStrip_Sel.Name = "uiLibstatusStrip_Sel";
			this.uiLibstatusStrip_Sel.Size = new System.Drawing.Size(100, 17);
			this.uiLibstatusStrip_Sel.Text = "sss";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.ok_button);
			this.panel1.Controls.Add(this.cancel_button);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 568);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(849, 35);
			this.panel1.TabIndex = 3;
			// 
			// ok_button
			// 
			this.ok_button.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ok_button.Enabled = false;
			this.ok_button.Location = new System.Drawing.Point(681, 6);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 1;
			this.ok_button.Text = "确定";
			this.ok_button.UseVisualStyleBackColor = true;
			this.ok_button.Click += new System.EventHandler(this.uiListView_DoubleClick);
			// 
			// cancel_button
			// 
			this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cancel_button.Location = new System.Drawing.Point(762, 6);
			this.cancel_button.Name = "cancel_button";
			this.cancel_button.Size = new System.Drawing.Size(75, 23);
			this.cancel_button.TabIndex = 0;
			this.cancel_button.Text = "取消";
			this.cancel_button.UseVisualStyleBackColor = true;
			this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 6);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(101, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "管理图片库";
			this.toolTip1.SetToolTip(this.button1, "您可以从网上下载图片资源放到图片库目录里");
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 12);
			this.label2.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.DimGray;
			this.label3.Location = new System.Drawing.Point(132, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(401, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "说明：请不要将受版权保护的图片在未经版权所有人同意下作为商业用途。";
			// 
			// uiLibstatusStrip
			// 
			this.uiLibstatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImgFileAddressShow,
            this.uiLibstatusStrip_Mod,
            this.uiLibstatusStrip_Sel});
			this.uiLibstatusStrip.Location = new System.Drawing.Point(0, 603);
			this.uiLibstatusStrip.Name = "uiLibstatusStrip";
			this.uiLibstatusStrip.Size = new System.Drawing.Size(849, 22);
			this.uiLibstatusStrip.TabIndex = 0;
			this.uiLibstatusStrip.Text = "statusStrip1";
			// 
			// ImgFileAddressShow
			// 
			this.ImgFileAddressShow.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides) ((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.ImgFileAddressShow.Name = "ImgFileAddressShow";
			this.ImgFileAddressShow.Size = new System.Drawing.Size(634, 17);
			this.ImgFileAddressShow.Spring = true;
			this.ImgFileAddressShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// uiLibtoolStrip
			// 
			this.uiLibtoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiLibtoolStrip_Brow,
            this.toolStripSeparator1,
            this.uiLibtoolStrip_Copy,
            this.uiLibtoolStrip_Del,
            this.toolStripSeparator2,
            this.uiLibtoolStrip_Ref,
            this.uiLibtoolStrip_Sel,
            this.uiLibtoolStrip_Mod,
            this.toolStripLabel1});
			this.uiLibtoolStrip.Location = new System.Drawing.Point(0, 0);
			this.uiLibtoolStrip.Name = "uiLibtoolStrip";
			this.uiLibtoolStrip.Size = new System.Drawing.Size(849, 25);
			this.uiLibtoolStrip.TabIndex = 1;
			this.uiLibtoolStrip.Text = "toolStrip1";
			// 
			// uiLibtoolStrip_Brow
			// 
			this.uiLibtoolStrip_Brow.Image = ((System.Drawing.Image) (resources.GetObject("uiLibtoolStrip_Brow.Image")));
			this.uiLibtoolStrip_Brow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uiLibtoolStrip_Brow.Name = "uiLibtoolStrip_Brow";
			this.uiLibtoolStrip_Brow.Size = new System.Drawing.Size(49, 22);
			this.uiLibtoolStrip_Brow.Text = "浏览";
			this.uiLibtoolStrip_Brow.Click += new System.EventHandler(this.uiLibtoolStrip_Brow_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// uiLibtoolStrip_Del
			// 
			this.uiLibtoolStrip_Del.Enabled = false;
			this.uiLibtoolStrip_Del.Image = ((System.Drawing.Image) (resources.GetObject("uiLibtoolStrip_Del.Image")));
			this.uiLibtoolStrip_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uiLibtoolStrip_Del.Name = "uiLibtoolStrip_Del";
			this.uiLibtoolStrip_Del.Size = new System.Drawing.Size(49, 22);
			this.uiLibtoolStrip_Del.Text = "删除";
			this.uiLibtoolStrip_Del.Click += new System.EventHandler(this.uiLibtoolStrip_Del_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// uiLibtoolStrip_Ref
			// 
			this.uiLibtoolStrip_Ref.Image = ((System.Drawing.Image) (resources.GetObject("uiLibtoolStrip_Ref.Image")));
			this.uiLibtoolStrip_Ref.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uiLibtoolStrip_Ref.Name = "uiLibtoolStrip_Ref";
			this.uiLibtoolStrip_Ref.Size = new System.Drawing.Size(49, 22);
			this.uiLibtoolStrip_Ref.Text = "刷新";
			this.uiLibtoolStrip_Ref.Click += new System.EventHandler(this.uiLibtoolStrip_Ref_Click);
			// 
			// uiLibtoolStrip_Sel
			// 
			this.uiLibtoolStrip_Sel.Image = ((System.Drawing.Image) (resources.GetObject("uiLibtoolStrip_Sel.Image")));
			this.uiLibtoolStrip_Sel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uiLibtoolStrip_Sel.Name = "uiLibtoolStrip_Sel";
			this.uiLibtoolStrip_Sel.Size = new System.Drawing.Size(58, 22);
			this.uiLibtoolStrip_Sel.Text = "筛选";
			// 
			// uiLibtoolStrip_Mod
			// 
			this.uiLibtoolStrip_Mod.Image = ((System.Drawing.Image) (resources.GetObject("uiLibtoolStrip_Mod.Image")));
			this.uiLibtoolStrip_Mod.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uiLibtoolStrip_Mod.Name = "uiLibtoolStrip_Mod";
			this.uiLibtoolStrip_Mod.Size = new System.Drawing.Size(58, 22);
			this.uiLibtoolStrip_Mod.Text = "模式";
			// 
			// backpanel
			// 
			this.backpanel.Controls.Add(this.mainPanel);
			this.backpanel.Controls.Add(this.backPanelSplitter);
			this.backpanel.Controls.Add(this.backPanel_Left);
			this.backpanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backpanel.Location = new System.Drawing.Point(0, 25);
			this.backpanel.Name = "backpanel";
			this.backpanel.Size = new System.Drawing.Size(849, 543);
			this.backpanel.TabIndex = 2;
			// 
			// mainPanel
			// 
			this.mainPanel.AutoScroll = true;
			this.mainPanel.BackColor = System.Drawing.SystemColors.Window;
			this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mainPanel.Controls.Add(this.uiListView);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(203, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(646, 543);
			this.mainPanel.TabIndex = 2;
			// 
			// uiListView
			// 
			this.uiListView.ContextMenuStrip = this.uiListViewPopMemu;
			this.uiListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiListView.GridLines = true;
			this.uiListView.HideSelection = false;
			this.uiListView.LabelEdit = true;
			this.uiListView.LargeImageList = this.uiLibImgsInDir;
			this.uiListView.Location = new System.Drawing.Point(0, 0);
			this.uiListView.MultiSelect = false;
			this.uiListView.Name = "uiListView";
			this.uiListView.Size = new System.Drawing.Size(642, 539);
			this.uiListView.TabIndex = 0;
			this.uiListView.UseCompatibleStateImageBehavior = false;
			this.uiListView.DoubleClick += new System.EventHandler(this.uiListView_DoubleClick);
			this.uiListView.SelectedIndexChanged += new System.EventHandler(this.uiListView_SelectedIndexChanged);
			this.uiListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiListView_KeyDown);
			this.uiListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.uiListView_AfterLabelEdit);
			this.uiListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.uiListView_BeforeLabelEdit);
			// 
			// uiLibImgsInDir
			// 
			this.uiLibImgsInDir.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.uiLibImgsInDir.ImageSize = new System.Drawing.Size(40, 40);
			this.uiLibImgsInDir.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// backPanelSplitter
			// 
			this.backPanelSplitter.Location = new System.Drawing.Point(200, 0);
			this.backPanelSplitter.Name = "backPanelSplitter";
			this.backPanelSplitter.Size = new System.Drawing.Size(3, 543);
			this.backPanelSplitter.TabIndex = 1;
			this.backPanelSplitter.TabStop = false;
			// 
			// backPanel_Left
			// 
			this.backPanel_Left.Controls.Add(this.imageTreeView);
			this.backPanel_Left.Controls.Add(this.TreeTitlepanel);
			this.backPanel_Left.Controls.Add(this.splitter1);
			this.backPanel_Left.Controls.Add(this.ImgView);
			this.backPanel_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.backPanel_Left.Location = new System.Drawing.Point(0, 0);
			this.backPanel_Left.Name = "backPanel_Left";
			this.backPanel_Left.Size = new System.Drawing.Size(200, 543);
			this.backPanel_Left.TabIndex = 0;
			// 
			// imageTreeView
			// 
			this.imageTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imageTreeView.HideSelection = false;
			this.imageTreeView.ImageIndex = 0;
			this.imageTreeView.ImageList = this.uiLibTreeViewImageList;
			this.imageTreeView.Location = new System.Drawing.Point(0, 22);
			this.imageTreeView.Name = "imageTreeView";
			this.imageTreeView.SelectedImageIndex = 0;
			this.imageTreeView.Size = new System.Drawing.Size(200, 343);
			this.imageTreeView.TabIndex = 1;
			this.imageTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.imageTreeView_AfterSelect);
			// 
			// uiLibTreeViewImageList
			// 
			this.uiLibTreeViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("uiLibTreeViewImageList.ImageStream")));
			this.uiLibTreeViewImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.uiLibTreeViewImageList.Images.SetKeyName(0, "main_struction_folder_close_hover.ico");
			this.uiLibTreeViewImageList.Images.SetKeyName(1, "main_struction_folder_open_hover.ico");
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 365);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(200, 3);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// ImgView
			// 
			this.ImgView.BackColor = System.Drawing.SystemColors.Window;
			this.ImgView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ImgView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ImgView.Location = new System.Drawing.Point(0, 368);
			this.ImgView.Name = "ImgView";
			this.ImgView.Size = new System.Drawing.Size(200, 175);
			this.ImgView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.ImgView.TabIndex = 3;
			this.ImgView.TabStop = false;
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel1.IsLink = true;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(71, 22);
			this.toolStripLabel1.Text = "访问官方Q吧";
			this.toolStripLabel1.ToolTipText = "您若有疑问或者新需求，请去官方Q吧提出";
			this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
			// 
			// UILibraryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(849, 625);
			this.Controls.Add(this.backpanel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.uiLibtoolStrip);
			this.Controls.Add(this.uiLibstatusStrip);
			this.MinimumSize = new System.Drawing.Size(857, 659);
			this.Name = "UILibraryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "图片库";
			this.Shown += new System.EventHandler(this.UILibraryForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UILibraryForm_FormClosing);
			this.uiListViewPopMemu.ResumeLayout(false);
			this.TreeTitlepanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.uiLibstatusStrip.ResumeLayout(false);
			this.uiLibstatusStrip.PerformLayout();
			this.uiLibtoolStrip.ResumeLayout(false);
			this.uiLibtoolStrip.PerformLayout();
			this.backpanel.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			this.backPanel_Left.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.ImgView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion
        #endregion

        #region 菜单事件处理函数

        /// <summary>
        /// Works as a radio group: every item is unchecked, then the clicked one is checked and its
        /// Size is stored in LastMod. The current folder is reloaded because RefreshImgs applies
        /// the size before adding images.
        /// </summary>
        private void ModItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem CurItem in this.uiLibtoolStrip_Mod.DropDownItems)
            {
                if (CurItem is System.Windows.Forms.ToolStripMenuItem)
                {

                    ((System.Windows.Forms.ToolStripMenuItem)CurItem).Checked = false;
                }
            }
            System.Windows.Forms.ToolStripMenuItem item = (System.Windows.Forms.ToolStripMenuItem)sender;
            item.Checked = true;
            this.uiLibstatusStrip_Mod.Text = item.Text;
            LastMod = (Size)item.Tag;
            if (imageTreeView.SelectedNode != null)
            {
                RefreshImgs((string)imageTreeView.SelectedNode.Tag);
            }
        }

        /// <summary>
        /// Same radio-style update for the type filter. The Tag is an extension, or empty for all
        /// types; it is stored in LastSel and applied by reloading the selected folder.
        /// </summary>
        private void SelItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem CurItem in this.uiLibtoolStrip_Sel.DropDownItems)
            {
                if (CurItem is System.Windows.Forms.ToolStripMenuItem)
                {

                    ((System.Windows.Forms.ToolStripMenuItem)CurItem).Checked = false;
                }
            }
            System.Windows.Forms.ToolStripMenuItem item = (System.Windows.Forms.ToolStripMenuItem)sender;
            item.Checked = true;
            this.uiLibstatusStrip_Sel.Text = item.Text;
            LastSel = (string)item.Tag;
            if (imageTreeView.SelectedNode != null)
            {
                RefreshImgs((string)imageTreeView.SelectedNode.Tag);
            }
        }
        #endregion

        #region 目录树和图示列表控制函数

        /// <summary>
        /// 递归制造图片库树列表
        /// </summary>
        /// <param name="ParentNode">父节点</param>
        private void MakeTreeList(System.Windows.Forms.TreeNode ParentNode, string DirAddress, bool IsRoot)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                System.Windows.Forms.TreeNode Child;
                // Adds one node per subfolder, depth first. A GetDirectories exception is not
                // caught here; only the cursor is restored in finally.
                string[] ChildDirs = Directory.GetDirectories(DirAddress);
                if (ChildDirs.Length > 0)
                {
                    foreach (string ChildDir in ChildDirs)
                    {
                        // The node text is the folder's last path segment, and its Tag is the full
                        // path.
                        Child = ParentNode.Nodes.Add(Path.GetFileName(ChildDir));
                        Child.Tag = ChildDir;
                        Child.ImageIndex = 0;
                        Child.SelectedImageIndex = 1;
                        // This is an exact string comparison, so DefaultOpenAdd must match the
                        // path form that GetDirectories returns.
                        if (DefaultOpenAdd == ChildDir)
                        {
                            DefaultOpenNode = Child;
                        }
                        MakeTreeList(Child, ChildDir, false);
                    }
                    // At root level only, the 自定义 child is replaced by a clone appended at the
                    // end, so it is listed last, and CustomNode refers to that clone.
                    if (IsRoot)
                    {
                        foreach (System.Windows.Forms.TreeNode ChildNode in ParentNode.Nodes)
                        {
                            if (ChildNode.Text == "自定义")
                            {
                                ParentNode.Nodes.Add((System.Windows.Forms.TreeNode)ChildNode.Clone());
                                CustomNode = ParentNode.Nodes[ParentNode.Nodes.Count - 1];
                                ParentNode.Nodes.Remove(ChildNode);
                                // Any DefaultOpenNode found earlier for this folder pointed at the
                                // removed original, so it is redirected to the clone when the
                                // paths match.
                                if (DefaultOpenAdd == (string)CustomNode.Tag)
                                {
                                    DefaultOpenNode = CustomNode;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 根据目录刷新文件列表
        /// </summary>
        /// <param name="ImgDirAddress">目录路径</param>
        private void RefreshImgs(string ImgDirAddress)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //清空
                this.uiListView.Items.Clear();
                // Items and images are cleared together because each item's ImageIndex is a
                // position in uiLibImgsInDir.
                this.uiLibImgsInDir.Images.Clear();
                // ImageSize is set while the list is empty, so every image added afterwards is
                // scaled to LastMod, for example 64×64.
                this.uiLibImgsInDir.ImageSize = LastMod;

                string[] ImgsInDir = Directory.GetFiles(ImgDirAddress);
                this.uiListView.Visible = false;//防刷新卡顿
                if (ImgsInDir.Length > 0)
                {
                    // The first pass keeps only files whose extension passes IsImg under the
                    // current LastSel.
                    ArrayList ValIdImgs = new ArrayList();
                    foreach (string TMPFile in ImgsInDir)
                    {
                        if (IsImg(TMPFile, LastSel))
                        {
                            ValIdImgs.Add(TMPFile);
                        }
                    }
                    if (ValIdImgs.Count > 0)
                    {
                        // ImgsIndexs[i] holds the image-list index of the i-th kept file, or -1 if
                        // it would not load as a Bitmap. For example, a.png (ok), b.jpg
                        // (unreadable) and c.gif (ok) give 0, -1 and 1.
                        int[] ImgsIndexs = new int[ValIdImgs.Count];
                        for (int i = 0; i < ValIdImgs.Count; i++)
                        {
                            string CurFileName = (string)ValIdImgs[i];
                            Bitmap TMPImg = null;
                            try
                            {
                                TMPImg = new Bitmap(CurFileName);
                                // A copy is stored and the loaded bitmap disposed, so the file is
                                // not held open. This lets it be renamed or deleted later.
                                this.uiLibImgsInDir.Images.Add(new Bitmap(TMPImg));
                                TMPImg.Dispose(); TMPImg = null;
                                ImgsIndexs[i] = this.uiLibImgsInDir.Images.Count - 1;
                            }
                            catch
                            {
                                // -1 leaves the item without a thumbnail. uiListView_DoubleClick
                                // and the context menu then treat the item as not selectable.
                                ImgsIndexs[i] = -1;
                            }
                        }
                        // The second pass adds the items in the same order. Each Tag holds the
                        // full path used by preview, copy, delete, rename and pick.
                        for (int i = 0; i < ValIdImgs.Count; i++)
                        {
                            string FileAdd = (string)ValIdImgs[i];
                            System.Windows.Forms.ListViewItem NewItem = this.uiListView.Items.Add(Path.GetFileName(FileAdd));
                            NewItem.ImageIndex = ImgsIndexs[i];
                            NewItem.Tag = FileAdd;
                        }
                    }
                }
                this.uiListView.Visible = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 单击目录树节点刷新文件列表
        /// </summary>
        private void imageTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A top-level node with no children has MakeTreeList run on its path before its files
            // are listed.
            if (e.Node.Level == 0 && e.Node.Nodes.Count == 0)
            {
                MakeTreeList(e.Node, (string)e.Node.Tag, true);
            }
            RefreshImgs((string)e.Node.Tag);
        }

        /// <summary>
        /// 选择图片列表中的图片呈现预览
        /// </summary>
        private void uiListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.uiListView.SelectedItems.Count > 0)
            {
                Bitmap TMPBmp = null;
                try
                {
                    string FileAdd = (string)this.uiListView.SelectedItems[0].Tag;
                    // The bitmap is opened only to read its size and check that it loads. The
                    // preview itself comes from ImageLocation, and the bitmap is disposed
                    // afterwards.
                    TMPBmp = new Bitmap(FileAdd);
                    // Images that fit the preview box are shown at natural size, centred. Larger
                    // ones are zoomed to fit; for example, 256×256 shrinks into the 200×175 box.
                    if (TMPBmp.Height <= ImgView.Height && TMPBmp.Width <= ImgView.Width)
                    {
                        ImgView.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                    else
                    {
                        ImgView.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    ImgView.ImageLocation = FileAdd;
                    this.ImgFileAddressShow.Text = FileAdd;
                    TMPBmp.Dispose();
                    this.copy_MenuItem.Enabled = true;
                    this.uiLibtoolStrip_Copy.Enabled = true;
                    // Delete is offered only while the 自定义 folder is the selected tree node.
                    if (this.imageTreeView.SelectedNode == CustomNode)
                    {
                        this.del_MenuItem.Visible = true;
                        this.uiLibtoolStrip_Del.Enabled = true;
                    }
                    else
                    {
                        this.del_MenuItem.Visible = false;
                        this.uiLibtoolStrip_Del.Enabled = false;
                    }
                    if (!IsManageMode)
                    {
                        this.ok_button.Enabled = true;
                    }
                }
                catch
                {
                    // An unreadable file shows the error image and disables copy, delete and, in
                    // pick mode, OK.
                    ImgView.Image = ImgView.ErrorImage;
                    this.ImgFileAddressShow.Text = "无效图片";
                    this.copy_MenuItem.Enabled = false;
                    this.uiLibtoolStrip_Copy.Enabled = false;
                    this.del_MenuItem.Visible = false;
                    this.uiLibtoolStrip_Del.Enabled = false;
                    if (!IsManageMode)
                    {
                        this.ok_button.Enabled = false;
                    }
                }
            }
            else
            {
                // With no selection, the preview is cleared and the same actions are disabled.
                ImgView.Image = null;
                this.copy_MenuItem.Enabled = false;
                this.uiLibtoolStrip_Copy.Enabled = false;
                this.del_MenuItem.Visible = false;
                this.uiLibtoolStrip_Del.Enabled = false;
                if (!IsManageMode)
                {
                    this.ok_button.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 选定图片
        /// </summary>
        private void uiListView_DoubleClick(object sender, System.EventArgs e)
        {
            // Shared by double-click, Enter, the OK button and the select menu item. Items whose
            // thumbnail failed to load (ImageIndex -1) are ignored.
            if (this.uiListView.SelectedItems.Count > 0)
            {
                if (this.uiListView.SelectedItems[0].ImageIndex != -1)
                {
                    if (IsManageMode)
                    {
                        // In manage mode the file is opened with the shell's default program
                        // instead of being picked.
                        System.Diagnostics.Process.Start("\"" + (string)uiListView.SelectedItems[0].Tag + "\"");
                    }
                    else
                    {
                        // Stores the pick and closes the form. GetUIFromLibrary reads
                        // SelectImgFile after ShowDialog returns.
                        SelectImgFile = (string)this.uiListView.SelectedItems[0].Tag;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 图片改名
        /// </summary>
        private void uiListView_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled.
            if (e.Label == null)
            {
                return;
            }
            // Unchanged text means there is nothing to rename.
            if (BeforEditLabel == e.Label)
            {
                return;
            }
            if (FileNameIsOK(e.Label))
            {
                string FileAddress = (string)uiListView.Items[e.Item].Tag;
                FileAddress = Path.GetDirectoryName(FileAddress);
                // The target is the same folder plus the new label. An existing file with that
                // name blocks the rename.
                if (!File.Exists(FileAddress + "\\" + e.Label))
                {
                    try
                    {
                        string SourceFile = (string)uiListView.Items[e.Item].Tag;
                        string ObjectFile = FileAddress + "\\" + e.Label;
                        // The Tag is changed to the new path only after File.Move succeeds. On
                        // failure the message is shown and CancelEdit restores the old text.
                        File.Move(SourceFile, ObjectFile);
                        uiListView.Items[e.Item].Tag = ObjectFile;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        //复原
                        e.CancelEdit = true;
                    }
                }
                else
                {
                    MessageBox.Show("无法重命名 " + BeforEditLabel + ": 指定的文件与现有文件重名。请指定另一文件名。", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    //复原
                    e.CancelEdit = true;
                    return;
                }
            }
            else
            {
                MessageBox.Show("文件名中不能包含以下符号:\n \\ / : * ? \" < > |", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                //复原
                e.CancelEdit = true;
            }
        }

        private void uiListView_BeforeLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
        {
            // Captures the text before editing so that AfterLabelEdit can compare against it and
            // report it.
            BeforEditLabel = this.uiListView.Items[e.Item].Text;
        }
        #endregion

        #region 工具栏控制函数

        /// <summary>
        /// Reloads the selected folder. Any exception, including the one raised when no tree node
        /// is selected, is caught and ignored.
        /// </summary>
        private void uiLibtoolStrip_Ref_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (imageTreeView.SelectedNode.Tag != null)
                {
                    RefreshImgs((string)imageTreeView.SelectedNode.Tag);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Deletes after a Yes confirmation. An IOException from File.Delete is swallowed, and
        /// success is judged by whether the file still exists afterwards.
        /// </summary>
        private void uiLibtoolStrip_Del_Click(object sender, System.EventArgs e)
        {
            if (this.uiListView.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确认要删除文件 " + uiListView.SelectedItems[0].Text + " 吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        File.Delete((string)uiListView.SelectedItems[0].Tag);
                    }
                    catch (IOException)
                    { }
                    if (!File.Exists((string)uiListView.SelectedItems[0].Tag))
                    {
                        //移除已经先选中了，不用再找。
                        int itemIndex = uiListView.SelectedItems[0].Index;
                        // The same index is reselected after removal, clamped to the last item.
                        // For example, deleting index 4 of 5 items leaves 4 items and selects
                        // index 3.
                        uiListView.Items.RemoveAt(itemIndex);
                        if (uiListView.Items.Count > 0)
                        {
                            if (itemIndex > uiListView.Items.Count - 1)
                            {
                                itemIndex = uiListView.Items.Count - 1;
                            }
                            uiListView.Items[itemIndex].Selected = true; ;
                        }
                        else
                        {
                            uiListView.SelectedItems.Clear();
                        }
                    }
                    else
                    {
                        MessageBox.Show("无法删除文件 "+BeforEditLabel+": 该文件可能正被使用。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void uiLibtoolStrip_Brow_Click(object sender, System.EventArgs e)
        {
            // Imports a file chosen in an open dialog by copying it into the 自定义 folder.
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.CheckFileExists = true;
            OFD.DefaultExt = "ico";
            string FileType = "所有图象文件|";
            string FileFilter = "";
            // The filter puts a combined entry first, then one entry per type. With only gif and
            // jpg it would be 所有图象文件|*.gif;*.jpg;|gif 文件(*.gif)|*.gif|jpg 文件(*.jpg)|*.jpg.
            foreach (string ImgType in ImageTypes)
            {
                FileType += "*." + ImgType + ";";
                FileFilter += "|" + ImgType + " 文件(*." + ImgType + ")|*." + ImgType;
            }
            FileFilter = FileType + FileFilter;
            OFD.Filter = FileFilter;
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                if (CustomNode != null)
                {
                    try
                    {
                        string NewFileName = Path.GetFileName(OFD.FileName);
                        // On a name clash the prefix 自定义(i) is added, with i counting up from 0
                        // until the name is free. For example, if a.png and 自定义(0) a.png exist,
                        // the copy becomes 自定义(1) a.png.
                        if (File.Exists((string)(CustomNode.Tag) + "\\" + NewFileName))
                        {
                            int i = 0;
                            while (File.Exists((string)(CustomNode.Tag) + "\\" + "自定义(" + i.ToString() + ") " + NewFileName))
                            {
                                i = i + 1;
                            }
                            NewFileName = "自定义(" + i.ToString() + ") " + NewFileName;
                        }
                        File.Copy(OFD.FileName, (string)(CustomNode.Tag) + "\\" + NewFileName);
                        //添加完成
                        if (imageTreeView.SelectedNode == CustomNode)
                        {
                            RefreshImgs((string)(CustomNode.Tag));
                        }
                        else
                        {
                            // Selecting the node raises AfterSelect, which reloads the list.
                            // Either branch therefore leaves the list showing 自定义 before the new
                            // item is searched for.
                            imageTreeView.SelectedNode = CustomNode;
                        }
                        // The imported file is found by its list text and selected, which triggers
                        // its preview.
                        foreach (System.Windows.Forms.ListViewItem TmpItem in uiListView.Items)
                        {
                            if (TmpItem.Text == NewFileName)
                            {
                                TmpItem.Selected = true;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("无法找到自定义目录。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Loads the file as a Bitmap and places it on the clipboard with copy set to true, so the
        /// data remains after the application exits. Load or clipboard failures are ignored.
        /// </summary>
        private void uiLibtoolStrip_Copy_Click(object sender, System.EventArgs e)
        {
            if (this.uiListView.SelectedItems.Count > 0)
            {
                Bitmap SelImg = null;
                try
                {
                    SelImg = new Bitmap((string)uiListView.SelectedItems[0].Tag);
                    Clipboard.SetDataObject(SelImg,true);
                    SelImg.Dispose();
                }
                catch
                { }
            }
        }

        #endregion
        #region 文件列表快捷键和右键菜单

        /// <summary>
        /// Delete works only while the delete button is enabled, and Enter acts like a
        /// double-click. Both pass a null sender and args, which neither handler reads.
        /// </summary>
        private void uiListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Delete:
                    if (this.uiLibtoolStrip_Del.Enabled)
                    {
                        uiLibtoolStrip_Del_Click(null,null);
                    }
                    break;
                case System.Windows.Forms.Keys.Return:
                    uiListView_DoubleClick(null, null);
                    break;
            }
        }

        /// <summary>
        /// The context menu is suppressed when nothing is selected or the selected file has no
        /// thumbnail.
        /// </summary>
        private void uiListViewPopMemu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.uiListView.SelectedItems.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            if (this.uiListView.SelectedItems[0].ImageIndex == -1)
            {
                e.Cancel = true;
            }
        }

        #endregion

        private void UILibraryForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is turned into hiding. The shared instance stays alive and ShowDialog can be
            // called on it again. A modal close already only hides the form; cancelling it would
            // leave the dialog that opened the library disabled under Mono.
            if (this.Modal) return;
            e.Cancel = true;
            this.Hide();
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing; while the form is shown modally, this ends ShowDialog.
            this.Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Opens the library folder in the shell so files can be added by hand. The tree is not
            // rebuilt afterwards, since UILibraryForm_Shown builds it only once.
            string imgDir = Application.StartupPath + "\\images";
            System.Diagnostics.Process.Start(imgDir);
        }
        private System.Windows.Forms.ContextMenuStrip uiListViewPopMemu;
        private System.Windows.Forms.ToolStripButton uiLibtoolStrip_Copy;
        private System.Windows.Forms.ToolStripMenuItem select_MenuItem;
        private System.Windows.Forms.ToolStripSeparator Seplit_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem copy_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem del_MenuItem;
        private System.Windows.Forms.Panel TreeTitlepanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel uiLibstatusStrip_Sel;
        private System.Windows.Forms.ToolStripStatusLabel uiLibstatusStrip_Mod;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button ok_button;
		private System.Windows.Forms.Button cancel_button;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
             // Opens a fixed web address through the shell, which hands it to the default browser.
             System.Diagnostics.Process.Start("http://qbar.qq.com/uidesigner");
        }
    }
}
