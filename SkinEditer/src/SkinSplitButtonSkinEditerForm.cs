/*
 * Edits a split-button skin made of a command part and a drop-down part, each with Down, Focus,
 * Hightlight and Normal state images, plus button sizes, icon or text display, drop-down menu
 * offset, and text font and content. The Load handler either keeps the field defaults (new mode)
 * or fills the fields and controls from a skin read through a SkinEngine (edit mode), then sets
 * m_IsLoaded so later text box edits write into the fields. Click and drag-drop handlers put
 * images into the eight image fields and their picture boxes, and every change handler sets
 * IsChanged. SaveSkin requires all images and the names, packs the fields into a UISplitButton
 * with a composed thumbnail and "Key::value" parameter strings, and passes it to the base
 * SaveSkin.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using UIDControls;
using UISkinEngine;

namespace SkinEditer
{
    /// <summary>
    /// 分割按钮皮肤编辑窗体
    /// </summary>
    public partial class SkinSplitButtonSkinEditerForm : BaseSkinEditerForm
    {
        #region 字段

        //皮肤是否加载
        bool m_IsLoaded = false;

        //是否响应文字样式的改变
        bool m_NeedResponseTextStyleChg = true;

        //操作模式,默认为新建
        SkinEditMode m_SkinEditMode;

        //皮肤的名称
        string m_SkinName = string.Empty;

        /// <summary>
        /// Metadata for each state image. A dropped file gets an ImageInfo holding its file name
        /// and a fixed ImageName, which is also stored in the image's Tag; an image picked by
        /// clicking leaves it null. m_SkinThumbnailImageInfo is only filled when editing an
        /// existing skin, and SaveSkin reattaches it to the newly built thumbnail.
        /// </summary>
        ImageInfo m_ActionButtonDownImageInfo;
        ImageInfo m_ActionButtonFocusImageInfo;
        ImageInfo m_ActionButtonHightlightImageInfo;
        ImageInfo m_ActionButtonNormalImageInfo;
        ImageInfo m_DropDownButtonDownImageInfo;
        ImageInfo m_DropDownButtonFocusImageInfo;
        ImageInfo m_DropDownButtonHightlightImageInfo;
        ImageInfo m_DropDownButtonNormalImageInfo;
        ImageInfo m_SkinThumbnailImageInfo;

        //皮肤的图片参数
        private Image m_ActionButtonDownImage = null;
        private Image m_ActionButtonFocusImage = null;
        private Image m_ActionButtonHightlightImage = null;
        private Image m_ActionButtonNormalImage = null;
        private Image m_DropDownButtonDownImage = null;
        private Image m_DropDownButtonFocusImage = null;
        private Image m_DropDownButtonHightlightImage = null;
        private Image m_DropDownButtonNormalImage = null;

        //是否显示图标
        bool m_IsShowIcon = true;

        //命令按钮的宽度
        int m_NormalButtonWidth = 64;

        //下拉按钮的宽度
        int m_DropDownButtonWidth = 19;

        //按钮的高度
        int m_ButtonHeight = 22;

        //图标的宽度
        int m_IconWidth = 16;

        //图标的高度
        int m_IconHeight = 16;

        //下拉按钮左侧的菜单项间距
        int m_DropDownLeft = 5;

        //下拉按钮下侧的菜单项间距
        int m_DropDownTop = 0;

        //文本区的字体大小
        float m_FontSize = 8;

        //文本区的字体名字
        string m_FontFamily = Constants.Default_FontFamily;

        //文本区的字体样式
        FontStyle m_FontStyle;

        //按钮上的文本
        string m_ButtonText = string.Empty;

        //项目的名字
        string m_ProjectName = string.Empty;

        //皮肤的名字
        string m_UIName = string.Empty;

        //设计师的名字
        string m_VisualDesigner = string.Empty;

        //分割按钮皮肤
        UISplitButton m_UISkinSplitButton;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数，用于新建皮肤
        /// </summary>
        public SkinSplitButtonSkinEditerForm()
        {
            // InitializeComponent must run first so SkinButtonProjectControl exists; its designer
            // values, empty strings, become the starting project, UI name and designer name.
            InitializeComponent();
            m_ProjectName = SkinButtonProjectControl.ProjectName;
            m_UIName = SkinButtonProjectControl.UIName;
            m_VisualDesigner = SkinButtonProjectControl.VisualDesigner;
            // New mode makes the Load handler skip reading a skin, so the field defaults stay in
            // force; they match the designer's text box values (64, 19, 22, 16, 16, 5, 0).
            m_SkinEditMode = SkinEditMode.New;
        }

        /// <summary>
        /// 构造函数，用于编辑皮肤
        /// </summary>
        public SkinSplitButtonSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            InitializeComponent();
            // Edit mode with a non-empty skin name makes Load read that skin from the project's
            // SkinEngine; with an empty name Load shows a message and closes the form.
            m_SkinEditMode = SkinEditMode.Edit;
            m_SkinName = skinName;
            m_ProjectName = projectName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;

            //设置项目下拉框的值
            SkinButtonProjectControl.ProjectName = m_ProjectName;
            SkinButtonProjectControl.UIName = m_UIName;
        }



        #endregion
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when disposing from Dispose(); the base
            // class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 方法
        /// <summary>
        /// 保存按钮皮肤
        /// </summary>
        /// <returns>是否保存成功</returns>
        internal override bool SaveSkin()
        {
            //按钮名
            string buttonName = ButtonSkinNameControl.SkinName;


            //条件判断
            string alertString = string.Empty;
            #region 条件判断
            // All eight state images must be present before a save is accepted, because SaveSkin
            // writes every one of them and the thumbnail draws both Normal images.
            if (m_ActionButtonDownImage == null)
            {
                alertString = "请上传命令按钮鼠标按下皮肤图片\n";
            }
            if (m_ActionButtonFocusImage == null)
            {
                alertString = "请上传命令按钮焦点皮肤图片\n";
            }
            if (m_ActionButtonHightlightImage == null)
            {
                alertString = "请上传命令按钮高亮皮肤图片\n";
            }
            if (m_ActionButtonNormalImage == null)
            {
                alertString = "请上传命令按钮正常状态皮肤图片\n";
            }
            if (m_DropDownButtonDownImage == null)
            {
                alertString = "请上传下拉按钮鼠标按下皮肤图片\n";
            }
            if (m_DropDownButtonFocusImage == null)
            {
                alertString = "请上传下拉按钮焦点皮肤图片\n";
            }
            if (m_DropDownButtonHightlightImage == null)
            {
                alertString = "请上传下拉按钮高亮皮肤图片\n";
            }
            if (m_DropDownButtonNormalImage == null)
            {
                alertString = "请上传下拉按钮正常状态皮肤图片\n";
            }
            // The name comes from ButtonSkinNameControl, which Load disables in edit mode, so an
            // existing skin keeps the name it was loaded under.
            if (string.IsNullOrEmpty(buttonName))
            {
                alertString = "请输入皮肤的名称\n";
            }
            if (string.IsNullOrEmpty(m_ProjectName))
            {
                alertString += "请选择皮肤所属项目\n";
            }
            // The designer name is read straight from the project control at save time.
            if (string.IsNullOrEmpty(SkinButtonProjectControl.VisualDesigner))
            {
                alertString += "请输入视觉设计师的名称";
            }

            // Any non-empty message is shown in a box and the method returns false before
            // m_UISkinSplitButton is created or changed.
            if (!string.IsNullOrEmpty(alertString))
            {
                UIDMessageBox.Show(this, alertString, "提示", UIDMessageBox.MessageBoxButtons.OK);
                return false;
            }
            #endregion

            // In edit mode the object built in Load is reused, so any property not set below keeps
            // its loaded value; in new mode, or on the first save, a fresh object is created.
            if (m_UISkinSplitButton == null)
            {
                m_UISkinSplitButton = new UISplitButton();
            }

            //保存皮肤
            m_UISkinSplitButton.SkinName = buttonName;
            // The list is built in a fixed order: Down, Focus, Hightlight, Normal for the command
            // part, then the same four for the drop-down part. Changing the order changes which
            // image sits at each index of SkinBackgroundImage.
            List<Image> skinBackgroundImage = new List<Image>();
            skinBackgroundImage.Add(m_ActionButtonDownImage);
            skinBackgroundImage.Add(m_ActionButtonFocusImage);
            skinBackgroundImage.Add(m_ActionButtonHightlightImage);
            skinBackgroundImage.Add(m_ActionButtonNormalImage);
            skinBackgroundImage.Add(m_DropDownButtonDownImage);
            skinBackgroundImage.Add(m_DropDownButtonFocusImage);
            skinBackgroundImage.Add(m_DropDownButtonHightlightImage);
            skinBackgroundImage.Add(m_DropDownButtonNormalImage);
            m_UISkinSplitButton.SkinBackgroundImage = skinBackgroundImage;
            m_UISkinSplitButton.NormalButtonImageSize = new Size(m_NormalButtonWidth, m_ButtonHeight);
            // The font is built in GraphicsUnit.Pixel, so m_FontSize is a pixel size. Load reads
            // SkinFont.Size back into m_FontSize, and that value is in whatever unit the stored
            // font uses.
            m_UISkinSplitButton.SkinFont = new Font(m_FontFamily, m_FontSize, m_FontStyle, GraphicsUnit.Pixel);
            // The thumbnail is composed from the two Normal images at the current sizes. The
            // ImageInfo kept from Load, or null for a new skin, is then placed in its Tag.
            m_UISkinSplitButton.SkinThumbnailImage = GetSkinThumbnailImage();
            m_UISkinSplitButton.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;
            // A new list replaces any parameters loaded with the skin. Each entry is "Key::value",
            // with pairs joined by a comma. With the defaults, the list is
            // "DropDownButtonSize::19,22", "DropDownButtonImageSize::19,22",
            // "NormalButtonImageSize::64,22", "DropDownMenuOffset::5,0", "ImageSize::16,16",
            // "IsShowImage::True", then "SkinText::" followed by the button text.
            m_UISkinSplitButton.SkinParameters = new List<string>();
            m_UISkinSplitButton.SkinParameters.Add("DropDownButtonSize::" + m_DropDownButtonWidth.ToString()
                + "," + m_ButtonHeight.ToString());
            m_UISkinSplitButton.SkinParameters.Add("DropDownButtonImageSize::" + m_DropDownButtonWidth.ToString()
                + "," + m_ButtonHeight.ToString());
            m_UISkinSplitButton.SkinParameters.Add("NormalButtonImageSize::" + m_NormalButtonWidth.ToString()
                + "," + m_ButtonHeight.ToString());
            m_UISkinSplitButton.SkinParameters.Add("DropDownMenuOffset::" + m_DropDownLeft.ToString()
                + "," + m_DropDownTop.ToString());
            m_UISkinSplitButton.SkinParameters.Add("ImageSize::" + m_IconWidth.ToString()
              + "," + m_IconHeight.ToString());
            // bool.ToString yields "True" or "False".
            m_UISkinSplitButton.SkinParameters.Add("IsShowImage::" + m_IsShowIcon.ToString());
            m_UISkinSplitButton.SkinParameters.Add("SkinText::" + m_ButtonText);
            // The mode is passed by ref, so the base call can change the mode stored in this form.
            // The name control is handed over along with the project, the skin type, the name and
            // the filled UISplitButton.
            SaveSkin(m_ProjectName, typeof(SkinSplitButton), buttonName, ref m_SkinEditMode, m_UISkinSplitButton, this.ButtonSkinNameControl);
            // Success is reported as IsChanged being false once the base SaveSkin call returns.
            return !IsChanged;
        }


        /// <summary>
        /// 加载窗体
        /// </summary>
        void ButtonSkinEditForm_Load(object sender, EventArgs e)
        {
            // Dropping is enabled on the eight picture boxes at run time. Without AllowDrop their
            // DragEnter and DragDrop handlers never fire.
            ActionButtonDownPictureBox.AllowDrop = true;
            ActionButtonFocusPictureBox.AllowDrop = true;
            ActionButtonHightlightPictureBox.AllowDrop = true;
            ActionButtonNormalPictureBox.AllowDrop = true;
            DropDownButtonDownPictureBox.AllowDrop = true;
            DropDownButtonFocusPictureBox.AllowDrop = true;
            DropDownButtonHightlightPictureBox.AllowDrop = true;
            DropDownButtonNormalPictureBox.AllowDrop = true;

            #region 皮肤编辑
            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(m_SkinName))
                {
                    // The engine is looked up by project name in a shared collection. If that
                    // returns null, a new engine is created and loaded from the same project name.
                    SkinEngine l_SkinEngine = HostLoaderLibrary.memuCommand.SkinEngineCollection[m_ProjectName];
                    if (l_SkinEngine == null)
                    {
                        l_SkinEngine = new SkinEngine();
                        l_SkinEngine.Load(m_ProjectName);
                    }
                    m_UISkinSplitButton = new UISplitButton();
                    // SetSkin fills the UISplitButton from the SkinSplitButton skin with this
                    // name; every field below is then copied from that object.
                    l_SkinEngine.SetSkin(m_UISkinSplitButton, typeof(SkinSplitButton), m_SkinName);
                    m_ActionButtonDownImage = m_UISkinSplitButton.ActionButtonDownImage;
                    m_ActionButtonFocusImage = m_UISkinSplitButton.ActionButtonFocusImage;
                    m_ActionButtonHightlightImage = m_UISkinSplitButton.ActionButtonHightlightImage;
                    m_ActionButtonNormalImage = m_UISkinSplitButton.ActionButtonNormalImage;
                    m_DropDownButtonDownImage = m_UISkinSplitButton.DropDownButtonDownImage;
                    m_DropDownButtonFocusImage = m_UISkinSplitButton.DropDownButtonFocusImage;
                    m_DropDownButtonHightlightImage = m_UISkinSplitButton.DropDownButtonHightlightImage;
                    m_DropDownButtonNormalImage = m_UISkinSplitButton.DropDownButtonNormalImage;
                    m_ButtonText = m_UISkinSplitButton.SkinText;
                    // Button height is taken from the drop-down image size. SaveSkin writes the
                    // same m_ButtonHeight into all three size parameters, so one height serves
                    // both parts.
                    m_ButtonHeight = m_UISkinSplitButton.DropDownButtonImageSize.Height;
                    m_DropDownButtonWidth = m_UISkinSplitButton.DropDownButtonImageSize.Width;
                    m_NormalButtonWidth = m_UISkinSplitButton.NormalButtonImageSize.Width;
                    m_FontFamily = m_UISkinSplitButton.SkinFont.FontFamily.Name;
                    m_FontSize = m_UISkinSplitButton.SkinFont.Size;
                    m_FontStyle = m_UISkinSplitButton.SkinFont.Style;
                    m_DropDownLeft = m_UISkinSplitButton.DropDownMenuOffset.X;
                    m_DropDownTop = m_UISkinSplitButton.DropDownMenuOffset.Y;
                    m_IconWidth = m_UISkinSplitButton.ImageSize.Width;
                    m_IconHeight = m_UISkinSplitButton.ImageSize.Height;
                    m_IsShowIcon = m_UISkinSplitButton.IsShowImage;
                    m_DropDownLeft = m_UISkinSplitButton.DropDownMenuOffset.X;
                    m_DropDownTop = m_UISkinSplitButton.DropDownMenuOffset.Y;
                    // Each loaded image's Tag carries its ImageInfo; `as` yields null when the Tag
                    // holds some other type. Only the thumbnail is checked for null before its Tag
                    // is read.
                    m_ActionButtonDownImageInfo = m_UISkinSplitButton.ActionButtonDownImage.Tag == null ? null : m_UISkinSplitButton.ActionButtonDownImage.Tag as ImageInfo;
                    m_ActionButtonFocusImageInfo = m_UISkinSplitButton.ActionButtonFocusImage.Tag == null ? null : m_UISkinSplitButton.ActionButtonFocusImage.Tag as ImageInfo;
                    m_ActionButtonHightlightImageInfo = m_UISkinSplitButton.ActionButtonHightlightImage.Tag == null ? null : m_UISkinSplitButton.ActionButtonHightlightImage.Tag as ImageInfo;
                    m_ActionButtonNormalImageInfo = m_UISkinSplitButton.ActionButtonNormalImage.Tag == null ? null : m_UISkinSplitButton.ActionButtonNormalImage.Tag as ImageInfo;
                    m_DropDownButtonDownImageInfo = m_UISkinSplitButton.DropDownButtonDownImage.Tag == null ? null : m_UISkinSplitButton.DropDownButtonDownImage.Tag as ImageInfo;
                    m_DropDownButtonFocusImageInfo = m_UISkinSplitButton.DropDownButtonFocusImage.Tag == null ? null : m_UISkinSplitButton.DropDownButtonFocusImage.Tag as ImageInfo;
                    m_DropDownButtonHightlightImageInfo = m_UISkinSplitButton.DropDownButtonHightlightImage.Tag == null ? null : m_UISkinSplitButton.DropDownButtonHightlightImage.Tag as ImageInfo;
                    m_DropDownButtonNormalImageInfo = m_UISkinSplitButton.DropDownButtonNormalImage.Tag == null ? null : m_UISkinSplitButton.DropDownButtonNormalImage.Tag as ImageInfo;
                    m_SkinThumbnailImageInfo = (m_UISkinSplitButton.SkinThumbnailImage != null && m_UISkinSplitButton.SkinThumbnailImage.Tag != null) ? m_UISkinSplitButton.SkinThumbnailImage.Tag as ImageInfo : null ;
                    // The name control shows the loaded name and is disabled further down.
                    ButtonSkinNameControl.SkinName = m_SkinName;
                    ActionButtonDownPictureBox.Image = m_ActionButtonDownImage;
                    ActionButtonFocusPictureBox.Image = m_ActionButtonFocusImage;
                    ActionButtonHightlightPictureBox.Image = m_ActionButtonHightlightImage;
                    ActionButtonNormalPictureBox.Image = m_ActionButtonNormalImage;
                    DropDownButtonDownPictureBox.Image = m_DropDownButtonDownImage;
                    DropDownButtonFocusPictureBox.Image = m_DropDownButtonFocusImage;
                    DropDownButtonHightlightPictureBox.Image = m_DropDownButtonHightlightImage;
                    DropDownButtonNormalPictureBox.Image = m_DropDownButtonNormalImage;
                    // These text assignments run while m_IsLoaded is still false, so the
                    // TextChanged handlers return without touching the fields or IsChanged; the
                    // fields already hold the loaded values.
                    NormalWidthTextBox.Text = m_NormalButtonWidth.ToString();
                    DropDownWidthTextBox.Text = m_DropDownButtonWidth.ToString();
                    HeightTextBox.Text = m_ButtonHeight.ToString();
                    IconWidthTextBox.Text = m_IconWidth.ToString();
                    IconHeightTextBox.Text = m_IconHeight.ToString();
                    DropDownTopTextBox.Text = m_DropDownTop.ToString();
                    DropDownTextBox.Text = m_DropDownLeft.ToString();
                    // The radio handlers have no m_IsLoaded guard, so setting Checked here runs
                    // them. They set m_IsShowIcon and enable or disable the icon size boxes to
                    // match.
                    if (m_IsShowIcon)
                    {
                        IconRadioButton.Checked = true;
                    }
                    else
                    {
                        TextRadioButton.Checked = true;
                    }

                    ButtonSkinNameControl.Enabled = false;
                }
                else
                {
                    // The form closes, and return skips the rest of Load, so m_IsLoaded stays
                    // false.
                    UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    this.Close();
                    return;
                }
            }
            #endregion
            // The flag makes SkinButtonNormalTextControl_ValueChanged skip its work while the font
            // and text are pushed into the control one property at a time. The fields are
            // therefore not read back from a partly updated control.
            m_NeedResponseTextStyleChg = false;
            // From here on, text box edits update the fields.
            SkinButtonNormalTextControl.IsLoaded = m_IsLoaded = true;
            SkinButtonNormalTextControl.FontFamily = m_FontFamily;
            SkinButtonNormalTextControl.FontSize = m_FontSize;
            SkinButtonNormalTextControl.FontStyle = m_FontStyle;
            SkinButtonNormalTextControl.NormalText = m_ButtonText;
            m_NeedResponseTextStyleChg = true;
            // Reset last, so that loading the skin and filling the controls does not count as an
            // unsaved change.
            IsChanged = false;
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        void PictureBox_Click(object sender, EventArgs e)
        {
            //上传图片
            Image uploadImage = Utils.UploadPicture();
            // Utils.UploadPicture gives null when no image was obtained, and then nothing changes.
            if (uploadImage != null)
            {
                PictureBox currentPictureBox = sender as PictureBox;
                if (currentPictureBox != null)
                {
                    // One handler serves all eight picture boxes and dispatches on the control's
                    // Name. The case strings must match the designer names exactly, or the click
                    // does nothing but set IsChanged.
                    switch (currentPictureBox.Name)
                    {
                        case "ActionButtonDownPictureBox":
                            m_ActionButtonDownImage = uploadImage;
                            // The ImageInfo is cleared because no file name is available here.
                            // Unlike a drop, this path does not set the image's Tag and does not
                            // update the size text boxes.
                            m_ActionButtonDownImageInfo = null;
                            ActionButtonDownPictureBox.Image = m_ActionButtonDownImage;
                            break;
                        case "ActionButtonFocusPictureBox":
                            m_ActionButtonFocusImage = uploadImage;
                            m_ActionButtonFocusImageInfo = null;
                            ActionButtonFocusPictureBox.Image = m_ActionButtonFocusImage;
                            break;
                        case "ActionButtonHightlightPictureBox":
                            m_ActionButtonHightlightImage = uploadImage;
                            m_ActionButtonHightlightImageInfo = null;
                            ActionButtonHightlightPictureBox.Image = m_ActionButtonHightlightImage;
                            break;
                        case "ActionButtonNormalPictureBox":
                            m_ActionButtonNormalImage = uploadImage;
                            m_ActionButtonNormalImageInfo = null;
                            ActionButtonNormalPictureBox.Image = m_ActionButtonNormalImage;
                            break;
                        case "DropDownButtonDownPictureBox":
                            m_DropDownButtonDownImage = uploadImage;
                            m_DropDownButtonDownImageInfo = null;
                            DropDownButtonDownPictureBox.Image = m_DropDownButtonDownImage;
                            break;
                        case "DropDownButtonFocusPictureBox":
                            m_DropDownButtonFocusImage = uploadImage;
                            m_DropDownButtonFocusImageInfo = null;
                            DropDownButtonFocusPictureBox.Image = m_DropDownButtonFocusImage;
                            break;
                        case "DropDownButtonHightlightPictureBox":
                            m_DropDownButtonHightlightImage = uploadImage;
                            m_DropDownButtonHightlightImageInfo = null;
                            DropDownButtonHightlightPictureBox.Image = m_DropDownButtonHightlightImage;
                            break;
                        case "DropDownButtonNormalPictureBox":
                            m_DropDownButtonNormalImage = uploadImage;
                            m_DropDownButtonNormalImageInfo = null;
                            DropDownButtonNormalPictureBox.Image = m_DropDownButtonNormalImage;
                            break;
                        default: break;
                    }
                    // Set whenever a picture box was clicked and an image came back, even if no
                    // case matched.
                    IsChanged = true;
                }
            }
        }

        /// <summary>
        /// 拖拽图片到picturebox上
        /// </summary>
        void PictureBox_DragEnter(object sender, DragEventArgs e)
        {
            // Only a file drop is offered Copy; any other data gets None, and WinForms then does
            // not raise DragDrop for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// 向picturebox上放下图片
        /// </summary>
        void PictureBox_DragDrop(object sender, DragEventArgs e)
        {
            // GetData can return null when no file list is present; that drop is ignored.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files != null)
            {
                // Only a drop of exactly one file is accepted; dropping two or more files does
                // nothing.
                if (1 == files.Length)
                {
                    Image bmpImg = null;
                    try
                    {
                        // new Bitmap throws ArgumentException when the file cannot be loaded as an
                        // image. The exception is swallowed, bmpImg stays null, and the drop is
                        // ignored.
                        bmpImg = new Bitmap(files[0]);
                    }
                    catch (ArgumentException)
                    {
                    }
                    if (bmpImg != null)
                    {
                        // FileInfo.Name is the file name with its extension, for example
                        // "down.png" from a dropped path "skins\down.png". That name goes into the
                        // ImageInfo.
                        FileInfo fileInfo = new FileInfo(files[0]);
                        PictureBox tarpic = sender as PictureBox;
                        if (tarpic != null)
                        {
                            //根据上传到不同的picturebox，实例化类
                            switch (tarpic.Name)
                            {
                                case "ActionButtonDownPictureBox":
                                    m_ActionButtonDownImage = bmpImg;
                                    m_ActionButtonDownImageInfo = new ImageInfo(fileInfo.Name);
                                    // Each slot gets a fixed ImageName, and the ImageInfo is
                                    // stored in the image's Tag so it travels with the image into
                                    // SaveSkin.
                                    m_ActionButtonDownImageInfo.ImageName = "ActionDown";
                                    m_ActionButtonDownImage.Tag = m_ActionButtonDownImageInfo;
                                    ActionButtonDownPictureBox.Image = bmpImg;
                                    break;
                                case "ActionButtonFocusPictureBox":
                                    m_ActionButtonFocusImage = bmpImg;
                                    m_ActionButtonFocusImageInfo = new ImageInfo(fileInfo.Name);
                                    m_ActionButtonFocusImageInfo.ImageName = "ActionFocus";
                                    m_ActionButtonFocusImage.Tag = m_ActionButtonFocusImageInfo;
                                    ActionButtonFocusPictureBox.Image = bmpImg;
                                    break;
                                case "ActionButtonHightlightPictureBox":
                                    m_ActionButtonHightlightImage = bmpImg;
                                    m_ActionButtonHightlightImageInfo = new ImageInfo(fileInfo.Name);
                                    m_ActionButtonHightlightImageInfo.ImageName = "ActionHightlight";
                                    m_ActionButtonHightlightImage.Tag = m_ActionButtonHightlightImageInfo;
                                    ActionButtonHightlightPictureBox.Image = bmpImg;
                                    break;
                                case "ActionButtonNormalPictureBox":
                                    m_ActionButtonNormalImage = bmpImg;
                                    m_ActionButtonNormalImageInfo = new ImageInfo(fileInfo.Name);
                                    m_ActionButtonNormalImageInfo.ImageName = "ActionNormal";
                                    m_ActionButtonNormalImage.Tag = m_ActionButtonNormalImageInfo;
                                    ActionButtonNormalPictureBox.Image = bmpImg;
                                    // The command Normal image also sets the width and height
                                    // boxes. Because m_IsLoaded is true by now, their TextChanged
                                    // handlers copy the values into the fields. A 70×24 image
                                    // gives m_NormalButtonWidth 70 and m_ButtonHeight 24.
                                    NormalWidthTextBox.Text = bmpImg.Width.ToString();
                                    HeightTextBox.Text = bmpImg.Height.ToString();
                                    break;
                                case "DropDownButtonDownPictureBox":
                                    m_DropDownButtonDownImage = bmpImg;
                                    m_DropDownButtonDownImageInfo = new ImageInfo(fileInfo.Name);
                                    m_DropDownButtonDownImageInfo.ImageName = "DropDownDown";
                                    m_DropDownButtonDownImage.Tag = m_DropDownButtonDownImageInfo;
                                    DropDownButtonDownPictureBox.Image = bmpImg;
                                    break;
                                case "DropDownButtonFocusPictureBox":
                                    m_DropDownButtonFocusImage = bmpImg;
                                    m_DropDownButtonFocusImageInfo = new ImageInfo(fileInfo.Name);
                                    m_DropDownButtonFocusImageInfo.ImageName = "DropDownFocus";
                                    m_DropDownButtonFocusImage.Tag = m_DropDownButtonFocusImageInfo;
                                    DropDownButtonFocusPictureBox.Image = bmpImg;
                                    break;
                                case "DropDownButtonHightlightPictureBox":
                                    m_DropDownButtonHightlightImage = bmpImg;
                                    m_DropDownButtonHightlightImageInfo = new ImageInfo(fileInfo.Name);
                                    m_DropDownButtonHightlightImageInfo.ImageName = "DropDownHightlight";
                                    m_DropDownButtonHightlightImage.Tag = m_DropDownButtonHightlightImageInfo;
                                    DropDownButtonHightlightPictureBox.Image = bmpImg;
                                    break;
                                case "DropDownButtonNormalPictureBox":
                                    m_DropDownButtonNormalImage = bmpImg;
                                    m_DropDownButtonNormalImageInfo = new ImageInfo(fileInfo.Name);
                                    m_DropDownButtonNormalImageInfo.ImageName = "DropDownNormal";
                                    m_DropDownButtonNormalImage.Tag = m_DropDownButtonNormalImageInfo;
                                    DropDownButtonNormalPictureBox.Image = bmpImg;
                                    // The drop-down Normal image sets only the drop-down width;
                                    // the height stays as set by the command Normal image or typed
                                    // in.
                                    DropDownWidthTextBox.Text = bmpImg.Width.ToString();
                                    break;
                                default: break;
                            }
                        }
                        // Set for any image that loaded, even if the sender was not a picture box.
                        IsChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// 选中显示图标时启用图标尺寸的输入
        /// </summary>
        void IconRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking. Only the transition to checked
            // acts here; the Text radio's handler covers the other side.
            RadioButton currentRadioButton = sender as RadioButton;
            if (currentRadioButton != null && currentRadioButton.Checked)
            {
                m_IsShowIcon = true;
                IconWidthTextBox.Enabled = true;
                IconHeightTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// 选中显示文本时禁用图标尺寸的输入
        /// </summary>
        void TextRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton currentRadioButton = sender as RadioButton;
            if (currentRadioButton != null && currentRadioButton.Checked)
            {
                // The icon size boxes are only disabled; their values are still saved under
                // ImageSize.
                m_IsShowIcon = false;
                IconWidthTextBox.Enabled = false;
                IconHeightTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// 普通按钮的宽发生变化的时候
        /// </summary>
        void NormalWidthTextBox_TextChanged(object sender, EventArgs e)
        {
            // Ignored until Load finishes, so text set during loading does not overwrite fields or
            // set IsChanged.
            if (m_IsLoaded)
            {
                //如果输入的不是数字，保持原来的宽度
                int temp = Utils.GetTextBoxTextValue(sender);
                // A result of 0 keeps the previous width, so the width can never become 0 from
                // this box. For example, any text that yields 0 while the width is 64 leaves it at
                // 64.
                m_NormalButtonWidth = temp == 0 ? m_NormalButtonWidth : temp;
                IsChanged = true;
            }
        }

        /// <summary>
        /// 下拉按钮的宽发生变动的时候
        /// </summary>
        void DropDownWidthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int temp = Utils.GetTextBoxTextValue(sender);
                // Same rule as the command width: 0 keeps the current drop-down width. The result
                // is used for both drop-down size parameters.
                m_DropDownButtonWidth = temp == 0 ? m_DropDownButtonWidth : temp;
                IsChanged = true;
            }
        }

        /// <summary>
        /// 高度发生变化的时候
        /// </summary>
        void HeightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int temp = Utils.GetTextBoxTextValue(sender);
                // 0 keeps the current height; this one height is saved for both parts and sets the
                // thumbnail's height.
                m_ButtonHeight = temp == 0 ? m_ButtonHeight : temp;
                IsChanged = true;
            }
        }

        /// <summary>
        /// 图标宽发生变化
        /// </summary>
        void IconWidthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int temp = Utils.GetTextBoxTextValue(sender);
                // 0 keeps the current icon width, which feeds the first number of ImageSize.
                m_IconWidth = temp == 0 ? m_IconWidth : temp;
                IsChanged = true;
            }
        }

        /// <summary>
        /// 图标高发生变化
        /// </summary>
        void IconHeightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int temp = Utils.GetTextBoxTextValue(sender);
                // 0 keeps the current icon height, which feeds the second number of ImageSize.
                m_IconHeight = temp == 0 ? m_IconHeight : temp;
                IsChanged = true;
            }
        }

        /// <summary>
        /// 下拉按钮下侧的菜单项间距
        /// </summary>
        void DropDownTopTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // Unlike the sizes, an offset takes the returned value as is, so 0 is a valid
                // offset; 0 is also the designer default here.
                m_DropDownTop = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
            }
        }

        /// <summary>
        /// 下拉按钮左侧的菜单项间距
        /// </summary>
        void DropDownLeftTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // DropDownTextBox is wired to this handler. Its value becomes the first number of
                // DropDownMenuOffset.
                m_DropDownLeft = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
            }
        }

        /// <summary>
        /// 文本发生变化
        /// </summary>
        void SkinButtonNormalTextControl_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while Load pushes values into the control. Otherwise the font family, size,
            // style and text are copied together and saved by SaveSkin.
            if (m_NeedResponseTextStyleChg)
            {
                m_FontFamily = SkinButtonNormalTextControl.FontFamily;
                m_FontSize = SkinButtonNormalTextControl.FontSize;
                m_FontStyle = SkinButtonNormalTextControl.FontStyle;
                m_ButtonText = SkinButtonNormalTextControl.NormalText;
                IsChanged = true;
            }
        }

        /// <summary>
        /// 项目或者设计师
        /// </summary>
        void SkinButtonProjectControl_ValueChanged(object sender, EventArgs e)
        {
            // This handler has no m_IsLoaded guard, so any ValueChanged from the project control
            // sets IsChanged; Load resets IsChanged to false once it finishes.
            m_ProjectName = SkinButtonProjectControl.ProjectName;
            m_VisualDesigner = SkinButtonProjectControl.VisualDesigner;
            m_UIName = SkinButtonProjectControl.UIName;
            IsChanged = true;
        }
        #endregion

        /// <summary>
        /// 生成预览图
        /// </summary>
        /// <returns>预览图</returns>
        private Image GetSkinThumbnailImage()
        {
            //将命令按钮和下拉按钮的正常状态图片合成为预览图
            Image image = new Bitmap(m_NormalButtonWidth + m_DropDownButtonWidth, m_ButtonHeight);
            // The bitmap is as wide as both parts together and one button high; with the defaults
            // that is 64+19=83 by 22. Both Normal images are scaled into their rectangles: the
            // command part fills x 0 to 63, and the drop-down part fills x 64 to 82.
            Graphics g = Graphics.FromImage(image);
            g.DrawImage(m_ActionButtonNormalImage, new Rectangle(0, 0, m_NormalButtonWidth, m_ButtonHeight));
            g.DrawImage(m_DropDownButtonNormalImage, new Rectangle(m_NormalButtonWidth, 0, m_DropDownButtonWidth, m_ButtonHeight));
            // The caller, SaveSkin, stores this image as the skin's thumbnail and sets its Tag.
            return image;
        }
    }
}
