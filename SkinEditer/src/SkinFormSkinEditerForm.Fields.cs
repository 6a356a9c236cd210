/*
 * Declares the skin editor form's controls and its private editing state, and overrides Dispose.
 * The control fields are only declared in this file and are never assigned here. The nested
 * regions only group fields for editor folding and have no effect at run time. The editing state
 * starts empty: the mode is Preview, every ImageInfo and Image reference is null, the flags are
 * false, and the offsets are zero. Dispose releases the components container on the managed path
 * and then always calls the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UIDControls;
using ControlLibrary;

namespace SkinEditer
{
    public partial class SkinFormSkinEditerForm : BaseSkinEditerForm
    {
        #region Components Declaration

        /// <summary>
        /// Container for non-visual components. Dispose releases it only when it is non-null, so a
        /// form that never assigns it still disposes without a null dereference.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region TableLayoutPanel

        /// <summary>
        /// Root layout table. The IconGroupBox region appears twice below: its text boxes and
        /// labels come first, and the group box field itself is declared further down. Moving a
        /// field between regions changes nothing when compiled.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #region PropertyPanel

        private System.Windows.Forms.Panel PropertyPanel;

        #region SkinFormProjectControl

        private SkinProjectControl SkinFormProjectControl;

        #endregion

        #region FormSkinNameControl

        private SkinNameControl FormSkinNameControl;

        #endregion

        #region TextMarginsGroupBox

        /// <summary>
        /// Each coordinate box is paired with a System.Windows.Forms.Label field declared next to
        /// it. The same pattern repeats in the size, icon and menu groups.
        /// </summary>
        private UIDControls.UIDGroupBox TextMarginsGroupBox;
        private UIDControls.UIDTextBox TextLeftTextBox;
        private System.Windows.Forms.Label label10;
        private UIDControls.UIDTextBox TextTopTextBox;
        private System.Windows.Forms.Label label7;

        #endregion

        #region IconGroupBox

        private UIDControls.UIDTextBox IconLeftTextBox;
        private System.Windows.Forms.Label label8;
        private UIDControls.UIDTextBox IconTopTextBox;
        private System.Windows.Forms.Label label9;

        #endregion

        #region SizeGroupBox

        private UIDControls.UIDGroupBox SizeGroupBox;
        private UIDTextBox HeightTextBox;
        private System.Windows.Forms.Label label3;
        private UIDTextBox WidthTextBox;
        private System.Windows.Forms.Label label2;

        #endregion

        #region SkinTabControl

        /// <summary>
        /// Five TabPage fields are declared in this file, spread across different regions rather
        /// than kept next to this tab control.
        /// </summary>
        private UIDControls.UIDTabControl SkinTabControl;
        private TabPage AllTabPage;
        private TableLayoutPanel AllTableLayoutPanel;

        #region SkinDescriptionGroupBox

        private System.Windows.Forms.Panel SkinDescriptionPanel;

        #endregion

        #region UploadProjectionButton

        private UIDControls.UIDButton UploadProjectionButton;

        #endregion
		
        private System.Windows.Forms.TabPage LogoTabPage;
        private System.Windows.Forms.TabPage TitleTabPage;

        #region TitlePictureBox

        private System.Windows.Forms.PictureBox TitlePictureBox;

        #endregion

        private System.Windows.Forms.TabPage ControlBoxTabPage;

        #region SkinEditerControl

        private SkinEditerControl skinEditerControl1;

        #endregion

        #region IconGroupBox

        private UIDControls.UIDGroupBox IconGroupBox;

        #endregion

        #region UploadNatureButton

        private UIDControls.UIDButton UploadNatureButton;

        #endregion
        
        #region UploadSkinButton

        private UIDControls.UIDButton UploadSkinButton;

        #endregion

        #region LogoTableLayoutPanel

        private System.Windows.Forms.TableLayoutPanel LogoTableLayoutPanel;

        #region UploadLogoPanel

        private System.Windows.Forms.Panel UploadLogoPanel;

        #region UploadLogoButton

        private UIDControls.UIDButton UploadLogoButton;

        #endregion

        #region Label

        private System.Windows.Forms.Label label1;

        #endregion

        #endregion

        #endregion

        #region ControlBoxTableLayoutPanel

        private System.Windows.Forms.TableLayoutPanel ControlBoxTableLayoutPanel;

        #region UploadControlBoxpanel

        private System.Windows.Forms.Panel UploadControlBoxpanel;

        #region UploadControlBoxButton

        private UIDControls.UIDButton UploadControlBoxButton;

        #endregion

        #endregion

        #endregion

        #region ControlBoxPictureBox

        private System.Windows.Forms.PictureBox ControlBoxPictureBox;

        #endregion

        #region LogoPanel

        private System.Windows.Forms.Panel LogoPanel;

        #region FormLogoPictureBox

        private System.Windows.Forms.PictureBox FormLogoPictureBox;

        #endregion

        #endregion

        #region IconPictureBox

        private System.Windows.Forms.PictureBox IconPictureBox;

        #endregion

        #region ControlButtonsGroupBox

        private UIDControls.UIDGroupBox ControlButtonsGroupBox;

        #endregion

        #region FormSkinPanel

        private System.Windows.Forms.Panel FormSkinPanel;
        private System.Windows.Forms.PictureBox FormSkinPictureBox;

        #region SkinBottomLine

        private ControlLibrary.UILine SkinBottomLine;

        #endregion

        #region SkinTopLine

        private ControlLibrary.UILine SkinTopLine;

        #endregion

        #region SkinRightLine

        private ControlLibrary.UILine SkinRightLine;

        #endregion

        #region SkinLeftLine

        private ControlLibrary.UILine SkinLeftLine;

        #endregion

        #endregion

        #region ControlButtonsTypeComboBox

        /// <summary>
        /// This region holds one combo box and eight UIDTextBox fields. It stays open over the menu
        /// tab fields and the loose fields after them, closing only after the last field before the
        /// private state.
        /// </summary>
        private UIDControls.UIDComboBox ControlButtonsTypeComboBox;
        private System.Windows.Forms.Label label4;
        private UIDControls.UIDTextBox FeedBackButtonTextBox;
        private System.Windows.Forms.Label label5;
        private UIDControls.UIDTextBox ButtonHeightTextBox;
        private System.Windows.Forms.Label label6;
        private UIDControls.UIDTextBox CloseButtonTextBox;
        private UIDControls.UIDTextBox MaxButtonTextBox;
        private UIDControls.UIDTextBox MinButtonTextBox;
        private UIDControls.UIDTextBox MenuButtonTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private UIDControls.UIDTextBox ButtonRightTextBox;
        private UIDControls.UIDTextBox ButtonTopTextBox;
        private System.Windows.Forms.TabPage MenuTabPage;

        #region tableLayoutPanel2

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        #region UploadMenuBackgroudButton

        private UIDControls.UIDButton UploadMenuBackgroudButton;

        #endregion

        #region MenuImagePictureBox

        private System.Windows.Forms.PictureBox MenuImagePictureBox;

        #endregion

        #region panel1

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private UIDControls.UIDButton UploadMenuIconButton;
        private System.Windows.Forms.Label label17;
        private UIDControls.UIDButton UploadChildrenMenuIconButton;
        private System.Windows.Forms.Label label16;
        private UIDControls.UIDButton UploadMenuSelectedIconButton;
        private System.Windows.Forms.Label label15;
        private UIDControls.UIDButton UploadMenuHightlightButton;

        #endregion

        #endregion

        #region MenuGroupBox

        private UIDControls.UIDGroupBox MenuGroupBox;
        private System.Windows.Forms.Label HightlightColorLabel;
        private System.Windows.Forms.Label label18;
        private UIDControls.UIDComboBox HightlightFontSizeComboBox;
        private UIDControls.UIDComboBox HightlightFontFamilyComboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label NormalColorLabel;
        private System.Windows.Forms.Label label21;
        private UIDControls.UIDComboBox NormalFontSizeComboBox;
        private UIDControls.UIDComboBox NormalFontFamilyComboBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private UIDTextBox MenuIconTopTextBox;
        private System.Windows.Forms.Label label25;
        private UIDTextBox MenuIconLeftTextBox;
        private System.Windows.Forms.Label label26;

        #endregion
        private UIDTextBox IconHeightTextBox;
        private System.Windows.Forms.Label label27;
        private UIDTextBox IconWidthTextBox;
        /// <summary>
        /// Four UIDRadioButton fields are declared together here. SkinEditMode is the type of
        /// m_SkinEditMode below.
        /// </summary>
        private UIDRadioButton NatureRadioButton;
        private UIDRadioButton SkinRadioButton;
        private UIDRadioButton ProjectionRadioButton;
        private UIDRadioButton PreviewRadioButton;
        private UIDButton UploadAlphaImageButton;
        private UIDCheckBox AlphaCheckBox;
        private UIDTextBox AlphaCuttingTextBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label TipColorLabel;
        private System.Windows.Forms.Label label29;
        private UIDComboBox TextFontSizeComboBox;
        private UIDComboBox TextFontFamilyComboBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private UIDTextBox TipTextBox;
        /// <summary>
        /// These delete labels are plain Label fields rather than UID controls.
        /// </summary>
        private Label DelAlphaLabel;
        private Label DelNatureLabel;
        private Label DelSkinLabel;
        private Label DelProjectionLabel;
        private Label DelLogoLabel;
        /// <summary>
        /// Three UIDCheckableLabel fields are declared here. Style flags combine in
        /// m_TitleFontStyle, which is a FontStyle value.
        /// </summary>
        private UIDCheckableLabel underlineLabel;
        private UIDCheckableLabel italicLabel;
        private UIDCheckableLabel blodLabel;

        #endregion

        #endregion

        #endregion

        #endregion

        #region Private Fileds
        /// <summary>
        /// Initialized to false at the declaration, so every new form instance starts with this
        /// flag cleared.
        /// </summary>
        private bool m_IsLoaded = false;

        /// <summary>
        /// These three mouse-down flags all start false, so no pressed state is recorded when the
        /// form is created.
        /// </summary>
        private bool m_IsLogoMouseDown = false;

        private bool m_IsHLineMouseDown = false;

        private bool m_IsVLineMouseDown = false;

        /// <summary>
        /// The edit mode starts at SkinEditMode.Preview.
        /// </summary>
        private SkinEditMode m_SkinEditMode = SkinEditMode.Preview;

        /// <summary>
        /// ImageInfo references start null, and code that reads them must allow for that. Most have
        /// an Image field of similar name below, but m_SkinThumbnailImageInfo has no matching Image
        /// field in this class.
        /// </summary>
        private ImageInfo m_SkinImageInfo = null;
        private ImageInfo m_ProjectionImageInfo = null;
        private ImageInfo m_NatureImageInfo = null;
        private ImageInfo m_AlphaImageInfo = null;

        private ImageInfo m_ControlButtonsImageInfo = null;
        private ImageInfo m_MenuBackgroundImageInfo = null;
        private ImageInfo m_MenuHightlightBackgroundImageInfo = null;
        private ImageInfo m_MenuIconBackgroundImageInfo = null;
        private ImageInfo m_MenuSelectedIconImageInfo = null;
        private ImageInfo m_MenuChildrenIconImageInfo = null;
        private ImageInfo m_LogoImageInfo = null;
        private ImageInfo m_SkinThumbnailImageInfo = null;

        /// <summary>
        /// Image references start null as well. The Dispose override here releases only the
        /// components container and does not touch these Image fields.
        /// </summary>
        private Image m_SkinImage = null;
        
        private Image m_ControlButtonsImage = null;
        private Image m_FormLogoImage = null;
        private Image m_ProjectionImage = null;
        private Image m_NatureImage = null;
        private Image m_AlphaImage = null;
        private Image m_MenuBackgroundImage = null;
        private Image m_MenuHightlightBackgroundImage = null;
        private Image m_MenuIconBackgroundImage = null;
        private Image m_MenuSelectedIconImage = null;
        private Image m_MenuChildrenIconImage = null;
        /// <summary>
        /// Starts false, independent of whether m_AlphaImage or m_AlphaImageInfo is later set.
        /// </summary>
        private bool m_UseAlpha = false;

        /// <summary>
        /// Compile-time constant equal to 1. Because it is const, its value is copied into each
        /// place that uses it.
        /// </summary>
        private const int AngleMinimumSize = 1;
        /// <summary>
        /// The menu icon offsets and the control button offsets all start at zero.
        /// </summary>
        private int m_MenuIconTop = 0;
        private int m_MenuIconLeft = 0;

        private int m_ControlButtonTop = 0;
        private int m_ControlButtonRight = 0;

        /// <summary>
        /// FontStyle is a flags enum, so Bold, Italic and Underline can be OR-ed into this value.
        /// Regular is zero, meaning no style bits are set.
        /// </summary>
        private FontStyle m_TitleFontStyle = FontStyle.Regular;
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        private ControlLibrary.UIForm m_UISkinForm;

        /// <summary>
        /// Comma-separated name lists, ordered from most to fewest entries: six, five, four, two
        /// and one. Each shorter list drops names from a longer one but keeps the remaining order,
        /// and every list ends with skinclose. For example, CB_MC keeps skinminimize and skinclose
        /// from CB_MMRC.
        /// </summary>
        private const string CB_FMMMRC = "skinfeedback,skinmenu,skinminimize,skinmaximize,skinrestore,skinclose";
        private const string CB_MMMRC = "skinmenu,skinminimize,skinmaximize,skinrestore,skinclose";
        private const string CB_MMRC = "skinminimize,skinmaximize,skinrestore,skinclose";
        private const string CB_MC = "skinminimize,skinclose";
        private const string CB_C = "skinclose";
        #endregion
        #endregion

        #region Dispose

        #region Dispose(bool disposing)

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true. On the finalizer path
            // (disposing false), other managed objects may already be finalized, so the container
            // is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and comes last, so the base form releases its own resources after
            // this class's container.
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
