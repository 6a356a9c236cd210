/*
 * Keeps the designer's menus and toolbars in step with the current selection and the open document
 * tabs, and forwards edit, align, size, spacing, order and dock commands to the shared static
 * HostLoaderLibrary.memuCommand. That shared object holds the selection and the loader that
 * commands act on, so the handlers here set those (SetPro, basicHostLoader,
 * eventArrayListWhenCoping) before calling a command. Tab add, select and remove events bind the
 * current tab's BasicHostLoader to the toolbox, layers panel and status labels, or reset the UI
 * when no tab is left. On close, window placement and preferences are written to Config between
 * OpenXML and CloseXML. Two static reflection helpers read and write properties by name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UIEditer
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Runs whenever the property grid selection changes, and recomputes every
		/// selection-dependent menu item and toolbar button from three flags gathered in one pass
		/// over the selection.
		/// </summary>
		private void propertyGrid1_SelectedObjectsChanged(object sender, System.EventArgs e)
		{
			if(propertyGrid1.SelectedObject != null)
			{
				// The selection is handed to memuCommand before any state is computed, so a
				// command clicked afterwards acts on exactly these objects.
				HostLoaderLibrary.memuCommand.SetPro(propertyGrid1.SelectedObject, propertyGrid1.SelectedObjects);

				// isSelectedForm turns true if any object is a Form, canOp turns false if any
				// object is not a Control, and isSameParent turns false once a Control's parent
				// differs from the first non-null parent seen.
				bool isSelectedForm = false, canOp = true, isSameParent = true;
				// Aligning needs a reference control plus at least one other, so a single
				// selection leaves isCanAlign false.
				bool isCanAlign = propertyGrid1.SelectedObjects.Length > 1;
		
				Control c = null;

				foreach(object o in propertyGrid1.SelectedObjects)
				{
					if(!(o is Control))
					{
						canOp = false;
					}
					else
					{
						Control m = (Control)o;
				
						// c stays null while parents are null, so the comparison base is the first
						// non-null parent: for A (no parent), B (parent P), C (parent Q), c
						// becomes P at B and C clears isSameParent.
						if(c == null)
							c = m.Parent;
				
						else if(m.Parent != c )
							isSameParent = false;

						if(o is Form)
							isSelectedForm = true;
					}
					// Once a Form and a non-Control have both been seen, every group below that
					// reads the other flags is already disabled, so scanning further changes
					// nothing.
					if(!canOp && isSelectedForm)
						break;
				}

				// The non-short-circuit & on bool gives the same result as &&; both operands are
				// plain flags.
				bool b = !isSelectedForm & canOp;
				Dock_TopMenuItem.Enabled      = b;
				Dock_LeftMenuItem.Enabled     = b;
				Dock_RightMenuItem.Enabled    = b;
				Dock_BottomMenuItem.Enabled   = b;	
				Dock_FillMenuItem.Enabled     = b;
				Dock_NoneMenuItem.Enabled     = b;
				AnchorMenuItem.Enabled        = b;

				b = !isSelectedForm & isCanAlign & canOp;
				Align_LeftMenuItem.Enabled    = b;
				Align_MiddleMenuItem.Enabled  = b;
				Align_RightMenuItem.Enabled   = b;
				Align_TopMenuItem.Enabled     = b;	
				Align_CenterMenuItem.Enabled  = b;
				Align_BottomMenuItem.Enabled  = b;	

				// Grid alignment works on a single control, so it does not need isCanAlign.
				Align_ToGirdMenuItem.Enabled  = !isSelectedForm & canOp;

				// Equivalent to !isSelectedForm & canOp & isCanAlign & isSameParent: making sizes
				// equal needs two or more controls under one parent.
				b = !(isSelectedForm | !canOp | !isCanAlign | !isSameParent );
				FixSize_WidthMenuItem.Enabled = b;
				FixSize_HeightMenuItem.Enabled= b;
				FixSize_BothMenuItem.Enabled  = b;	

				FixSize_ToGirdMenuItem.Enabled  = !isSelectedForm & canOp;

				// Spacing commands need two or more controls but, unlike sizing, do not require a
				// shared parent.
				b = !isSelectedForm & canOp & isCanAlign;
				FixHSpace_SameMenuItem.Enabled   = b;
				FixHSpace_AddMenuItem.Enabled    = b;
				FixHSpace_DecMenuItem.Enabled    = b;	
				FixHSpace_RemoveMenuItem.Enabled = b;

				FixVSpace_SameMenuItem.Enabled   = b;
				FixVSpace_AddMenuItem.Enabled    = b;
				FixVSpace_DecMenuItem.Enabled    = b;	
				FixVSpace_RemoveMenuItem.Enabled = b;

				// Centering in the form works on one control but needs all controls to share a
				// parent.
				b = !isSelectedForm & canOp & isSameParent;
				FormHCenter_MenuItem.Enabled     = b;
				FormVCenter_MenuItem.Enabled     = b;
		
				b = !isSelectedForm & canOp;
				Turns_TopMenuItem.Enabled     = b;
				Turns_BottomMenuItem.Enabled  = b;	

				// These stay enabled for a Form selected together with other objects, and canOp is
				// not checked; they are disabled only when the sole selection is a Form.
				cutMenuItem.Enabled    = !(isSelectedForm && (propertyGrid1.SelectedObjects.Length == 1));
				copyMenuItem.Enabled   = !(isSelectedForm && (propertyGrid1.SelectedObjects.Length == 1));
				deleteMenuItem.Enabled = !(isSelectedForm && (propertyGrid1.SelectedObjects.Length == 1));

				controlRelevancyMenuItem.Enabled = canOp;

				// Each toolbar button copies the Enabled state of its matching menu item, so these
				// assignments must come after the menu items are set.
				toolStrip_Control_Align_Left.Enabled    = Align_LeftMenuItem.Enabled;
				toolStrip_Control_Align_Middle.Enabled  = Align_MiddleMenuItem.Enabled;
				toolStrip_Control_Align_Right.Enabled   = Align_RightMenuItem.Enabled;
				toolStrip_Control_Align_Top.Enabled     = Align_TopMenuItem.Enabled;
				toolStrip_Control_Align_Center.Enabled  = Align_CenterMenuItem.Enabled;
				toolStrip_Control_Align_Bottom.Enabled  = Align_BottomMenuItem.Enabled;

				toolStrip_Control_FixSize_Width.Enabled = FixSize_WidthMenuItem.Enabled;
				toolStrip_Control_FixSize_Height.Enabled= FixSize_HeightMenuItem.Enabled;
				toolStrip_Control_FixSize_Both.Enabled  = FixSize_BothMenuItem.Enabled;
				toolStrip_Control_FixSize_ToGrid.Enabled= FixSize_ToGirdMenuItem.Enabled;	

				toolStrip_Control_FixHSpace_Same.Enabled   = FixHSpace_SameMenuItem.Enabled;
				toolStrip_Control_FixHSpace_Add.Enabled    = FixHSpace_AddMenuItem.Enabled;
				toolStrip_Control_FixHSpace_Dec.Enabled    = FixHSpace_DecMenuItem.Enabled;	
				toolStrip_Control_FixHSpace_Remove.Enabled = FixHSpace_RemoveMenuItem.Enabled;				

				toolStrip_Control_FixVSpace_Same.Enabled   = FixVSpace_SameMenuItem.Enabled;
				toolStrip_Control_FixVSpace_Add.Enabled    = FixVSpace_AddMenuItem.Enabled;
				toolStrip_Control_FixVSpace_Dec.Enabled    = FixVSpace_DecMenuItem.Enabled;	
				toolStrip_Control_FixVSpace_Remove.Enabled = FixVSpace_RemoveMenuItem.Enabled;

				toolStrip_Control_FormHCenter.Enabled   =  FormHCenter_MenuItem.Enabled;
				toolStrip_Control_FormVCenter.Enabled     =  FormVCenter_MenuItem.Enabled;

				toolStrip_Control_Turns_Top.Enabled     = Turns_TopMenuItem.Enabled;
				toolStrip_Control_Turns_Bottom.Enabled  = Turns_BottomMenuItem.Enabled;

				ReadCommonPropertyValue();	
				
				layersPanel.ReflashTreeViewSelection();

				// The font toolbar is refreshed only while it is shown; the label height fields
				// appear only when the primary SelectedObject is a UILabel.
				if( toolStrip_Font.Visible )
				{

					if( this.propertyGrid1.SelectedObject is ControlLibrary.UILabel)
					{
						this.toolStrip_Font_LabelH_Label.Visible = true;
						this.toolStrip_Font_LabelH.Visible = true;
					}
					else
					{
						this.toolStrip_Font_LabelH_Label.Visible = false;
						this.toolStrip_Font_LabelH.Visible = false;
					}

					RefalshFontToolScrip();
				}
			}
		}
		
		/// <summary>
		/// Builds the text from Point and Size ToString, for example a control at 10,20 sized 75 by
		/// 23 shows "位置:{X=10,Y=20} 大小:{Width=75,Height=23}".
		/// </summary>
		private void RefreshControlDataStatusLabel(Control control)
		{
			string s = "";
			s += "位置:";
			s += control.Location.ToString();
			s += " 大小:";
			s += control.Size.ToString();

			controlDataStatusLabel.Text = s;
		}

		/// <summary>
		/// Rebinds the designer UI to the newly selected tab's loader.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An index of -1 means no document is open; the path label is cleared and nothing else
			// is bound.
			if(CurrentDocumentsDesignIndex == -1)
			{
				pathToolStripStatusLabel.Text = "";
				return;
			}
			HostLoaderLibrary.HostControl host = this.CurrentDocumentsHostControl;

			HostLoaderLibrary.BasicHostLoader hostloader = (HostLoaderLibrary.BasicHostLoader)host.HostSurface.Loader;

			// The loader is given its own tab page and the shared control status label so it can
			// update them for this document.
			hostloader.CurrentTabPage = mainTabControl.TabPages[CurrentDocumentsDesignIndex];

			hostloader.ControlStatusLabel = this.controlDataStatusLabel;
			
			this.mainToolbox.DesignerHost = host.DesignerHost;

			this.layersPanel.SetHostLoader(hostloader);
			this.layersPanel.Flush();
			
			string currentFormTheme = hostloader.FormTheme;
			
			// A loader with no theme leaves the combo box showing whatever theme text it already
			// had.
			if(currentFormTheme != null)
			{
				themeToolStripComboBox.Text = currentFormTheme;
			}
			
			this.SetPathStatusLabel();

			HostLoaderLibrary.memuCommand.ReflashIms();

			RefreshShowGridMenuItem();
		}

		/// <summary>
		/// Each added tab makes the tab control visible on first use and enables document menus and
		/// toolbars.
		/// </summary>
		private void tabControl1_ControlAdded(object sender, ControlEventArgs e)
		{
			if(!mainTabControl.Visible)
			{
				mainTabControl.Visible = true;
				this.mainTabControlBase.BackColor = SystemColors.Control;
			}

			this.InitializeMenuItemState(true);
			this.InitializeToolStripState(true);

			HostLoaderLibrary.memuCommand.ReflashIms();

			// The first tab added is already selected on Windows and does not raise SelectedIndexChanged
			// in the same way, so the path label and layers panel are bound here. Later tabs, and a
			// first tab not yet selected (Mono), are bound through the tab change handler.
			if (mainTabControl.TabCount == 1 && CurrentDocumentsDesignIndex != -1)
			{
				this.SetPathStatusLabel();
				HostLoaderLibrary.HostControl host = this.CurrentDocumentsHostControl;

				HostLoaderLibrary.BasicHostLoader hostloader = (HostLoaderLibrary.BasicHostLoader)host.HostSurface.Loader;

				this.layersPanel.SetHostLoader(hostloader);
				this.layersPanel.Flush();
			}
		}

		/// <summary>
		/// Indexes TabPages with CurrentDocumentsDesignIndex directly, so callers check for -1
		/// first, as both tab handlers here do.
		/// </summary>
		private void SetPathStatusLabel()
		{
			HostLoaderLibrary.TabControlPagesTag tag = (HostLoaderLibrary.TabControlPagesTag)mainTabControl.TabPages[CurrentDocumentsDesignIndex].Tag;
	
			// A null path means the document was never saved, and a fixed text is shown in its
			// place.
			if(tag.path != null)
		    {
				this.pathToolStripStatusLabel.Text = tag.path;
			}
			else
			{
				pathToolStripStatusLabel.Text = "尚未保存";
			}
		}

		/// <summary>
		/// Passing false hides the edit, make and control menus outright and disables the
		/// document-only file items; true restores them.
		/// </summary>
		private void InitializeMenuItemState(bool state)
		{
			this.editToolStripMenuItem.Visible = state;
			this.makeToolStripMenuItem.Visible = state;
			this.controlToolStripMenuItem.Visible = state;

			this.showGridMenuItem.Enabled		= state;
			this.RestoneFormMenuItem.Enabled	= state;
			this.closeAllMenuItem.Enabled		= state;
			this.closeMenuItem.Enabled			= state;
			this.saveAllMenuItem.Enabled		= state;
			this.saveMenuItem.Enabled			= state;
			this.SaveForOtherMenuItem.Enabled	= state;
			this.saveTemplateMenuItem.Enabled	= state;
			this.newCurrentMenuItem.Enabled		= state;
		}

		/// <summary>
		/// Passing true leaves the control toolbar buttons alone, since the selection handler
		/// enables them per selection; false disables every ToolStripButton on that toolbar.
		/// </summary>
		private void InitializeToolStripState(bool state)
		{
			toolStrip_File_Save.Enabled      = state;
			toolStrip_File_SaveAll.Enabled   = state;			
			toolStrip_Make_Preview.Enabled   = state;
			toolStrip_Make_MakeExe.Enabled   = state;
			toolStrip_Make_Capture.Enabled   = state;
			if(!state)
			{
				foreach(ToolStripItem t in this.toolStrip_Control.Items)
				{
					if( t is ToolStripButton)
					{
						ToolStripButton b = (ToolStripButton)t;
						b.Enabled = false;
					}
				}
			}
		}

		#region 菜单事件处理函数

		private void cutMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Cut();
		}

		/// <summary>
		/// Copying needs the source document's event list, so the loader's EventArrayList is stored
		/// in memuCommand before Copy runs.
		/// </summary>
		private void copyMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.HostControl hostControl = this.CurrentDocumentsHostControl;

			if(hostControl != null)
			{
				HostLoaderLibrary.memuCommand.eventArrayListWhenCoping = ((HostLoaderLibrary.BasicHostLoader)hostControl.HostSurface.Loader).EventArrayList;
				HostLoaderLibrary.memuCommand.Copy();
			}
		}

		/// <summary>
		/// The loader of the tab current at paste time is set as the target, so controls copied
		/// from one tab paste into whichever tab is current.
		/// </summary>
		private void pasteMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.HostControl hostControl = this.CurrentDocumentsHostControl;

			if(hostControl != null)
			{
				HostLoaderLibrary.memuCommand.basicHostLoader = (HostLoaderLibrary.BasicHostLoader)hostControl.HostSurface.Loader;
				HostLoaderLibrary.memuCommand.Paste();
			}
		}

		private void deleteMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Delete();
		}

		/// <summary>
		/// The undo and redo buttons are refreshed after each step because the stacks change.
		/// </summary>
		private void undoMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Undo();
			HostLoaderLibrary.memuCommand.ReflashUndoRedoButton();
		
		}	

		private void redoMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Redo();
			HostLoaderLibrary.memuCommand.ReflashUndoRedoButton();
		}
		
		private void selectallMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.SelectAll();
		}

		#endregion

		#region 工具菜单事件处理方法
		
		private void PropertyMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.ShowPropertyForms();
		}

		private void controlRelevancyMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.ShowControlRelevancySetForm();
		}

		#endregion

		#region 控件菜单菜单相应事件函数

		private void Align_LeftMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_Left();
		}

		/// <summary>
		/// The Middle item maps to vertical-center alignment, and the Center item below maps to
		/// horizontal centers.
		/// </summary>
		private void Align_MiddleMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_VerticalCenter();
		}

		private void Align_RightMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_Right();
		}

		private void Align_TopMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_Top();
		}

		private void Align_CenterMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_HorizontalCenters();
		}

		private void Align_ButtomMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_Bottom();

		}

		private void Align_ToGirdMenuItem_Click(object sender, System.EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_ToGrid();
		}

		private void FixSize_WidthMiddleMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_SizeToControlWidth();
		}

		private void FixSize_HeightMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_SizeToControlHeight();
		}

		private void FixSize_BothMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_SizeToControl();
		}

		private void FixSize_ToGirdMenuItem_Click(object sender, System.EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_SizeToGrid();
		}

		private void FixHSpace_SameMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_HorizSpaceMakeEqual();
		}

		private void FixHSpace_AddMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_HorizSpaceIncrease();
		}

		private void FixHSpace_DecMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_HorizSpaceDecrease();
		}

		private void FixHSpace_RemoveMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_HorizSpaceConcatenate();
		}

		private void FixVSpace_SameMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_VertSpaceMakeEqual();
		}

		private void FixVSpace_AddMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_VertSpaceIncrease();
		}

		private void FixVSpace_DecMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_VertSpaceDecrease();
		}

		private void FixVSpace_RemoveMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_VertSpaceConcatenate();
		}

		private void FormHCenter_MenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_CenterHorizontally();
		}

		private void FormVCenter_MenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Align_CenterVertically();
		}

		private void Turns_TopMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.BringToFront();
		}

		private void Turns_ButtomMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.SendToBack();
		}

		/// <summary>
		/// The lock state is kept per tab on its TabControlPagesTag and toggled after each
		/// LockControls call; it reads SelectedTab, so a tab must be selected.
		/// </summary>
		private void ControlsLock_MenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.LockControls();
			HostLoaderLibrary.TabControlPagesTag tabTag = (HostLoaderLibrary.TabControlPagesTag)mainTabControl.SelectedTab.Tag; 
			tabTag.IsLocked = !tabTag.IsLocked;	
		}

		private void Dock_TopMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Dock_Top();
		}

		private void Dock_LeftMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Dock_Left();
		}

		private void Dock_RightMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Dock_Right();
		}

		private void Dock_BottomMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Dock_Bottom();
		}

		private void Dock_NoneMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Dock_None();
		}

		private void Dock_FillMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Dock_Fill();
		}

		private void AnchorMenuItem_Click(object sender, EventArgs e)
		{
			HostLoaderLibrary.memuCommand.Anchor_Action();
		}
		#endregion

		#region 为建立新HostLoader的Tab页

		/// <summary>
		/// Order matters: the Tag is attached before TabPages.Add because Add raises ControlAdded,
		/// which can read tag.path through SetPathStatusLabel; selecting the last index then binds
		/// the new tab through the tab change handler.
		/// </summary>
		private void AddTabForNewHost(string tabText,HostLoaderLibrary.HostControl hc)
		{
			this.mainToolbox.DesignerHost = hc.DesignerHost;

			TabPage page = new TabPage(tabText);
			MakeDragDropUidFileEnabled(page);
			MakeDragDropUidFileEnabled(hc.HostSurfaceControl);

			HostLoaderLibrary.TabControlPagesTag tag = new HostLoaderLibrary.TabControlPagesTag();
			page.Tag = tag;

			// Docking to Fill makes the design host take the whole page.
			hc.Parent = page;
			hc.Dock = DockStyle.Fill;
			mainTabControl.TabPages.Add(page);
			mainTabControl.SelectedIndex = mainTabControl.TabPages.Count-1;	

			_hostSurfaceManager.ActiveDesignSurface = hc.HostSurface;
		}

		#endregion
		private void newMenuItem_Click(object sender, EventArgs e)
		{
			NewProject();
		}

		private void exitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Node edits are saved and the loader flushed before preview so xmlDocumentWithEvent
		/// reflects the current design.
		/// </summary>
		private void previewDesignerMenuItem_Click(object sender, EventArgs e)
		{
			if(CurrentDocumentsDesignIndex == -1) return;

			SaveAllUINode(mainTabControl.TabPages[CurrentDocumentsDesignIndex]);

			HostLoaderLibrary.HostControl host = this.CurrentDocumentsHostControl;
		
			HostLoaderLibrary.BasicHostLoader hostloader = (HostLoaderLibrary.BasicHostLoader)host.HostSurface.Loader;

			HostLoaderLibrary.BasicDemoHostLoader demoLoader = new HostLoaderLibrary.BasicDemoHostLoader();

			hostloader.Flush();
		

			demoLoader.Preview(hostloader.xmlDocumentWithEvent);

			this.userRecord.previewTimes++;
		}
	
		private void openMenuItem_Click(object sender, EventArgs e)
		{		
			OpenProject();			
		}

		private void closeMenuItem_Click(object sender, EventArgs e)
		{
			if(CurrentDocumentsDesignIndex == -1) return;
			CloseProject(CurrentDocumentsDesignIndex);
		}

		private void saveMenuItem_Click(object sender, EventArgs e)
		{
			if(CurrentDocumentsDesignIndex == -1) return;
			SaveProject(CurrentDocumentsDesignIndex,false);
		}

		private void saveAllMenuItem_Click(object sender, EventArgs e)
		{
			SaveAllProject();
		}

		/// <summary>
		/// Saves every tab by index in order; false requests a plain save, not a save-as.
		/// </summary>
		public void SaveAllProject()
		{
			for(int page = 0;page<mainTabControl.TabPages.Count;page++)
		    {
				SaveProject(page,false);
			}
		}
		/// <summary>
		/// The index is never advanced, so the loop keeps closing the page at index 0 and exits
		/// when TabPages is empty or a CloseProject call returns false.
		/// </summary>
		private void closeAllMenuItem_Click(object sender, EventArgs e)
		{
			int i = 0;
			while(i<mainTabControl.TabPages.Count)
			{
				if(!CloseProject(i)) return;
			}
		}


		/// <summary>
		/// With isNeedSaveWhenClosing false, tabs are not closed one by one here; otherwise any
		/// close that returns false cancels the form closing and sets CanRecordCommand to false.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(!isNeedSaveWhenClosing) return;

			int page = 0;
			while(page<mainTabControl.TabPages.Count)
			{
				if(!CloseProject(page)) 
				{
					HostLoaderLibrary.memuCommand.CanRecordCommand = false;
					e.Cancel = true;
					return;
				}
			}
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			NewProject();//点击新建按钮
		}

		/// <summary>
		/// Applies the check state to the form in the active host and invalidates it so the grid is
		/// redrawn at once.
		/// </summary>
		private void showGridMenuItem_Click(object sender, EventArgs e)
		{
			ControlLibrary.UIForm InactiveForm = (ControlLibrary.UIForm)HostLoaderLibrary.memuCommand.FormInActiveHostControl;

			if(InactiveForm == null)return;

			InactiveForm.IsDrawGrid = showGridMenuItem.Checked;
			
			InactiveForm.Invalidate();		
		}

		/// <summary>
		/// The new location is set on the form and also passed through memuCommand.SetUIValue.
		/// </summary>
		private void RestoneFormMenuItem_Click(object sender, EventArgs e)
		{
			ControlLibrary.UIForm InactiveForm = (ControlLibrary.UIForm)HostLoaderLibrary.memuCommand.FormInActiveHostControl;
			
			if(InactiveForm == null)return;

			InactiveForm.Location = new Point(15,15);
			HostLoaderLibrary.memuCommand.SetUIValue(InactiveForm,"Location",new Point(15,15));
		}
		
		/// <summary>
		/// Carries the grid setting over to the form of the newly selected document; no Invalidate
		/// is issued here.
		/// </summary>
		private void RefreshShowGridMenuItem()
		{
			ControlLibrary.UIForm InactiveForm = FindCurrentForm();
			
			if(InactiveForm == null)return;
			
			InactiveForm.IsDrawGrid = showGridMenuItem.Checked;
		}
		
		/// <summary>
		/// Depth-first, pre-order search: a child named findName is returned before any match
		/// inside its earlier siblings' descendants; null when nothing matches.
		/// </summary>
		private Control FindControl(Control parentControl, string findName)
		{
			foreach(Control control in parentControl.Controls)
			{
				if(control.Name == findName)
					return control;
				else if(control.HasChildren)
				{
 
					Control c = FindControl(control, findName);

					if(c != null)
						return c;
				}
			}
			return null;
		}

		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			ControlLibrary.UIForm frm = FindCurrentForm();

			frm.Focus();

			bool focus =  frm.CanFocus;

			if(frm.Focused)
			{
				frm.Text = "YES";
			}
			else
			{
				frm.Text = "NO";
			}
			
		}

		private void designCaptureiMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void SaveForOtherMenuItem_Click(object sender, EventArgs e)
		{
			SaveProject(CurrentDocumentsDesignIndex ,true);	
		}

		private void closeProjectContextMenuItem_Click(object sender, EventArgs e)
		{
			CloseProject(this.CurrentDocumentsDesignIndex);
		}

		/// <summary>
		/// The dialog is modal and the counter grows each time it closes, whatever the dialog
		/// result.
		/// </summary>
		public void openTemplate()
		{
			TemplateManager.TemplateForm from = new TemplateManager.TemplateForm();

			from.AssistOpenTemplateButton = this.assistOpenTempaleButton;
			
			from.ShowDialog();

			this.userRecord.openTemplate++;
		}


		/// <summary>
		/// Saves the current design as a template, prefilling the dialog with the tab name stripped
		/// of markers.
		/// </summary>
		private void saveTemplate()
		{

			if(CurrentDocumentsDesignIndex == -1) return;

			SaveAllUINode(mainTabControl.TabPages[CurrentDocumentsDesignIndex]);

			TemplateManager.SaveForm saveForm = new TemplateManager.SaveForm();
			
			string name = this.GetCurrentProjectName();

			// The trailing " *" is removed before ".uid", so "Main.uid *" becomes "Main.uid" and
			// then "Main".
			if(name.EndsWith(" *"))
				name = name.Substring(0,name.Length-2);

			if(name.EndsWith(".uid"))
				name = name.Substring(0,name.Length-4);

			saveForm.SetNameTextBox(name);

			HostLoaderLibrary.HostControl host			 = this.CurrentDocumentsHostControl;
			HostLoaderLibrary.BasicHostLoader hostloader = (HostLoaderLibrary.BasicHostLoader)host.HostSurface.Loader;
			
			HostLoaderLibrary.DemoHostLoader demoLoader = new HostLoaderLibrary.DemoHostLoader();

			// Flushing first makes xmlDocument current before the demo host renders it for the
			// template preview.
			hostloader.Flush();

			// One theme name selects one style label; any other theme, including null, selects the
			// standard label.
			if(hostloader.FormTheme == "蜂鸟")
			{
				saveForm.curTheme = "Hummer风格";
			}
			else
			{
				saveForm.curTheme = "标准风格";
			}

			demoLoader.RefreshDemoHost(hostloader.xmlDocument);

			saveForm.BitmapTimer = demoLoader.BitmapTimer;

			// Only an OK result goes on to set the bitmap path and write the project to the
			// template path.
			if (saveForm.ShowDialog() != DialogResult.OK) return;

			demoLoader.TemplateBitmapPath = saveForm.TemplateBitmapPath;

			hostloader.Save(saveForm.TemplateProjectPath);
		}

		private void openTemplateMenuItem_Click(object sender, EventArgs e)
		{
			openTemplate();
		}
		
		private void saveTemplateMenuItem_Click(object sender, EventArgs e)
		{
			saveTemplate();
		}

		/// <summary>
		/// Stops the hook, saves the recent list and disposes the design surfaces before writing
		/// settings.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			HOOK.StopHook();
			
			LatelyOpenedList.SaveToXML();

			_hostSurfaceManager.Dispose();

			Config.OpenXML();
			// A minimized state is not stored, so the next start does not open minimized.
			if (this.WindowState != FormWindowState.Minimized)
                Config.SetProperty( "WindowState", this.WindowState.ToString() );
            // Bounds are stored only in the Normal state, so a maximized window does not overwrite
            // the restored size.
            if( this.WindowState == FormWindowState.Normal )
            {
                Config.SetProperty( "WindowTop",    this.Top.ToString()    );
                Config.SetProperty( "WindowLeft",   this.Left.ToString()   );
                Config.SetProperty( "WindowHeight", this.Height.ToString() );
                Config.SetProperty( "WindowWidth",  this.Width.ToString()  );
            }
			Config.SetProperty("AdvanceToolPropertySort", this.propertyGrid1.PropertySort.ToString());

			Config.SetProperty("ShowAdvanceTool", this.AdvanceToolStripMenuItem.Checked.ToString());		
		
			Config.SetProperty("ShowGrid", this.showGridMenuItem.Checked.ToString());

			Config.SetProperty("CustomColorsList", HostLoaderLibrary.CustomColorsControl.GetCustomColorsStr(this.CustomColorsList));
			
			Config.SetProperty("PreviewKeyDownLargeChange", PreviewKeyDownLargeChange.ToString());
			// The theme is stored as the combo box index, not its text.
			Config.SetProperty("FormTheme", this.themeToolStripComboBox.SelectedIndex.ToString());
			string SolutionPath = mainSolutionBox.GetSolutionPath();
			if(SolutionPath != null)
				Config.SetProperty("LatestSolution", SolutionPath);
			Config.CloseXML();

			// The form is hidden before the record upload, and any exception from it is swallowed
			// so closing always completes.
			try
			{
				this.Visible = false;

				userRecord.productVersion = Application.ProductVersion;
				userRecord.nSolutionBoxClickTimes = SolutionManager.SolutionBox.nClickTimes;
				userRecord.nLoaderClickTimes = HostLoaderLibrary.BasicHostLoader.nChangeTimes;

				userRecord.ExcuteUploadUserRecord();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Looks up a property by exact-case name among properties whose DesignOnly value is false;
		/// returns null when the name is missing or the getter throws, so null does not tell these
		/// apart from a null value.
		/// </summary>
		public static Object GetObjectValue(object ControlIn, string AttName)
		{
			System.Attribute[] filter = new System.Attribute[1];
			filter[0] = new DesignOnlyAttribute(false);
            PropertyDescriptorCollection objProperties = TypeDescriptor.GetProperties(ControlIn, filter);
            
			PropertyDescriptor objProperty = objProperties.Find(AttName, false);
            
			if(objProperty != null) 
			{
				try
				{
					return objProperty.GetValue(ControlIn);
				}
				catch
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns true only when the property exists and SetValue does not throw; a missing name
		/// or a failing setter, such as one given a wrong value type, returns false.
		/// </summary>
		public static bool SetObjectValue(object ControlIn, string AttName, object Value)
		{
			System.Attribute[] filter = new System.Attribute[1];
			filter[0] = new DesignOnlyAttribute(false);
            PropertyDescriptorCollection objProperties = TypeDescriptor.GetProperties(ControlIn, filter);

			PropertyDescriptor objProperty = objProperties.Find(AttName, false);
            
			if(objProperty != null) 
			{
				try
				{
					objProperty.SetValue(ControlIn, Value);
					return true;
				}
				catch(Exception)
				{
					return false;
				}
			}
			else
			{
				return false;	
			}
		}

		/// <summary>
		/// Assumes the removed control is a TabPage whose first child is its HostControl.
		/// </summary>
		private void tabControl1_ControlRemoved(object sender, ControlEventArgs e)
		{
			HostLoaderLibrary.HostControl host = (HostLoaderLibrary.HostControl)((TabPage)e.Control).Controls[0];

			HostLoaderLibrary.BasicHostLoader hostloader = (HostLoaderLibrary.BasicHostLoader)host.HostSurface.Loader;
			
			// The loader disposed here belongs to the removed tab.
			// When no other tab remains, the designer UI is reset to its empty state. Windows raises
			// this event while the removed page is still in TabPages, Mono after it has left.
			hostloader.Dispose();
			// The removed page still counts when it is in TabPages: removing the last tab gives 1
			// <= 1 and resets, while two tabs give 2 <= 1 and the UI stays bound.
			if (mainTabControl.TabCount <= (mainTabControl.TabPages.Contains((TabPage)e.Control) ? 1 : 0))
			{	
				this.mainToolbox.DesignerHost = null;
				this.propertyGrid1.SelectedObject = null;
				this.propertyGrid1.SelectedObjects = null;
				this.InitializeMenuItemState(false);
				this.InitializeToolStripState(false);
				HostLoaderLibrary.memuCommand.ClearAll();
				this.mainTabControl.Visible = false;
				this.mainTabControlBase.BackColor = Color.White;
				this.layersPanel.Clear();
			}

			ReadCommonPropertyValue();

			ClaseAllUINodeEditorForm((TabPage)e.Control);

			// Mono keeps the index of a removed selected page that was not the last one, and shows and
			// binds nothing there (Windows selects a page anew): the page now at that index is selected.
			if (!mainTabControl.TabPages.Contains((TabPage)e.Control) && e.Control.Visible && CurrentDocumentsDesignIndex < mainTabControl.TabCount)
			{
				mainTabControl.SelectedTab.Show();
				tabControl1_SelectedIndexChanged(mainTabControl, EventArgs.Empty);
			}
		}

		private void saveProjectContextMenuItem_Click(object sender, EventArgs e)
		{
			if(CurrentDocumentsDesignIndex == -1) return;
			SaveProject(CurrentDocumentsDesignIndex,false);	
		}

		/// <summary>
		/// Indexes TabPages with CurrentDocumentsDesignIndex directly, so callers check for -1
		/// first; an empty FileName is treated by the callers as an unsaved document.
		/// </summary>
		private string GetCurrentProjectPath()
		{
			HostLoaderLibrary.HostControl host = (HostLoaderLibrary.HostControl)mainTabControl.TabPages[CurrentDocumentsDesignIndex].Controls[0];
			string path = ((HostLoaderLibrary.BasicHostLoader)host.HostSurface.Loader).FileName;
			return path;
		}

		private void copyDirContextMenuItem_Click(object sender, EventArgs e)
		{
			if(CurrentDocumentsDesignIndex == -1) return;

			string path = GetCurrentProjectPath();

			if(path == string.Empty)
			{
				MessageBox.Show("请先保存当前文件！","提示",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);
				return;
			}

			Clipboard.SetData(DataFormats.StringFormat,path);
		}

		/// <summary>
		/// Returns the raw tab text, which can carry the " *" and ".uid" endings that saveTemplate
		/// strips.
		/// </summary>
		private string GetCurrentProjectName()
		{
			if(CurrentDocumentsDesignIndex == -1) return null;

			return (mainTabControl.TabPages[CurrentDocumentsDesignIndex].Text);
		}

		private void openFilePathContextMenuItem_Click(object sender, EventArgs e)
		{
			if(CurrentDocumentsDesignIndex == -1) return;

			string path = GetCurrentProjectPath();

			if(path == string.Empty)
			{
				System.Windows.Forms.MessageBox.Show("请先保存当前文件！","提示",System.Windows.Forms.MessageBoxButtons.OK ,System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			try
			{
				// The folder path is wrapped in quotes so a path with spaces reaches Explorer as
				// one argument; any error is shown in a message box.
				string DirPath = System.IO.Path.GetDirectoryName(path);
				System.Diagnostics.Process.Start("explorer.exe", "\"" + DirPath + "\"");	
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("打开文件夹出错：" + ex.Message);
			}
		}
	}
}
