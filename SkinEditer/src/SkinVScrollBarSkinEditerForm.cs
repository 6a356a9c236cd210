/*
 * Edits a vertical scroll bar skin. The user uploads one strip image that holds the button states
 * side by side, sets the cell width and height, and previews each state on its own tab. In edit
 * mode the Load handler reads an existing skin from the project's SkinEngine into the fields. In
 * new mode the fields start empty and the scroll bar object is created on the first save. The
 * upload, size and project handlers update m_ScrollBarSkin, m_Width, m_Height and the project
 * fields and set IsChanged. RefreshSkin redraws the selected preview through
 * GetScrollBarStatusSkin, which SaveSkin also uses to build the thumbnail.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using HostLoaderLibrary;
using UISkinEngine;

namespace SkinEditer
{
    public partial class SkinVScrollBarSkinEditerForm : BaseSkinEditerForm
    {
        private string m_SkinName = string.Empty;
        /// <summary>
        /// Set only at the end of Load, so the size TextChanged handlers ignore the Text values set
        /// by the designer and by Load itself and do not mark the form as changed.
        /// </summary>
        private bool m_IsLoaded = false;
        SkinEditMode m_SkinEditMode;
        /// <summary>
        /// Each value is the column index of that state in the uploaded strip, and equals the tab
        /// index minus one because tab 0 is the "all" page.
        /// </summary>
        enum ScrollBarStatus
        {
            Normal = 0,
            Highlight = 1,
            Clicked = 2
        }

        string m_ProjectName = string.Empty;
        string m_UIName = string.Empty;
        string m_VisualDesigner = string.Empty;
        /// <summary>
        /// Defaults match the "16" the designer puts in both size text boxes.
        /// </summary>
        int m_Width = 16;
        int m_Height = 16;
        ControlLibrary.ImageInfo m_SkinImageInfo;
        ControlLibrary.ImageInfo m_SkinThumbnailImageInfo;
        Image m_ScrollBarSkin = null;
        ControlLibrary.UIVScrollBar m_UIVScrollBar;

        /// <summary>
        /// New-skin mode: the project fields start from whatever the project control holds after
        /// InitializeComponent.
        /// </summary>
        public SkinVScrollBarSkinEditerForm()
        {
            InitializeComponent();
            m_ProjectName = SkinScrollBarProjectControl.ProjectName;
            m_UIName = SkinScrollBarProjectControl.UIName;
            m_VisualDesigner = SkinScrollBarProjectControl.VisualDesigner;
            m_SkinEditMode = SkinEditMode.New;

        }

        /// <summary>
        /// Edit mode: skinName picks the skin that Load reads; visualDesigner is stored in the
        /// field but not pushed into the project control.
        /// </summary>
        public SkinVScrollBarSkinEditerForm(string projectName,
            string skinName, string uiName, string visualDesigner)
        {
            InitializeComponent();
            m_SkinEditMode = SkinEditMode.Edit;
            m_SkinName = skinName;
            m_ProjectName = projectName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;
            SkinScrollBarProjectControl.ProjectName = m_ProjectName;
            SkinScrollBarProjectControl.UIName = m_UIName;
        }

        /// <summary>
        /// 保存皮肤
        /// </summary>
        internal override bool SaveSkin()
        {
            // Each failed check appends its own line, so one message box reports every missing
            // item at once.
            string skinName = this.ScrollBarSkinNameControl.SkinName;
            string message = string.Empty;

            if (m_ScrollBarSkin == null)
            {
                message = "请上传皮肤图片\n";
            }

            if (string.IsNullOrEmpty(skinName))
            {
                message += "请输入皮肤的名称\n";
            }

            if (string.IsNullOrEmpty(m_ProjectName))
            {
                message += "请选择皮肤所属项目\n";
            }

            // This checks the control's current value, not m_VisualDesigner.
            if (string.IsNullOrEmpty(SkinScrollBarProjectControl.VisualDesigner))
            {
                message += "请输入视觉设计师的名称";
            }

            if (!string.IsNullOrEmpty(message))
            {
                UIDControls.UIDMessageBox.Show(this, message, "提示",
                    UIDControls.UIDMessageBox.MessageBoxButtons.OK);

                return false;
            }

            // In edit mode Load already created this object, so the existing skin is updated in
            // place; in new mode it is created on the first save.
            if (m_UIVScrollBar == null)
            {
                m_UIVScrollBar = new ControlLibrary.UIVScrollBar();


            }

            m_UIVScrollBar.SkinName = skinName;
            m_UIVScrollBar.SkinBackgroundImage = new List<Image>() { m_ScrollBarSkin };
            m_UIVScrollBar.SkinVariableSize = new Size(m_Width, m_Height);

            // The thumbnail is always the Normal state rendered at the current width and height.
            m_UIVScrollBar.SkinThumbnailImage = GetScrollBarStatusSkin(ScrollBarStatus.Normal);
            m_UIVScrollBar.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;

            // The edit mode is passed by ref, so the base save can update it for later saves of
            // this form.
            SaveSkin(m_ProjectName, typeof(ControlLibrary.SkinVScrollBar), skinName,
                ref m_SkinEditMode, m_UIVScrollBar, ScrollBarSkinNameControl);
            // Returns true only when IsChanged is false after the base save, meaning nothing is
            // left unsaved.
            return !this.IsChanged;
        }

        private void VScrollBarSkinEditForm_Load(object sender, EventArgs e)
        {
            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(m_SkinName))
                {
                    // An engine already loaded for the project is used first; otherwise a new one
                    // is loaded from the project name.
                    SkinEngine tempSkinEngine =
                         HostLoaderLibrary.memuCommand.SkinEngineCollection[m_ProjectName];

                    //使用单个控件皮肤访问方式
                    if (tempSkinEngine == null)
                    {
                        tempSkinEngine = new SkinEngine();

                        tempSkinEngine.Load(m_ProjectName);
                    }

                    m_UIVScrollBar = new ControlLibrary.UIVScrollBar();

                    tempSkinEngine.SetSkin(m_UIVScrollBar, typeof(ControlLibrary.SkinVScrollBar),
                        m_SkinName);

                    // The image and size are read back after SetSkin has applied the named skin to
                    // the temporary scroll bar.
                    m_ScrollBarSkin = m_UIVScrollBar.SkinImage;

                    m_Width = m_UIVScrollBar.SkinVariableSize.Width;
                    m_Height = m_UIVScrollBar.SkinVariableSize.Height;

                    m_SkinImageInfo = m_UIVScrollBar.SkinImage != null
                        && m_UIVScrollBar.SkinImage.Tag != null ?
                        (ControlLibrary.ImageInfo)m_UIVScrollBar.SkinImage.Tag : null;

                    m_SkinThumbnailImageInfo = m_UIVScrollBar.SkinThumbnailImage.Tag != null ?
                         (ControlLibrary.ImageInfo)m_UIVScrollBar.SkinThumbnailImage.Tag : null;

                    this.ScrollBarSkinNameControl.SkinName = m_SkinName;

                    SkinPictureBox.Image = m_ScrollBarSkin;
                    WidthTextBox.Text = m_Width.ToString();
                    HeightTextBox.Text = m_Height.ToString();

                    //表示是编辑，肯定已经存在，所以将皮肤名称设置为不可编辑
                    this.ScrollBarSkinNameControl.Enabled = false;
                }
                else
                {
                    // Returning here skips setting m_IsLoaded, so the closing form never reacts to
                    // size edits.
                    UIDControls.UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    this.Close();
                    return;
                }
            }
            // The text assignments above ran while m_IsLoaded was false, and this clears any
            // change flag raised during loading.
            IsChanged = false;
            m_IsLoaded = true;
        }

        /// <summary>上传
        /// </summary>
        private void UploadSkinButton_Click(object sender, EventArgs e)
        {
            Image tempUploadImage = Utils.UploadPicture();

            if (tempUploadImage != null)
            {
                m_ScrollBarSkin = tempUploadImage;
                // The image info from a loaded skin is re-attached so the replacement keeps it; in
                // new mode it is null and the tag set by the upload is left as is.
                if (m_SkinImageInfo != null)
                {
                    m_ScrollBarSkin.Tag = m_SkinImageInfo;
                }

                if (m_SkinEditMode == SkinEditMode.New && string.IsNullOrEmpty(this.ScrollBarSkinNameControl.SkinName))
                {
                    // The default name is the original file name up to the first dot, for example
                    // "bar.v2.png" gives "bar".
                    this.ScrollBarSkinNameControl.SkinName = ((ControlLibrary.ImageInfo)m_ScrollBarSkin.Tag).OriginalName.Split('.')[0];
                }

                SkinPictureBox.Image = m_ScrollBarSkin;
                IsChanged = true;
            }
        }

        private void SkinTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tempTabControl = sender as TabControl;
            // Tab 0 already shows the whole strip, so only the three state tabs are rendered here,
            // and only once an image exists.
            if (m_ScrollBarSkin != null && tempTabControl != null
                && tempTabControl.SelectedIndex!=0)
            {
            	RefreshSkin(tempTabControl.SelectedIndex);
            }
        }
        
        private void WidthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int tempWidth = Utils.GetTextBoxTextValue(sender);
                // A result of 0 keeps the previous width, so the preview bitmap is never built
                // with zero width.
                m_Width = tempWidth == 0 ? m_Width : tempWidth;
                IsChanged = true;

                // Only a visible state tab is redrawn; the other tabs are refreshed when they are
                // selected.
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        private void HeightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int tempHeight = Utils.GetTextBoxTextValue(sender);
                // A result of 0 keeps the previous height, just as the width handler does.
                m_Height = tempHeight == 0 ? m_Height : tempHeight;
                IsChanged = true;

                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }
        private void SkinScrollBarProjectControl_ValueChanged(object sender, EventArgs e)
        {
            m_ProjectName = SkinScrollBarProjectControl.ProjectName;
            m_VisualDesigner = SkinScrollBarProjectControl.VisualDesigner;
            m_UIName = SkinScrollBarProjectControl.UIName;
            IsChanged = true;
        }

        private void RefreshSkin(int tabPageIndex)
        {
            // Tab indices 1, 2 and 3 map to Normal, Highlight and Clicked.
            ScrollBarStatus scrollBarStatusImage = (ScrollBarStatus)(tabPageIndex - 1);
            Image tempImage = GetScrollBarStatusSkin(scrollBarStatusImage);
            PictureBox tempPictureBox = GetPictureBox(scrollBarStatusImage);

            if (tempImage != null && tempPictureBox != null)
            {
                tempPictureBox.Image = tempImage;
            }
        }

        /// <summary>
        /// Builds a preview of m_Width by 5*m_Height from the state's column at x = m_Width*index
        /// in the strip. For example, with 16x16 cells and Highlight (index 1), the column starts
        /// at x=16 and the result is 16x80. The one-pixel row at y=48 is stretched over the whole
        /// height, cell (16,0) goes to y=0, cell (16,32) goes to y=32, and cell (16,16) goes to
        /// y=64.
        /// </summary>
        private Image GetScrollBarStatusSkin(ScrollBarStatus status)
        {
            int count = 5;
            // Five rows of m_Height each; the strip is not scaled, only cells of the current size
            // are cut from it.
            Image tempImage = new Bitmap(m_Width, m_Height * count);

            int index = (int)status;
            Rectangle srcThumb = new Rectangle(0, 0, m_Width, m_Height);
            Rectangle srcBackGround = new Rectangle(0, 0, m_Width, tempImage.Height);
            Rectangle destLeftArrow = new Rectangle(0, 2 * m_Height, m_Width, m_Height);
            Rectangle destRightArrow = new Rectangle(0, (count - 1) * m_Height, m_Width, m_Height);
            Rectangle srcThumb1 = new Rectangle(new Point(m_Width * index, 0), new Size(m_Width, m_Height));
            Rectangle srcBackGround1 = new Rectangle(new Point(m_Width * index, m_Height), new Size(m_Width, m_Height));
            Rectangle srcLeftArrow1 = new Rectangle(new Point(m_Width * index, 2 * m_Height), new Size(m_Width, m_Height));
            Rectangle srcRightArrow1 = new Rectangle(new Point(m_Width * index, 3 * m_Height), new Size(m_Width, 1));


            Graphics g = Graphics.FromImage(tempImage);

            if (m_ScrollBarSkin != null)
            {
                // The stretched one-pixel row is drawn first so the three cells drawn after it
                // paint over it, leaving it visible only in rows 1 and 3.
                g.DrawImage(m_ScrollBarSkin, srcBackGround, srcRightArrow1, GraphicsUnit.Pixel);
                g.DrawImage(m_ScrollBarSkin, srcThumb, srcThumb1, GraphicsUnit.Pixel);
                g.DrawImage(m_ScrollBarSkin, destLeftArrow, srcLeftArrow1, GraphicsUnit.Pixel);
                // The cell from source row 1 goes to the last row of the preview.
                g.DrawImage(m_ScrollBarSkin, destRightArrow, srcBackGround1, GraphicsUnit.Pixel);
            }

            return tempImage;
        }

        private PictureBox GetPictureBox(ScrollBarStatus status)
        {
            PictureBox tempPictureBox = null;

            switch (status)
            {
                case ScrollBarStatus.Normal:
                    tempPictureBox = NormalPictureBox;
                    break;
                case ScrollBarStatus.Highlight:
                    tempPictureBox = HighlightPictureBox;
                    break;
                case ScrollBarStatus.Clicked:
                    tempPictureBox = ClickPictureBox;
                    break;
                // Any other value falls back to the Normal preview, so callers always get a
                // picture box.
                default:
                    tempPictureBox = NormalPictureBox;
                    break;
            }
            return tempPictureBox;
        }
    }
}
