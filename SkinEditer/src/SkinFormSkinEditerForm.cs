/*
 * Editor form for a window skin: its fields hold the layout numbers, fonts, colours and texts, and
 * the inherited image fields hold the uploaded pictures. SaveSkin first checks the required inputs
 * and returns false with a message box if any are missing. It then fills the inherited
 * m_UISkinForm in this order: a named image list, a list of "Key::value" parameter strings, fonts,
 * an icon, fixed corner and cutting rectangles, and a thumbnail drawn by DrawSkin. Finally it
 * hands everything to the inherited SaveSkin overload, passing the edit mode by ref. The
 * constructor used decides whether the skin is saved as New or as an Edit of a named skin.
 */
using ControlLibrary;
using ConfigLibrary;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NativeMethod;
using UIDLog;
using UIDUserInfo;
using UIDControls;

namespace SkinEditer
{
    public partial class SkinFormSkinEditerForm : BaseSkinEditerForm
    {
        /// <summary>
        /// 皮肤的名称
        /// </summary>
        private string m_SkinName = string.Empty;
        /// <summary>
        /// UI的名称
        /// </summary>
        private string m_UIName = string.Empty;
        /// <summary>
        /// 鼠标的当前位置
        /// </summary>
        private Point m_MousePoint = Point.Empty;
        /// <summary>
        /// 窗体最小化的最小宽度值
        /// </summary>
        private int m_FormMinimumWidth = 300;
        /// <summary>
        /// 窗体最小化的最小高度
        /// </summary>
        private int m_FormMinimumHeight = 200;

        /// <summary>
        /// 窗体后面的透明的矩形位置，这个要记录下来。
        /// </summary>
        private Rectangle m_NotAlphaRect = Rectangle.Empty;
        /// <summary>
        /// 默认都切割为6个像素点
        /// </summary>
        private int m_AlphaCutting = 6;
        /// <summary>
        /// 标题距离上面的距离
        /// </summary>
        private int m_TitleTop = 1;
        /// <summary>
        /// 标题距离左边的距离
        /// </summary>
        private int m_TitleLeft = 1;
        /// <summary>
        /// logo图片距离顶部的宽度
        /// </summary>
        private int m_LogoTop = 1;
        /// <summary>
        /// logo图片距离左边的宽度
        /// </summary>
        private int m_LogoLeft = 1;
        /// <summary>
        /// 菜单图标的标准宽度
        /// </summary>
        private int m_MenuIconWidth = 16;
        /// <summary>
        /// 菜单图标的标准高度
        /// </summary>
        private int m_MenuIconHeight = 16;
        /// <summary>
        /// 投影距离左边的距离
        /// </summary>
        private int m_ProjectionAngleLeftWidth = 5;
        /// <summary>
        /// 投影距离右边的距离
        /// </summary>
        private int m_ProjectionAngleRightWidth = 5;
        /// <summary>
        /// 投影距离顶部的距离
        /// </summary>
        private int m_ProjectionAngleTopHeight = 5;
        /// <summary>
        /// 投影距离低端的距离
        /// </summary>
        private int m_ProjectionAngleBottomHeight = 5;
        /// <summary>
        /// 纹理距离左边的距离
        /// </summary>
        private int m_NatureAngleLeftWidth = 5;
        /// <summary>
        /// 纹理距离右边的距离
        /// </summary>
        private int m_NatureAngleRightWidth = 5;
        /// <summary>
        /// 纹理距离顶部的距离
        /// </summary>
        private int m_NatureAngleTopHeight = 5;
        /// <summary>
        /// 纹理距离低端的距离
        /// </summary>
        private int m_NatureAngleBottomHeight = 5;
        /// <summary>
        /// 皮肤边缘距离左边的距离
        /// </summary>
        private int m_SkinAngleLeftWidth = 10;
        /// <summary>
        /// 皮肤边缘距离右边的距离
        /// </summary>
        private int m_SkinAngleRightWidth = 10;
        /// <summary>
        /// 皮肤边缘距离顶部的距离
        /// </summary>
        private int m_SkinAngleTopHeight = 10;
        /// <summary>
        /// 皮肤边缘距离低端的距离
        /// </summary>
        private int m_SkinAngleBottomHeight = 10;
        /// <summary>
        /// feedback button 宽度
        /// </summary>
        private int m_FeedBackButtonWidth = 27;
        /// <summary>
        /// menu beutton 宽度
        /// </summary>
        private int m_MenuButtonWidth = 27;
        /// <summary>
        /// min button 宽度
        /// </summary>
        private int m_MinButtonWidth = 27;
        /// <summary>
        /// max button 宽度
        /// </summary>
        private int m_MaxButtonWidth = 27;
        /// <summary>
        /// close button 宽度
        /// </summary>
        private int m_CloseButtonWidth = 40;
        /// <summary>
        /// 控制按钮的高度
        /// </summary>
        private int m_ControlButtonHeight = 19;
        /// <summary>
        /// 字体的标准大小
        /// </summary>
        private float m_FontSize = 8f;
        /// <summary>
        /// Font sizes for menu items in the normal and highlighted states. Each is paired with its
        /// family below and saved as "family,size" in the MenuNormalFont and MenuHightlightFont
        /// parameters.
        /// </summary>
        private float m_MenuNormalFontSize = 8f;
        private float m_MenuHightlightFontSize = 8f;
        /// <summary>
        /// The title font family, used with m_FontSize and the inherited m_TitleFontStyle to build
        /// SkinFont in pixel units.
        /// </summary>
        private string m_FontFamily = Constants.Default_FontFamily;
        /// <summary>
        /// Menu font families, all starting from Constants.Default_FontFamily until changed.
        /// </summary>
        private string m_MenuNormalFontFamily = Constants.Default_FontFamily;
        private string m_MenuHightlightFontFamily = Constants.Default_FontFamily;
        /// <summary>
        /// 文本
        /// </summary>
        private string m_Title = string.Empty;
        /// <summary>
        /// 项目的名称
        /// </summary>
        private string m_ProjectName = string.Empty;
        /// <summary>
        /// 视觉设计师的名字
        /// </summary>
        private string m_VisualDesigner = string.Empty;
        /// <summary>
        /// 系统控制按钮
        /// </summary>
        private string m_ControlButtonTypes = string.Empty;
        /// <summary>
        /// 字体的颜色
        /// </summary>
        private Color m_ForeColor = Color.Black;

