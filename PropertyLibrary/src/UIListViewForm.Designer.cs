using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using UIDControls;
using static PropertyLibrary.PropertyLibraryControls;
using UIDBehavior;

namespace PropertyLibrary
{
    public partial class UIListViewForm : UIPropertyForm
    {
        private Pen UIListViewViewRedRect=new Pen(new SolidBrush(Color.Red),3);
        public UIListViewForm()
        {
            baseInitializeComponent();
            InitializeComponent();
        }
        public UIListViewForm(ref Control SelectControl)
        {
            TheControl = SelectControl;
            baseInitializeComponent();
            InitializeComponent();
            Controlgroupbox1.Left = this.groupBox3.Left;
            Controlgroupbox1.Width = this.groupBox3.Width;
            SaveControl = new SaveControlSetting(UIListViewForm_Save);
        }
        private void ReflashListViewItemsImgIndex()
        {
            for (int i = 0; i < UIListViewItems.Items.Count; i++)
            {
                UIListViewItems.Items[i].ImageIndex = i;
            }
        }
        private void UIListViewView_LargeIcon_Click(object sender, EventArgs e)
        {
            UIListViewView_Click(View.LargeIcon);
        }
        private void UIListViewView_SmallIcon_Click(object sender, EventArgs e)
        {
            UIListViewView_Click(View.SmallIcon);
        }
        private void UIListViewView_Details_Click(object sender, EventArgs e)
        {
            UIListViewView_Click(View.Details);
        }
        private void UIListViewView_List_Click(object sender, EventArgs e)
        {
            UIListViewView_Click(View.List);
        }
        private void UIListViewView_Paint(object sender, PaintEventArgs e)
        {
            Label Button = (Label)sender;
            if (Button.Tag != null)
                if ((bool)Button.Tag)
                {
                    e.Graphics.DrawRectangle(UIListViewViewRedRect,1,1, 
                    Button.Width - 5, Button.Height - 5);
                }
        }
        private void UIListViewView_Click(View ViewMode)
        {
            UIListViewView_LargeIcon_RadioButton.Tag = UIListViewView_LargeIcon_RadioButton.Checked;
            UIListViewView_SmallIcon_RadioButton.Tag = UIListViewView_SmallIcon_RadioButton.Checked;
            UIListViewView_Details_RadioButton.Tag = UIListViewView_Details_RadioButton.Checked;
            UIListViewView_List_RadioButton.Tag = UIListViewView_List_RadioButton.Checked;
            UIListViewView_LargeIcon.Tag = false;
            UIListViewView_SmallIcon.Tag = false;
            UIListViewView_Details.Tag = false;
            UIListViewView_List.Tag = false;
            UIListViewView_LargeIcon_RadioButton.Checked = false;
            UIListViewView_SmallIcon_RadioButton.Checked = false;
            UIListViewView_Details_RadioButton.Checked = false;
            UIListViewView_List_RadioButton.Checked = false;
            switch (ViewMode)
            {
                case View.SmallIcon: UIListViewView_SmallIcon_RadioButton.Checked = true; UIListViewView_SmallIcon.Tag = true; break; //SmallIcon小图标模式
                case View.Details: UIListViewView_Details_RadioButton.Checked = true; UIListViewView_Details.Tag = true; break; //Details详细信息模式
                case View.List: UIListViewView_List_RadioButton.Checked = true; UIListViewView_List.Tag = true; break; //List列表模式
                default: UIListViewView_LargeIcon_RadioButton.Checked = true; UIListViewView_LargeIcon.Tag = true; break; //LargeIcon大图标模式
            }
            //判断标签是否该重绘
            if ((bool)UIListViewView_LargeIcon_RadioButton.Tag != UIListViewView_LargeIcon_RadioButton.Checked)
                UIListViewView_LargeIcon.Invalidate();
            if ((bool)UIListViewView_SmallIcon_RadioButton.Tag != UIListViewView_SmallIcon_RadioButton.Checked)
                UIListViewView_SmallIcon.Invalidate();
            if ((bool)UIListViewView_Details_RadioButton.Tag != UIListViewView_Details_RadioButton.Checked)
                UIListViewView_Details.Invalidate();
            if ((bool)UIListViewView_List_RadioButton.Tag != UIListViewView_List_RadioButton.Checked)
                UIListViewView_List.Invalidate();
            //判断是否能使用表格功能
            if (ViewMode == View.Details)
            {
                UIListViewColumnsEdit.Enabled = true;
                UIListViewNodeSubItems.Enabled = true;
                if (UIListViewColumnsEdit.Text == "添加")
                {
                    defaultToolTip.Show(string.Empty,UIListViewColumnsEdit);
                    defaultToolTip.Show("表格模式下,需要先添加表头才能显示节点.", UIListViewColumnsEdit);
                    UIListViewColumnsEdit.Focus();
                }
                else UIListViewAddRootNode.Focus();
            }
            else
            {
                UIListViewColumnsEdit.Enabled = false;
                UIListViewNodeSubItems.Enabled = false;
                defaultToolTip.Hide(UIListViewColumnsEdit);
                UIListViewAddRootNode.Focus();
            }
            UIListViewItems.View = ViewMode;
        }
        private View GetUIListViewView()
        {
            if (UIListViewView_LargeIcon_RadioButton.Checked) return View.LargeIcon;
            if (UIListViewView_SmallIcon_RadioButton.Checked) return View.SmallIcon;
            if (UIListViewView_Details_RadioButton.Checked) return View.Details;
            if (UIListViewView_List_RadioButton.Checked) return View.List;
            return View.LargeIcon;
        }
        private void UIListViewForm_Load(object sender, EventArgs e)
        {
            if (!LoadDefaultControlSeting()) return;
           
            ControlLibrary.UIListView UIListView = (ControlLibrary.UIListView)TheControl;
            UIListViewBackColor.BackColor = TheControl.BackColor;
            UIListViewBackColor.Tag = "NoToTransparent";
            UIListViewCheckBoxs.Checked = UIListView.CheckBoxes;
            UIListViewFullRowSelect.Checked = UIListView.FullRowSelect;
            UIListViewFont.Font = TheControl.Font;
            UIListViewFont.Text = UIListViewFont.Font.Name;
            UIListViewForeColor.BackColor = TheControl.ForeColor;
            foreach (ListViewItem item in UIListView.Items)
            {
                ListViewItem copyitem = (ListViewItem)item.Clone();
                UIListViewItems.Items.Add(copyitem);
            }
            foreach (ColumnHeader item in UIListView.Columns)
            {
                ColumnHeader copyitem = (ColumnHeader)item.Clone();
                UIListViewItems.Columns.Add(copyitem);
            }
            if (UIListView.Columns.Count > 0) UIListViewColumnsEdit.Text = "编辑";
            else UIListViewColumnsEdit.Text = "添加";
            UIListViewView_Click(UIListView.View);
            UIListViewGridLines.Checked = UIListView.GridLines;
            //开始处理图标
            ImgArray = new ArrayList();
            ImgList = new ImageList();
            ImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            if (UIListView.ImageListData != null)
            {
                ImgList.ImageSize = UIListView.ImageListData.ImgSize;
                foreach (object item in UIListView.ImageListData.ImgList)
                {
                    Bitmap copyitem = (Bitmap)item;
                    ImgArray.Add(copyitem.Clone());
                    ImgList.Images.Add((Image)copyitem.Clone());
                }
                UIListViewUseImgList.Checked = true;
            }
            else
            {
                ImgList.ImageSize = new Size(16,16);
                Bitmap newbitmap=new Bitmap(1,1);
                for (int i = 0; i < UIListViewItems.Items.Count; i++)
                {
                    ImgArray.Add(newbitmap.Clone());
                    ImgList.Images.Add((Image)newbitmap.Clone());
                }
            }
            ReflashListViewItemsImgIndex();
            SetDefaultFocus(UIListViewAddRootNode);
        }
        private bool UIListViewForm_Save()
        {
            if (!SaveDefaultControlSeting()) return false;

            ControlLibrary.UIListView UIListView = (ControlLibrary.UIListView)TheControl;
            UIListView.BackColor = UIListViewBackColor.BackColor;
            UIListView.CheckBoxes = UIListViewCheckBoxs.Checked;
            UIListView.FullRowSelect = UIListViewFullRowSelect.Checked;
            UIListView.Font = UIListViewFont.Font;
            UIListView.ForeColor=UIListViewForeColor.BackColor;
            UIListView.Items.Clear();
            //处理每一项
            foreach (ListViewItem item in UIListViewItems.Items)
            {
                ListViewItem copyitem=UIListView.Items.Add((ListViewItem)item.Clone());
                copyitem.ForeColor = UIListViewForeColor.BackColor;
                copyitem.BackColor = UIListViewBackColor.BackColor;
            }
            UIListView.Columns.Clear();
            foreach (ColumnHeader item in UIListViewItems.Columns)
            {
                ColumnHeader copyitem = (ColumnHeader)item.Clone();
                UIListView.Columns.Add(copyitem);
            }
            UIListView.View = GetUIListViewView();
            UIListView.GridLines = UIListViewGridLines.Checked;
            //开始处理图标
            if (UIListViewUseImgList.Checked)
            {
                if (UIListView.ImageListData == null)UIListView.ImageListData = new ControlLibrary.UIImageListData();
                UIListView.ImageListData.ImgList.Clear();
                foreach (object item in ImgArray)
                {
                    UIListView.ImageListData.ImgList.Add(((Bitmap)item).Clone());
                }
                UIListView.ImageListData.ImgSize = ImgList.ImageSize;
            }
            else UIListView.ImageListData = null;
            UIListView.ReflashImgList();
            ImgList.Images.Clear();
            ImgList= null;
            ReflashTheControl();
            return true;
        }
        private void UIListViewFontSet_Click(object sender, EventArgs e)
        {
            Font SelectFont= UIListViewFont.Font;
            SelectFont = Command.SetFont(SelectFont);
            if (SelectFont!= UIListViewFont.Font )
            {
                UIListViewFont.Font=SelectFont;
                UIListViewFont.Text = SelectFont.Name;
                DialogResult Result = MessageBox.Show("字体设置成功。希望将这次字体设置应用到全部节点上吗？"
                    , "字体设置", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Result == DialogResult.Yes)
                {
                    foreach (ListViewItem item in UIListViewItems.Items)
                    {
                        item.Font = SelectFont;
                    }
                }
            }
        }
        private void UIListViewAddRootNode_Click(object sender, EventArgs e)
        {
            //添加节点
            ListViewItem NewListViewItem = UIListViewItems.Items.Add(string.Empty);
            NewListViewItem.Text = "新建的节点 " + NodeCount++;
            if (ItemDefaultFont != null)
            {
                NewListViewItem.Font = ItemDefaultFont;
            }
            NewListViewItem.Checked = false;

            //新建一个空白图像
            ImgList.Images.Add(new Bitmap(1,1));
            ImgArray.Add(new Bitmap(1, 1));
            NewListViewItem.ImageIndex = NewListViewItem.Index;

            //锁定该节点
            FocuseListViewItems(NewListViewItem);

            //焦点转到文本输入
            UIListViewNodeText.Focus();

        }
        private void UIListViewCheckBoxs_CheckedChanged(object sender, EventArgs e)
        {
            UIListViewItems.CheckBoxes = UIListViewCheckBoxs.Checked;
        }
        private void UIListViewItems_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ActiveItem = null;
            if (e.IsSelected)
            {
                ListViewItem item = e.Item;
                int Index = item.Index;
                //显示该节点设置
                UIListViewNodeText.Text = item.Text;
                if (UIListViewUseImgList.Checked) UIListViewNodeIcon.Image = ImgList.Images[Index];
                else UIListViewNodeIcon.Image = null;
                UIListViewNodeFont.Font = item.Font;
                UIListViewNodeFont.Text = item.Font.Name;
                UIListViewNodeChecked.Checked = item.Checked;
                for (int i = 1; i < item.SubItems.Count; i++)
                {
                    UIListViewNodeSubItems.Text=UIListViewNodeSubItems.Text + item.SubItems[i].Text + "\r\n";
                }
                //设置属性的可用状态
                UIListViewDeleteNode.Enabled = true;
                if (item.Index == 0) UIListViewUpNode.Enabled = false;
                else UIListViewUpNode.Enabled = true;
                if (item.Index == UIListViewItems.Items.Count - 1) UIListViewDownNode.Enabled = false;
                else UIListViewDownNode.Enabled = true;
                UIListViewNodeText.Enabled = true;
                UIListViewNodeIcon.Enabled = true;
                UIListViewNodeChecked.Enabled = true;
                UIListViewNodeFontSet.Enabled = true;
                UIListViewNodeSubItems.Enabled = true;
                UIListViewImageClear.Enabled = UIListViewUseImgList.Checked;
                UIListViewImageSet.Enabled = UIListViewUseImgList.Checked;
                ActiveItem = item;
            }
            else
            {
                UIListViewNodeText.Text = string.Empty;
                UIListViewNodeIcon.Image = null;
                UIListViewNodeFont.Font = null;
                UIListViewNodeFont.Text = string.Empty;
                UIListViewNodeChecked.Checked = false;
                UIListViewNodeSubItems.Text = string.Empty;
                UIListViewDeleteNode.Enabled = false;
                UIListViewUpNode.Enabled = false;
                UIListViewDownNode.Enabled = false;
                UIListViewImageSet.Enabled = false;
                UIListViewImageClear.Enabled = false;
                UIListViewNodeText.Enabled = false;
                UIListViewNodeIcon.Enabled = false;
                UIListViewNodeChecked.Enabled = false;
                UIListViewNodeSubItems.Enabled = false;
            }
        }
        private void UIListViewDeleteNode_Click(object sender, EventArgs e)
        {
            int Index = UIListViewItems.FocusedItem.Index;
            UIListViewItems.Items.RemoveAt(Index);
            ImgList.Images.RemoveAt(Index);
            ImgArray.RemoveAt(Index);
            ReflashListViewItemsImgIndex();
            if (UIListViewItems.Items.Count > 0)
            {
                if (Index < UIListViewItems.Items.Count) 
                    FocuseListViewItems(UIListViewItems.Items[Index]);
                else 
                    FocuseListViewItems(UIListViewItems.Items[UIListViewItems.Items.Count-1]);
            }
            else
            {
                FocuseListViewItems(null);
                UIListViewNodeText.Text = string.Empty;
                UIListViewNodeChecked.Checked = false;
                UIListViewNodeSubItems.Text = string.Empty;
            }
        }
        private void UIListViewUpNode_Click(object sender, EventArgs e)
        {
            int Index = UIListViewItems.FocusedItem.Index;
            ListViewItem Clone_AddItem = (ListViewItem)UIListViewItems.FocusedItem.Clone();
            object Clone_AddImg = ((Bitmap)ImgArray[Index]).Clone();
            Image Clone_ImgListImg = (Image)ImgList.Images[Index].Clone();
            UIListViewItems.Items.RemoveAt(Index);
            ImgArray.RemoveAt(Index);
            UIListViewItems.Items.Insert(Index - 1, Clone_AddItem);
            ImgArray.Insert(Index-1,Clone_AddImg);
            ImgList.Images[Index] = ImgList.Images[Index-1];
            ImgList.Images[Index-1] = Clone_ImgListImg;
            ReflashListViewItemsImgIndex();
            View DynamicView = UIListViewItems.View;
            UIListViewItems.View = View.List;
            UIListViewItems.View = DynamicView;
            FocuseListViewItems(Clone_AddItem);
        }
        private void UIListViewDownNode_Click(object sender, EventArgs e)
        {
            int Index = UIListViewItems.FocusedItem.Index;
            ListViewItem Clone_AddItem = (ListViewItem)UIListViewItems.FocusedItem.Clone();
            object Clone_AddImg = ((Bitmap)ImgArray[Index]).Clone();
            Image Clone_ImgListImg = (Image)ImgList.Images[Index].Clone();
            UIListViewItems.Items.RemoveAt(Index);
            ImgArray.RemoveAt(Index);
            UIListViewItems.Items.Insert(Index + 1, Clone_AddItem);
            ImgArray.Insert(Index+1,Clone_AddImg);
            ImgList.Images[Index] = ImgList.Images[Index + 1];
            ImgList.Images[Index + 1] = Clone_ImgListImg;
            ReflashListViewItemsImgIndex();
            View DynamicView = UIListViewItems.View;
            UIListViewItems.View = View.List;
            UIListViewItems.View = DynamicView;
            FocuseListViewItems(Clone_AddItem);
        }
        private void FocuseListViewItems(ListViewItem FocuseItem)
        {
            UIListViewItems.SelectedIndices.Clear();
            if (FocuseItem != null) 
            {
                UIListViewItems.SelectedIndices.Add(FocuseItem.Index);
                UIListViewItems.FocusedItem = FocuseItem;
            }
            else UIListViewItems.FocusedItem = null;
            UIListViewItems.Focus();
        }
        private void UIListViewColumnsEdit_Click(object sender, EventArgs e)
        {
            UIListViewColumsEditForm UIColumsEditSet = new UIListViewColumsEditForm();
            foreach (ColumnHeader item in UIListViewItems.Columns)
            {
                UIColumsEditSet.UIListViewColumsList.Text=UIColumsEditSet.UIListViewColumsList.Text + item.Text + "\r\n";
            }
            if (UIColumsEditSet.ShowDialog() == DialogResult.OK)
            {
                UIListViewItems.Columns.Clear();
                UIColumsEditSet.UIListViewColumsList.Text=UIColumsEditSet.UIListViewColumsList.Text.TrimEnd();
                if (UIColumsEditSet.UIListViewColumsList.Text!="")
                {
                    for (int i = 0; i < UIColumsEditSet.UIListViewColumsList.Lines.Length; i++)
                    {
                        UIListViewItems.Columns.Add(UIColumsEditSet.UIListViewColumsList.Lines[i]);
                    }
                    UIListViewColumnsEdit.Text = "编辑";
                }
                else UIListViewColumnsEdit.Text = "添加";
            }
        }
        private void UIListViewItems_Click(object sender, EventArgs e)
        {
            UIListViewNodeText.Focus();
        }
        private void UIListViewUseImgList_CheckedChanged(object sender, EventArgs e)
        {
            if (!UIListViewUseImgList.Checked)
            {
                UIListViewImageClear.Enabled = false;
                UIListViewImageSet.Enabled = false;
                UIListViewNodeIcon.Image = null;
                UIListViewImgSize.Enabled = false;
                UIListViewItems.SmallImageList = null;
                UIListViewItems.LargeImageList = null;
            }
            else
            {
                UIListViewImgSize.Enabled = true;
                if (ActiveItem != null)
                {
                    UIListViewImageClear.Enabled = true;
                    UIListViewImageSet.Enabled = true;
                }
                else
                {
                    UIListViewImageClear.Enabled = false;
                    UIListViewImageSet.Enabled = false;
                }
                UIListViewItems.SmallImageList = ImgList;
                UIListViewItems.LargeImageList = ImgList;
                Size Index = ImgList.ImageSize;
                switch (Index.Width)
                {
                    case 16: UIListViewImgSize.SelectedIndex = 0; break;
                    case 32: UIListViewImgSize.SelectedIndex = 1; break;
                    case 40: UIListViewImgSize.SelectedIndex = 2; break;
                }
                if(ActiveItem!=null)UIListViewNodeIcon.Image=ImgList.Images[ActiveItem.Index];
                ReflashListViewItemsImgIndex();
            }
        }
        private void UIListViewImageSet_Click(object sender, EventArgs e)
        {
            string filepath = Command.CallUILibrary();
            if (filepath != string.Empty)
            {
                try
                {
                    Bitmap bitmap=new Bitmap(filepath);
                    if (ActiveItem != null)
                    {
                        ImgArray[ActiveItem.Index]=bitmap.Clone();
                        ImgList.Images[ActiveItem.Index]=(Image)bitmap.Clone();
                        UIListViewNodeIcon.Image = (Image) ((Bitmap)ImgList.Images[ActiveItem.Index]).Clone();
                    }
                    bitmap.Dispose();
                }
                catch
                { 
                }
            }
        }
        private void UIListViewImageClear_Click(object sender, EventArgs e)
        {
            UIListViewNodeIcon.Image = null;
            if (ActiveItem != null)
            {
                Bitmap bitmap;
                Size ImgSize = ImgList.ImageSize;
                bitmap = new Bitmap(ImgSize.Width, ImgList.ImageSize.Height);
                ImgArray[ActiveItem.Index] = bitmap.Clone();
                ImgList.Images[ActiveItem.Index] = (Image)bitmap.Clone();
                bitmap.Dispose();
                ActiveItem.ImageIndex = -1;
                ActiveItem.ImageIndex = ActiveItem.Index;
            }
        }
        private void UIListViewImgSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            Image ImgSource;
            switch (UIListViewImgSize.SelectedIndex)
            {
                case 0: ImgList.ImageSize = new Size(16, 16); break;
                case 1: ImgList.ImageSize = new Size(32, 32); break;
                case 2: ImgList.ImageSize = new Size(40, 40); break;
            }
            ImgList.Images.Clear();
            foreach (object item in ImgArray)
            {
                ImgSource = (Image)((Bitmap)item).Clone();
                ImgList.Images.Add(ImgSource);
            }
            if (UIListViewItems.FocusedItem != null)
            UIListViewNodeIcon.Image = (Image)ImgList.Images[UIListViewItems.FocusedItem.Index].Clone();
        }
        private void UIListViewNodeText_TextChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
            {
                ActiveItem.Text = UIListViewNodeText.Text;
            }
        }
        private void UIListViewNodeChecked_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
            {
                ActiveItem.Checked= UIListViewNodeChecked.Checked;
            }
        }
        private void UIListViewNodeSubItems_TextChanged(object sender, EventArgs e)
        {
            if (ActiveItem != null)
            {
                while (ActiveItem.SubItems.Count > 1) ActiveItem.SubItems.RemoveAt(1);
                foreach (string line in UIListViewNodeSubItems.Lines)
                {
                    ActiveItem.SubItems.Add(line);
                }
            }
        }
        private void UIListViewNodeFontSet_Click(object sender, EventArgs e)
        {
            Font SelectFont = UIListViewNodeFont.Font;
            SelectFont = Command.SetFont(SelectFont);
            if (SelectFont != UIListViewNodeFont.Font)
            {
                UIListViewNodeFont.Font = SelectFont;
                UIListViewNodeFont.Text = SelectFont.Name;
                ItemDefaultFont = SelectFont;
                if (ActiveItem != null)
                {
                    ActiveItem.Font = SelectFont;
                }
            }
        }
    }
}
