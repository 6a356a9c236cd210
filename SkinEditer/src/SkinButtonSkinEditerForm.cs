/*
 * Edits one button skin, either as one combined picture or as separate images for each state. The
 * combined picture is chosen with the upload button and holds five button-high rows. Separate
 * images are dropped onto the state tabs. In edit mode, Load reads the stored skin through a
 * SkinEngine into the form's fields and controls. After that, the text boxes, layout radio buttons
 * and the text and project controls write into those fields, raise IsChanged and call RefreshSkin.
 * In combined mode, RefreshSkin has GetButtonStatusSkin cut one row and draw the preview text and
 * a dotted icon outline over it. SaveSkin checks the input, builds a UIButton from the fields and
 * passes it to the base class's SaveSkin overload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using HostLoaderLibrary;
using ControlLibrary;
using UISkinEngine;

using NativeMethod;
using ControlLibrary.Properties;
using UIDControls;

namespace SkinEditer
{
    /// <summary>
    /// The form relies on the base class for the IsChanged flag and for the SaveSkin overload that
    /// stores a UIButton. It overrides the parameterless SaveSkin to prepare that object first.
    /// </summary>
    public class SkinButtonSkinEditerForm : BaseSkinEditerForm
    {

        /// <summary>
        /// The order must match the tab pages after the first one and the rows of the combined
        /// picture. GetButtonStatusSkin uses the value as the row index, and RefreshSkin uses tab
        /// index minus one.
        /// </summary>
        private enum ButtonStatus
        {
            Normal,
            Focused,
            Disabled,
            Highlight,
            Clicked
        }
        /// <summary>
        /// Chooses the branch of the switch in GetButtonStatusSkin, and with it the preview layout.
        /// One radio button handler sets each value. Wording is also the default branch of that
        /// switch.
        /// </summary>
        private enum IconWording
        {
            Wording,
            Icon,
            LIconRWording,
            TIconBWording
        }

        #region 成员变量
        /// <summary>
        /// The size and margin TextChanged handlers do nothing while this is false. Load therefore
        /// fills the text boxes of a stored skin without changing the fields twice or raising
        /// IsChanged.
        /// </summary>
        private bool m_IsLoaded = false;  //判断在初始化过程中是否加载数据
        /// <summary>
        /// True while the skin is the combined picture in m_ButtonSkin, and false once a separate
        /// state image has been dropped. RefreshSkin redraws previews only when it is true, and
        /// SaveSkin picks the image list by it.
        /// </summary>
        private bool m_IsAloneImage = false; //是否是自己上传的单图
        /// <summary>
        /// Passed by reference to the base SaveSkin, which can change it after a save.
        /// </summary>
        private SkinEditMode m_SkinEditMode; //皮肤编辑的模式
        private string m_SkinName = String.Empty;//皮肤的名称
        /// <summary>
        /// ImageInfo of the combined picture. Load reads it from the stored picture's Tag, and the
        /// next combined upload reattaches it.
        /// </summary>
        private ImageInfo m_SkinImageInfo;//皮肤信息
        /// <summary>
        /// ImageInfo for the thumbnail. Only Load sets it, and SaveSkin puts it on the new
        /// thumbnail's Tag, so a new skin's thumbnail gets a null Tag.
        /// </summary>
        private ImageInfo m_SkinThumbnailImageInfo;//皮肤信息
        /// <summary>
        /// ImageInfo of each separate state image. DragImage makes a new one from the dropped file,
        /// and Load takes one from the stored image's Tag.
        /// </summary>
        private ImageInfo m_SkinNormalImageInfo;//皮肤信息
        private ImageInfo m_SkinFocusImageInfo;//皮肤信息
        private ImageInfo m_SkinHightlightImageInfo;//皮肤信息
        private ImageInfo m_SkinDisableImageInfo;//皮肤信息
        private ImageInfo m_SkinClickImageInfo;//皮肤信息
        /// <summary>
        /// The defaults 75x23 match the text the designer puts in the width and height boxes. The
        /// height is also the row height used to slice the combined picture.
        /// </summary>
        private int m_ButtonWidth = 75; //按钮的宽
        private int m_ButtonHeight = 23; //按钮的高

        /// <summary>
        /// Icon size, used only for the dotted outline in the preview. SaveSkin does not store it.
        /// </summary>
        private int m_IconWidth = 16; //图标的宽
        private int m_IconHeight = 16; //图标的高
        /// <summary>
        /// Of the text margins, SaveSkin stores only the left and top ones, as the text offset. The
        /// right and bottom ones affect only the preview.
        /// </summary>
        private int m_Top = 1; //字符相对于按钮区域上边的距离
        private int m_Bottom = 1;//字符相对于按钮区域下边的距离
        private int m_Left = 1;//字符相对于按钮区域左边的距离
        private int m_Right = 1;//字符相对于按钮区域右边的距离
        /// <summary>
        /// Icon margins, used only by the preview layouts in GetButtonStatusSkin and never saved.
        /// </summary>
        private int m_IconTop = 1;//图标相对于按钮区域上边的距离
        private int m_IconBottom = 1;//图标相对于按钮区域下边的距离
        private int m_IconLeft = 1;//图标相对于按钮区域左边的距离
        private int m_IconRight = 1;//图标相对于按钮区域右边的距离
        /// <summary>
        /// Treated as pixels both when previewing and when saving, because both build the Font with
        /// GraphicsUnit.Pixel.
        /// </summary>
        private float m_FontSize = 8.0f; //字体的大小
        private string m_FontFamily = Constants.Default_FontFamily; //字体的的种类
        private string m_ButtonText = string.Empty; //按钮的文字
        /// <summary>
        /// The combined picture. While it is non-null, switching to a state tab redraws that
        /// state's preview.
        /// </summary>
        private Image m_ButtonSkin = null;//原始按钮的皮肤

        /// <summary>
        /// Separate state images. Each one's Tag carries its ImageInfo, set in DragImage or read
        /// back in Load.
        /// </summary>
        private Image m_SkinNormalImage;// 按钮的皮肤,普通状态
        private Image m_SkinFocusImage;// 按钮的皮肤,焦点状态
        private Image m_SkinHightlightImage;// 按钮的皮肤,高亮状态
        private Image m_SkinDisableImage;// 按钮的皮肤,不可用
        private Image m_SkinClickImage;// 按钮的皮肤,点击状态

        private SkinButtonSkinEditerForm.IconWording m_IconWording; //按钮的样式
        private FontStyle m_FontStyle = FontStyle.Regular;//字体的样式
        /// <summary>
        /// Edit mode creates it in Load from the stored skin. Otherwise SaveSkin creates it on
        /// first save and reuses it for later saves.
        /// </summary>
        private UIButton m_UISkinButton;//皮肤对象

        /// <summary>
        /// Filled from the project control. The constructors set the first values, and
        /// SkinButtonProjectControl_ValueChanged updates them.
        /// </summary>
        private string m_ProjectName = String.Empty;          // 皮肤所属的项目
        private string m_UIName = string.Empty;       // 界面名称
        private string m_VisualDesigner = String.Empty;  //视觉设计师

        #endregion

        #region 构造函数
        /// <summary>
        /// New mode takes the project, UI and designer from the project control's current values.
        /// </summary>
        public SkinButtonSkinEditerForm()
        {
            // Must run first, because the lines after it read the project control that it creates.
            InitializeComponent();
            // The control still holds the values InitializeComponent gave it at this point.
            m_ProjectName = SkinButtonProjectControl.ProjectName;
            m_UIName = SkinButtonProjectControl.UIName;
            m_VisualDesigner = SkinButtonProjectControl.VisualDesigner;
            m_SkinEditMode = SkinEditMode.New;
        }

        /// <summary>
        /// Edit mode. The project and UI name are pushed into the project control so that it shows
        /// the skin's owner.
        /// </summary>
        public SkinButtonSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            InitializeComponent();
            // Load uses edit mode to fetch the skin named by skinName from the project's
            // SkinEngine.
            m_SkinEditMode = SkinEditMode.Edit;
            m_ProjectName = projectName;
            m_SkinName = skinName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;

            // VisualDesigner is not pushed into the control, so the control keeps its designer
            // value. SaveSkin validates that value.
            SkinButtonProjectControl.ProjectName = m_ProjectName;
            SkinButtonProjectControl.UIName = m_UIName;
        }

        #endregion

        #region 保存皮肤
        /// <summary>
        /// 保存皮肤
        /// </summary>
        internal override bool SaveSkin()
        {
            // The name is read from the name control rather than m_SkinName, so in New mode the
            // name the user typed is used.
            string skinName = ButtonSkinNameControl.SkinName;
            string msg = string.Empty;
            // The first two checks are exclusive because m_IsAloneImage is either true or false.
            // So assigning here, rather than appending, never drops another message.
            if (m_IsAloneImage && m_ButtonSkin == null)
            {
                msg = "请上传皮肤图片\n";
            }
            if (!m_IsAloneImage && m_SkinNormalImage == null)
            {
                msg = "请至少上传普通状态的皮肤图片\n";
            }
            if (string.IsNullOrEmpty(skinName))
            {
                msg += "请输入皮肤的名称\n";
            }
            if (string.IsNullOrEmpty(m_ProjectName))
            {
                msg += "请选择皮肤所属项目\n";
            }
            if (string.IsNullOrEmpty(SkinButtonProjectControl.VisualDesigner))
            {
                msg += "请输入视觉设计师的名称";
            }

            // The checks add to one message, so several problems show together. A missing normal
            // image plus an empty name gives two lines in one box.
            if (!string.IsNullOrEmpty(msg))
            {
                UIDMessageBox.Show(this, msg, "提示");
                return false;
            }

            // Reusing the object keeps the values SetSkin loaded in edit mode, apart from those
            // overwritten below.
            if (m_UISkinButton == null)
            {
                m_UISkinButton = new UIButton();
            }
            // 设置按钮的属性
            m_UISkinButton.SkinName = skinName;


            // Only the states that were given are added. A list position therefore shifts when a
            // state is missing. Each image's Tag, set in DragImage, carries the name of its state.
            List<Image> images = new List<Image>();
            // In combined mode the whole picture is the only entry. Its rows are the five states.
            if (m_IsAloneImage)
            {
                images.Add(m_ButtonSkin);
            }
            else
            {
                images.Add(m_SkinNormalImage);
                if (m_SkinHightlightImage != null)
                {
                    images.Add(m_SkinHightlightImage);
                }
                if (m_SkinFocusImage != null)
                {
                    images.Add(m_SkinFocusImage);
                }
                if (m_SkinDisableImage != null)
                {
                    images.Add(m_SkinDisableImage);
                }
                if (m_SkinClickImage != null)
                {
                    images.Add(m_SkinClickImage);
                }
            }
            m_UISkinButton.SkinBackgroundImage = images;
            m_UISkinButton.SkinButtonSize = new Size(m_ButtonWidth, m_ButtonHeight);
            // The size is in pixels, not points, matching the preview font in GetButtonStatusSkin.
            m_UISkinButton.SkinFont = new Font(m_FontFamily, m_FontSize, m_FontStyle, GraphicsUnit.Pixel);
            // Only the left and top text margins go into the text offset. Load reads back the same
            // two values.
            m_UISkinButton.SkinButtonTextOffset = new Point(m_Left, m_Top);
            // Empty text is stored as is. The text-only preview draws nothing for it.
            m_UISkinButton.Text = m_ButtonText;

            // For separate images the normal image is cloned. Setting Tag on the clone below then
            // leaves the normal image's own ImageInfo untouched. For a combined picture the
            // rendered Normal state is a new bitmap already.
            m_UISkinButton.SkinThumbnailImage = m_IsAloneImage ? GetButtonStatusSkin(ButtonStatus.Normal) : (Image)m_SkinNormalImage.Clone();
            m_UISkinButton.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;
            // The edit mode is passed by reference so the base call can change it. Success is read
            // from IsChanged after that call.
            SaveSkin(m_ProjectName, typeof(SkinButton), skinName, ref m_SkinEditMode, m_UISkinButton, ButtonSkinNameControl);
            return !this.IsChanged;
        }

        #endregion

        #region 页面初始化以及缩略小图动态调整

        /// <summary>
        /// 页面初始化，加载数据
        /// </summary>
        private void ButtonSkinEditForm_Load(object sender, EventArgs e)
        {
            // The drag handlers wired in InitializeComponent fire only after AllowDrop is set.
            ButtonNormalPictureBox.AllowDrop = true;
            // Only the five state boxes accept drops. The combined picture box on tab 0 gets no
            // drag handlers and no AllowDrop.
            ButtonDisablePictureBox.AllowDrop = true;
            ButtonHighlightPictureBox.AllowDrop = true;
            ButtonClickPictureBox.AllowDrop = true;
            ButtonFocusPictureBox.AllowDrop = true;

            // Checking this fires WordingRadioButton_CheckedChanged. That sets the text-only
            // layout and disables the icon properties before any data is loaded.
            WordingRadioButton.Checked = true;

            // New mode skips straight to the flag reset at the end, so the fields keep their
            // defaults.
            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(m_SkinName))
                {
                    
                    // The SkinEngine collection is indexed by project name.
                    SkinEngine skinEngine = HostLoaderLibrary.memuCommand.SkinEngineCollection[m_ProjectName];
                    //如果没有UI 就查找本地文件
                    if (skinEngine == null)
                    {
                        skinEngine = new SkinEngine();
                        skinEngine.Load(m_ProjectName);
                    }
                    
                    //获得项目的皮肤ID
                    m_UISkinButton = new UIButton();
                    // SetSkin fills the new UIButton with the stored skin of the given type and
                    // name. The block below reads every value from that object.
                    skinEngine.SetSkin(m_UISkinButton, typeof(SkinButton), m_SkinName);

                    // A stored combined picture puts the form in combined mode. Otherwise each
                    // stored state image is loaded into its own tab.
                    if (m_UISkinButton.SkinButtonImage != null)
                    {
                        m_ButtonSkin = m_UISkinButton.SkinButtonImage;
                        m_IsAloneImage = true;
                    }
                    else
                    {
                        if (m_UISkinButton.SkinImageNormal != null)
                        {
                            m_SkinNormalImage = m_UISkinButton.SkinImageNormal;
                            // A stored image whose Tag holds no ImageInfo leaves the state's info
                            // null. A later save then keeps the image without it.
                            m_SkinNormalImageInfo = m_UISkinButton.SkinImageNormal != null && m_UISkinButton.SkinImageNormal.Tag != null ? (ImageInfo)m_UISkinButton.SkinImageNormal.Tag : null;
                            ButtonNormalPictureBox.Image = m_SkinNormalImage;
                        }
                        if (m_UISkinButton.SkinImageFocus != null)
                        {
                            m_SkinFocusImage = m_UISkinButton.SkinImageFocus;
                            m_SkinFocusImageInfo = m_UISkinButton.SkinImageFocus != null && m_UISkinButton.SkinImageFocus.Tag != null ? (ImageInfo)m_UISkinButton.SkinImageFocus.Tag : null;
                            ButtonFocusPictureBox.Image = m_SkinFocusImage;
                        }
                        if (m_UISkinButton.SkinImageClick != null)
                        {
                            m_SkinClickImage = m_UISkinButton.SkinImageClick;
                            m_SkinClickImageInfo = m_UISkinButton.SkinImageClick != null && m_UISkinButton.SkinImageClick.Tag != null ? (ImageInfo)m_UISkinButton.SkinImageClick.Tag : null;
                            ButtonClickPictureBox.Image = m_SkinClickImage;

                        }
                        if (m_UISkinButton.SkinImageHightlight != null)
                        {
                            m_SkinHightlightImage = m_UISkinButton.SkinImageHightlight;
                            m_SkinHightlightImageInfo = m_UISkinButton.SkinImageHightlight != null && m_UISkinButton.SkinImageHightlight.Tag != null ? (ImageInfo)m_UISkinButton.SkinImageHightlight.Tag : null;
                            ButtonHighlightPictureBox.Image = m_SkinHightlightImage;
                        }
                        if (m_UISkinButton.SkinImageDisable != null)
                        {
                            m_SkinDisableImage = m_UISkinButton.SkinImageDisable;
                            m_SkinDisableImageInfo = m_UISkinButton.SkinImageDisable != null && m_UISkinButton.SkinImageDisable.Tag != null ? (ImageInfo)m_UISkinButton.SkinImageDisable.Tag : null;
                            ButtonDisablePictureBox.Image = m_SkinDisableImage;
                        }
                    }

                    // 反序列化所需的各个属性
                    m_ButtonText = m_UISkinButton.Text;
                    // Setting these fields does not update the text boxes. The box assignments
                    // below do that while m_IsLoaded is still false.
                    m_ButtonWidth = m_UISkinButton.SkinVariableSize.Width;
                    m_ButtonHeight = m_UISkinButton.SkinVariableSize.Height;
                    // Without a stored font, the defaults for family, size and style stay.
                    if (m_UISkinButton.SkinFont != null)
                    {
                        m_FontFamily = m_UISkinButton.SkinFont.FontFamily.Name;
                        m_FontSize = m_UISkinButton.SkinFont.Size;
                        m_FontStyle = m_UISkinButton.SkinFont.Style;
                    }
                    // Only the left and top text margins were saved, so the right and bottom ones
                    // keep their defaults of 1.
                    m_Left = m_UISkinButton.SkinButtonTextOffset.X;
                    m_Top = m_UISkinButton.SkinButtonTextOffset.Y;
                    m_SkinImageInfo = m_UISkinButton.SkinButtonImage != null && m_UISkinButton.SkinButtonImage.Tag != null ? (ImageInfo)m_UISkinButton.SkinButtonImage.Tag : null;
                    m_SkinThumbnailImageInfo = m_UISkinButton.SkinThumbnailImage != null && m_UISkinButton.SkinThumbnailImage.Tag != null ? (ImageInfo)m_UISkinButton.SkinThumbnailImage.Tag : null;


                    // 设置按钮编辑界面的各个属性
                    ButtonSkinNameControl.SkinName = m_SkinName;
                    // In separate-image mode m_ButtonSkin is null here, so tab 0 shows no picture.
                    ButtonSkinPictureBox.Image = m_ButtonSkin;
                    WidthTextBox.Text = m_ButtonWidth.ToString();
                    HeightTextBox.Text = m_ButtonHeight.ToString();
                    TextLeftTextBox.Text = m_Left.ToString();
                    TextTopTextBox.Text = m_Top.ToString();

                    // IsLoaded is set only after the size boxes are filled. Their TextChanged
                    // handlers therefore skip those assignments and do not mark the skin as
                    // changed.
                    SkinButtonNormalTextControl.IsLoaded = m_IsLoaded = true;

                    // These assignments happen after IsLoaded is set. Any ValueChanged they raise
                    // is cleared by the IsChanged reset at the end.
                    SkinButtonNormalTextControl.FontFamily = m_FontFamily;
                    SkinButtonNormalTextControl.FontSize = m_FontSize;
                    SkinButtonNormalTextControl.FontStyle = m_FontStyle;
                    SkinButtonNormalTextControl.NormalText = m_ButtonText;

                    // The skin was looked up by this name, so the name stays fixed while editing.
                    ButtonSkinNameControl.Enabled = false;
                }
                else
                {
                    // Edit mode without a skin name cannot look anything up, so the form shows a
                    // message and closes.
                    UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    this.Close();
                    // Returning here skips the reset at the end, so m_IsLoaded stays false on the
                    // closing form.
                    return;
                }


            }
            // Clears any change flag raised by events that fired while the form was being filled,
            // so a freshly opened skin starts unchanged.
            IsChanged = false;
            // Also marks New mode as loaded. From here on, edits in the size and margin boxes
            // reach the fields.
            SkinButtonNormalTextControl.IsLoaded = m_IsLoaded = true;
        }
        /// <summary>
        /// 单图上传
        /// </summary>
        private void UploadSkinButton_Click(object sender, EventArgs e)
        {
            // Combined and separate uploads cannot be mixed. Any separate state image forces a
            // choice: clear them all with their ImageInfo, or cancel the upload.
            if (m_SkinClickImage != null || m_SkinDisableImage != null || m_SkinFocusImage != null || m_SkinHightlightImage != null || m_SkinNormalImage != null)
            {
                // Only the fields are cleared on OK. The state picture boxes keep showing the old
                // images until a preview redraws them.
                if (UIDMessageBox.Show(this, "目前选择的是散图上传方式，如改为合成图上传，则需清除已经上传的散图，是否清除？", "冲突提示", UIDMessageBox.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    m_SkinClickImage = null;
                    m_SkinDisableImage = null;
                    m_SkinFocusImage = null;
                    m_SkinHightlightImage = null;
                    m_SkinNormalImage = null;
                    //需要清空上传图片的信息。
                    m_SkinClickImageInfo = null;
                    m_SkinDisableImageInfo = null;
                    m_SkinFocusImageInfo = null;
                    m_SkinHightlightImageInfo = null;
                    m_SkinNormalImageInfo = null;
                }
                else
                {
                    return;
                }
            }
            //上传图片
            Image image = Utils.UploadPicture();
            if (image != null)
            {
                m_ButtonSkin = image;
                // An ImageInfo kept from the loaded skin is reattached to the new picture.
                if (m_SkinImageInfo != null)
                {
                    m_ButtonSkin.Tag = m_SkinImageInfo;
                }

                // The default name comes from OriginalName in the picture's ImageInfo Tag.
                if (m_SkinEditMode == SkinEditMode.New && string.IsNullOrEmpty(ButtonSkinNameControl.SkinName))
                {
                    // A new skin with no name takes the file name up to its first dot.
                    // "ok.btn.png" gives "ok".
                    ButtonSkinNameControl.SkinName = ((ImageInfo)m_ButtonSkin.Tag).OriginalName.Split('.')[0];
                }
                ButtonSkinPictureBox.Image = m_ButtonSkin;
                // Setting the box text raises WidthTextBox_TextChanged, which updates
                // m_ButtonWidth and IsChanged. Any redraw it does still sees the m_IsAloneImage
                // value from before this upload.
                WidthTextBox.Text = m_ButtonSkin.Width.ToString();
                // The combined picture stacks five states, so one button is a fifth of its height.
                // A 75x115 picture gives a 75x23 button.
                HeightTextBox.Text = (m_ButtonSkin.Height / 5).ToString();

                // Set only when a picture was actually chosen. Cancelling the file dialog leaves
                // the previous mode and picture.
                m_IsAloneImage = true;
                IsChanged = true;
            }
        }
        /// <summary>
        /// 切换缩略图
        /// </summary>
        private void SkinTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is skipped because it shows the whole picture, not a single state row.
            var item = sender as TabControl;
            //如果是自己上传的单图,则可以切换缩略图状态
            if (m_ButtonSkin != null && item != null && item.SelectedIndex != 0)
            {
                RefreshSkin(item.SelectedIndex);
            }

        }

        /// <summary>
        /// The four radio handlers share one pattern. Each also fires when its button is unchecked,
        /// and the Checked test keeps only the newly checked button's handler acting.
        /// </summary>
        private void WordingRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                m_IconWording = IconWording.Wording;
                // The text-only layout ignores icon size and margins, so their group box is
                // disabled.
                IconPropertyGroupBox.Enabled = false;
                // Redraws the selected tab in the new layout. RefreshSkin does nothing unless the
                // skin is a combined picture.
                RefreshSkin(SkinTabControl.SelectedIndex);
            }
        }


        private void IconRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                m_IconWording = IconWording.Icon;
                // Each icon layout uses the icon size and margins, so the group box is enabled
                // again.
                IconPropertyGroupBox.Enabled = true;
                RefreshSkin(SkinTabControl.SelectedIndex);
            }
        }


        private void LIconRWordingRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                // Selects the layout that places the icon outline at the left margin with the text
                // to its right.
                m_IconWording = IconWording.LIconRWording;
                IconPropertyGroupBox.Enabled = true;
                RefreshSkin(SkinTabControl.SelectedIndex);
            }
        }

        private void TIconBWordingRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                // Selects the layout that places the icon outline at the top margin with the text
                // below it.
                m_IconWording = IconWording.TIconBWording;
                IconPropertyGroupBox.Enabled = true;
                RefreshSkin(SkinTabControl.SelectedIndex);
            }
        }




        #endregion

        #region 尺寸属性修改

        /// <summary>
        /// The size handlers apply the value, mark the skin changed, and redraw only a state tab.
        /// Tab 0 shows the whole picture unchanged.
        /// </summary>
        private void WidthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int value = Utils.GetTextBoxTextValue(sender);
                // A result of 0 is ignored and the previous width kept. The bitmap in
                // GetButtonStatusSkin therefore never gets a zero width from this box.
                m_ButtonWidth = value == 0 ? m_ButtonWidth : value;
                IsChanged = true;
                // Changing the width changes both the bitmap size and the source rectangle in
                // GetButtonStatusSkin.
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
                // A result of 0 keeps the previous height, for the same reason as the width.
                m_ButtonHeight = value == 0 ? m_ButtonHeight : value;
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }
        private void IconWidthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int value = Utils.GetTextBoxTextValue(sender);
                // A result of 0 keeps the previous icon width.
                m_IconWidth = value == 0 ? m_IconWidth : value;
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        private void IconHeightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                int value = Utils.GetTextBoxTextValue(sender);
                // A result of 0 keeps the previous icon height.
                m_IconHeight = value == 0 ? m_IconHeight : value;
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }
        private void TextTopTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // Margins take any parsed value, including 0, so an edge margin can be removed.
                m_Top = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        private void TextBottomTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // The bottom margin shrinks the text rectangle in the preview only. SaveSkin does
                // not store it.
                m_Bottom = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        private void TextLeftTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // The left margin is stored as X of the text offset when saving.
                m_Left = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }
        private void TextRightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // Like the bottom margin, the right margin shapes the preview only.
                m_Right = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }
        private void IconTopTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // In the Icon and TIconBWording layouts this is the icon's top edge. In
                // LIconRWording it is a lower bound for the centred y.
                m_IconTop = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        private void IconBottomTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // Only the Icon layout subtracts this directly. LIconRWording uses the smaller of
                // it and the text bottom margin.
                m_IconBottom = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        private void IconLeftTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // The minimum x of the centred icon. In LIconRWording it is the icon's exact x.
                m_IconLeft = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }
        private void IconRightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                // Only the Icon layout subtracts this directly. TIconBWording uses the smaller of
                // it and the text right margin.
                m_IconRight = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;
                if (SkinTabControl.SelectedIndex != 0)
                {
                    RefreshSkin(SkinTabControl.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// 字体修改
        /// </summary>
        private void SkinButtonNormalTextControl_ValueChanged(object sender, EventArgs e)
        {
            // All four text settings are copied on every change, so one event keeps font and text
            // in step.
            m_FontFamily = SkinButtonNormalTextControl.FontFamily;
            m_FontSize = SkinButtonNormalTextControl.FontSize;
            m_FontStyle = SkinButtonNormalTextControl.FontStyle;
            m_ButtonText = SkinButtonNormalTextControl.NormalText;
            // The preview redraws with the new font before the change flag is raised.
            RefreshSkin(SkinTabControl.SelectedIndex);
            IsChanged = true;
        }

        /// <summary>
        /// The project, designer and UI name are read back from the control here. SaveSkin checks
        /// the designer name on the control itself.
        /// </summary>
        private void SkinButtonProjectControl_ValueChanged(object sender, EventArgs e)
        {
            // m_ProjectName, not the control, decides which project SaveSkin writes to.
            m_ProjectName = SkinButtonProjectControl.ProjectName;
            m_VisualDesigner = SkinButtonProjectControl.VisualDesigner;
            m_UIName = SkinButtonProjectControl.UIName;
            IsChanged = true;
        }


        #endregion

        #region 动态绘制图片
        /// <summary>
        /// 刷新编辑区图片
        /// </summary>
        private void RefreshSkin(int tabPageIndex)
        {
            // Separate state images are shown as dropped and never redrawn, so margin, text and
            // layout edits show no preview for them.
            if (m_IsAloneImage)
            {
                // Tab 0 is the whole picture, and tabs 1 to 5 match ButtonStatus 0 to 4. Changing
                // the tab order or the enum order breaks this mapping.
                var status = (ButtonStatus)(tabPageIndex - 1);
                // A new bitmap is built on each call and replaces the picture box's image.
                Image skin = GetButtonStatusSkin(status);
                PictureBox pictureBox = GetPictureBox(status);
                if (skin != null && pictureBox != null)
                {
                    pictureBox.Image = skin;
                }
            }
        }


        /// <summary>
        /// 获取各个状态下的按钮皮肤
        /// </summary>
        private Image GetButtonStatusSkin(ButtonStatus status)
        {
            // The bitmap is as big as one button, and all drawing below is clipped to it.
            Image image = new Bitmap(m_ButtonWidth, m_ButtonHeight);
            // The enum value is the row number in the combined picture.
            int tabPageIndex = (int)status;

            //目标区
            Rectangle destRectangle = new Rectangle(0, 0, m_ButtonWidth, m_ButtonHeight);
            //原区
            Rectangle sourceRectangle = new Rectangle(new Point(0, m_ButtonHeight * tabPageIndex), new Size(m_ButtonWidth, m_ButtonHeight));

            Graphics graphics = Graphics.FromImage(image);
            // Grid-fitted antialiasing on the preview text.
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Without a combined picture, only the text and outline are drawn on the empty bitmap.
            if (m_ButtonSkin != null)
            {
                graphics.DrawImage(m_ButtonSkin, destRectangle, sourceRectangle, GraphicsUnit.Pixel);
            }

            // The pixel unit matches the font SaveSkin stores, so the preview text has the saved
            // size.
            Font font = new Font(m_FontFamily, m_FontSize, m_FontStyle, GraphicsUnit.Pixel);
            StringFormat format = new StringFormat();
            // The text is centred both ways inside each text rectangle below.
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;

            Brush foreBrush = new SolidBrush(Color.Black);
            // A dotted black pen marks where an icon would go.
            Pen pen = new Pen(foreBrush);
            pen.DashStyle = DashStyle.Dot;


            int width, height, rectWidth, rectHeight, x, y;
            Rectangle rect, rectForText;
            switch (m_IconWording)
            {
                case IconWording.Icon:
                    // Icon only. The icon is clamped to the space inside the icon margins and
                    // centred in it, but never placed nearer the edge than the left and top
                    // margins. With 75x23, a 16x16 icon and margins of 1: width 73, height 21,
                    // icon at (28, 2).
                    width = m_ButtonWidth - m_IconLeft - m_IconRight;
                    height = m_ButtonHeight - m_IconTop - m_IconBottom;
                    // Clamping keeps the outline inside the space. A 12-wide button with margins
                    // of 1 gives width 10, so a 16-wide icon becomes 10 wide, and x = 0 is raised
                    // to the left margin of 1.
                    rectWidth = width > m_IconWidth ? m_IconWidth : width;
                    rectHeight = height > m_IconHeight ? m_IconHeight : height;
                    x = (width - rectWidth) / 2;
                    y = (height - rectHeight) / 2;
                    x = x > m_IconLeft ? x : m_IconLeft;
                    y = y > m_IconTop ? y : m_IconTop;
                    rect = new Rectangle(x, y, rectWidth, rectHeight);

                    // The preview draws only a dotted outline where the icon will sit. No icon
                    // picture is drawn.
                    graphics.DrawRectangle(pen, rect);
                    break;
                case IconWording.LIconRWording:
                    // Icon left, text right. The height uses the smaller of the icon and text
                    // margins at top and at bottom. The text box starts after the icon plus the
                    // text left margin. With 75x23, a 16x16 icon and margins of 1: icon at (1, 2),
                    // text at (18, 1), 55 wide and 21 high.
                    width = m_ButtonWidth - m_IconLeft - m_Right;
                    // Taking the smaller margins lets the icon and the text share one height. A
                    // text top margin of 4 with an icon top margin of 1 still subtracts only 1.
                    height = m_ButtonHeight - ((m_IconTop < m_Top) ? m_IconTop : m_Top) - ((m_IconBottom < m_Bottom) ? m_IconBottom : m_Bottom);
                    rectWidth = width > m_IconWidth ? m_IconWidth : width;
                    rectHeight = height > m_IconHeight ? m_IconHeight : height;
                    x = m_IconLeft;
                    y = (height - rectHeight) / 2;
                    y = y > m_IconTop ? y : m_IconTop;
                    rect = new Rectangle(x, y, rectWidth, rectHeight);
                    // The text width subtracts the icon's x and width and the text left margin
                    // from the shared width. A wider icon leaves less room for text.
                    rectForText = new Rectangle(x + rectWidth + m_Left, m_Top, width - x - rectWidth - m_Left, height);

                    graphics.DrawRectangle(pen, rect);
                    graphics.DrawString(m_ButtonText, font, foreBrush, rectForText, format);
                    break;
                case IconWording.TIconBWording:
                    // Icon on top, text below. The width uses the smaller of the icon and text
                    // margins on each side. The text box starts below the icon plus the text top
                    // margin. With 75x23, a 16x16 icon and margins of 1: icon at (28, 1), text at
                    // (1, 18), 73 wide and only 3 high.
                    width = m_ButtonWidth - ((m_IconLeft < m_Left) ? m_IconLeft : m_Left) - ((m_IconRight < m_Right) ? m_IconRight : m_Right);
                    // The height runs from the icon's top margin to the text's bottom margin, the
                    // full stack of icon plus text.
                    height = m_ButtonHeight - m_IconTop - m_Bottom;
                    rectWidth = width > m_IconWidth ? m_IconWidth : width;
                    rectHeight = height > m_IconHeight ? m_IconHeight : height;
                    x = (width - rectWidth) / 2;
                    y = m_IconTop;
                    x = x > m_IconLeft ? x : m_IconLeft;
                    rect = new Rectangle(x, y, rectWidth, rectHeight);
                    // The text starts below the icon plus the text top margin. A taller icon or
                    // larger margins can leave a height of 0 or less, and the text then does not
                    // show.
                    rectForText = new Rectangle(m_Left, m_Top + y + rectHeight, width, height - m_Top - y - rectHeight);

                    graphics.DrawRectangle(pen, rect);
                    graphics.DrawString(m_ButtonText, font, foreBrush, rectForText, format);
                    break;
                default:
                    // Text only. Nothing is drawn for empty text. Otherwise the text is centred
                    // inside the four text margins.
                    if (!string.IsNullOrEmpty(m_ButtonText))
                    {
                        // The rectangle is the button minus all four text margins. With 75x23 and
                        // margins of 1 it is 73x21 at (1, 1).
                        rectForText = new Rectangle(m_Left, m_Top, m_ButtonWidth - m_Left - m_Right, m_ButtonHeight - m_Top - m_Bottom);
                        graphics.DrawString(m_ButtonText, font, foreBrush, rectForText, format);
                    }
                    break;
            }
            // The caller receives the bitmap and puts it into a picture box.
            return image;
        }

        /// <summary>
        /// 获取各个状态下的PictureBox
        /// </summary>
        private PictureBox GetPictureBox(ButtonStatus status)
        {
            // Any value outside the enum falls back to the Normal box.
            PictureBox pictureBox = null;
            // The case order matches the tab order, so each state's preview lands on its own tab.
            switch (status)
            {
                case ButtonStatus.Normal:
                    pictureBox = ButtonNormalPictureBox;
                    break;
                case ButtonStatus.Focused:
                    pictureBox = ButtonFocusPictureBox;
                    break;
                case ButtonStatus.Disabled:
                    pictureBox = ButtonDisablePictureBox;
                    break;
                case ButtonStatus.Highlight:
                    pictureBox = ButtonHighlightPictureBox;
                    break;
                case ButtonStatus.Clicked:
                    pictureBox = ButtonClickPictureBox;
                    break;
                default:
                    pictureBox = ButtonNormalPictureBox;
                    break;
            }

            return pictureBox;
        }

        #endregion

        #region 拖动上传图片
        /// <summary>
        /// Only the five state picture boxes use this handler.
        /// </summary>
        private void ButtonPictureBox_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. With None, DragDrop is not raised.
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
        /// 拖拽皮肤控件
        /// </summary>
        private void ButtonPictureBox_DragDrop(object sender, DragEventArgs e)
        {
            //如果没有合成图
            if (m_ButtonSkin == null)
            {
                // With no combined picture there is no conflict, so the drop goes straight to
                // DragImage.
                DragImage(sender as PictureBox, e);
            }
            else
            {
                // With a combined picture loaded, dropping one state first needs that picture
                // cleared. Every state box is emptied because each showed a slice of it.
                // Cancelling drops nothing.
                if (UIDMessageBox.Show(this, "上传合成图或单图，只能选择一种方式，请先清除已上传的合成图，是否清除？", "清除提示", UIDMessageBox.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    m_ButtonSkin = null;
                    // Clearing the stored ImageInfo means a later combined upload no longer gets
                    // the loaded skin's info attached.
                    m_SkinImageInfo = null;
                    ButtonSkinPictureBox.Image = null;
                    ButtonFocusPictureBox.Image = null;
                    ButtonDisablePictureBox.Image = null;
                    ButtonHighlightPictureBox.Image = null;
                    ButtonClickPictureBox.Image = null;
                    ButtonNormalPictureBox.Image = null;
                    // The mode switches to separate images inside DragImage, and only if the drop
                    // is accepted.
                    DragImage(sender as PictureBox, e);


                }
            }

        }

        private void DragImage(PictureBox pictureBox, DragEventArgs e)
        {
            //获取拖放来的路径,取第一张
            string[] dragPath = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only a drop of exactly one file is taken. Several files are ignored.
            if (dragPath != null && dragPath.Length == 1)
            {
                // A file that is not an image makes the Bitmap constructor throw, and nothing here
                // catches it.
                Image image = new Bitmap(dragPath[0]);//使用Image无法释放资源，不能删除被拖入的图片。

                if (image != null)
                {
                    // FileInfo.Name is the file name without its folder. A drop of C:\skins\ok.png
                    // stores "ok.png" as the original name.
                    FileInfo fileInfo = new FileInfo(dragPath[0]);
                    //判断是哪个控件上的皮肤
                    if (pictureBox != null)
                    {
                        // The state is chosen by the control's Name string. Renaming a state
                        // picture box in the designer sends its drops to the Normal state.
                        switch (pictureBox.Name)
                        {
                            case "ButtonFocusPictureBox":
                                m_SkinFocusImage = image;
                                m_SkinFocusImageInfo = new ImageInfo(fileInfo.Name);
                                // ImageName is a fixed string per state, and Tag links the image
                                // to its ImageInfo for saving.
                                m_SkinFocusImageInfo.ImageName = "Focus";
                                m_SkinFocusImage.Tag = m_SkinFocusImageInfo;
                                ButtonFocusPictureBox.Image = image;
                                break;
                            case "ButtonDisablePictureBox":
                                m_SkinDisableImage = image;
                                m_SkinDisableImageInfo = new ImageInfo(fileInfo.Name);
                                m_SkinDisableImageInfo.ImageName = "Disable";
                                m_SkinDisableImage.Tag = m_SkinDisableImageInfo;
                                ButtonDisablePictureBox.Image = image;
                                break;
                            case "ButtonHighlightPictureBox":
                                m_SkinHightlightImage = image;
                                m_SkinHightlightImageInfo = new ImageInfo(fileInfo.Name);
                                m_SkinHightlightImageInfo.ImageName = "Hightlight";
                                m_SkinHightlightImage.Tag = m_SkinHightlightImageInfo;
                                ButtonHighlightPictureBox.Image = image;
                                break;
                            case "ButtonClickPictureBox":
                                m_SkinClickImage = image;
                                m_SkinClickImageInfo = new ImageInfo(fileInfo.Name);
                                m_SkinClickImageInfo.ImageName = "Click";
                                m_SkinClickImage.Tag = m_SkinClickImageInfo;
                                ButtonClickPictureBox.Image = image;
                                break;
                            default:
                                m_SkinNormalImage = image;
                                m_SkinNormalImageInfo = new ImageInfo(fileInfo.Name);
                                m_SkinNormalImageInfo.ImageName = "Normal";
                                m_SkinNormalImage.Tag = m_SkinNormalImageInfo;
                                ButtonNormalPictureBox.Image = image;
                                // Unlike the combined picture, a dropped normal image is one
                                // button tall, so its full size becomes the button size.
                                WidthTextBox.Text = m_SkinNormalImage.Width.ToString();
                                HeightTextBox.Text = m_SkinNormalImage.Height.ToString();
                                break;
                        }
                    }
                    // Any accepted drop marks the skin changed, whatever state it was for.
                    IsChanged = true;
                    // Any accepted drop switches the form to separate-image mode.
                    m_IsAloneImage = false;
                }
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components. Dispose frees it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel PropertyPanel;
        private UIDGroupBox SizeGroupBox;
        private Label label2;
        private UIDTextBox HeightTextBox;
        private Label label3;
        private UIDTextBox WidthTextBox;
        private UIDGroupBox TextMarginsGroupBox;
        private UIDTextBox TextRightTextBox;
        private Label label10;
        private UIDTextBox TextLeftTextBox;
        private Label label7;
        private UIDTextBox TextBottomTextBox;
        private Label label8;
        private UIDTextBox TextTopTextBox;
        private Label label9;
        /// <summary>
        /// Page order All, Normal, Focus, Disable, HighLight, Click. RefreshSkin maps pages 1 to 5
        /// onto ButtonStatus by subtracting one.
        /// </summary>
        private UIDTabControl SkinTabControl;
        private TabPage AllTabPage;
        private TabPage NormalTabPage;
        private TabPage FocusTabPage;
        private TabPage DisableTabPage;
        private TabPage HighLightTabPage;
        private TabPage ClickTabPage;
        private TableLayoutPanel AllTableLayoutPanel;
        /// <summary>
        /// Shows the whole combined picture on tab 0. It has no drop handlers.
        /// </summary>
        private PictureBox ButtonSkinPictureBox;
        private Panel SkinDescriptionPanel;
        private Label label14;
        private UIDButton UploadSkinButton;
        /// <summary>
        /// The state boxes' Name strings pick the state in DragImage, and GetPictureBox maps each
        /// status back to one of them.
        /// </summary>
        private PictureBox ButtonNormalPictureBox;
        private PictureBox ButtonFocusPictureBox;
        private PictureBox ButtonDisablePictureBox;
        private PictureBox ButtonHighlightPictureBox;
        private PictureBox ButtonClickPictureBox;
        /// <summary>
        /// Its SkinName is read at save time, is the default name target on upload, and is disabled
        /// in edit mode.
        /// </summary>
        private SkinNameControl ButtonSkinNameControl;
        /// <summary>
        /// Source of the project, UI and designer values. Its ValueChanged copies them into the
        /// fields.
        /// </summary>
        private SkinProjectControl SkinButtonProjectControl;
        private SkinEditerControl skinEditerControl1;
        private UIDGroupBox IconGroupBox;
        private Panel IconLayoutPanel;
        /// <summary>
        /// The four layout radio buttons share IconLayoutPanel as their parent, so checking one
        /// unchecks the others.
        /// </summary>
        private UIDRadioButton WordingRadioButton;
        /// <summary>
        /// Holds the icon size and margin boxes. The radio handlers enable it only for the three
        /// icon layouts.
        /// </summary>
        private UIDGroupBox IconPropertyGroupBox;
        private UIDRadioButton IconRadioButton;
        private UIDTextBox IconHeightTextBox;
        private UIDTextBox IconWidthTextBox;
        private Label label15;
        private UIDTextBox IconRightTextBox;
        private Label label1;
        private UIDTextBox IconLeftTextBox;
        private Label label11;
        private UIDTextBox IconBottomTextBox;
        private Label label12;
        private UIDTextBox IconTopTextBox;
        private Label label13;
        private Label label16;
        private UIDRadioButton LIconRWordingRadioButton;
        private UIDRadioButton TIconBWordingRadioButton;
        /// <summary>
        /// Its designer font values reach the fields only when its ValueChanged fires or Load
        /// copies stored values into it.
        /// </summary>
        private SkinNormalTextControl SkinButtonNormalTextControl;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs in every case, after the designer components when there are
            // any.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each text box gets its Text before its TextChanged handler is attached, so no handler
        /// runs during setup. Load then adjusts values once the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinButtonSkinEditerForm));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.PropertyPanel = new Panel();
            this.SkinButtonNormalTextControl = new SkinNormalTextControl();
            this.IconGroupBox = new UIDGroupBox();
            this.IconPropertyGroupBox = new UIDGroupBox();
            this.label16 = new Label();
            this.IconHeightTextBox = new UIDTextBox();
            this.IconWidthTextBox = new UIDTextBox();
            this.label15 = new Label();
            this.IconRightTextBox = new UIDTextBox();
            this.label1 = new Label();
            this.IconLeftTextBox = new UIDTextBox();
            this.label11 = new Label();
            this.IconBottomTextBox = new UIDTextBox();
            this.label12 = new Label();
            this.IconTopTextBox = new UIDTextBox();
            this.label13 = new Label();
            this.IconLayoutPanel = new Panel();
            this.TIconBWordingRadioButton = new UIDRadioButton();
            this.LIconRWordingRadioButton = new UIDRadioButton();
            this.IconRadioButton = new UIDRadioButton();
            this.WordingRadioButton = new UIDRadioButton();
            this.SkinButtonProjectControl = new SkinProjectControl();
            this.ButtonSkinNameControl = new SkinNameControl();
            this.TextMarginsGroupBox = new UIDGroupBox();
            this.TextRightTextBox = new UIDTextBox();
            this.label10 = new Label();
            this.TextLeftTextBox = new UIDTextBox();
            this.label7 = new Label();
            this.TextBottomTextBox = new UIDTextBox();
            this.label8 = new Label();
            this.TextTopTextBox = new UIDTextBox();
            this.label9 = new Label();
            this.SizeGroupBox = new UIDGroupBox();
            this.HeightTextBox = new UIDTextBox();
            this.label3 = new Label();
            this.WidthTextBox = new UIDTextBox();
            this.label2 = new Label();
            this.SkinTabControl = new UIDTabControl();
            this.AllTabPage = new TabPage();
            this.AllTableLayoutPanel = new TableLayoutPanel();
            this.ButtonSkinPictureBox = new PictureBox();
            this.SkinDescriptionPanel = new Panel();
            this.UploadSkinButton = new UIDButton();
            this.label14 = new Label();
            this.NormalTabPage = new TabPage();
            this.ButtonNormalPictureBox = new PictureBox();
            this.FocusTabPage = new TabPage();
            this.ButtonFocusPictureBox = new PictureBox();
            this.DisableTabPage = new TabPage();
            this.ButtonDisablePictureBox = new PictureBox();
            this.HighLightTabPage = new TabPage();
            this.ButtonHighlightPictureBox = new PictureBox();
            this.ClickTabPage = new TabPage();
            this.ButtonClickPictureBox = new PictureBox();
            this.skinEditerControl1 = new SkinEditerControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.PropertyPanel.SuspendLayout();
            this.IconGroupBox.SuspendLayout();
            this.IconPropertyGroupBox.SuspendLayout();
            this.IconLayoutPanel.SuspendLayout();
            this.TextMarginsGroupBox.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SkinTabControl.SuspendLayout();
            this.AllTabPage.SuspendLayout();
            this.AllTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSkinPictureBox)).BeginInit();
            this.SkinDescriptionPanel.SuspendLayout();
            this.NormalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonNormalPictureBox)).BeginInit();
            this.FocusTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonFocusPictureBox)).BeginInit();
            this.DisableTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonDisablePictureBox)).BeginInit();
            this.HighLightTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonHighlightPictureBox)).BeginInit();
            this.ClickTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClickPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 315F));
            this.tableLayoutPanel1.Controls.Add(this.PropertyPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.SkinTabControl, 0, 0);
            this.tableLayoutPanel1.Location = new Point(3, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(948, 607);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // PropertyPanel
            // 
            this.PropertyPanel.AutoScroll = true;
            this.PropertyPanel.Controls.Add(this.SkinButtonNormalTextControl);
            this.PropertyPanel.Controls.Add(this.IconGroupBox);
            this.PropertyPanel.Controls.Add(this.SkinButtonProjectControl);
            this.PropertyPanel.Controls.Add(this.ButtonSkinNameControl);
            this.PropertyPanel.Controls.Add(this.TextMarginsGroupBox);
            this.PropertyPanel.Controls.Add(this.SizeGroupBox);
            this.PropertyPanel.Dock = DockStyle.Fill;
            this.PropertyPanel.Location = new Point(636, 3);
            this.PropertyPanel.Name = "PropertyPanel";
            this.PropertyPanel.Size = new Size(309, 601);
            this.PropertyPanel.TabIndex = 1;
            // 
            // SkinButtonNormalTextControl
            // 
            this.SkinButtonNormalTextControl.FontFamily = "Tahoma";
            this.SkinButtonNormalTextControl.FontSize = 12F;
            this.SkinButtonNormalTextControl.FontStyle = FontStyle.Regular;
            this.SkinButtonNormalTextControl.IsLoaded = false;
            this.SkinButtonNormalTextControl.Location = new Point(7, 428);
            this.SkinButtonNormalTextControl.MaximumSize = new Size(279, 152);
            this.SkinButtonNormalTextControl.MinimumSize = new Size(279, 152);
            this.SkinButtonNormalTextControl.Name = "SkinButtonNormalTextControl";
            this.SkinButtonNormalTextControl.NormalText = "";
            this.SkinButtonNormalTextControl.Size = new Size(279, 152);
            this.SkinButtonNormalTextControl.TabIndex = 10;
            this.SkinButtonNormalTextControl.ValueChanged += new EventHandler(this.SkinButtonNormalTextControl_ValueChanged);
            // 
            // IconGroupBox
            // 
            this.IconGroupBox.Controls.Add(this.IconPropertyGroupBox);
            this.IconGroupBox.Controls.Add(this.IconLayoutPanel);
            this.IconGroupBox.Location = new Point(7, 159);
            this.IconGroupBox.Name = "IconGroupBox";
            this.IconGroupBox.Size = new Size(276, 263);
            this.IconGroupBox.TabIndex = 9;
            this.IconGroupBox.TabStop = false;
            this.IconGroupBox.Text = "图标";
            // 
            // IconPropertyGroupBox
            // 
            this.IconPropertyGroupBox.Controls.Add(this.label16);
            this.IconPropertyGroupBox.Controls.Add(this.IconHeightTextBox);
            this.IconPropertyGroupBox.Controls.Add(this.IconWidthTextBox);
            this.IconPropertyGroupBox.Controls.Add(this.label15);
            this.IconPropertyGroupBox.Controls.Add(this.IconRightTextBox);
            this.IconPropertyGroupBox.Controls.Add(this.label1);
            this.IconPropertyGroupBox.Controls.Add(this.IconLeftTextBox);
            this.IconPropertyGroupBox.Controls.Add(this.label11);
            this.IconPropertyGroupBox.Controls.Add(this.IconBottomTextBox);
            this.IconPropertyGroupBox.Controls.Add(this.label12);
            this.IconPropertyGroupBox.Controls.Add(this.IconTopTextBox);
            this.IconPropertyGroupBox.Controls.Add(this.label13);
            this.IconPropertyGroupBox.Location = new Point(6, 69);
            this.IconPropertyGroupBox.Name = "IconPropertyGroupBox";
            this.IconPropertyGroupBox.Size = new Size(264, 186);
            this.IconPropertyGroupBox.TabIndex = 1;
            this.IconPropertyGroupBox.TabStop = false;
            this.IconPropertyGroupBox.Text = "图标属性";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(146, 31);
            this.label16.Name = "label16";
            this.label16.Size = new Size(16, 17);
            this.label16.TabIndex = 19;
            this.label16.Text = "X";
            // 
            // IconHeightTextBox
            // 
            this.IconHeightTextBox.BackColor = Color.White;
            this.IconHeightTextBox.BorderStyle = BorderStyle.None;
            this.IconHeightTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconHeightTextBox.ForeColor = Color.Black;
            this.IconHeightTextBox.IsNumberOnly = false;
            this.IconHeightTextBox.Location = new Point(168, 26);
            this.IconHeightTextBox.Name = "IconHeightTextBox";
            this.IconHeightTextBox.Size = new Size(58, 21);
            this.IconHeightTextBox.SkinImage = ((Image)(resources.GetObject("IconHeightTextBox.SkinImage")));
            this.IconHeightTextBox.TabIndex = 18;
            this.IconHeightTextBox.Text = "16";
            this.IconHeightTextBox.Watermark = null;
            this.IconHeightTextBox.TextChanged += new EventHandler(this.IconHeightTextBox_TextChanged);
            // 
            // IconWidthTextBox
            // 
            this.IconWidthTextBox.BackColor = Color.White;
            this.IconWidthTextBox.BorderStyle = BorderStyle.None;
            this.IconWidthTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconWidthTextBox.ForeColor = Color.Black;
            this.IconWidthTextBox.IsNumberOnly = false;
            this.IconWidthTextBox.Location = new Point(78, 26);
            this.IconWidthTextBox.Name = "IconWidthTextBox";
            this.IconWidthTextBox.Size = new Size(58, 21);
            this.IconWidthTextBox.SkinImage = ((Image)(resources.GetObject("IconWidthTextBox.SkinImage")));
            this.IconWidthTextBox.TabIndex = 17;
            this.IconWidthTextBox.Text = "16";
            this.IconWidthTextBox.Watermark = null;
            this.IconWidthTextBox.TextChanged += new EventHandler(this.IconWidthTextBox_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(31, 29);
            this.label15.Name = "label15";
            this.label15.Size = new Size(44, 17);
            this.label15.TabIndex = 16;
            this.label15.Text = "尺寸：";
            // 
            // IconRightTextBox
            // 
            this.IconRightTextBox.BackColor = Color.White;
            this.IconRightTextBox.BorderStyle = BorderStyle.None;
            this.IconRightTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconRightTextBox.ForeColor = Color.Black;
            this.IconRightTextBox.IsNumberOnly = false;
            this.IconRightTextBox.Location = new Point(78, 150);
            this.IconRightTextBox.Name = "IconRightTextBox";
            this.IconRightTextBox.Size = new Size(148, 21);
            this.IconRightTextBox.SkinImage = ((Image)(resources.GetObject("IconRightTextBox.SkinImage")));
            this.IconRightTextBox.TabIndex = 15;
            this.IconRightTextBox.Text = "1";
            this.IconRightTextBox.Watermark = null;
            this.IconRightTextBox.TextChanged += new EventHandler(this.IconRightTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 153);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "右边距：";
            // 
            // IconLeftTextBox
            // 
            this.IconLeftTextBox.BackColor = Color.White;
            this.IconLeftTextBox.BorderStyle = BorderStyle.None;
            this.IconLeftTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconLeftTextBox.ForeColor = Color.Black;
            this.IconLeftTextBox.IsNumberOnly = false;
            this.IconLeftTextBox.Location = new Point(78, 119);
            this.IconLeftTextBox.Name = "IconLeftTextBox";
            this.IconLeftTextBox.Size = new Size(148, 21);
            this.IconLeftTextBox.SkinImage = ((Image)(resources.GetObject("IconLeftTextBox.SkinImage")));
            this.IconLeftTextBox.TabIndex = 13;
            this.IconLeftTextBox.Text = "1";
            this.IconLeftTextBox.Watermark = null;
            this.IconLeftTextBox.TextChanged += new EventHandler(this.IconLeftTextBox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(19, 122);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 17);
            this.label11.TabIndex = 12;
            this.label11.Text = "左边距：";
            // 
            // IconBottomTextBox
            // 
            this.IconBottomTextBox.BackColor = Color.White;
            this.IconBottomTextBox.BorderStyle = BorderStyle.None;
            this.IconBottomTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconBottomTextBox.ForeColor = Color.Black;
            this.IconBottomTextBox.IsNumberOnly = false;
            this.IconBottomTextBox.Location = new Point(78, 88);
            this.IconBottomTextBox.Name = "IconBottomTextBox";
            this.IconBottomTextBox.Size = new Size(148, 21);
            this.IconBottomTextBox.SkinImage = ((Image)(resources.GetObject("IconBottomTextBox.SkinImage")));
            this.IconBottomTextBox.TabIndex = 11;
            this.IconBottomTextBox.Text = "1";
            this.IconBottomTextBox.Watermark = null;
            this.IconBottomTextBox.TextChanged += new EventHandler(this.IconBottomTextBox_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(19, 91);
            this.label12.Name = "label12";
            this.label12.Size = new Size(56, 17);
            this.label12.TabIndex = 10;
            this.label12.Text = "下边距：";
            // 
            // IconTopTextBox
            // 
            this.IconTopTextBox.BackColor = Color.White;
            this.IconTopTextBox.BorderStyle = BorderStyle.None;
            this.IconTopTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconTopTextBox.ForeColor = Color.Black;
            this.IconTopTextBox.IsNumberOnly = false;
            this.IconTopTextBox.Location = new Point(78, 55);
            this.IconTopTextBox.Name = "IconTopTextBox";
            this.IconTopTextBox.Size = new Size(148, 21);
            this.IconTopTextBox.SkinImage = ((Image)(resources.GetObject("IconTopTextBox.SkinImage")));
            this.IconTopTextBox.TabIndex = 9;
            this.IconTopTextBox.Text = "1";
            this.IconTopTextBox.Watermark = null;
            this.IconTopTextBox.TextChanged += new EventHandler(this.IconTopTextBox_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(19, 58);
            this.label13.Name = "label13";
            this.label13.Size = new Size(56, 17);
            this.label13.TabIndex = 8;
            this.label13.Text = "上边距：";
            // 
            // IconLayoutPanel
            // 
            this.IconLayoutPanel.Controls.Add(this.TIconBWordingRadioButton);
            this.IconLayoutPanel.Controls.Add(this.LIconRWordingRadioButton);
            this.IconLayoutPanel.Controls.Add(this.IconRadioButton);
            this.IconLayoutPanel.Controls.Add(this.WordingRadioButton);
            this.IconLayoutPanel.Location = new Point(6, 20);
            this.IconLayoutPanel.Name = "IconLayoutPanel";
            this.IconLayoutPanel.Size = new Size(264, 43);
            this.IconLayoutPanel.TabIndex = 0;
            // 
            // TIconBWordingRadioButton
            // 
            this.TIconBWordingRadioButton.AutoSize = true;
            this.TIconBWordingRadioButton.BackColor = Color.Transparent;
            this.TIconBWordingRadioButton.Font = new Font("Microsoft Sans Serif", 8F);
            this.TIconBWordingRadioButton.ForeColor = Color.Black;
            this.TIconBWordingRadioButton.Image = global::SkinEditer.Properties.Resources.TIconBWord;
            this.TIconBWordingRadioButton.Location = new Point(190, 6);
            this.TIconBWordingRadioButton.Name = "TIconBWordingRadioButton";
            this.TIconBWordingRadioButton.Size = new Size(30, 16);
            this.TIconBWordingRadioButton.SkinImage = ((Image)(resources.GetObject("TIconBWordingRadioButton.SkinImage")));
            this.TIconBWordingRadioButton.TabIndex = 3;
            this.TIconBWordingRadioButton.UseVisualStyleBackColor = true;
            this.TIconBWordingRadioButton.CheckedChanged += new EventHandler(this.TIconBWordingRadioButton_CheckedChanged);
            // 
            // LIconRWordingRadioButton
            // 
            this.LIconRWordingRadioButton.AutoSize = true;
            this.LIconRWordingRadioButton.BackColor = Color.Transparent;
            this.LIconRWordingRadioButton.Font = new Font("Microsoft Sans Serif", 8F);
            this.LIconRWordingRadioButton.ForeColor = Color.Black;
            this.LIconRWordingRadioButton.Image = global::SkinEditer.Properties.Resources.LIconRWord;
            this.LIconRWordingRadioButton.Location = new Point(139, 6);
            this.LIconRWordingRadioButton.Name = "LIconRWordingRadioButton";
            this.LIconRWordingRadioButton.Size = new Size(30, 16);
            this.LIconRWordingRadioButton.SkinImage = ((Image)(resources.GetObject("LIconRWordingRadioButton.SkinImage")));
            this.LIconRWordingRadioButton.TabIndex = 2;
            this.LIconRWordingRadioButton.UseVisualStyleBackColor = true;
            this.LIconRWordingRadioButton.CheckedChanged += new EventHandler(this.LIconRWordingRadioButton_CheckedChanged);
            // 
            // IconRadioButton
            // 
            this.IconRadioButton.AutoSize = true;
            this.IconRadioButton.BackColor = Color.Transparent;
            this.IconRadioButton.Font = new Font("Microsoft Sans Serif", 8F);
            this.IconRadioButton.ForeColor = Color.Black;
            this.IconRadioButton.Image = global::SkinEditer.Properties.Resources.Icon;
            this.IconRadioButton.Location = new Point(93, 6);
            this.IconRadioButton.Name = "IconRadioButton";
            this.IconRadioButton.Size = new Size(30, 16);
            this.IconRadioButton.SkinImage = ((Image)(resources.GetObject("IconRadioButton.SkinImage")));
            this.IconRadioButton.TabIndex = 1;
            this.IconRadioButton.UseVisualStyleBackColor = true;
            this.IconRadioButton.CheckedChanged += new EventHandler(this.IconRadioButton_CheckedChanged);
            // 
            // WordingRadioButton
            // 
            this.WordingRadioButton.AutoSize = true;
            this.WordingRadioButton.BackColor = Color.Transparent;
            this.WordingRadioButton.Font = new Font("Microsoft Sans Serif", 8F);
            this.WordingRadioButton.ForeColor = Color.Black;
            this.WordingRadioButton.Image = global::SkinEditer.Properties.Resources.Word;
            this.WordingRadioButton.Location = new Point(45, 6);
            this.WordingRadioButton.Name = "WordingRadioButton";
            this.WordingRadioButton.Size = new Size(30, 16);
            this.WordingRadioButton.SkinImage = ((Image)(resources.GetObject("WordingRadioButton.SkinImage")));
            this.WordingRadioButton.TabIndex = 0;
            this.WordingRadioButton.TabStop = true;
            this.WordingRadioButton.UseVisualStyleBackColor = true;
            this.WordingRadioButton.CheckedChanged += new EventHandler(this.WordingRadioButton_CheckedChanged);
            // 
            // SkinButtonProjectControl
            // 
            this.SkinButtonProjectControl.Location = new Point(7, 745);
            this.SkinButtonProjectControl.MaximumSize = new Size(279, 127);
            this.SkinButtonProjectControl.MinimumSize = new Size(279, 127);
            this.SkinButtonProjectControl.Name = "SkinButtonProjectControl";
            this.SkinButtonProjectControl.ProjectName = "";
            this.SkinButtonProjectControl.Size = new Size(279, 127);
            this.SkinButtonProjectControl.TabIndex = 8;
            this.SkinButtonProjectControl.UIName = "";
            this.SkinButtonProjectControl.VisualDesigner = "designer";
            this.SkinButtonProjectControl.ValueChanged += new EventHandler(this.SkinButtonProjectControl_ValueChanged);
            // 
            // ButtonSkinNameControl
            // 
            this.ButtonSkinNameControl.Dock = DockStyle.Top;
            this.ButtonSkinNameControl.Location = new Point(0, 0);
            this.ButtonSkinNameControl.Name = "ButtonSkinNameControl";
            this.ButtonSkinNameControl.Size = new Size(292, 50);
            this.ButtonSkinNameControl.SkinName = "";
            this.ButtonSkinNameControl.TabIndex = 7;
            // 
            // TextMarginsGroupBox
            // 
            this.TextMarginsGroupBox.Controls.Add(this.TextRightTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.label10);
            this.TextMarginsGroupBox.Controls.Add(this.TextLeftTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.label7);
            this.TextMarginsGroupBox.Controls.Add(this.TextBottomTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.label8);
            this.TextMarginsGroupBox.Controls.Add(this.TextTopTextBox);
            this.TextMarginsGroupBox.Controls.Add(this.label9);
            this.TextMarginsGroupBox.Location = new Point(7, 581);
            this.TextMarginsGroupBox.Name = "TextMarginsGroupBox";
            this.TextMarginsGroupBox.Size = new Size(279, 158);
            this.TextMarginsGroupBox.TabIndex = 5;
            this.TextMarginsGroupBox.TabStop = false;
            this.TextMarginsGroupBox.Text = "文本边距";
            // 
            // TextRightTextBox
            // 
            this.TextRightTextBox.BackColor = Color.White;
            this.TextRightTextBox.BorderStyle = BorderStyle.None;
            this.TextRightTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.TextRightTextBox.ForeColor = Color.Black;
            this.TextRightTextBox.IsNumberOnly = false;
            this.TextRightTextBox.Location = new Point(84, 121);
            this.TextRightTextBox.Name = "TextRightTextBox";
            this.TextRightTextBox.Size = new Size(148, 21);
            this.TextRightTextBox.SkinImage = ((Image)(resources.GetObject("TextRightTextBox.SkinImage")));
            this.TextRightTextBox.TabIndex = 7;
            this.TextRightTextBox.Text = "1";
            this.TextRightTextBox.Watermark = null;
            this.TextRightTextBox.TextChanged += new EventHandler(this.TextRightTextBox_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(25, 124);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 17);
            this.label10.TabIndex = 6;
            this.label10.Text = "右边距：";
            // 
            // TextLeftTextBox
            // 
            this.TextLeftTextBox.BackColor = Color.White;
            this.TextLeftTextBox.BorderStyle = BorderStyle.None;
            this.TextLeftTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.TextLeftTextBox.ForeColor = Color.Black;
            this.TextLeftTextBox.IsNumberOnly = false;
            this.TextLeftTextBox.Location = new Point(84, 90);
            this.TextLeftTextBox.Name = "TextLeftTextBox";
            this.TextLeftTextBox.Size = new Size(148, 21);
            this.TextLeftTextBox.SkinImage = ((Image)(resources.GetObject("TextLeftTextBox.SkinImage")));
            this.TextLeftTextBox.TabIndex = 5;
            this.TextLeftTextBox.Text = "1";
            this.TextLeftTextBox.Watermark = null;
            this.TextLeftTextBox.TextChanged += new EventHandler(this.TextLeftTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(25, 93);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "左边距：";
            // 
            // TextBottomTextBox
            // 
            this.TextBottomTextBox.BackColor = Color.White;
            this.TextBottomTextBox.BorderStyle = BorderStyle.None;
            this.TextBottomTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.TextBottomTextBox.ForeColor = Color.Black;
            this.TextBottomTextBox.IsNumberOnly = false;
            this.TextBottomTextBox.Location = new Point(84, 59);
            this.TextBottomTextBox.Name = "TextBottomTextBox";
            this.TextBottomTextBox.Size = new Size(148, 21);
            this.TextBottomTextBox.SkinImage = ((Image)(resources.GetObject("TextBottomTextBox.SkinImage")));
            this.TextBottomTextBox.TabIndex = 3;
            this.TextBottomTextBox.Text = "1";
            this.TextBottomTextBox.Watermark = null;
            this.TextBottomTextBox.TextChanged += new EventHandler(this.TextBottomTextBox_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(25, 62);
            this.label8.Name = "label8";
            this.label8.Size = new Size(56, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "下边距：";
            // 
            // TextTopTextBox
            // 
            this.TextTopTextBox.BackColor = Color.White;
            this.TextTopTextBox.BorderStyle = BorderStyle.None;
            this.TextTopTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.TextTopTextBox.ForeColor = Color.Black;
            this.TextTopTextBox.IsNumberOnly = false;
            this.TextTopTextBox.Location = new Point(84, 26);
            this.TextTopTextBox.Name = "TextTopTextBox";
            this.TextTopTextBox.Size = new Size(148, 21);
            this.TextTopTextBox.SkinImage = ((Image)(resources.GetObject("TextTopTextBox.SkinImage")));
            this.TextTopTextBox.TabIndex = 1;
            this.TextTopTextBox.Text = "1";
            this.TextTopTextBox.Watermark = null;
            this.TextTopTextBox.TextChanged += new EventHandler(this.TextTopTextBox_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(25, 29);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "上边距：";
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Controls.Add(this.HeightTextBox);
            this.SizeGroupBox.Controls.Add(this.label3);
            this.SizeGroupBox.Controls.Add(this.WidthTextBox);
            this.SizeGroupBox.Controls.Add(this.label2);
            this.SizeGroupBox.Location = new Point(7, 56);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new Size(279, 97);
            this.SizeGroupBox.TabIndex = 3;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "按钮尺寸";
            // 
            // HeightTextBox
            // 
            this.HeightTextBox.BackColor = Color.White;
            this.HeightTextBox.BorderStyle = BorderStyle.None;
            this.HeightTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.HeightTextBox.ForeColor = Color.Black;
            this.HeightTextBox.IsNumberOnly = false;
            this.HeightTextBox.Location = new Point(84, 59);
            this.HeightTextBox.Name = "HeightTextBox";
            this.HeightTextBox.Size = new Size(148, 21);
            this.HeightTextBox.SkinImage = ((Image)(resources.GetObject("HeightTextBox.SkinImage")));
            this.HeightTextBox.TabIndex = 3;
            this.HeightTextBox.Text = "23";
            this.HeightTextBox.Watermark = null;
            this.HeightTextBox.TextChanged += new EventHandler(this.HeightTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(49, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "高：";
            // 
            // WidthTextBox
            // 
            this.WidthTextBox.BackColor = Color.White;
            this.WidthTextBox.BorderStyle = BorderStyle.None;
            this.WidthTextBox.Font = new Font("Microsoft Sans Serif", 8F);
            this.WidthTextBox.ForeColor = Color.Black;
            this.WidthTextBox.IsNumberOnly = false;
            this.WidthTextBox.Location = new Point(84, 26);
            this.WidthTextBox.Name = "WidthTextBox";
            this.WidthTextBox.Size = new Size(148, 21);
            this.WidthTextBox.SkinImage = ((Image)(resources.GetObject("WidthTextBox.SkinImage")));
            this.WidthTextBox.TabIndex = 1;
            this.WidthTextBox.Text = "75";
            this.WidthTextBox.Watermark = null;
            this.WidthTextBox.TextChanged += new EventHandler(this.WidthTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(49, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "宽：";
            // 
            // SkinTabControl
            // 
            this.SkinTabControl.Controls.Add(this.AllTabPage);
            this.SkinTabControl.Controls.Add(this.NormalTabPage);
            this.SkinTabControl.Controls.Add(this.FocusTabPage);
            this.SkinTabControl.Controls.Add(this.DisableTabPage);
            this.SkinTabControl.Controls.Add(this.HighLightTabPage);
            this.SkinTabControl.Controls.Add(this.ClickTabPage);
            this.SkinTabControl.Dock = DockStyle.Fill;
            this.SkinTabControl.Font = new Font("Microsoft Sans Serif", 8F);
            this.SkinTabControl.HotTrack = true;
            this.SkinTabControl.Location = new Point(3, 3);
            this.SkinTabControl.Name = "SkinTabControl";
            this.SkinTabControl.SelectedIndex = 0;
            this.SkinTabControl.Size = new Size(627, 601);
            this.SkinTabControl.SizeMode = TabSizeMode.Fixed;
            this.SkinTabControl.SkinImage = ((Image)(resources.GetObject("SkinTabControl.SkinImage")));
            this.SkinTabControl.TabIndex = 2;
            this.SkinTabControl.SelectedIndexChanged += new EventHandler(this.SkinTabControl_SelectedIndexChanged);
            // 
            // AllTabPage
            // 
            this.AllTabPage.BackColor = Color.FromArgb(51, 58, 61);
            this.AllTabPage.Controls.Add(this.AllTableLayoutPanel);
            this.AllTabPage.Location = new Point(4, 26);
            this.AllTabPage.Name = "AllTabPage";
            this.AllTabPage.Padding = new Padding(3);
            this.AllTabPage.Size = new Size(619, 571);
            this.AllTabPage.TabIndex = 0;
            this.AllTabPage.Text = "全 部";
            // 
            // AllTableLayoutPanel
            // 
            this.AllTableLayoutPanel.ColumnCount = 1;
            this.AllTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.AllTableLayoutPanel.Controls.Add(this.ButtonSkinPictureBox, 0, 0);
            this.AllTableLayoutPanel.Controls.Add(this.SkinDescriptionPanel, 0, 1);
            this.AllTableLayoutPanel.Dock = DockStyle.Fill;
            this.AllTableLayoutPanel.Location = new Point(3, 3);
            this.AllTableLayoutPanel.Name = "AllTableLayoutPanel";
            this.AllTableLayoutPanel.RowCount = 2;
            this.AllTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.AllTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.AllTableLayoutPanel.Size = new Size(613, 565);
            this.AllTableLayoutPanel.TabIndex = 0;
            // 
            // ButtonSkinPictureBox
            // 
            this.ButtonSkinPictureBox.BackColor = Color.Transparent;
            this.ButtonSkinPictureBox.Dock = DockStyle.Fill;
            this.ButtonSkinPictureBox.Location = new Point(3, 3);
            this.ButtonSkinPictureBox.Name = "ButtonSkinPictureBox";
            this.ButtonSkinPictureBox.Size = new Size(607, 489);
            this.ButtonSkinPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonSkinPictureBox.TabIndex = 0;
            this.ButtonSkinPictureBox.TabStop = false;
            // 
            // SkinDescriptionPanel
            // 
            this.SkinDescriptionPanel.Controls.Add(this.UploadSkinButton);
            this.SkinDescriptionPanel.Controls.Add(this.label14);
            this.SkinDescriptionPanel.Dock = DockStyle.Fill;
            this.SkinDescriptionPanel.Location = new Point(3, 498);
            this.SkinDescriptionPanel.Name = "SkinDescriptionPanel";
            this.SkinDescriptionPanel.Size = new Size(607, 64);
            this.SkinDescriptionPanel.TabIndex = 1;
            // 
            // UploadSkinButton
            // 
            this.UploadSkinButton.BackColor = Color.Transparent;
            this.UploadSkinButton.ButtonType = default(ButtonType);
            this.UploadSkinButton.Font = new Font("Microsoft Sans Serif", 8F);
            this.UploadSkinButton.ForeColor = Color.FromArgb(35, 47, 55);
            this.UploadSkinButton.Location = new Point(6, 34);
            this.UploadSkinButton.Name = "UploadSkinButton";
            this.UploadSkinButton.Size = new Size(75, 23);
            this.UploadSkinButton.SkinImage = ((Image)(resources.GetObject("UploadSkinButton.SkinImage")));
            this.UploadSkinButton.TabIndex = 1;
            this.UploadSkinButton.Text = "上 传";
            this.UploadSkinButton.UseVisualStyleBackColor = true;
            this.UploadSkinButton.Click += new EventHandler(this.UploadSkinButton_Click);
            // 
            // label14
            // 
            this.label14.Dock = DockStyle.Top;
            this.label14.Location = new Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(607, 36);
            this.label14.TabIndex = 0;
            this.label14.Text = "传合成图请单击上传按钮选择，单图上传，则将图片拖拽到相应选项卡内即可，不允许同时使用两种方式。全部的按钮依次是“普通按钮”、“焦点按钮”、“不可用按钮”、“高亮按钮”、“点击按钮”。";
            // 
            // NormalTabPage
            // 
            this.NormalTabPage.BackColor = Color.FromArgb(51, 58, 61);
            this.NormalTabPage.Controls.Add(this.ButtonNormalPictureBox);
            this.NormalTabPage.Location = new Point(4, 26);
            this.NormalTabPage.Name = "NormalTabPage";
            this.NormalTabPage.Padding = new Padding(3);
            this.NormalTabPage.Size = new Size(619, 571);
            this.NormalTabPage.TabIndex = 1;
            this.NormalTabPage.Text = "普 通";
            // 
            // ButtonNormalPictureBox
            // 
            this.ButtonNormalPictureBox.BackColor = Color.Transparent;
            this.ButtonNormalPictureBox.Dock = DockStyle.Fill;
            this.ButtonNormalPictureBox.Location = new Point(3, 3);
            this.ButtonNormalPictureBox.Name = "ButtonNormalPictureBox";
            this.ButtonNormalPictureBox.Size = new Size(613, 565);
            this.ButtonNormalPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonNormalPictureBox.TabIndex = 0;
            this.ButtonNormalPictureBox.TabStop = false;
            this.ButtonNormalPictureBox.DragDrop += new DragEventHandler(this.ButtonPictureBox_DragDrop);
            this.ButtonNormalPictureBox.DragEnter += new DragEventHandler(this.ButtonPictureBox_DragEnter);
            // 
            // FocusTabPage
            // 
            this.FocusTabPage.BackColor = Color.FromArgb(51, 58, 61);
            this.FocusTabPage.Controls.Add(this.ButtonFocusPictureBox);
            this.FocusTabPage.Location = new Point(4, 26);
            this.FocusTabPage.Name = "FocusTabPage";
            this.FocusTabPage.Padding = new Padding(3);
            this.FocusTabPage.Size = new Size(619, 571);
            this.FocusTabPage.TabIndex = 2;
            this.FocusTabPage.Text = "焦 点";
            // 
            // ButtonFocusPictureBox
            // 
            this.ButtonFocusPictureBox.BackColor = Color.Transparent;
            this.ButtonFocusPictureBox.Dock = DockStyle.Fill;
            this.ButtonFocusPictureBox.Location = new Point(3, 3);
            this.ButtonFocusPictureBox.Name = "ButtonFocusPictureBox";
            this.ButtonFocusPictureBox.Size = new Size(613, 565);
            this.ButtonFocusPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonFocusPictureBox.TabIndex = 1;
            this.ButtonFocusPictureBox.TabStop = false;
            this.ButtonFocusPictureBox.DragDrop += new DragEventHandler(this.ButtonPictureBox_DragDrop);
            this.ButtonFocusPictureBox.DragEnter += new DragEventHandler(this.ButtonPictureBox_DragEnter);
            // 
            // DisableTabPage
            // 
            this.DisableTabPage.BackColor = Color.FromArgb(51, 58, 61);
            this.DisableTabPage.Controls.Add(this.ButtonDisablePictureBox);
            this.DisableTabPage.Location = new Point(4, 26);
            this.DisableTabPage.Name = "DisableTabPage";
            this.DisableTabPage.Padding = new Padding(3);
            this.DisableTabPage.Size = new Size(619, 571);
            this.DisableTabPage.TabIndex = 3;
            this.DisableTabPage.Text = "不可用";
            // 
            // ButtonDisablePictureBox
            // 
            this.ButtonDisablePictureBox.BackColor = Color.Transparent;
            this.ButtonDisablePictureBox.Dock = DockStyle.Fill;
            this.ButtonDisablePictureBox.Location = new Point(3, 3);
            this.ButtonDisablePictureBox.Name = "ButtonDisablePictureBox";
            this.ButtonDisablePictureBox.Size = new Size(613, 565);
            this.ButtonDisablePictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonDisablePictureBox.TabIndex = 1;
            this.ButtonDisablePictureBox.TabStop = false;
            this.ButtonDisablePictureBox.DragDrop += new DragEventHandler(this.ButtonPictureBox_DragDrop);
            this.ButtonDisablePictureBox.DragEnter += new DragEventHandler(this.ButtonPictureBox_DragEnter);
            // 
            // HighLightTabPage
            // 
            this.HighLightTabPage.BackColor = Color.FromArgb(51, 58, 61);
            this.HighLightTabPage.Controls.Add(this.ButtonHighlightPictureBox);
            this.HighLightTabPage.Location = new Point(4, 26);
            this.HighLightTabPage.Name = "HighLightTabPage";
            this.HighLightTabPage.Padding = new Padding(3);
            this.HighLightTabPage.Size = new Size(619, 571);
            this.HighLightTabPage.TabIndex = 4;
            this.HighLightTabPage.Text = "高 亮";
            // 
            // ButtonHighlightPictureBox
            // 
            this.ButtonHighlightPictureBox.BackColor = Color.Transparent;
            this.ButtonHighlightPictureBox.Dock = DockStyle.Fill;
            this.ButtonHighlightPictureBox.Location = new Point(3, 3);
            this.ButtonHighlightPictureBox.Name = "ButtonHighlightPictureBox";
            this.ButtonHighlightPictureBox.Size = new Size(613, 565);
            this.ButtonHighlightPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonHighlightPictureBox.TabIndex = 1;
            this.ButtonHighlightPictureBox.TabStop = false;
            this.ButtonHighlightPictureBox.DragDrop += new DragEventHandler(this.ButtonPictureBox_DragDrop);
            this.ButtonHighlightPictureBox.DragEnter += new DragEventHandler(this.ButtonPictureBox_DragEnter);
            // 
            // ClickTabPage
            // 
            this.ClickTabPage.BackColor = Color.FromArgb(51, 58, 61);
            this.ClickTabPage.Controls.Add(this.ButtonClickPictureBox);
            this.ClickTabPage.Location = new Point(4, 26);
            this.ClickTabPage.Name = "ClickTabPage";
            this.ClickTabPage.Padding = new Padding(3);
            this.ClickTabPage.Size = new Size(619, 571);
            this.ClickTabPage.TabIndex = 5;
            this.ClickTabPage.Text = "点 击";
            // 
            // ButtonClickPictureBox
            // 
            this.ButtonClickPictureBox.BackColor = Color.Transparent;
            this.ButtonClickPictureBox.Dock = DockStyle.Fill;
            this.ButtonClickPictureBox.Location = new Point(3, 3);
            this.ButtonClickPictureBox.Name = "ButtonClickPictureBox";
            this.ButtonClickPictureBox.Size = new Size(613, 565);
            this.ButtonClickPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonClickPictureBox.TabIndex = 1;
            this.ButtonClickPictureBox.TabStop = false;
            this.ButtonClickPictureBox.DragDrop += new DragEventHandler(this.ButtonPictureBox_DragDrop);
            this.ButtonClickPictureBox.DragEnter += new DragEventHandler(this.ButtonPictureBox_DragEnter);
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinEditerControl1.BackColor = Color.Transparent;
            this.skinEditerControl1.Location = new Point(659, 639);
            this.skinEditerControl1.MaximumSize = new Size(294, 44);
            this.skinEditerControl1.MinimumSize = new Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new Size(294, 44);
            this.skinEditerControl1.TabIndex = 3;
            // 
            // SkinButtonSkinEditerForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(955, 685);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.skinEditerControl1);
            this.Font = new Font("微软雅黑", 9F);
            this.MinimumSize = new Size(800, 685);
            this.Name = "SkinButtonSkinEditerForm";
            this.SkinTextOffset = new Size(5, 7);
            this.Text = "按钮";
            this.Load += new EventHandler(this.ButtonSkinEditForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PropertyPanel.ResumeLayout(false);
            this.IconGroupBox.ResumeLayout(false);
            this.IconPropertyGroupBox.ResumeLayout(false);
            this.IconPropertyGroupBox.PerformLayout();
            this.IconLayoutPanel.ResumeLayout(false);
            this.IconLayoutPanel.PerformLayout();
            this.TextMarginsGroupBox.ResumeLayout(false);
            this.TextMarginsGroupBox.PerformLayout();
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.SkinTabControl.ResumeLayout(false);
            this.AllTabPage.ResumeLayout(false);
            this.AllTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSkinPictureBox)).EndInit();
            this.SkinDescriptionPanel.ResumeLayout(false);
            this.NormalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonNormalPictureBox)).EndInit();
            this.FocusTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonFocusPictureBox)).EndInit();
            this.DisableTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonDisablePictureBox)).EndInit();
            this.HighLightTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonHighlightPictureBox)).EndInit();
            this.ClickTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClickPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
