/*
 * Edits one horizontal scroll bar skin: a single uploaded strip image that holds one row per
 * button state, plus a button width and a bar height. In edit mode the Load handler pulls the
 * named skin through a SkinEngine into a UIHScrollBar and fills the controls. Upload and the size
 * boxes change the shared fields m_ScrollBarSkin, m_Width and m_Height, then redraw the state tab
 * that is showing. Each state preview is a bar five buttons wide, cut from that state's row of the
 * strip. SaveSkin checks the inputs, writes the image, size and Normal preview into the
 * UIHScrollBar and hands it to the base class to store.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using UIDControls;
using UISkinEngine;

namespace SkinEditer
{
    public partial  class SkinHScrollBarSkinEditerForm : BaseSkinEditerForm
    {
        /// <summary>
        /// The order matters: each value is both the row of the strip that holds that state and the
        /// tab index minus one.
        /// </summary>
        private enum ScrollBarStatus
        {
            Normal,
            Highlight,
            Clicked
        }

        private string m_SkinName = string.Empty;
        /// <summary>
        /// Stays false until Load ends, so the TextChanged events fired by InitializeComponent and
        /// by Load itself do not count as user edits.
        /// </summary>
        private bool m_IsLoaded;
        /// <summary>
        /// The 16 defaults match the "16" the designer puts in both size boxes.
        /// </summary>
        private int m_Width = 16;
        private int m_Height = 16;
        private string m_ProjectName = string.Empty;
        private string m_UIName = string.Empty;
        private string m_VisualDesigner = string.Empty;
        private SkinEditMode m_SkinEditMode;
        private ImageInfo m_SkinImageInfo = null;
        private ImageInfo m_SkinThumbnailImageInfo = null;
        private Image m_ScrollBarSkin = null;
        private UIHScrollBar m_UIHScrollBar = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// New-skin mode; the project fields are copied from the project control, which the
        /// designer leaves with null names.
        /// </summary>
        public SkinHScrollBarSkinEditerForm()
        {
            InitializeComponent();
            m_ProjectName = SkinScrollBarProjectControl.ProjectName;
            m_UIName = SkinScrollBarProjectControl.UIName;
            m_VisualDesigner = SkinScrollBarProjectControl.VisualDesigner;
            m_SkinEditMode = SkinEditMode.New;
        }

        /// <summary>
        /// Edit mode; the given names are pushed into the project control so it shows the skin's
        /// project, while Load fetches the skin itself.
        /// </summary>
        public SkinHScrollBarSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            InitializeComponent();
            m_SkinEditMode = SkinEditMode.Edit;
            m_SkinName = skinName;
            m_ProjectName = projectName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;
            SkinScrollBarProjectControl.ProjectName = m_ProjectName;
            SkinScrollBarProjectControl.UIName = m_UIName;
            SkinScrollBarProjectControl.VisualDesigner = m_VisualDesigner;

        }
        /// <summary>
        /// Every missing input is added to one message, so the user sees them all at once; nothing
        /// is saved if any is missing. An existing UIHScrollBar from Load is reused, so a loaded
        /// skin keeps its other settings. The thumbnail is the Normal-state preview at the current
        /// size. The base SaveSkin takes the mode by ref and may change it; success is reported as
        /// IsChanged being false afterwards.
        /// </summary>
        internal override bool SaveSkin()
        {
            string skinName = this.ScrollBarSkinNameControl.SkinName;
            string message = String.Empty;
            if (m_ScrollBarSkin == null)
            {
                message = "请上传皮肤图片" + "\n";
            }

            if (String.IsNullOrEmpty(skinName))
            {
                message += "请输入皮肤的名称" + "\n";
            }

            if (String.IsNullOrEmpty(m_ProjectName))
            {
                message += "请选择皮肤所属项目" + "\n";
            }

            // This check reads the control directly, not m_VisualDesigner.
            if (String.IsNullOrEmpty(SkinScrollBarProjectControl.VisualDesigner))
            {
                message += "请输入视觉设计师的名称";
            }

            if (!String.IsNullOrEmpty(message))
            {
                UIDMessageBox.Show(this, message, "提示", UIDMessageBox.MessageBoxButtons.OK);
                return false;
            }

            if (m_UIHScrollBar == null)
            {
                m_UIHScrollBar = new UIHScrollBar();
            }

            m_UIHScrollBar.SkinName = skinName;
            m_UIHScrollBar.SkinBackgroundImage = new List<Image>() { m_ScrollBarSkin };
            m_UIHScrollBar.SkinVariableSize = new Size(m_Width, m_Height);
            m_UIHScrollBar.SkinThumbnailImage = GetScrollBarStatusSkin(ScrollBarStatus.Normal);
            m_UIHScrollBar.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;
            SaveSkin(m_ProjectName, typeof(SkinHScrollBar), skinName, ref m_SkinEditMode, m_UIHScrollBar, ScrollBarSkinNameControl);
            return !IsChanged;
        }

        /// <summary>
        /// Only edit mode loads anything; an empty skin name closes the form. The engine comes from
        /// memuCommand.SkinEngineCollection by project name, or a new one loaded for that project
        /// when none is found there.
        /// </summary>
        private void HScrollBarSkinEditForm_Load(object sender, System.EventArgs e)
        {
            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(m_SkinName))
                {
                    //获取皮肤
                    SkinEngine skinEngine = memuCommand.SkinEngineCollection[m_ProjectName];
                    if (skinEngine == null)
                    {
                        skinEngine = new SkinEngine();
                        skinEngine.Load(m_ProjectName);
                    }

                    m_UIHScrollBar = new UIHScrollBar();
                    skinEngine.SetSkin(m_UIHScrollBar, typeof(SkinHScrollBar), m_SkinName);

                    m_ScrollBarSkin = m_UIHScrollBar.SkinImage;
                    var skinSizeObject = m_UIHScrollBar.SkinVariableSize;
                    m_Width = m_UIHScrollBar.SkinVariableSize.Width;
                    m_Height = m_UIHScrollBar.SkinVariableSize.Height;

                    // The ImageInfo tags are kept so a later upload or save can put them back on
                    // the new images.
                    m_SkinImageInfo = m_UIHScrollBar.SkinImage != null && m_UIHScrollBar.SkinImage.Tag != null ? m_UIHScrollBar.SkinImage.Tag as ImageInfo : null;
                    m_SkinThumbnailImageInfo = m_UIHScrollBar.SkinThumbnailImage.Tag != null ? m_UIHScrollBar.SkinThumbnailImage.Tag as ImageInfo : null;

                    ScrollBarSkinNameControl.SkinName = m_SkinName;
                    SkinPictureBox.Image = m_ScrollBarSkin;
                    this.WidthTextBox.Text = m_Width.ToString();
                    this.HeightTextBox.Text = m_Height.ToString();
                    // The name is locked in edit mode, as it is the key the skin is loaded by.
                    ScrollBarSkinNameControl.Enabled = false;

                }
                else
                {
                    UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    this.Close();
                    return;
                }
            }

            // Filling the controls above may have set IsChanged; it is cleared so a freshly loaded
            // form counts as unchanged.
            IsChanged = false;
            m_IsLoaded = true;
        }

        private void UploadSkinButton_Click(object sender, System.EventArgs e)
        {
            Image image = Utils.UploadPicture();
            if (image != null)
            {
                m_ScrollBarSkin = image;
                // In edit mode the new image takes the old ImageInfo tag, replacing whatever tag
                // it came with.
                if (m_SkinImageInfo != null)
                {
                    m_ScrollBarSkin.Tag = m_SkinImageInfo;
                }

                if (m_SkinEditMode == SkinEditMode.New && string.IsNullOrEmpty(ScrollBarSkinNameControl.SkinName))
                {
                    // The default name is the original file name up to its first dot, e.g.
                    // "blue.bar.png" gives "blue". This reads the tag as ImageInfo.
                    ScrollBarSkinNameControl.SkinName = ((ImageInfo)m_ScrollBarSkin.Tag).OriginalName.Split('.')[0];
                }

                SkinPictureBox.Image = m_ScrollBarSkin;
                IsChanged = true;
            }
        }

        private void SkinTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var control = sender as System.Windows.Forms.TabControl;
            if (m_ScrollBarSkin != null && control != null)
            {
                int selectedIndex = control.SelectedIndex;
                // Tab 0 is the full strip, shown as uploaded; only the three state tabs are
                // redrawn.
                if (selectedIndex != 0)
                {
                    RefreshSkin(selectedIndex);
                }
            }
        }

        private void WidthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int value = Utils.GetTextBoxTextValue(sender);
                // A result of 0 leaves the old width, so the preview keeps its last good size.
                m_Width = value == 0 ? m_Width : value;
                IsChanged = true;

                //更新图片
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
                int value = Utils.GetTextBoxTextValue(sender);
                // As with width, 0 leaves the old height in place.
                m_Height = value == 0 ? m_Height : value;
                IsChanged = true;

                //更新图片
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Mirrors every field from the project control, since any of them may have changed.
        /// </summary>
        private void SkinScrollBarProjectControl_ValueChanged(object sender, EventArgs e)
        {
            m_ProjectName = SkinScrollBarProjectControl.ProjectName;
            m_VisualDesigner = SkinScrollBarProjectControl.VisualDesigner;
            m_UIName = SkinScrollBarProjectControl.UIName;
            IsChanged = true;
        }

        private void RefreshSkin(int tabPageIndex)
        {
            // Tabs 1, 2 and 3 map to Normal, Highlight and Clicked.
            ScrollBarStatus status = (ScrollBarStatus)(tabPageIndex - 1);
            Image skin = GetScrollBarStatusSkin(status);
            PictureBox pictureBox = GetPictureBox(status);
            if (skin != null && pictureBox != null)
            {
                pictureBox.Image = skin;
            }
        }
        /// <summary>
        /// Source layout in each row: button at x=0, button at x=W, button at x=2W, and a one-pixel
        /// background column at x=3W. The output is 5W by H: the background is stretched across it
        /// all, then the x=0 button goes to x=0, the x=2W source to x=2W and the x=W source to
        /// x=4W. For W=16, H=16, Highlight: an 80x16 bitmap, source row y=16, background from x=48
        /// stretched to 80, buttons from (32,16) to (32,0) and from (16,16) to (64,0).
        /// </summary>
        private Image GetScrollBarStatusSkin(ScrollBarStatus status)
        {
            int multiple = 5;
            Image scrollSkin = new Bitmap(multiple * m_Width, m_Height);
            var index = (int)status;
            Rectangle slideArea = new Rectangle(0, 0, m_Width, m_Height);
            Rectangle backArea = new Rectangle(0, 0, scrollSkin.Width, m_Height);
            Rectangle buttonDownArea = new Rectangle(2 * m_Width, 0, m_Width, m_Height);
            Rectangle buttonUpArea = new Rectangle((multiple - 1) * m_Width, 0, m_Width, m_Height);
            Rectangle sourceSlideArea = new Rectangle(new Point(0, (int)(m_Height * index)), new Size(m_Width, m_Height));
            Rectangle sourceButtonDownArea = new Rectangle(new Point(m_Width, (int)(m_Height * index)), new Size(m_Width, m_Height));
            Rectangle sourceButtonUpArea = new Rectangle(new Point(2 * m_Width, (int)(m_Height * index)), new Size(m_Width, m_Height));
            Rectangle sourceBackArea = new Rectangle(new Point(3 * m_Width, (int)(m_Height * index)), new Size(1, m_Height));
            Graphics graphics = Graphics.FromImage(scrollSkin);
            // With no strip uploaded the bitmap is returned blank at the right size.
            if (m_ScrollBarSkin != null)
            {
                graphics.DrawImage(m_ScrollBarSkin, backArea, sourceBackArea, GraphicsUnit.Pixel);
                graphics.DrawImage(m_ScrollBarSkin, slideArea, sourceSlideArea, GraphicsUnit.Pixel);
                graphics.DrawImage(m_ScrollBarSkin, buttonDownArea, sourceButtonUpArea, GraphicsUnit.Pixel);
                graphics.DrawImage(m_ScrollBarSkin, buttonUpArea, sourceButtonDownArea, GraphicsUnit.Pixel);
            }

            return scrollSkin;
        }
        private PictureBox GetPictureBox(ScrollBarStatus status)
        {
            PictureBox pictureBox = null;
            switch (status)
            {
                case ScrollBarStatus.Normal:
                    pictureBox = NormalPictureBox;
                    break;
                case ScrollBarStatus.Highlight:
                    pictureBox = HighlightPictureBox;
                    break;
                case ScrollBarStatus.Clicked:
                    pictureBox = ClickPictureBox;
                    break;
                // Any other value falls back to the Normal box, so callers always get a box.
                default:
                    pictureBox = NormalPictureBox;
                    break;
            }
            return pictureBox;
        }
    }
}
