/*
 * Edits the items of a ContextMenuStrip through a TreeView that mirrors them. On Load,
 * ReadFromMenuItems turns each ToolStripItem into a TreeNode and stores a ContextMenuStripItemData
 * in the node's Tag. The buttons and edit fields then change only the nodes and their Data
 * objects. The save delegate empties the strip and has WriteToMenuItems rebuild it from the tree,
 * adding each new item to the control's site container. The field ActiveNode is set by AfterSelect
 * and read by every field handler, so edits reach Data only after a selection has finished
 * loading.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace PropertyLibrary
{
	public class UIContextMenuStripForm : UIPropertyForm 
	{

		private UIDControls.UIDGroupBox groupBox3;
		private UIDControls.UIDButton UIContextMenuStripDownItem;
		private UIDControls.UIDButton UIContextMenuStripUpItem;
		private UIDControls.UIDButton UIContextMenuStripDeleteItem;
		private UIDControls.UIDButton UIContextMenuStripAddRootItem;
		private UIDControls.UIDGroupBox groupBox1;
		private UIDControls.UIDTextBox UIContextMenuStripItemText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private UIDControls.UIDButton UIContextMenuStripAddSubItem;
		private System.Windows.Forms.TreeView UIContextMenuStripItems;
		private System.Windows.Forms.Label label3;
		private UIDControls.UIDButton UIContextMenuStripItemImageClear;
		private UIDControls.UIDButton UIContextMenuStripItemImageBrow;
		private System.Windows.Forms.PictureBox UIContextMenuStripItemImage;
		private UIDControls.UIDComboBox UIContextMenuStripItemType;
		private UIDControls.UIDCheckBox UIContextMenuStripItemChecked;

		/// <summary>
		/// Numbers the default text of new nodes. It only ever goes up, so successive new items get
		/// suffixes 0, 1, 2 even after deletions.
		/// </summary>
		private int NodeCount=0;
		/// <summary>
		/// Target of the edit fields. AfterSelect keeps it null while it fills the fields, so the
		/// change events fired by that filling don't write back into Data.
		/// </summary>
		private TreeNode ActiveNode=null;
		/// <summary>
		/// Holds the designer host item found while reading. It gets no tree node, and Save appends
		/// it after the rebuilt items.
		/// </summary>
		private ToolStripItem miniToolScript=null;
		private System.Windows.Forms.ImageList UIContextMenuStripItemsImageList;
		private UIDControls.UIDButton UIContextMenuStripAddSeparator;
		private System.ComponentModel.IContainer components;

		public UIContextMenuStripForm() 
		{
			baseInitializeComponent();
			InitializeComponent();
		}

		/// <summary>
		/// TheControl is assigned before the components are built, and the save delegate is wired
		/// here; the parameterless constructor does neither.
		/// </summary>
		public UIContextMenuStripForm(ref Control SelectControl) : base()
		{
			TheControl=SelectControl;

			baseInitializeComponent();
			InitializeComponent();

			Controlgroupbox1.Left=groupBox3.Left;
			Controlgroupbox1.Width=groupBox3.Width;

			//加载事件
			SaveControl=new UIPropertyForm.SaveControlSetting(UIContextMenuStripForm_Save);

			UIContextMenuStripItems.Enter+=UITreeViewNodes_Enter;

			//给图片列表添加一个透明图片,因为TreeView默认显示为图片列表的第一个图片
			UIContextMenuStripItemsImageList.Images.Add(new Bitmap(16,16));
		}

		#region 基本功能函数
		private void UITreeViewNodes_Enter(object sender, EventArgs e)
		{
			//TreeView获得焦点后把焦点转到文本框
			UIContextMenuStripItemText.Focus();
		}

		/// <summary>
		/// Turns a shortcut into the suffix shown on a node: empty when Command.KeysToStr reports
		/// "None", otherwise the key text wrapped as " (" + text + ")".
		/// </summary>
		private string ShortcutKeysToStr(Keys KeysIn)
		{
			string ReturnStr=Command.KeysToStr(KeysIn);
			if (ReturnStr=="None")
				ReturnStr="";
			else
				ReturnStr=" ("+ReturnStr+")";
			return ReturnStr;
		}

		//从控件读取TreeNode
		private void ReadFromMenuItems(ToolStripItemCollection Items,TreeNodeCollection Nodes)
		{
			// Walks Items recursively in order and appends one node per separator or
			// ToolStripMenuItem. Any other item type gets no node, so WriteToMenuItems never
			// recreates it.
			ContextMenuStripItemData Data;
			TreeNode MenuNode;
			ToolStripMenuItem MenuItem;
			string MenuItemText;
			foreach (ToolStripItem Item in Items)
			{
				//读取菜单项信息
				if (Item is ToolStripSeparator)
				{
					Data=new ContextMenuStripItemData(Item.Name,	//分隔栏的名称
						ContextMenuStripItemType.Separator,			//分隔栏的类型
						"",											//分隔栏的文本
						null,										//分隔栏的图像
						false);										//分隔栏的钩选状态

					// Separators never show an image, hence index -1 for both states.
					MenuNode=Nodes.Add("<分隔线>");
					MenuNode.ImageIndex=-1;
					MenuNode.SelectedImageIndex=-1;
					MenuNode.Tag=Data;
				}
					//用于显示"迷你工具脚本"
				else if (Item.GetType().ToString().IndexOf("DesignerToolStripControlHost")>=0)
				{
					// Only one host item is remembered; if several appear, the last one read wins.
					miniToolScript=Item;
				}
					//正常的菜单项
				else if (Item is ToolStripMenuItem)
				{
					MenuItem=(ToolStripMenuItem)Item;
					// The shortcut is shown in the node text and kept in Data.ItemShortcutKeys.
					// Data.ItemText keeps the bare text, so editing the text drops the shortcut
					// from the node text only.
					MenuItemText=ShortcutKeysToStr(MenuItem.ShortcutKeys);

					// The node text carries the shortcut suffix, while Data.ItemText below holds
					// the plain text.
					MenuNode=Nodes.Add(MenuItem.Text+MenuItemText);

					//在图片列表中查找对应的图片
					Bitmap MenuItemBitmap=null;
					// Each image is appended, so its index is Count-1. Slot 0 holds the blank
					// bitmap from the constructor, so the first menu image lands at 1.
					if (MenuItem.Image!=null)
					{
						UIContextMenuStripItemsImageList.Images.Add(MenuItem.Image);
						int ImageIndex=UIContextMenuStripItemsImageList.Images.Count-1;
						MenuNode.ImageIndex=ImageIndex;
						MenuNode.SelectedImageIndex=ImageIndex;
						MenuItemBitmap=(Bitmap)UIContextMenuStripItemsImageList.Images[ImageIndex];
					}
					else
					{
						//把树的节点图片做成空
						MenuNode.ImageIndex=-1;
						MenuNode.SelectedImageIndex=-1;
						MenuItemBitmap=null;
					}

					Data=new ContextMenuStripItemData(MenuItem.Name,		//菜单项的名称
						ContextMenuStripItemType.MenuItem,					//菜单项的类型
						MenuItem.Text,										//菜单项的文本
						MenuItemBitmap,										//菜单项的图像
						MenuItem.Checked);									//菜单项的钩选状态
					// The constructor takes no shortcut, so it is copied separately.
					Data.ItemShortcutKeys=MenuItem.ShortcutKeys;
					MenuNode.Tag=Data;

					if (MenuItem.DropDownItems.Count>0)
						ReadFromMenuItems(MenuItem.DropDownItems,MenuNode.Nodes);
				}
			}
		}

		//从TreeNodeCollection写入MenuStrip
		private void WriteToMenuItems(Control TheControl,TreeNodeCollection Nodes,ToolStripItemCollection Items)
		{
			// Creates one item per node in tree order, recursing into child nodes to fill
			// DropDownItems. Each item joins Items and then TheControl.Site.Container. Site.Name
			// can only be set after that Add, because the item has no Site before it.
			ContextMenuStripItemData Data;
			foreach(TreeNode Node in Nodes)
			{
				// Every node's Tag must be a ContextMenuStripItemData; all node-creating code in
				// this form sets one.
				Data=(ContextMenuStripItemData)Node.Tag;

				//当前菜单项是分割条
				if (Data.ItemType==ContextMenuStripItemType.Separator)
				{
					ToolStripSeparator MenuItem=new ToolStripSeparator();
					Items.Add(MenuItem);
					// Registering with the designer container gives the item its Site and a
					// generated name. An empty ItemName keeps that generated name, which is the
					// case for nodes added in this form.
					TheControl.Site.Container.Add(MenuItem);

					//如果菜单名不为空
					if (Data.ItemName!="")
					{
						//修正控件名称
						Command.FixControlName(TheControl.Container,Data.ItemName);
						//控件改名
						MenuItem.Site.Name=Data.ItemName;
					}
				}
					//当前菜单项是菜单类型
				else if (Data.ItemType==ContextMenuStripItemType.MenuItem)
				{
					// Text comes from Data.ItemText, so the shortcut suffix shown in the tree is
					// not part of it.
					ToolStripMenuItem MenuItem=new ToolStripMenuItem(Data.ItemText);

					Items.Add(MenuItem);

					//处理图像
					MenuItem.Image=(Image)Data.ItemImage;

					//处理钩选状态
					MenuItem.Checked=Data.ItemChecked;
					// Shortcut keys come back from Data. New nodes keep the default value
					// Keys.None.
					MenuItem.ShortcutKeys=Data.ItemShortcutKeys;

					TheControl.Site.Container.Add(MenuItem);
					
					//如果菜单名不为空
					if (Data.ItemName!="")
					{
						//修正控件名称
						Command.FixControlName(TheControl.Container,Data.ItemName);
						//控件改名
						MenuItem.Site.Name=Data.ItemName;
					}

					//如果该项有子菜单,写入子菜单
					if (Node.Nodes.Count>0)
						WriteToMenuItems(TheControl,Node.Nodes,MenuItem.DropDownItems);
				}
			}
		}

		#endregion

		#region 常规函数
		/// <summary>
		/// Stops before touching the tree if the base settings fail to load. The tree is filled
		/// first, then expanded.
		/// </summary>
		private void UIContextMenuStripForm_Load(object sender, EventArgs e)
		{
			if (!LoadDefaultControlSeting())
				return;

			//读取菜单子项到TreeView
			ContextMenuStrip ContextMenuStrip1=(ContextMenuStrip)TheControl;
			// TheControl is cast directly, so this form must only be opened on a ContextMenuStrip.
			ReadFromMenuItems(ContextMenuStrip1.Items,UIContextMenuStripItems.Nodes);

			//展开所有节点
			UIContextMenuStripItems.ExpandAll();

			SetDefaultFocus(UIContextMenuStripAddRootItem);
		}

		/// <summary>
		/// Returns false without changing the strip when the base settings fail to save.
		/// </summary>
		private bool UIContextMenuStripForm_Save()
		{
			if (!SaveDefaultControlSeting())
				return false;
			
			//写入菜单子项
			ContextMenuStrip ContextMenuStrip1=(ContextMenuStrip)TheControl;

			//清除菜单
			while (ContextMenuStrip1.Items.Count>1)
				ContextMenuStrip1.Items[0].Dispose();
			// The loop disposes items while more than one remains, relying on Dispose to take each
			// out of the collection. The final item is only cleared, not disposed, so it can still
			// be re-added if it is the one held in miniToolScript.
			ContextMenuStrip1.Items.Clear();

			// After this, item order and nesting match the tree exactly.
			WriteToMenuItems(TheControl,UIContextMenuStripItems.Nodes,ContextMenuStrip1.Items);

			//如果迷你工具脚本,需要把这个内容加入controls集合
			if (miniToolScript!=null)
				ContextMenuStrip1.Items.Add(miniToolScript);

			// Runs only after the held host item has been re-added.
			ReflashTheControl();
			return true;
		}

		//添加根项目
		private void UITreeViewAddRootNode_Click(object sender, EventArgs e)
		{
			// Always appended after the last root node. Its empty name lets the container choose
			// one on save.
			TreeNode AddNode=UIContextMenuStripItems.Nodes.Add("");
			AddNode.Text="新建的菜单项 "+NodeCount++;
			AddNode.Tag=new ContextMenuStripItemData("",ContextMenuStripItemType.MenuItem,
				AddNode.Text,null,false);

			// Selecting the node runs AfterSelect, which loads the fields and enables the edit
			// buttons.
			FocuseListViewNodes(AddNode);
			//转交焦点
			UIContextMenuStripItemText.Focus();
		}

		//添加子项目
		private void UITreeViewAddChildNode_Click(object sender, EventArgs e)
		{
			// Nothing happens without a selection, because the child needs a parent.
			if (UIContextMenuStripItems.SelectedNode==null)
				return;

			TreeNode ParentNode=UIContextMenuStripItems.SelectedNode;
			TreeNode AddNode=ParentNode.Nodes.Add("");
			AddNode.Text="新建的菜单项 "+NodeCount++;
			AddNode.Tag=new ContextMenuStripItemData("",ContextMenuStripItemType.MenuItem,
				AddNode.Text,null,false);

			// Expands the parent so the new child is visible.
			ParentNode.Expand();

			//转交焦点
			UIContextMenuStripItemText.Focus();
		}

		//添加分隔符
		private void UIContextMenuStripAddSeparator_Click(object sender, EventArgs e)
		{
			if (UIContextMenuStripItems.SelectedNode==null)
				return;

			// This local shadows the field of the same name. The separator goes directly after the
			// selected node at the same level; for example, a selection at index 2 puts it at
			// index 3.
			TreeNode ActiveNode=UIContextMenuStripItems.SelectedNode;
			TreeNode InsertNode=null;

			//根节点添加
			if (ActiveNode.Level==0)
				InsertNode=UIContextMenuStripItems.Nodes.Insert(
					UIContextMenuStripItems.Nodes.IndexOf(ActiveNode)+1,"");
			else
				InsertNode=ActiveNode.Parent.Nodes.Insert(
					ActiveNode.Parent.Nodes.IndexOf(ActiveNode)+1,"");

			InsertNode.Text=@"<分隔线>";
			InsertNode.Tag=new ContextMenuStripItemData("",ContextMenuStripItemType.Separator,
				InsertNode.Text,null,false);

			// AfterSelect runs here and shows the separator's locked text and empty image.
			UIContextMenuStripItems.SelectedNode=InsertNode;

			//转交焦点
			UIContextMenuStripItemText.Focus();
		}

		//删除节点
		private void UITreeViewDeleteNode_Click(object sender, EventArgs e)
		{
			// Assumes a selection exists; the Delete button is enabled only by AfterSelect. The
			// next node selected has the deleted index, or the last one if that index is gone. For
			// example, deleting index 2 of three siblings leaves two, and 2 is not less than 2, so
			// Nodes[1] is selected.
			int Index=UIContextMenuStripItems.SelectedNode.Index;

			//如果没有父节点,从根部删除
			TreeNode ParentNode=UIContextMenuStripItems.SelectedNode.Parent;
			if (ParentNode==null)
			{
				UIContextMenuStripItems.Nodes.RemoveAt(Index);
				//判断改项是否为最后项
				if (UIContextMenuStripItems.Nodes.Count>0)
				{
					//如果不是最后一项,直接转移焦点
					if (Index<UIContextMenuStripItems.Nodes.Count)
						FocuseListViewNodes(UIContextMenuStripItems.Nodes[Index]);

					//如果是最后一项,减少一下位置再转移焦点
					else
						//(当前删除项的位置=之前的长度-1,之前长度=现在长度+1)
						FocuseListViewNodes(UIContextMenuStripItems.Nodes[UIContextMenuStripItems.Nodes.Count-1]);
				}
					//全部删除
				else
				{
					// With no root nodes left, no AfterSelect will run, so the fields are cleared
					// and disabled here.
					UIContextMenuStripItemText.Text="";
					UIContextMenuStripDeleteItem.Enabled=false;
					UIContextMenuStripItemText.Enabled=false;
					UIContextMenuStripAddSubItem.Enabled=false;
					UIContextMenuStripItemType.Enabled=false;
					UIContextMenuStripItemType.SelectedIndex=-1;
					
					FocuseListViewNodes(null);
				}
			}
			//如果有,从父节点继续删除
			else
			{
				ParentNode.Nodes.RemoveAt(Index);

				//判断改项是否为最后项
				if (ParentNode.Nodes.Count>0)
				{
					//如果不是最后一项,直接转移焦点
					if (Index<ParentNode.Nodes.Count)
						FocuseListViewNodes(ParentNode.Nodes[Index]);

					//如果是最后一项,减少一下位置再转移焦点
					//(当前删除项的位置=之前的长度-1,之前长度=现在长度+1)
					else
						FocuseListViewNodes(ParentNode.Nodes[ParentNode.Nodes.Count-1]);
				}
					//全部删除
				else
				{
					// After the last child is removed, its parent gets the selection.
					FocuseListViewNodes(ParentNode);
				}
			}
		}

		//上移节点
		private void UITreeViewUpNode_Click(object sender, EventArgs e)
		{
			// Index-1 is valid only because AfterSelect disables Up at index 0. Clone copies the
			// subtree and the Tag reference, so the same Data object moves with the node.
			int Index=UIContextMenuStripItems.SelectedNode.Index;
			//由于TreeNode的添加会占有所有权,所以这个节点要先克隆再添加
			TreeNode CloneNode=(TreeNode)UIContextMenuStripItems.SelectedNode.Clone();

			//如果没有父节点,从根部删除
			TreeNode ParentNode=UIContextMenuStripItems.SelectedNode.Parent;
			if (ParentNode==null)
			{
				UIContextMenuStripItems.Nodes.RemoveAt(Index);
				UIContextMenuStripItems.Nodes.Insert(Index-1,CloneNode);
			}
			else
			{
				ParentNode.Nodes.RemoveAt(Index);
				ParentNode.Nodes.Insert(Index-1,CloneNode);
			}
			// Selecting the clone re-runs AfterSelect, which refreshes the Up/Down states for its
			// new position.
			FocuseListViewNodes(CloneNode);
		}

		//下移节点
		private void UITreeViewDownNode_Click(object sender, EventArgs e)
		{
			// The node is removed before Insert(Index+1), so it ends one place lower. For example,
			// index 1 of four nodes becomes index 2 of the rebuilt four. Down is disabled at the
			// last index, which keeps Index+1 in range.
			int Index=UIContextMenuStripItems.SelectedNode.Index;
			//由于TreeNode的添加会占有所有权,所以这个节点要先克隆再添加
			TreeNode CloneNode=(TreeNode)UIContextMenuStripItems.SelectedNode.Clone();

			//如果没有父节点,从根部删除
			TreeNode ParentNode=UIContextMenuStripItems.SelectedNode.Parent;
			if (ParentNode==null)
			{
				UIContextMenuStripItems.Nodes.RemoveAt(Index);
				UIContextMenuStripItems.Nodes.Insert(Index+1,CloneNode);
			}
			else
			{
				ParentNode.Nodes.RemoveAt(Index);
				ParentNode.Nodes.Insert(Index+1,CloneNode);
			}
			FocuseListViewNodes(CloneNode);
		}

		//特定节点获得焦点
		private void FocuseListViewNodes(TreeNode FocuseNode)
		{
			// The tree takes focus, and its Enter handler passes focus on to the text box.
			UIContextMenuStripItems.SelectedNode=FocuseNode;
			UIContextMenuStripItems.Focus();
		}

		//树节点切换发生
		private void UITreeViewNodes_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Setting -1 first makes the next assignment always raise SelectedIndexChanged, even
			// when the type is unchanged. That event sets the Enabled state of the fields, and it
			// writes nothing while ActiveNode is null.
			ActiveNode=null;
			UIContextMenuStripItemType.SelectedIndex=-1;

			//读取菜单配置数据
			ContextMenuStripItemData Data=(ContextMenuStripItemData)e.Node.Tag;

			//设置类型
			if (Data.ItemType==ContextMenuStripItemType.MenuItem)
				UIContextMenuStripItemType.SelectedIndex=0;
			else
				UIContextMenuStripItemType.SelectedIndex=1;

			//标准菜单项时读取菜单项的文本,分隔符显示被锁定为<分隔条>
			if (UIContextMenuStripItemType.SelectedIndex==0)
			{
				UIContextMenuStripItemText.Text=Data.ItemText;
				// Must follow the type change, because SelectedIndexChanged clears the preview
				// image.
				UIContextMenuStripItemImage.Image=(Image)Data.ItemImage;
				UIContextMenuStripItemChecked.Checked=Data.ItemChecked;
			}
			else
			{
				UIContextMenuStripItemText.Text="<分隔线>";
				UIContextMenuStripItemImage.Image=null;
			}

			//激活以下功能
			UIContextMenuStripDeleteItem.Enabled=true;
			UIContextMenuStripAddSubItem.Enabled=true;
			UIContextMenuStripAddSeparator.Enabled=true;
			UIContextMenuStripItemType.Enabled=true;

			//上移下移按钮的状态检查
			//如果节点已经在第一个位置
			if (e.Node.Index==0)
				UIContextMenuStripUpItem.Enabled=false;
			else
				UIContextMenuStripUpItem.Enabled=true;

			// Down is disabled at the last index of the node's own sibling collection, whether
			// that is the roots or a parent's children.
			TreeNode ParentNode=e.Node.Parent;

			//如果当前节点是根节点
			if (ParentNode==null)
			{
				//如果节点为最后一个项目
				if (e.Node.Index==UIContextMenuStripItems.Nodes.Count-1)
					UIContextMenuStripDownItem.Enabled=false;
				else
					UIContextMenuStripDownItem.Enabled=true;
			}
				//如果当前节点在子菜单中
			else
			{
				//如果节点为最后一个项目
				if (e.Node.Index==ParentNode.Nodes.Count-1)
					UIContextMenuStripDownItem.Enabled=false;
				else
					UIContextMenuStripDownItem.Enabled=true;
			}

			//完成选择后激活当前节点编辑功能
			ActiveNode=e.Node;
		}

		//改变下拉列表选项
		private void UIContextMenuStripItemType_SelectedIndexChanged(object sender, EventArgs e)
		{
			//激活或不激活右方的选项
			bool Bool=false;
			// Index 0 is a standard menu item and 1 a separator, matching the combo box item order
			// and the enum values.
			if (UIContextMenuStripItemType.SelectedIndex==0)
				Bool=true;
			else
				Bool=false;

			UIContextMenuStripItemText.Enabled=Bool;
			UIContextMenuStripItemImage.Enabled=Bool;
			UIContextMenuStripItemChecked.Enabled=Bool;
			UIContextMenuStripItemImageBrow.Enabled=Bool;
			UIContextMenuStripItemImageClear.Enabled=Bool;

			// Always cleared. AfterSelect sets it again afterwards, but a user-made type change
			// leaves it empty.
			UIContextMenuStripItemImage.Image=null;

			if (ActiveNode!=null)
			{
				ContextMenuStripItemData Data=(ContextMenuStripItemData)ActiveNode.Tag;

				if (Bool)
				{
					// Switching to a menu item takes the text box's current text, which is the
					// separator label if the node was a separator.
					Data.ItemType=ContextMenuStripItemType.MenuItem;
					Data.ItemText=UIContextMenuStripItemText.Text;
				}
				else
				{
					// Separators keep no image, check state or own text.
					Data.ItemChecked=false;
					Data.ItemImage=null;
					Data.ItemText=@"<分隔线>";
					Data.ItemType=ContextMenuStripItemType.Separator;

					ActiveNode.ImageIndex=-1;
					ActiveNode.SelectedImageIndex=-1;
				}
				// Node text is rebuilt from Data, so any shortcut suffix disappears from the node.
				ActiveNode.Text=Data.ItemText;
			}
		}

		//清除特定项目的图片
		private void UIContextMenuStripItemImageClear_Click(object sender, EventArgs e)
		{
			// For a separator only the preview is cleared, since its Data already has no image.
			UIContextMenuStripItemImage.Image=null;
			if (ActiveNode!=null)
			{
				ContextMenuStripItemData Data=(ContextMenuStripItemData)ActiveNode.Tag;
				if (UIContextMenuStripItemType.SelectedIndex==0)
				{
					Data.ItemImage=null;
					ActiveNode.ImageIndex=-1;
					ActiveNode.SelectedImageIndex=-1;
				}
			}
		}

		//浏览控件图片
		private void UIContextMenuStripItemImageBrow_Click(object sender, EventArgs e)
		{
			// An empty string means no file was chosen.
			string Filename=Command.CallUILibrary();
			if (Filename!="")
			{
				// Any failure while loading or applying the image is swallowed, leaving whatever
				// state was reached before it.
				try
				{
					Bitmap Picture=new Bitmap(Filename);
					// The preview gets a copy, and the loaded bitmap is disposed.
					UIContextMenuStripItemImage.Image=(Bitmap)Picture.Clone();
					Picture.Dispose();

					if (ActiveNode!=null)
					{
						ContextMenuStripItemData Data=(ContextMenuStripItemData)ActiveNode.Tag;
						if (UIContextMenuStripItemType.SelectedIndex==0)
						{
							//添加或者去掉图片,图片列表同时也处理
							if (UIContextMenuStripItemImage.Image!=null)
							{
								//添加图片
								UIContextMenuStripItemsImageList.Images.Add(UIContextMenuStripItemImage.Image);
								// Each new image is appended, so its index is the last one.
								// Earlier images stay in the list even when a node stops using
								// them.
								int ImageIndex=UIContextMenuStripItemsImageList.Images.Count-1;
								Data.ItemImage=(Bitmap)UIContextMenuStripItemsImageList.Images[ImageIndex];
								ActiveNode.ImageIndex=ImageIndex;
								ActiveNode.SelectedImageIndex=ImageIndex;
							}
							else
							{
								//把树的节点图片做成空
								Data.ItemImage=null;
								ActiveNode.ImageIndex=-1;
								ActiveNode.SelectedImageIndex=-1;
							}
						}
					}
				}
				catch
				{

				}
			}
		}
		
		//改变特定项目的文本
		private void UIContextMenuStripItemText_TextChanged(object sender, EventArgs e)
		{
			// Writes only while a menu item is active. Separator text stays locked.
			if (ActiveNode!=null)
			{
				ContextMenuStripItemData Data=(ContextMenuStripItemData)ActiveNode.Tag;
				if (UIContextMenuStripItemType.SelectedIndex==0)
				{
					Data.ItemText=UIContextMenuStripItemText.Text;
					ActiveNode.Text=Data.ItemText;
				}
			}
		}
		//钩选菜单显示状态
		private void UIContextMenuStripItemChecked_CheckedChanged(object sender, EventArgs e)
		{
			if (ActiveNode!=null)
			{
				ContextMenuStripItemData Data=(ContextMenuStripItemData)ActiveNode.Tag;
				if (UIContextMenuStripItemType.SelectedIndex==0)
				{
					// Separators never receive a check state from this box.
					Data.ItemChecked=UIContextMenuStripItemChecked.Checked;
				}
			}
		}
		#endregion

		#region Windows窗体设计器生成的代码
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Most edit controls start disabled until a node is selected. The tree's ImageList is the
		/// shared list that read and browse append to.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox3 = new UIDControls.UIDGroupBox();
			this.UIContextMenuStripAddSeparator = new UIDControls.UIDButton();
			this.UIContextMenuStripAddSubItem = new UIDControls.UIDButton();
			this.UIContextMenuStripItems = new System.Windows.Forms.TreeView();
			this.UIContextMenuStripItemsImageList = new System.Windows.Forms.ImageList(this.components);
			this.UIContextMenuStripAddRootItem = new UIDControls.UIDButton();
			this.UIContextMenuStripDownItem = new UIDControls.UIDButton();
			this.UIContextMenuStripUpItem = new UIDControls.UIDButton();
			this.UIContextMenuStripDeleteItem = new UIDControls.UIDButton();
			this.groupBox1 = new UIDControls.UIDGroupBox();
			this.UIContextMenuStripItemChecked = new UIDControls.UIDCheckBox();
			this.UIContextMenuStripItemType = new UIDControls.UIDComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.UIContextMenuStripItemImageClear = new UIDControls.UIDButton();
			this.UIContextMenuStripItemImageBrow = new UIDControls.UIDButton();
			this.UIContextMenuStripItemImage = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.UIContextMenuStripItemText = new UIDControls.UIDTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UIContextMenuStripItemImage)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UIContextMenuStripAddSeparator);
			this.groupBox3.Controls.Add(this.UIContextMenuStripAddSubItem);
			this.groupBox3.Controls.Add(this.UIContextMenuStripItems);
			this.groupBox3.Controls.Add(this.UIContextMenuStripAddRootItem);
			this.groupBox3.Controls.Add(this.UIContextMenuStripDownItem);
			this.groupBox3.Controls.Add(this.UIContextMenuStripUpItem);
			this.groupBox3.Controls.Add(this.UIContextMenuStripDeleteItem);
			this.groupBox3.Location = new System.Drawing.Point(4, 177);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(467, 296);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "菜单内容";
			// 
			// UIContextMenuStripAddSeparator
			// 
			this.UIContextMenuStripAddSeparator.Enabled = false;
			this.UIContextMenuStripAddSeparator.Location = new System.Drawing.Point(368, 78);
			this.UIContextMenuStripAddSeparator.Name = "UIContextMenuStripAddSeparator";
			this.UIContextMenuStripAddSeparator.Size = new System.Drawing.Size(93, 23);
			this.UIContextMenuStripAddSeparator.TabIndex = 11;
			this.UIContextMenuStripAddSeparator.Text = "添加分隔线";
			this.UIContextMenuStripAddSeparator.UseVisualStyleBackColor = true;
			this.UIContextMenuStripAddSeparator.Click += new System.EventHandler(this.UIContextMenuStripAddSeparator_Click);
			// 
			// UIContextMenuStripAddSubItem
			// 
			this.UIContextMenuStripAddSubItem.Enabled = false;
			this.UIContextMenuStripAddSubItem.Location = new System.Drawing.Point(368, 49);
			this.UIContextMenuStripAddSubItem.Name = "UIContextMenuStripAddSubItem";
			this.UIContextMenuStripAddSubItem.Size = new System.Drawing.Size(93, 23);
			this.UIContextMenuStripAddSubItem.TabIndex = 10;
			this.UIContextMenuStripAddSubItem.Text = "添加子菜单项";
			this.UIContextMenuStripAddSubItem.UseVisualStyleBackColor = true;
			this.UIContextMenuStripAddSubItem.Click += new System.EventHandler(this.UITreeViewAddChildNode_Click);
			// 
			// UIContextMenuStripItems
			// 
			this.UIContextMenuStripItems.HideSelection = false;
			this.UIContextMenuStripItems.ImageIndex = 0;
			this.UIContextMenuStripItems.ImageList = this.UIContextMenuStripItemsImageList;
			this.UIContextMenuStripItems.ItemHeight = 16;
			this.UIContextMenuStripItems.Location = new System.Drawing.Point(8, 20);
			this.UIContextMenuStripItems.Name = "UIContextMenuStripItems";
			this.UIContextMenuStripItems.SelectedImageIndex = 0;
			this.UIContextMenuStripItems.Size = new System.Drawing.Size(354, 265);
			this.UIContextMenuStripItems.TabIndex = 9;
			this.UIContextMenuStripItems.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.UITreeViewNodes_AfterSelect);
			// 
			// UIContextMenuStripItemsImageList
			// 
			this.UIContextMenuStripItemsImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.UIContextMenuStripItemsImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.UIContextMenuStripItemsImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// UIContextMenuStripAddRootItem
			// 
			this.UIContextMenuStripAddRootItem.Location = new System.Drawing.Point(368, 20);
			this.UIContextMenuStripAddRootItem.Name = "UIContextMenuStripAddRootItem";
			this.UIContextMenuStripAddRootItem.Size = new System.Drawing.Size(93, 23);
			this.UIContextMenuStripAddRootItem.TabIndex = 4;
			this.UIContextMenuStripAddRootItem.Text = "添加菜单项";
			this.UIContextMenuStripAddRootItem.UseVisualStyleBackColor = true;
			this.UIContextMenuStripAddRootItem.Click += new System.EventHandler(this.UITreeViewAddRootNode_Click);
			// 
			// UIContextMenuStripDownItem
			// 
			this.UIContextMenuStripDownItem.Enabled = false;
			this.UIContextMenuStripDownItem.Location = new System.Drawing.Point(368, 233);
			this.UIContextMenuStripDownItem.Name = "UIContextMenuStripDownItem";
			this.UIContextMenuStripDownItem.Size = new System.Drawing.Size(93, 23);
			this.UIContextMenuStripDownItem.TabIndex = 3;
			this.UIContextMenuStripDownItem.Text = "下移";
			this.UIContextMenuStripDownItem.UseVisualStyleBackColor = true;
			this.UIContextMenuStripDownItem.Click += new System.EventHandler(this.UITreeViewDownNode_Click);
			// 
			// UIContextMenuStripUpItem
			// 
			this.UIContextMenuStripUpItem.Enabled = false;
			this.UIContextMenuStripUpItem.Location = new System.Drawing.Point(368, 204);
			this.UIContextMenuStripUpItem.Name = "UIContextMenuStripUpItem";
			this.UIContextMenuStripUpItem.Size = new System.Drawing.Size(93, 23);
			this.UIContextMenuStripUpItem.TabIndex = 2;
			this.UIContextMenuStripUpItem.Text = "上移";
			this.UIContextMenuStripUpItem.UseVisualStyleBackColor = true;
			this.UIContextMenuStripUpItem.Click += new System.EventHandler(this.UITreeViewUpNode_Click);
			// 
			// UIContextMenuStripDeleteItem
			// 
			this.UIContextMenuStripDeleteItem.Enabled = false;
			this.UIContextMenuStripDeleteItem.Location = new System.Drawing.Point(368, 262);
			this.UIContextMenuStripDeleteItem.Name = "UIContextMenuStripDeleteItem";
			this.UIContextMenuStripDeleteItem.Size = new System.Drawing.Size(93, 23);
			this.UIContextMenuStripDeleteItem.TabIndex = 1;
			this.UIContextMenuStripDeleteItem.Text = "删除";
			this.UIContextMenuStripDeleteItem.UseVisualStyleBackColor = true;
			this.UIContextMenuStripDeleteItem.Click += new System.EventHandler(this.UITreeViewDeleteNode_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UIContextMenuStripItemChecked);
			this.groupBox1.Controls.Add(this.UIContextMenuStripItemType);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.UIContextMenuStripItemImageClear);
			this.groupBox1.Controls.Add(this.UIContextMenuStripItemImageBrow);
			this.groupBox1.Controls.Add(this.UIContextMenuStripItemImage);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.UIContextMenuStripItemText);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(4, 479);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(467, 119);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "菜单项";
			// 
			// UIContextMenuStripItemChecked
			// 
			this.UIContextMenuStripItemChecked.AutoSize = true;
			this.UIContextMenuStripItemChecked.Enabled = false;
			this.UIContextMenuStripItemChecked.Location = new System.Drawing.Point(74, 85);
			this.UIContextMenuStripItemChecked.Name = "UIContextMenuStripItemChecked";
			this.UIContextMenuStripItemChecked.Size = new System.Drawing.Size(72, 16);
			this.UIContextMenuStripItemChecked.TabIndex = 16;
			this.UIContextMenuStripItemChecked.Text = "钩选状态";
			this.UIContextMenuStripItemChecked.UseVisualStyleBackColor = true;
			this.UIContextMenuStripItemChecked.CheckedChanged += new System.EventHandler(this.UIContextMenuStripItemChecked_CheckedChanged);
			// 
			// UIContextMenuStripItemType
			// 
			this.UIContextMenuStripItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UIContextMenuStripItemType.Enabled = false;
			this.UIContextMenuStripItemType.FormattingEnabled = true;
			this.UIContextMenuStripItemType.Items.AddRange(new object[] {
            "标准菜单项",
            "分隔线"});
			this.UIContextMenuStripItemType.Location = new System.Drawing.Point(74, 23);
			this.UIContextMenuStripItemType.Name = "UIContextMenuStripItemType";
			this.UIContextMenuStripItemType.Size = new System.Drawing.Size(131, 20);
			this.UIContextMenuStripItemType.TabIndex = 14;
			this.UIContextMenuStripItemType.SelectedIndexChanged += new System.EventHandler(this.UIContextMenuStripItemType_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(33, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 12);
			this.label3.TabIndex = 13;
			this.label3.Text = "类型:";
			// 
			// UIContextMenuStripItemImageClear
			// 
			this.UIContextMenuStripItemImageClear.Enabled = false;
			this.UIContextMenuStripItemImageClear.Location = new System.Drawing.Point(368, 57);
			this.UIContextMenuStripItemImageClear.Name = "UIContextMenuStripItemImageClear";
			this.UIContextMenuStripItemImageClear.Size = new System.Drawing.Size(48, 20);
			this.UIContextMenuStripItemImageClear.TabIndex = 12;
			this.UIContextMenuStripItemImageClear.Text = "清除";
			this.UIContextMenuStripItemImageClear.UseVisualStyleBackColor = true;
			this.UIContextMenuStripItemImageClear.Click += new System.EventHandler(this.UIContextMenuStripItemImageClear_Click);
			// 
			// UIContextMenuStripItemImageBrow
			// 
			this.UIContextMenuStripItemImageBrow.Enabled = false;
			this.UIContextMenuStripItemImageBrow.Location = new System.Drawing.Point(314, 57);
			this.UIContextMenuStripItemImageBrow.Name = "UIContextMenuStripItemImageBrow";
			this.UIContextMenuStripItemImageBrow.Size = new System.Drawing.Size(48, 20);
			this.UIContextMenuStripItemImageBrow.TabIndex = 11;
			this.UIContextMenuStripItemImageBrow.Text = "浏览";
			this.UIContextMenuStripItemImageBrow.UseVisualStyleBackColor = true;
			this.UIContextMenuStripItemImageBrow.Click += new System.EventHandler(this.UIContextMenuStripItemImageBrow_Click);
			// 
			// UIContextMenuStripItemImage
			// 
			this.UIContextMenuStripItemImage.Enabled = false;
			this.UIContextMenuStripItemImage.Location = new System.Drawing.Point(285, 57);
			this.UIContextMenuStripItemImage.Name = "UIContextMenuStripItemImage";
			this.UIContextMenuStripItemImage.Size = new System.Drawing.Size(20, 20);
			this.UIContextMenuStripItemImage.TabIndex = 3;
			this.UIContextMenuStripItemImage.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(244, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "图标:";
			// 
			// UIContextMenuStripItemText
			// 
			this.UIContextMenuStripItemText.Enabled = false;
			this.UIContextMenuStripItemText.Location = new System.Drawing.Point(74, 58);
			this.UIContextMenuStripItemText.Name = "UIContextMenuStripItemText";
			this.UIContextMenuStripItemText.Size = new System.Drawing.Size(131, 21);
			this.UIContextMenuStripItemText.TabIndex = 1;
			this.UIContextMenuStripItemText.TextChanged += new System.EventHandler(this.UIContextMenuStripItemText_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(33, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "文本:";
			// 
			// UIContextMenuStripForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(477, 636);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Name = "UIContextMenuStripForm";
			this.Load += new System.EventHandler(this.UIContextMenuStripForm_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UIContextMenuStripItemImage)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region 定义自己的几个结构
		/// <summary>
		/// The numeric values match the type combo box indexes 0 and 1.
		/// </summary>
		private enum ContextMenuStripItemType
		{
			MenuItem=0,			//标准菜单项
			Separator=1,		//分隔线
		}
		/// <summary>
		/// One mutable instance per tree node, stored in Tag. Edits change it in place, and cloned
		/// nodes share it.
		/// </summary>
		private class ContextMenuStripItemData
		{
			public string ItemName;				//菜单项的名称
			public ContextMenuStripItemType ItemType;//菜单项类型
			public string ItemText;				//菜单项的文本
			public Bitmap ItemImage;			//菜单项的图像
			public bool ItemChecked;			//菜单项的钩选状态
			/// <summary>
			/// The constructor doesn't set it, so it defaults to Keys.None.
			/// </summary>
			public Keys ItemShortcutKeys;		//菜单项的快捷键
			public ContextMenuStripItemData(string ItemNameIn,
				ContextMenuStripItemType ItemTypeIn,
				string ItemTextIn,
				Bitmap ItemImageIn,
				bool ItemCheckedIn)
			{
				ItemName=ItemNameIn;
				ItemType=ItemTypeIn;
				ItemText=ItemTextIn;
				ItemImage=ItemImageIn;
				ItemChecked=ItemCheckedIn;
			}
		}
		#endregion
	}
}