        /// <summary>
        /// Menu text colours are written with Color.ToString(), which gives a form like "Color
        /// [Black]". ForeColor is written with Color.Name, which gives just "Black", so the two
        /// kinds of colour entry are stored differently.
        /// </summary>
        private Color m_MenuNormalFontColor = Color.Black;
        private Color m_MenuHightlightFontColor = Color.White;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SkinFormSkinEditerForm()
        {
            // InitializeComponent must run first, because SkinFormProjectControl only exists after
            // it has run.
            InitializeComponent();
            // With no arguments, the project, UI and designer names come from whatever the project
            // control shows at construction.
            this.m_ProjectName = this.SkinFormProjectControl.ProjectName;
            this.m_UIName = this.SkinFormProjectControl.UIName;
            this.m_VisualDesigner = this.SkinFormProjectControl.VisualDesigner;
            // New mode tells the base save to create a skin rather than update an existing one.
            this.m_SkinEditMode = SkinEditMode.New;
        }
        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="projectName"></param>
        /// <param name="skinName"></param>
        /// <param name="uiName"></param>
        /// <param name="visualDesigner"></param>
        public SkinFormSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            // InitializeComponent must run before the project control is written to below.
            InitializeComponent();
            // Edit mode, together with m_SkinName, identifies an existing skin to update.
            this.m_SkinEditMode = SkinEditMode.Edit;
            this.m_SkinName = skinName;
            this.m_ProjectName = projectName;
            this.m_UIName = uiName;
            this.m_VisualDesigner = visualDesigner;
            // Only the project and UI names are pushed into the control. The designer name stays
            // in the field, while SaveSkin validates the control's own VisualDesigner value.
            this.SkinFormProjectControl.ProjectName = this.m_ProjectName;
            this.SkinFormProjectControl.UIName = this.m_UIName;
        }
        /// <summary>
        /// 保存皮肤
        /// </summary>
        internal override bool SaveSkin()
        {
            // The saved name is read from the name control at save time, not taken from
            // m_SkinName.
            string skinName = this.FormSkinNameControl.SkinName;//获取皮肤名称

            // Every failed check appends its own line, so one message box lists all missing inputs
            // at once. The first check assigns instead of appending because the message is still
            // empty at that point.
            string errorMessage = string.Empty;//获取错误信息
            if (this.m_SkinImage == null)
            {
                errorMessage = "请上传皮肤图片\n";

            }
            if (this.m_ControlButtonsImage == null)
            {
                errorMessage += "请上传控制按钮的图片\n";

            }
            // An empty or null skin name is rejected.
            if (string.IsNullOrEmpty(skinName))
            {
                errorMessage += "请输入皮肤的名称\n";
            }
            if (string.IsNullOrEmpty(this.m_ProjectName))
            {
                errorMessage += "请选择皮肤所属项目\n";
            }
            // This is the last possible message, so it needs no trailing newline.
            if(string.IsNullOrEmpty(this.SkinFormProjectControl.VisualDesigner))
            {
                errorMessage += "请输入视觉设计师的名称";
            }
            // On any error nothing on m_UISkinForm has been changed yet, so returning false leaves
            // the earlier state untouched.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                UIDMessageBox.Show(this, errorMessage, "提示", UIDMessageBox.MessageBoxButtons.OK);
                return false;
            }
            // An existing skin object is reused, so every property below is overwritten on it. A
            // new one is created only on the first save.
            if (this.m_UISkinForm == null)
            {
                this.m_UISkinForm = new UIForm();
            }
            (this.m_UISkinForm as SkinForm).SkinName = skinName;
            // The image list is rebuilt on every save and replaces the previous list.
            List<Image> skinBackgroundImage = new List<Image>();
            ImageInfo skinImageInfo;
            #region Image parameter
            // Each image's ImageInfo tag gets a fixed role name. Only the background is always
            // present, so the positions of the optional images that follow shift when some are
            // absent. The stamped name is what marks each image's role.
            if (this.m_SkinImage.Tag != null)
            {
                skinImageInfo = this.m_SkinImage.Tag as ImageInfo;
                skinImageInfo.ImageName = "BackgroundImage";
            }
            // The background is always first. The validation above guarantees that it is not null.
            skinBackgroundImage.Add(this.m_SkinImage);//添加皮肤的图片
            // Optional images are appended in a fixed order, and only when they are set:
            // projection, texture, alpha, then control buttons and the menu images.
            if (this.m_ProjectionImage != null)
            {
                if (this.m_ProjectionImage.Tag != null)
                {
                    ImageInfo projectionImageInfo = this.m_ProjectionImage.Tag as ImageInfo;
                    projectionImageInfo.ImageName = "ProjectionImage";
                }
                skinBackgroundImage.Add(this.m_ProjectionImage);//添加投影图片

            }
            if (this.m_NatureImage != null)
            {
                if (this.m_NatureImage.Tag != null)
                {
                    ImageInfo textureImageInfo = this.m_NatureImage.Tag as ImageInfo;
                    textureImageInfo.ImageName = "TextureImage";
                }
                skinBackgroundImage.Add(this.m_NatureImage);//添加纹理图片

            }
            if (this.m_AlphaImage != null)
            {
                if (this.m_AlphaImage.Tag != null)
                {
                    ImageInfo alphaImageInfo = this.m_AlphaImage.Tag as ImageInfo;
                    alphaImageInfo.ImageName = "AlphaImage";
                }
                skinBackgroundImage.Add(this.m_AlphaImage);//添加透明图片

            }
            // The validation guarantees the control-buttons image exists, so in practice this
            // branch always runs.
            if (this.m_ControlButtonsImage != null)
            {
                if (this.m_ControlButtonsImage.Tag != null)
                {
                    ImageInfo controlButtonsImageInfo = this.m_ControlButtonsImage.Tag as ImageInfo;
                    controlButtonsImageInfo.ImageName = "ControlButtons";
                }
                skinBackgroundImage.Add(this.m_ControlButtonsImage);//添加系统控制按钮的图片
            }
            //菜单的背景图片
            if (this.m_MenuBackgroundImage != null)
            {
                if (this.m_MenuBackgroundImage.Tag != null)
                {
                    ImageInfo menuBackgroundInfo = this.m_MenuBackgroundImage.Tag as ImageInfo;
                    menuBackgroundInfo.ImageName = "MenuBackground";
                }
                skinBackgroundImage.Add(this.m_MenuBackgroundImage);
            }
            //菜单背景的图片的高亮
            if (this.m_MenuHightlightBackgroundImage != null)
            {
                if (this.m_MenuHightlightBackgroundImage.Tag != null)
                {
                    ImageInfo menuHightlightBackgroundInfo = this.m_MenuHightlightBackgroundImage.Tag as ImageInfo;
                    menuHightlightBackgroundInfo.ImageName = "MenuHightlightBackground";
                }
                skinBackgroundImage.Add(this.m_MenuHightlightBackgroundImage);
            }
            //菜单的图标的高亮
            if (this.m_MenuIconBackgroundImage != null)
            {
                if (this.m_MenuIconBackgroundImage.Tag != null)
                {
                    ImageInfo menuIconBackgroundInfo = this.m_MenuIconBackgroundImage.Tag as ImageInfo;
                    menuIconBackgroundInfo.ImageName = "MenuIconBackground";
                }
                skinBackgroundImage.Add(this.m_MenuIconBackgroundImage);
            }
            //菜单选中的图标
            if (this.m_MenuSelectedIconImage != null)
            {
                if (this.m_MenuSelectedIconImage.Tag != null)
                {
                    ImageInfo menuSelectedIconInfo = this.m_MenuSelectedIconImage.Tag as ImageInfo;
                    menuSelectedIconInfo.ImageName = "MenuSelectedIcon";
                }
                skinBackgroundImage.Add(this.m_MenuSelectedIconImage);
            }
            //菜单的子节点图标
            if (this.m_MenuChildrenIconImage != null)
            {
                if (this.m_MenuChildrenIconImage.Tag != null)
                {
                    ImageInfo menuChildrenIconInfo = this.m_MenuChildrenIconImage.Tag as ImageInfo;
                    menuChildrenIconInfo.ImageName = "MenuChildrenIcon";
                }
                skinBackgroundImage.Add(this.m_MenuChildrenIconImage);
            }
            (this.m_UISkinForm as SkinForm).SkinBackgroundImage = skinBackgroundImage;
            #endregion
            #region SkinParameters
            // The button layout is built as "(offset,width)" pairs, one per button slot, with each
            // offset being the sum of the widths before it. If the type matches no case, the
            // string stays empty.
            string ControlButtonSpace = string.Empty;
            switch (this.m_ControlButtonTypes)
            {
                // With the defaults (27 for feedback, menu, min and max, and 40 for close) this
                // gives "(0,27),(27,27),(54,27),(81,27),(108,27),(135,40)". The max width fills
                // two consecutive slots.
                case CB_FMMMRC:
                    ControlButtonSpace = "(0," + this.m_FeedBackButtonWidth.ToString() + "),(" +
                       this.m_FeedBackButtonWidth.ToString() + "," + this.m_MenuButtonWidth.ToString() + "),(" +
                        (this.m_FeedBackButtonWidth + this.m_MenuButtonWidth).ToString() + "," + this.m_MinButtonWidth.ToString() + "),(" +
                        (this.m_FeedBackButtonWidth + this.m_MenuButtonWidth + this.m_MinButtonWidth).ToString() + "," + this.m_MaxButtonWidth.ToString()
                        + "),(" + (this.m_FeedBackButtonWidth + this.m_MenuButtonWidth + this.m_MinButtonWidth + this.m_MaxButtonWidth).ToString() + "," + this.m_MaxButtonWidth.ToString()
                        + "),(" + (this.m_FeedBackButtonWidth + this.m_MenuButtonWidth + this.m_MinButtonWidth + 2 * this.m_MaxButtonWidth).ToString() + "," + this.m_CloseButtonWidth.ToString() + ")";
                    break;
                // Same as the case above without the feedback slot. With the defaults this gives
                // "(0,27),(27,27),(54,27),(81,27),(108,40)".
                case CB_MMMRC:
                    ControlButtonSpace = "(0," + this.m_MenuButtonWidth.ToString() + "),(" +
                        this.m_MenuButtonWidth.ToString() + "," + this.m_MinButtonWidth.ToString() + "),(" +
                        (this.m_MenuButtonWidth + this.m_MinButtonWidth).ToString() + "," + this.m_MaxButtonWidth.ToString() + "),(" +
                        (this.m_MenuButtonWidth + this.m_MinButtonWidth + this.m_MaxButtonWidth).ToString() + "," + this.m_MaxButtonWidth.ToString()
                        + "),(" + (this.m_MenuButtonWidth + this.m_MinButtonWidth + 2 * this.m_MaxButtonWidth).ToString() + "," + this.m_CloseButtonWidth.ToString() + ")";
                    break;
                // Min, two max-width slots, then close. With the defaults this gives
                // "(0,27),(27,27),(54,27),(81,40)".
                case CB_MMRC:
                    ControlButtonSpace = "(0," + this.m_MinButtonWidth.ToString() + "),(" +
                       this.m_MinButtonWidth.ToString() + "," + this.m_MaxButtonWidth.ToString() + "),(" +
                        (this.m_MinButtonWidth + this.m_MaxButtonWidth).ToString() + "," + this.m_MaxButtonWidth.ToString() + "),(" +
                        (this.m_MinButtonWidth + 2 * this.m_MaxButtonWidth).ToString() + "," + this.m_CloseButtonWidth.ToString() + ")";
                    break;
                // The layout depends on the actual width of the control-buttons image, which is
                // non-null here because of the validation.
                case CB_MC:
                    // The image is wider than min plus close (67 with the defaults), so close is
                    // placed at 3 times the min width: "(0,27),(81,40)".
                    if (this.m_ControlButtonsImage.Width > this.m_MinButtonWidth + this.m_CloseButtonWidth)
                    {
                        ControlButtonSpace = "(0," + this.m_MinButtonWidth.ToString() + "),(" +
                         (3 * this.m_MinButtonWidth).ToString() + "," + this.m_CloseButtonWidth.ToString() + ")";
                    }
                    else if (this.m_ControlButtonsImage.Width == this.m_MinButtonWidth + this.m_CloseButtonWidth)
                    {
                        // The image is exactly min plus close wide, so close sits right after min:
                        // "(0,27),(27,40)". A narrower image matches neither branch and leaves the
                        // string empty.
                        ControlButtonSpace = "(0," + this.m_MinButtonWidth.ToString() + "),(" +
                        this.m_MinButtonWidth.ToString() + "," + this.m_CloseButtonWidth.ToString() + ")";
                    }
                    break;
                // A single close slot: "(0,40)" with the defaults.
                case CB_C:
                    ControlButtonSpace = "(0," + this.m_CloseButtonWidth.ToString() + ")";
                    break;
            }
            (this.m_UISkinForm as SkinForm).SkinParameters = new List<string>();
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SystemButtonSpace::" + ControlButtonSpace);
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SystemButtonName::" + this.m_ControlButtonTypes);
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SystemButtonHeight::" + this.m_ControlButtonHeight);
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("Size::" + this.m_FormMinimumWidth.ToString() +
                "," + this.m_FormMinimumHeight.ToString());
            // Text is added only when a title was entered, while the other entries are always
            // written. Size and MinimumSize both use the minimum width and height ("300,200" with
            // the defaults). The texture and projection cuttings are in left, top, right, bottom
            // order. The alpha cutting repeats m_AlphaCutting on all four sides ("6,6,6,6" with
            // the defaults).
            if (!string.IsNullOrEmpty(this.m_Title))
            {
                (this.m_UISkinForm as SkinForm).SkinParameters.Add("Text::" + this.m_Title);
            }
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("ForeColor::" + this.m_ForeColor.Name);
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SkinTextureLayerCutting::"
                + this.m_NatureAngleLeftWidth.ToString() + ","
                + this.m_NatureAngleTopHeight.ToString() + ","
                + this.m_NatureAngleRightWidth.ToString() + ","
                + this.m_NatureAngleBottomHeight.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SkinProjectLayerCutting::"
                + this.m_ProjectionAngleLeftWidth.ToString() + ","
                + this.m_ProjectionAngleTopHeight.ToString() + ","
                + this.m_ProjectionAngleRightWidth.ToString() + ","
                + this.m_ProjectionAngleBottomHeight.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SkinAlphaLayerCutting::"
                + this.m_AlphaCutting.ToString() + ","
               + this.m_AlphaCutting.ToString() + ","
              + this.m_AlphaCutting.ToString() + ","
              + this.m_AlphaCutting.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("MinimumSize::" + this.m_FormMinimumWidth.ToString() +
                "," + this.m_FormMinimumHeight.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SkinIconOffset::" + this.m_LogoLeft.ToString() + "," +
                this.m_LogoTop.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("SkinTextOffset::" + this.m_TitleLeft.ToString() + "," +
                this.m_TitleTop.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("MenuIconOffset::" + this.m_MenuIconLeft.ToString() + "," +
                this.m_MenuIconTop.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("MenuIconSize::" + this.m_MenuIconWidth.ToString() + "," +
                this.m_MenuIconHeight.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("MenuNormalFont::" + this.m_MenuNormalFontFamily.ToString() + "," +
                this.m_MenuNormalFontSize.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("MenuHightlightFont::" + this.m_MenuHightlightFontFamily.ToString() + "," +
               this.m_MenuHightlightFontSize.ToString());
            (this.m_UISkinForm as SkinForm).SkinParameters.Add("MenuNormalColor::" + this.m_MenuNormalFontColor.ToString());
          (this.m_UISkinForm as SkinForm).SkinParameters.Add("MenuHightlightColor::" + this.m_MenuHightlightFontColor.ToString());
            #endregion
            (this.m_UISkinForm as SkinForm).SkinVariableSize = new Size(this.m_ControlButtonRight, this.m_ControlButtonTop);//系统按钮的出现相对于右上角的坐标
            (this.m_UISkinForm as SkinForm).SkinFont = new Font(this.m_FontFamily, this.m_FontSize, this.m_TitleFontStyle, GraphicsUnit.Pixel);


            #region IconImage
            (this.m_UISkinForm as SkinForm).SkinIcon = new List<SkinIcon>();
            // The icon list is rebuilt on every save, and the logo becomes an icon only when one
            // was uploaded. After this, the corner radius is fixed at (2,2,3,3). SkinCutting packs
            // the four skin edge values as left, top, right, bottom ("10,10,10,10" with the
            // defaults). The thumbnail is a clone of DrawSkin's output, tagged with
            // m_SkinThumbnailImageInfo.
            if (this.m_FormLogoImage != null)
            {
                // The Bitmap is turned into an icon through an HICON handle from GetHicon. The Tag
                // is cast directly to ImageInfo.
                Bitmap bitmap = this.m_FormLogoImage as Bitmap;
                (this.m_UISkinForm as SkinForm).SkinIcon.Add(new SkinIcon(Icon.FromHandle(bitmap.GetHicon()), (ImageInfo)this.m_FormLogoImage.Tag));
            }

            #endregion

            (this.m_UISkinForm as SkinForm).SkinCornerRadius = new Rectangle(2, 2, 3, 3);
            (this.m_UISkinForm as SkinForm).SkinCutting = new Rectangle(this.m_SkinAngleLeftWidth, this.m_SkinAngleTopHeight, this.m_SkinAngleRightWidth, this.m_SkinAngleBottomHeight);//窗体四个边的切割值
            (this.m_UISkinForm as SkinForm).SkinThumbnailImage = this.DrawSkin().Clone() as Image;
            (this.m_UISkinForm as SkinForm).SkinThumbnailImage.Tag = this.m_SkinThumbnailImageInfo;


            //逻辑判断，创建窗体
            this.SaveSkin(this.m_ProjectName, typeof(SkinForm), skinName, ref this.m_SkinEditMode, m_UISkinForm,
                FormSkinNameControl);
            // The result is the negation of the inherited IsChanged flag as it stands after the
            // base SaveSkin overload has run. The method therefore reports success only when that
            // flag is false.
            return !IsChanged;

        }
    }
}
