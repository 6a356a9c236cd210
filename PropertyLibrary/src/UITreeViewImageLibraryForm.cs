/*
 * A pop-up picker that shows a shared image collection in a ListView, lets the user add, reorder
 * and delete images, and writes the chosen index into a TreeNode's image or selected-image slot.
 * The constructor binds the caller's ArrayList and ImageList, and every edit changes both in step
 * so one index names the same picture in each and in the ListView. SelectImgFromLibrary records
 * the target node, slot and preview PictureBox, and DoSelect later uses them. The form hides
 * itself when it loses focus, so one instance is reused.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PropertyLibrary
{
    public partial class UITreeViewImageLibraryForm : Form
    {
        #region 声明变量
        /// <summary>
        /// Chooses which index of the target node DoSelect writes: ImageIndex or
        /// SelectedImageIndex.
        /// </summary>
        public enum ImgType
        {
            ImageType = 0,
            SelectImageType = 1
        }
        /// <summary>
        /// Caller's list of full-size bitmaps, kept index-aligned with ImgList and the ListView
        /// items.
        /// </summary>
        private ArrayList ImgArray = null;
        private ImageList ImgList = null;

        /// <summary>
        /// Target node, slot and preview box, all set by SelectImgFromLibrary; DoSelect relies on
        /// them.
        /// </summary>
        private TreeNode ActionNode = null;
        private ImgType ActionNodeImgType;
        private PictureBox ActionNodePictureBox = null;

        /// <summary>
        /// Currently selected item, or null when nothing is selected; the button handlers read its
        /// Index.
        /// </summary>
        private ListViewItem ActiveItem = null;
        #endregion

        #region 构造函数
        public UITreeViewImageLibraryForm(ArrayList TheImgArray, ImageList TheImgList)
        {
            InitializeComponent();

            ImgArray = TheImgArray;
            ImgList = TheImgList;

            //讲main那边的图片库弄到自己的图片库上
            ImageLibrary.LargeImageList = ImgList;
            ImageLibrary.SmallImageList = ImgList;

            // Each item is labeled with its position and shows the image at that position, e.g.
            // the third image gets text "2" and ImageIndex 2.
            for(int i = 0; i < ImgList.Images.Count; i ++)
            {
                ImageLibrary.Items.Add(i.ToString());
                ImageLibrary.Items[i].ImageIndex = i;
            }

            // Index 0 is shown as the empty choice; the selection handler keeps its delete, move
            // and select buttons disabled.
            if (ImageLibrary.Items.Count > 0)
                ImageLibrary.Items[0].Text = "(空)";

            this.LostFocus += new EventHandler(UITreeViewImageLibraryForm_LostFocus);
        }
        #endregion

        /// <summary>
        /// Hides rather than closes, so the form and its list stay available for the next
        /// SelectImgFromLibrary call.
        /// </summary>
        void UITreeViewImageLibraryForm_LostFocus(object sender, EventArgs e)
        {
            this.Hide();
        }

        #region 公共函数
        //控制父窗体弹出图片库的方法
        public void SelectImgFromLibrary(object sender, TreeNode TheNode, ImgType TheImgType, PictureBox ThePictureBox)
        {
            ActionNode = TheNode;
            ActionNodeImgType = TheImgType;
            ActionNodePictureBox = ThePictureBox;

            if (sender is Button)
            {
                Button Tempsender = (Button)sender;
                // Puts the form's top-left corner at the button's top-right corner, converting
                // from the parent's client coordinates to screen coordinates.
                this.Location = Tempsender.Parent.PointToScreen(new Point(Tempsender.Right, Tempsender.Top));
            }

            this.Show();
            this.BringToFront();
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// Leaves at most one item selected, which raises ItemSelectionChanged and so refreshes
        /// ActiveItem and the button states.
        /// </summary>
        private void FocuseListViewItems(ListViewItem FocuseItem)
        {
            ImageLibrary.SelectedIndices.Clear();

            if (FocuseItem != null)
            {
                ImageLibrary.SelectedIndices.Add(FocuseItem.Index);
                ImageLibrary.FocusedItem = FocuseItem;
            }
            else
                ImageLibrary.FocusedItem = null;

            ImageLibrary.Focus();
        }

        /// <summary>
        /// After a removal the later items shift down one place; this resets each ImageIndex so
        /// item i again shows image i.
        /// </summary>
        private void ReflashListViewItemsImgIndex()
        {
            for (int i = 0; i < ImageLibrary.Items.Count; i++)
                ImageLibrary.Items[i].ImageIndex = i;
        }
        #endregion

        #region 事件 - ImageLibrary
        private void ImageLibrary_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Cleared first so a deselection leaves no stale item for the buttons to act on.
            ActiveItem = null;
            if (e.IsSelected)
            {
                ListViewItem TempActionItem = e.Item;

                if (TempActionItem.Index == 0)//如果选定第一项的话
                {
                    DelImg.Enabled    = false;
                    SelectImg.Enabled = false;
                    MoveUp.Enabled    = false;
                    MoveDown.Enabled  = false;
                }
                else
                {
                    DelImg.Enabled    = true;
                    SelectImg.Enabled = true;

                    // Index 1 is the first real image; moving it up would swap it with the empty
                    // entry, so MoveUp is off there.
                    if (TempActionItem.Index <= 1)
                        MoveUp.Enabled = false;
                    else
                        MoveUp.Enabled = true;

                    // The last item has nothing below it, so MoveDown is off.
                    if (TempActionItem.Index == ImageLibrary.Items.Count - 1)
                        MoveDown.Enabled = false;
                    else
                        MoveDown.Enabled = true;
                }

                ActiveItem = e.Item;
            }
            else
            {
                DelImg.Enabled    = false;
                SelectImg.Enabled = false;
                MoveUp.Enabled    = false;
                MoveDown.Enabled  = false;
            }
        }
        #endregion

        #region 事件 - 按钮
        private void AddImg_Click(object sender, EventArgs e)
        {
            //选取媒体库图片
            string FilePath = Command.CallUILibrary();
            // An empty path means nothing was chosen.
            if (FilePath != "")
            {
                // Any exception is swallowed; a file that cannot be loaded as a bitmap adds
                // nothing.
                try
                {
                    Bitmap TempBitmap = new Bitmap(FilePath);

                    // Both collections get their own clone, so the bitmap loaded from the file can
                    // be disposed at the end.
                    ImgArray.Add(TempBitmap.Clone());
                    ImgList.Images.Add((Bitmap)TempBitmap.Clone());

                    ListViewItem TempListViewItem = ImageLibrary.Items.Add("");
                    TempListViewItem.Text = TempListViewItem.Index.ToString();
                    TempListViewItem.ImageIndex = TempListViewItem.Index;

                    //解决某个特定情况下不出现最新图片的问题
                    View OldView = ImageLibrary.View;
                    // Switching to List and back makes the control rebuild its layout.
                    ImageLibrary.View = View.List;
                    ImageLibrary.View = OldView;

                    ImageLibrary.Focus();
                    FocuseListViewItems(TempListViewItem);

                    TempBitmap.Dispose();
                }
                catch
                { }
            }
        }

        private void MoveUp_Click(object sender, EventArgs e)
        {
            // Example with index 3: the ImgArray entry is removed and reinserted at 2, and ImgList
            // slots 2 and 3 are swapped; the ListView items keep their ImageIndex, so item 2 now
            // shows the moved picture.
            int SourceIndex = ActiveItem.Index;

            // Copies are taken before RemoveAt and the slot overwrite, which would otherwise lose
            // the moving image.
            Image ReservedImg = (Image)((Bitmap)ImgArray[SourceIndex]).Clone();
            Image ReservedSmallImg = (Image)ImgList.Images[SourceIndex].Clone();

            ImgArray.RemoveAt(SourceIndex);
            ImgArray.Insert(SourceIndex - 1, ReservedImg);

            ImgList.Images[SourceIndex] = ImgList.Images[SourceIndex - 1];
            ImgList.Images[SourceIndex - 1] = ReservedSmallImg;

            //解决某个特定情况下不出现最新图片的问题
            View OldView = ImageLibrary.View;
            ImageLibrary.View = View.List;
            ImageLibrary.View = OldView;


            FocuseListViewItems(ImageLibrary.Items[SourceIndex - 1]);
        }

        private void MoveDown_Click(object sender, EventArgs e)
        {
            // Mirror of MoveUp: index 2, for example, swaps with 3, and the focus follows the
            // image to 3.
            int SourceIndex = ActiveItem.Index;

            Image ReservedImg = (Image)((Bitmap)ImgArray[SourceIndex]).Clone();
            Image ReservedSmallImg = (Image)ImgList.Images[SourceIndex].Clone();

            ImgArray.RemoveAt(SourceIndex);
            ImgArray.Insert(SourceIndex + 1, ReservedImg);

            ImgList.Images[SourceIndex] = ImgList.Images[SourceIndex + 1];
            ImgList.Images[SourceIndex + 1] = ReservedSmallImg;

            //解决某个特定情况下不出现最新图片的问题
            View OldView = ImageLibrary.View;
            ImageLibrary.View = View.List;
            ImageLibrary.View = OldView;


            FocuseListViewItems(ImageLibrary.Items[SourceIndex + 1]);
        }

        private void DelImg_Click(object sender, EventArgs e)
        {
            int SourceIndex = ActiveItem.Index;

            // The same index is removed from all three collections to keep them aligned.
            ImageLibrary.Items.RemoveAt(SourceIndex);
            ImgList.Images.RemoveAt(SourceIndex);
            ImgArray.RemoveAt(SourceIndex);

            ReflashListViewItemsImgIndex();

            // Focus goes to the item that slid into the freed place, or to the new last item; e.g.
            // deleting index 4 of five items focuses index 3.
            if (ImageLibrary.Items.Count > 0)
            {
                if (SourceIndex < ImageLibrary.Items.Count)
                    FocuseListViewItems(ImageLibrary.Items[SourceIndex]);
                else
                    FocuseListViewItems(ImageLibrary.Items[ImageLibrary.Items.Count - 1]);
            }
            else
                FocuseListViewItems(null);
        }

        /// <summary>
        /// Writes the selected item's ImageIndex into the node's chosen slot, shows that image in
        /// the preview box and hides the form; with nothing selected it does nothing.
        /// </summary>
        private void DoSelect()
        {
            if (ActiveItem == null)
                return;

            if (ActionNodeImgType == ImgType.ImageType)
                ActionNode.ImageIndex = ActiveItem.ImageIndex;
            else if (ActionNodeImgType == ImgType.SelectImageType)
                ActionNode.SelectedImageIndex = ActiveItem.ImageIndex;

            // The preview box gets its own copy of the image instead of the one held by the
            // ImageList.
            ActionNodePictureBox.Image = (Image)ImgList.Images[ActiveItem.ImageIndex].Clone();

            this.Hide();
        }

        private void SelectImg_Click(object sender, EventArgs e)
        {
            DoSelect();
        }
        /// <summary>
        /// Unlike the Select button, a double-click also works on item 0, assigning the empty
        /// entry.
        /// </summary>
        private void ImageLibrary_DoubleClick(object sender, EventArgs e)
        {
            DoSelect();
        }
        #endregion
    }
}
