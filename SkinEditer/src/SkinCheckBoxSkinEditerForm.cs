/*
 * Edits the skin of a three-state check box: nine state images, a font, a text offset and the
 * project it belongs to. The images live in m_State2Image, keyed by state, and each state is tied
 * to one picture box both ways, so a click or a file drop on a box replaces exactly one state's
 * image. In edit mode the Load handler reads an existing skin through a SkinEngine and fills these
 * fields; in new mode they start empty. Every user edit sets IsChanged and calls RefleshUI, which
 * redraws the preview and recomputes the control size. SaveSkin checks that all fields are filled,
 * copies them into m_UISkinCheckBox and passes it to the base class save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using UIDControls;
using Render.UIDGraphics;
using UISkinEngine;
using System.Drawing.Imaging;

namespace SkinEditer
{
    public partial class SkinCheckBoxSkinEditerForm : BaseSkinEditerForm
    {
        /// <summary>
        /// This is the default horizontal text offset in pixels. The vertical offset is always
        /// written as 0.
        /// </summary>
        const int DEF_TextOffset = 4;

        /// <summary>
        /// Name of the skin being edited; it stays empty in new mode, and Load uses that to tell
        /// whether there is a skin to open.
        /// </summary>
        private string m_SkinName = string.Empty;
        /// <summary>
        /// Horizontal text offset in pixels. Load writes it into the offset box, and the box's
        /// handler writes it back once m_IsLoaded is true.
        /// </summary>
        private int m_TextOffset = DEF_TextOffset;
        /// <summary>
        /// The owning project; SaveSkin refuses to save while it is empty, and it also selects the
        /// skin engine in Load.
        /// </summary>
        private string m_ProjectName = string.Empty;
        private string m_UIName = string.Empty;
        private string m_VisualDesigner = string.Empty;

        /// <summary>
        /// New mode creates the target UICheckBox at once. Init must run after InitializeComponent,
        /// because it puts the picture boxes built there into the maps.
        /// </summary>
        public SkinCheckBoxSkinEditerForm()
        {
            InitializeComponent();
            m_UISkinCheckBox = new UICheckBox();
            m_SkinEditMode = SkinEditMode.New;
            Init();
        }

        /// <summary>
        /// Edit mode only records the names here. The skin itself is read in Load.
        /// </summary>
        public SkinCheckBoxSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            // The components must exist before the project and UI names are pushed into
            // skinProjectControl below, and Init must follow for the same reason as in the
            // new-mode constructor.
            InitializeComponent();
            m_SkinEditMode = SkinEditMode.Edit;
            m_SkinName = skinName;
            m_ProjectName = projectName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;
            skinProjectControl.ProjectName = m_ProjectName;
            skinProjectControl.UIName = m_UIName;
            Init();
        }

        #region 状态图片相关
        /// <summary>
        /// m_State2PixBox and m_PicBox2State must stay exact inverses of each other.
        /// </summary>
        Dictionary<CheckBoxStatus, Image> m_State2Image;
        /// <summary>
        /// Tells which picture box shows each state, so Load can show every state image.
        /// </summary>
        Dictionary<CheckBoxStatus, PictureBox> m_State2PixBox;
        /// <summary>
        /// Tells which state a clicked or dropped-on picture box stands for, so the shared handlers
        /// can update the right entry.
        /// </summary>
        Dictionary<PictureBox, CheckBoxStatus> m_PicBox2State;
        #endregion

        /// <summary>
        /// Stays false until the Load handler has filled the form, and gates
        /// TextBox_Number_TextChanged.
        /// </summary>
        private bool m_IsLoaded = false;
        private SkinEditMode m_SkinEditMode;
        /// <summary>
        /// Stays null in new mode, so a new skin is saved with a thumbnail whose Tag is null.
        /// </summary>
        private ImageInfo m_SkinThumbnailImageInfo;

        /// <summary>
        /// 单选框大小
        /// </summary>
        private int m_RadioWidth;
        private int m_RadioHeight;

        /// <summary>
        /// The object handed to the base save. In edit mode the Load handler replaces it with the
        /// object filled by the skin engine, so values the form does not edit are kept from the
        /// stored skin.
        /// </summary>
        private UICheckBox m_UISkinCheckBox;

        #region 功能函数
        /// <summary>
        /// 保存皮肤
        /// </summary>
        /// <returns></returns>
        override internal bool SaveSkin()
        {

            // The name comes from the name control at save time, not from m_SkinName, so in new
            // mode whatever the user typed is used.
            string skinName = SkinNameControl_SkinName.SkinName;

            string message = string.Empty;
            // All problems are collected before anything is shown, so the user sees every missing
            // item in one message.
            if (!IsUploadAllImages())
            {
                // This is the first check, so it assigns the message; every later check appends.
                message = "请确保所有皮肤图片已上传\n";
            }

            if (string.IsNullOrEmpty(skinName))
            {
                message += "请输入皮肤的名称\n";
            }

            if (string.IsNullOrEmpty(m_ProjectName))
            {
                message += "请选择皮肤所属项目\n";
            }

            if (string.IsNullOrEmpty(skinProjectControl.VisualDesigner))
            {
                message += "请输入视觉设计师的名称";
            }

            if (!string.IsNullOrEmpty(message))
            {
                UIDMessageBox.Show(this, message, "提示", UIDMessageBox.MessageBoxButtons.OK);
                // A failed check returns before anything is written to m_UISkinCheckBox and leaves
                // IsChanged as it was.
                return false;
            }

            // In edit mode this object is created only in Load, so it is created here if it is
            // still absent.
            if (m_UISkinCheckBox == null)
            {
                m_UISkinCheckBox = new UICheckBox();
            }

              m_UISkinCheckBox.SkinName = skinName;
              // CreateImages returns the images held in m_State2Image in CONST_ImagesList order.
              // IsUploadAllImages passed above, so no entry is null.
              m_UISkinCheckBox.SkinBackgroundImage = CreateImages();
              // With GraphicsUnit.Pixel, FontSize is taken in pixels, not points.
              m_UISkinCheckBox.SkinFont = new Font(skinNormalTextControl1.FontFamily, skinNormalTextControl1.FontSize, skinNormalTextControl1.FontStyle, GraphicsUnit.Pixel);
              m_UISkinCheckBox.SkinTextOffset = new System.Drawing.Size(m_TextOffset, 0);
              // m_RadioWidth and m_RadioHeight hold the size that RefleshUI last computed from all
              // state images, or the stored size if RefleshUI has not recomputed it.
              m_UISkinCheckBox.SkinVariableSize = new Size(m_RadioWidth, m_RadioHeight);
              // UseSkin is turned on at every save, whatever value the loaded skin had.
              m_UISkinCheckBox.UseSkin = true;
              // The thumbnail is a clone, so setting its Tag on the next line does not touch the
              // image held by the dictionary and the picture box.
              m_UISkinCheckBox.SkinThumbnailImage = (Image)m_State2Image[CheckBoxStatus.CheckedNmlStatus].Clone();
              m_UISkinCheckBox.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;
              // A new list replaces any parameters the loaded skin had, so after a save the offset
              // entry is the only one.
              m_UISkinCheckBox.SkinParameters = new List<string>();
              // The offset is also stored as text, for example "SkinTextOffset::4,0" for an offset
              // of 4.
              m_UISkinCheckBox.SkinParameters.Add(string.Format("SkinTextOffset::{0},{1}",
                  m_UISkinCheckBox.SkinTextOffset.Width,
                  m_UISkinCheckBox.SkinTextOffset.Height));

            // The edit mode is passed by ref, so the base save may change m_SkinEditMode.
            SaveSkin(m_ProjectName,
                     typeof(SkinCheckBox),
                     skinName,
                     ref m_SkinEditMode,m_UISkinCheckBox,SkinNameControl_SkinName);

            // The result reflects IsChanged as it stands after the base save.
            return !IsChanged;
        }
        #endregion

        #region 控件事件处理函数
        #region 皮肤基础功能
        /// <summary>
        /// In edit mode the skin is rebuilt from the project's engine and every field is filled
        /// before m_IsLoaded is set; in new mode only the defaults are written. Either way, unless
        /// the form closes early, IsChanged ends false and the preview is refreshed once.
        /// </summary>
        private void SkinCheckBoxSkinEditerForm_Load(object sender, EventArgs e)
        {
            // Load reads the project fields back from the control, so the values the constructor
            // pushed into it are the ones used.
            m_ProjectName = skinProjectControl.ProjectName;
            m_UIName = skinProjectControl.UIName;
            m_VisualDesigner = skinProjectControl.VisualDesigner;
            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(m_SkinName))
                {
                    // An engine already loaded for the project is reused; otherwise the project is
                    // loaded into a new engine.
                    SkinEngine skinEngine = memuCommand.SkinEngineCollection[m_ProjectName];
                    if (skinEngine == null)
                    {
                        skinEngine = new SkinEngine();
                        skinEngine.Load(m_ProjectName);
                    }

                    m_UISkinCheckBox = new UICheckBox();
                    // SetSkin fills m_UISkinCheckBox with the stored skin, and the fields read
                    // below all come from it.
                    skinEngine.SetSkin(m_UISkinCheckBox, typeof(SkinCheckBox), m_SkinName);

                    List<Image> skinBGImgs = m_UISkinCheckBox.SkinBackgroundImage;
                    if (skinBGImgs != null)
                    {
                        // A list with one image per state is mapped by index, so CONST_ImagesList
                        // order decides which picture lands on which state. CreateImages writes in
                        // that same order, so a load followed by a save keeps every state on its
                        // own image.
                        if (skinBGImgs.Count == SkinCheckBox.CONST_ImagesList.Count)
                        {
                            for (int i = 0; i < skinBGImgs.Count; i++)
                            {
                                // Each state takes the list's image object itself, so the picture
                                // box, the preview and a later save all share it.
                                m_State2Image[SkinCheckBox.CONST_ImagesList[i]] = skinBGImgs[i];
                            }
                        }
                        else if (skinBGImgs.Count == 1)
                        {
                            Image img = skinBGImgs[0];
                            if (img != null)
                            {
                                Bitmap bmp = img as Bitmap;
                                if (bmp != null)
                                {
                                    // The single strip is cut into equal horizontal bands, one per
                                    // state, top to bottom in CONST_ImagesList order. With nine
                                    // states, a 16×144 strip gives 16-pixel bands, and band i
                                    // starts at y = 16 × i. Integer division drops leftover rows:
                                    // a 16×145 strip still gives 16-pixel bands and leaves the
                                    // last row unused.
                                    int height = img.Height / SkinCheckBox.CONST_ImagesList.Count;
                                    for (int i = 0; i < SkinCheckBox.CONST_ImagesList.Count; i++)
                                    {
                                        // Each band is copied out with the strip's pixel format,
                                        // so the state images do not depend on the strip.
                                        m_State2Image[SkinCheckBox.CONST_ImagesList[i]] = bmp.Clone(
                                                                                                    new Rectangle(
                                                                                                                    0,
                                                                                                                    height * i,
                                                                                                                    img.Width,
                                                                                                                    height
                                                                                                                  ),
                                                                                                                    img.PixelFormat
                                                                                                    );
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Any count other than one per state or a single strip throws out of
                            // the Load handler.
                            throw new Exception("CheckBox的状态图数量不对");
                        }

                    }
                    // If no background list came back, or the single strip was not a Bitmap, every
                    // state is still null here. The boxes then show nothing, the preview stays
                    // hidden and saving is refused until all nine images are uploaded.
                    for (int i = 0; i < SkinCheckBox.CONST_ImagesList.Count; i++)
                    {
                        m_State2PixBox[SkinCheckBox.CONST_ImagesList[i]].Image = m_State2Image[SkinCheckBox.CONST_ImagesList[i]];
                    }
                    SkinNameControl_SkinName.SkinName = m_SkinName;

                    // 字体控件在 IsLoaded 之前不接受赋值
                    skinNormalTextControl1.IsLoaded = true;
                    // With no stored font, the font control keeps the values it was created with.
                    if (m_UISkinCheckBox.SkinFont != null)
                    {
                        skinNormalTextControl1.FontFamily = m_UISkinCheckBox.SkinFont.FontFamily.Name;
                        skinNormalTextControl1.FontSize = m_UISkinCheckBox.SkinFont.Size;
                        skinNormalTextControl1.FontStyle = m_UISkinCheckBox.SkinFont.Style;
                    }

                    // The caption comes from the stored skin's Text. If that is empty, the
                    // "CheckBox" default below fills it.
                    skinNormalTextControl1.NormalText = m_UISkinCheckBox.Text;

                    Size size = m_UISkinCheckBox.SkinVariableSize;
                    // The stored size is kept as is until RefleshUI, which runs at the end of
                    // Load, recomputes it from the images.
                    m_RadioWidth = m_UISkinCheckBox.SkinVariableSize.Width;
                    m_RadioHeight = m_UISkinCheckBox.SkinVariableSize.Height;

                    Size textOffset = m_UISkinCheckBox.SkinTextOffset;
                    // Only the width is read back; SaveSkin always writes 0 for the vertical part.
                    m_TextOffset = m_UISkinCheckBox.SkinTextOffset.Width;

                    // The thumbnail's ImageInfo is kept so SaveSkin can attach it to the new
                    // thumbnail.
                    m_SkinThumbnailImageInfo = m_UISkinCheckBox.SkinThumbnailImage.Tag != null ?
                    (ImageInfo)m_UISkinCheckBox.SkinThumbnailImage.Tag : null;

                    // The skin name is locked in edit mode, so the edited skin keeps its name.
                    SkinNameControl_SkinName.Enabled = false;
                }
                else
                {
                    // Edit mode with no skin name closes the form before any field is set up.
                    UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    // Close is followed by return, so none of the fields below are touched for a
                    // form that is going away.
                    this.Close();
                    return;
                }
            }
            // The font control must accept values before the caption default below is written, in
            // new mode as well.
            skinNormalTextControl1.IsLoaded = true;
            // In new mode this replaces the box's starting text "5" with the default 4. m_IsLoaded
            // is still false, so the TextChanged this raises is ignored.
            textBox_TextOffset.Text = m_TextOffset.ToString();
            if (string.IsNullOrEmpty(skinNormalTextControl1.NormalText)) skinNormalTextControl1.NormalText = "CheckBox";

            // Reset after all fields are filled. skinNormalTextControl1_ValueChanged has no
            // m_IsLoaded check, so any change event raised while Load filled the font control
            // would otherwise leave the form marked as changed.
            IsChanged = false;
            m_IsLoaded = true;


            RefleshUI();
        }

        private void TextBox_Number_TextChanged(object sender, EventArgs e)
        {
            // Events that fire while the designer builds the form or while Load fills it are
            // ignored until m_IsLoaded is set.
            if (m_IsLoaded)
            {
                IsChanged = true;

                // maxWidth holds what Utils.GetTextBoxTextValue returns for the sender's text. For
                // the offset box it becomes m_TextOffset, so typing 6 gives the preview a text
                // offset of 6,0.
                int maxWidth = Utils.GetTextBoxTextValue(sender);

                string tag = (sender as TextBox).Tag.ToString();
                // The handler picks the field by the sender's Tag, and only "TextOffset" is
                // handled. Other text boxes wired here only refresh the preview.
                if (tag == "TextOffset")
                {
                    m_TextOffset = maxWidth;
                }
                RefleshUI();
            }
        }

        /// <summary>
        /// Any change to the font, size, style or caption marks the form changed and redraws the
        /// preview with the new values.
        /// </summary>
        private void skinNormalTextControl1_ValueChanged(object sender, System.EventArgs e)
        {
            IsChanged = true;
            RefleshUI();
        }

        /// <summary>
        /// Only the cached project name and designer are updated; the preview does not use them, so
        /// nothing is redrawn.
        /// </summary>
        private void SkinButtonProjectControl_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
            this.m_ProjectName = skinProjectControl.ProjectName;
            this.m_VisualDesigner = skinProjectControl.VisualDesigner;
        }
        #endregion

        #region 皮肤调整功能
        /// <summary>
        /// A null from the upload helper leaves the state map, the box and IsChanged untouched.
        /// </summary>
        private void PicBox_Click(object sender, EventArgs e)
        {

            Image img = Utils.UploadPicture();
            if (img != null)
            {
                IsChanged = true;
                PictureBox pixBox = sender as PictureBox;
                // The reverse map gives the state this box stands for; the picture box and the map
                // then hold the same image object.
                m_State2Image[m_PicBox2State[pixBox]] = img;
                pixBox.Image = img;
                RefleshUI();
            }

        }

        /// <summary>
        /// Works like PicBox_Click, but the image comes from a file dropped on the box.
        /// </summary>
        private void pictureBox_DragDrop(object sender, DragEventArgs e)
        {
            object obj = e.Data.GetData(DataFormats.FileDrop);
            if (obj != null)
            {
                // FileDrop data is an array of paths, and only the first dropped file is used.
                string[] infos = (string[])obj;
                if (infos.Length > 0)
                {
                    Image img = null;
                    try
                    {
                        img = ImageHelper.GetImageFromFile(infos[0]);
                        // The tag keeps only the file name, so "D:\img\on.png" becomes "on.png".
                        img.Tag = new ImageInfo(System.IO.Path.GetFileName(infos[0]));
                    }
                    catch (Exception)
                    {
                        // If the file cannot be read, img stays null and no state changes.
                        MessageBox.Show("请使用合法的图像文件!");
                    }

                    if (img != null)
                    {
                        IsChanged = true;
                        PictureBox pixBox = sender as PictureBox;
                        // The same image object is held by the state map and by the picture box.
                        m_State2Image[m_PicBox2State[pixBox]] = img;
                        pixBox.Image = img;
                        RefleshUI();


                    }
                }
            }
        }

        /// <summary>
        /// The file is opened on every DragOver to decide the cursor. A readable image gives Link
        /// and a thrown exception gives None.
        /// </summary>
        private void pictureBox_DragOver(object sender, DragEventArgs e)
        {
            // A drag that carries no files, or an empty file list, leaves the effect as the event
            // supplied it; so does a helper that returns null without throwing.
            object obj = e.Data.GetData(DataFormats.FileDrop);
            if (obj != null)
            {
                string[] infos = (string[])obj;
                if (infos.Length > 0)
                {
                    Image img = null;
                    try
                    {
                        img = ImageHelper.GetImageFromFile(infos[0]);
                        if (img != null)
                        {
                            e.Effect = DragDropEffects.Link;
                        }
                    }
                    catch (Exception)
                    {
                        e.Effect = DragDropEffects.None;
                    }

                }
            }
        }

        /// <summary>
        /// Both preview radio buttons use this handler, so switching between them re-runs RefleshUI
        /// and applies enableRB.Checked to the sample.
        /// </summary>
        private void isEnableCB_CheckedChanged(object sender, EventArgs e)
        {
            RefleshUI();
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// Builds the three state maps and turns on drop support for the nine picture boxes. The
        /// two picture-box maps list the same nine pairs in opposite directions.
        /// </summary>
        private void Init()
        {
            // Every state starts as null, and IsUploadAllImages treats null as not yet uploaded.
            // All three maps must cover every entry of CONST_ImagesList, or the indexers throw
            // KeyNotFoundException.
            m_State2Image = new Dictionary<CheckBoxStatus, Image>(SkinCheckBox.CONST_ImagesList.Count);
            // The order of entries here does not matter; every lookup goes by key, and
            // CONST_ImagesList alone decides the order of the saved list.
            m_State2Image.Add(CheckBoxStatus.UncheckedNmlStatus, null);
            m_State2Image.Add(CheckBoxStatus.UncheckedHotStatus, null);
            m_State2Image.Add(CheckBoxStatus.UncheckedDisableStatus, null);
            m_State2Image.Add(CheckBoxStatus.MixNmlStatus, null);
            m_State2Image.Add(CheckBoxStatus.MixHotStatus, null);
            m_State2Image.Add(CheckBoxStatus.MixDisableStatus, null);
            m_State2Image.Add(CheckBoxStatus.CheckedNmlStatus, null);
            m_State2Image.Add(CheckBoxStatus.CheckedHotStatus, null);
            m_State2Image.Add(CheckBoxStatus.CheckedDisableStatus, null);

            m_State2PixBox = new Dictionary<CheckBoxStatus, PictureBox>(SkinCheckBox.CONST_ImagesList.Count);
            m_State2PixBox.Add(CheckBoxStatus.UncheckedNmlStatus, uncheckNmlPicBox);
            m_State2PixBox.Add(CheckBoxStatus.UncheckedHotStatus, uncheckHotPicBox);
            m_State2PixBox.Add(CheckBoxStatus.UncheckedDisableStatus, uncheckDisablePicBox);
            m_State2PixBox.Add(CheckBoxStatus.CheckedNmlStatus, checkedNmlPicBox);
            m_State2PixBox.Add(CheckBoxStatus.CheckedHotStatus, checkedHotPicBox);
            m_State2PixBox.Add(CheckBoxStatus.CheckedDisableStatus, checkedDisablePicBox);
            m_State2PixBox.Add(CheckBoxStatus.MixNmlStatus, mixNmlPicBox);
            m_State2PixBox.Add(CheckBoxStatus.MixHotStatus, mixHotPicBox);
            m_State2PixBox.Add(CheckBoxStatus.MixDisableStatus, mixDisablePicBox);

            m_PicBox2State = new Dictionary<PictureBox, CheckBoxStatus>(SkinCheckBox.CONST_ImagesList.Count);
            m_PicBox2State.Add(uncheckNmlPicBox, CheckBoxStatus.UncheckedNmlStatus);
            m_PicBox2State.Add(uncheckHotPicBox, CheckBoxStatus.UncheckedHotStatus);
            m_PicBox2State.Add(uncheckDisablePicBox, CheckBoxStatus.UncheckedDisableStatus);
            m_PicBox2State.Add(checkedNmlPicBox, CheckBoxStatus.CheckedNmlStatus);
            m_PicBox2State.Add(checkedHotPicBox, CheckBoxStatus.CheckedHotStatus);
            m_PicBox2State.Add(checkedDisablePicBox, CheckBoxStatus.CheckedDisableStatus);
            m_PicBox2State.Add(mixNmlPicBox, CheckBoxStatus.MixNmlStatus);
            m_PicBox2State.Add(mixHotPicBox, CheckBoxStatus.MixHotStatus);
            m_PicBox2State.Add(mixDisablePicBox, CheckBoxStatus.MixDisableStatus);

            // Without AllowDrop, the picture boxes never raise DragOver or DragDrop.
            for (int i = 0; i < SkinCheckBox.CONST_ImagesList.Count; i++)
            {
                // Each state's box is reached through m_State2PixBox, so all nine boxes accept
                // drops.
                m_State2PixBox[SkinCheckBox.CONST_ImagesList[i]].AllowDrop = true;
            }
        }

        /// <summary>
        /// Returns false at the first state whose image is null, in CONST_ImagesList order; it
        /// returns true only when all of them are set.
        /// </summary>
        private bool IsUploadAllImages()
        {
            for (int i = 0; i < SkinCheckBox.CONST_ImagesList.Count; i++)
            {
                if (m_State2Image[SkinCheckBox.CONST_ImagesList[i]] == null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the preview from the current state images and font settings, and stores the
        /// computed control size in m_RadioWidth and m_RadioHeight for SaveSkin.
        /// </summary>
        private void RefleshUI()
        {
            // Until every state has an image, the sample is hidden and the enable and disable
            // switches are off.
            bool isUploadAllImgs = IsUploadAllImages();
            // While any image is missing, the sample keeps its previous font, text and images; it
            // is only hidden.
            if (isUploadAllImgs)
            {
                // 预览部分刷新
                sampleCheckBox1.Font = new Font(skinNormalTextControl1.FontFamily, skinNormalTextControl1.FontSize, skinNormalTextControl1.FontStyle, GraphicsUnit.Pixel);
                sampleCheckBox1.Text = skinNormalTextControl1.NormalText;
                sampleCheckBox1.SkinTextOffset = new Size(m_TextOffset, 0);

                // The sample gets the same image objects the state map holds, in save order, so
                // the preview shows what SaveSkin would write.
                sampleCheckBox1.SkinBackgroundImage = CreateImages();
                int rw = 0;
                int rh = 0;
                // The preview size is the largest width and the largest height over all state
                // images, taken separately. For example, images of 16×16 and 18×14 give 18×16.
                // Every state is non-null here, because this runs only after IsUploadAllImages
                // passes.
                for (int i = 0; i < SkinCheckBox.CONST_ImagesList.Count; i++)
                {
                    Image img = m_State2Image[SkinCheckBox.CONST_ImagesList[i]];
                    if (img.Width > rw)
                    {
                        rw = img.Width;
                    }
                    if (img.Height > rh)
                    {
                        rh = img.Height;
                    }
                }
                // Storing the size here lets SaveSkin reuse it without scanning the images again;
                // a state image replaced by a larger one enlarges the next save.
                m_RadioWidth = rw;
                m_RadioHeight = rh;
                Size radioSize = new Size(rw, rh);
                sampleCheckBox1.SkinVariableSize = radioSize;
            }

            // 用于预览部分开关
            enableRB.Enabled = isUploadAllImgs;
            disableRB.Enabled = isUploadAllImgs;

            sampleCheckBox1.Visible = isUploadAllImgs;
            // The sample's enabled state follows enableRB, so the disabled images can be
            // previewed.
            sampleCheckBox1.Enabled = enableRB.Checked;

        }

        /// <summary>
        /// The list follows CONST_ImagesList order, the same order Load reads back.
        /// </summary>
        private List<Image> CreateImages()
        {
            // Entries are copied as they are, nulls included; both callers first make sure that no
            // state is missing.
            List<Image> imgs = new List<Image>(SkinCheckBox.CONST_ImagesList.Count);
            for (int i = 0; i < SkinCheckBox.CONST_ImagesList.Count; i++)
            {
                imgs.Add(m_State2Image[SkinCheckBox.CONST_ImagesList[i]]);
            }
            return imgs;
        }
        #endregion

        #endregion

        /// <summary>
        /// Disposes the component container when it exists and then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Holds components that Dispose releases; Dispose checks it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private SkinNameControl SkinNameControl_SkinName;
        private SkinProjectControl skinProjectControl;
        private System.Windows.Forms.Panel panel1;
        private SkinEditerControl skinEditerControl1;
        private UIDControls.UIDTextBox textBox_TextOffset;
        private UIDGroupBox SizeGroupBox;
        private SkinNormalTextControl skinNormalTextControl1;
        private Label label18;
        private Label label19;
        private Label label21;
        private PictureBox checkedHotPicBox;
        private PictureBox uncheckHotPicBox;
        private PictureBox uncheckNmlPicBox;
        private Label label20;
        private Label label22;
        private PictureBox uncheckDisablePicBox;
        private PictureBox checkedNmlPicBox;
        private PictureBox checkedDisablePicBox;
        private Label label23;
        private SkinCheckBox sampleCheckBox1;
        private Label label1;
        private Label label4;
        private PictureBox mixHotPicBox;
        private PictureBox mixNmlPicBox;
        private PictureBox mixDisablePicBox;
        private Label label5;
        private Label label2;
        private UIDRadioButton disableRB;
        private UIDRadioButton enableRB;

        /// <summary>
        /// Builds the form's controls and wires the events. The nine picture boxes share the Click,
        /// DragDrop and DragOver handlers, the offset box is tagged "TextOffset" for
        /// TextBox_Number_TextChanged, and both preview radio buttons share one CheckedChanged
        /// handler. Everything set here runs before Init and before the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label24;
            UIDControls.UIDGroupBox uidGroupBox1;
            UIDControls.UIDGroupBox UIDGroupBox2;
            UIDControls.UIDGroupBox uidGroupBox2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinCheckBoxSkinEditerForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.SizeGroupBox = new UIDControls.UIDGroupBox();
            this.SkinNameControl_SkinName = new SkinEditer.SkinNameControl();
            this.textBox_TextOffset = new UIDControls.UIDTextBox();
            this.skinProjectControl = new SkinEditer.SkinProjectControl();
            this.skinEditerControl1 = new SkinEditer.SkinEditerControl();
            this.skinNormalTextControl1 = new SkinEditer.SkinNormalTextControl();
            this.label18 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.checkedHotPicBox = new System.Windows.Forms.PictureBox();
            this.uncheckHotPicBox = new System.Windows.Forms.PictureBox();
            this.uncheckNmlPicBox = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.uncheckDisablePicBox = new System.Windows.Forms.PictureBox();
            this.checkedNmlPicBox = new System.Windows.Forms.PictureBox();
            this.checkedDisablePicBox = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            uidGroupBox1 = new UIDControls.UIDGroupBox();
            this.sampleCheckBox1 = new ControlLibrary.SkinCheckBox();
            UIDGroupBox2 = new UIDControls.UIDGroupBox();
            this.enableRB = new UIDControls.UIDRadioButton();
            this.disableRB = new UIDControls.UIDRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            uidGroupBox2 = new UIDControls.UIDGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mixHotPicBox = new System.Windows.Forms.PictureBox();
            this.mixNmlPicBox = new System.Windows.Forms.PictureBox();
            this.mixDisablePicBox = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            uidGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedHotPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckHotPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckNmlPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckDisablePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedNmlPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedDisablePicBox)).BeginInit();
            uidGroupBox1.SuspendLayout();
            UIDGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mixHotPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mixNmlPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mixDisablePicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(UIDGroupBox2);
            this.panel1.Controls.Add(uidGroupBox1);
            this.panel1.Controls.Add(uidGroupBox2);
            this.panel1.Controls.Add(this.skinNormalTextControl1);
            this.panel1.Controls.Add(this.skinProjectControl);
            this.panel1.Controls.Add(this.SizeGroupBox);
            this.panel1.Controls.Add(this.SkinNameControl_SkinName);
            this.panel1.Location = new System.Drawing.Point(6, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 455);
            this.panel1.TabIndex = 2;
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SizeGroupBox.Controls.Add(this.textBox_TextOffset);
            this.SizeGroupBox.Controls.Add(label9);
            this.SizeGroupBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.SizeGroupBox.Location = new System.Drawing.Point(630, 65);
            this.SizeGroupBox.Name = "SizeGroupBox";
            this.SizeGroupBox.Size = new System.Drawing.Size(256, 98);
            this.SizeGroupBox.TabIndex = 5;
            this.SizeGroupBox.TabStop = false;
            this.SizeGroupBox.Text = "按钮设置";
            // 
            // SkinNameControl_SkinName
            // 
            this.SkinNameControl_SkinName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SkinNameControl_SkinName.Location = new System.Drawing.Point(623, 3);
            this.SkinNameControl_SkinName.Name = "SkinNameControl_SkinName";
            this.SkinNameControl_SkinName.Size = new System.Drawing.Size(272, 56);
            this.SkinNameControl_SkinName.SkinName = "";
            this.SkinNameControl_SkinName.TabIndex = 1;
            // 
            // textBox_TextOffset
            // 
            this.textBox_TextOffset.BackColor = System.Drawing.Color.White;
            this.textBox_TextOffset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_TextOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.textBox_TextOffset.ForeColor = System.Drawing.Color.Black;
            this.textBox_TextOffset.IsNumberOnly = false;
            this.textBox_TextOffset.Location = new System.Drawing.Point(84, 55);
            this.textBox_TextOffset.Name = "textBox_TextOffset";
            this.textBox_TextOffset.Size = new System.Drawing.Size(148, 21);
            this.textBox_TextOffset.SkinImage = ((System.Drawing.Image)(resources.GetObject("textBox_TextOffset.SkinImage")));
            this.textBox_TextOffset.TabIndex = 9;
            this.textBox_TextOffset.Tag = "TextOffset";
            this.textBox_TextOffset.Text = "5";
            this.textBox_TextOffset.Watermark = null;
            this.textBox_TextOffset.TextChanged += new System.EventHandler(this.TextBox_Number_TextChanged);
            // 
            // skinProjectControl
            // 
            this.skinProjectControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinProjectControl.Location = new System.Drawing.Point(630, 327);
            this.skinProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.Name = "skinProjectControl";
            this.skinProjectControl.ProjectName = "";
            this.skinProjectControl.Size = new System.Drawing.Size(279, 127);
            this.skinProjectControl.TabIndex = 0;
            this.skinProjectControl.UIName = "";
            this.skinProjectControl.VisualDesigner = "jdoe";
            this.skinProjectControl.ValueChanged += new System.EventHandler(this.SkinButtonProjectControl_ValueChanged);
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinEditerControl1.BackColor = System.Drawing.Color.Transparent;
            this.skinEditerControl1.Location = new System.Drawing.Point(634, 488);
            this.skinEditerControl1.MaximumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.MinimumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.TabIndex = 4;
            // 
            // skinNormalTextControl1
            // 
            this.skinNormalTextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinNormalTextControl1.FontFamily = "Tahoma";
            this.skinNormalTextControl1.FontSize = 12F;
            this.skinNormalTextControl1.FontStyle = System.Drawing.FontStyle.Regular;
            this.skinNormalTextControl1.IsLoaded = false;
            this.skinNormalTextControl1.Location = new System.Drawing.Point(630, 169);
            this.skinNormalTextControl1.MaximumSize = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl1.MinimumSize = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl1.Name = "skinNormalTextControl1";
            this.skinNormalTextControl1.NormalText = "";
            this.skinNormalTextControl1.Size = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl1.TabIndex = 6;
            this.skinNormalTextControl1.ValueChanged += new System.EventHandler(this.skinNormalTextControl1_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 17);
            this.label18.TabIndex = 10;
            this.label18.Text = "未选（普通）";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(13, 57);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(68, 17);
            label9.TabIndex = 8;
            label9.Text = "文本偏移：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 172);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 17);
            this.label19.TabIndex = 12;
            this.label19.Text = "已选（普通）";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 254);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 17);
            this.label21.TabIndex = 20;
            this.label21.Text = "已选（禁用）";
            // 
            // checkedHotPicBox
            // 
            this.checkedHotPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedHotPicBox.Location = new System.Drawing.Point(102, 204);
            this.checkedHotPicBox.Name = "checkedHotPicBox";
            this.checkedHotPicBox.Size = new System.Drawing.Size(120, 35);
            this.checkedHotPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkedHotPicBox.TabIndex = 17;
            this.checkedHotPicBox.TabStop = false;
            this.checkedHotPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.checkedHotPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.checkedHotPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // uncheckHotPicBox
            // 
            this.uncheckHotPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uncheckHotPicBox.Location = new System.Drawing.Point(102, 73);
            this.uncheckHotPicBox.Name = "uncheckHotPicBox";
            this.uncheckHotPicBox.Size = new System.Drawing.Size(120, 35);
            this.uncheckHotPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uncheckHotPicBox.TabIndex = 15;
            this.uncheckHotPicBox.TabStop = false;
            this.uncheckHotPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.uncheckHotPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.uncheckHotPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // uncheckNmlPicBox
            // 
            this.uncheckNmlPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uncheckNmlPicBox.Location = new System.Drawing.Point(102, 32);
            this.uncheckNmlPicBox.Name = "uncheckNmlPicBox";
            this.uncheckNmlPicBox.Size = new System.Drawing.Size(120, 35);
            this.uncheckNmlPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uncheckNmlPicBox.TabIndex = 11;
            this.uncheckNmlPicBox.TabStop = false;
            this.uncheckNmlPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.uncheckNmlPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.uncheckNmlPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 82);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 17);
            this.label20.TabIndex = 14;
            this.label20.Text = "未选（焦点）";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 123);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 17);
            this.label22.TabIndex = 18;
            this.label22.Text = "未选（禁用）";
            // 
            // uncheckDisablePicBox
            // 
            this.uncheckDisablePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uncheckDisablePicBox.Location = new System.Drawing.Point(102, 114);
            this.uncheckDisablePicBox.Name = "uncheckDisablePicBox";
            this.uncheckDisablePicBox.Size = new System.Drawing.Size(120, 35);
            this.uncheckDisablePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uncheckDisablePicBox.TabIndex = 19;
            this.uncheckDisablePicBox.TabStop = false;
            this.uncheckDisablePicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.uncheckDisablePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.uncheckDisablePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // checkedNmlPicBox
            // 
            this.checkedNmlPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedNmlPicBox.Location = new System.Drawing.Point(102, 163);
            this.checkedNmlPicBox.Name = "checkedNmlPicBox";
            this.checkedNmlPicBox.Size = new System.Drawing.Size(120, 35);
            this.checkedNmlPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkedNmlPicBox.TabIndex = 13;
            this.checkedNmlPicBox.TabStop = false;
            this.checkedNmlPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.checkedNmlPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.checkedNmlPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // checkedDisablePicBox
            // 
            this.checkedDisablePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedDisablePicBox.Location = new System.Drawing.Point(102, 245);
            this.checkedDisablePicBox.Name = "checkedDisablePicBox";
            this.checkedDisablePicBox.Size = new System.Drawing.Size(120, 35);
            this.checkedDisablePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkedDisablePicBox.TabIndex = 21;
            this.checkedDisablePicBox.TabStop = false;
            this.checkedDisablePicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.checkedDisablePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.checkedDisablePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 213);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 17);
            this.label23.TabIndex = 16;
            this.label23.Text = "已选（焦点）";
            // 
            // uidGroupBox1
            // 
            uidGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            uidGroupBox1.Controls.Add(this.sampleCheckBox1);
            uidGroupBox1.Location = new System.Drawing.Point(263, 3);
            uidGroupBox1.Name = "uidGroupBox1";
            uidGroupBox1.Size = new System.Drawing.Size(354, 265);
            uidGroupBox1.TabIndex = 25;
            uidGroupBox1.TabStop = false;
            uidGroupBox1.Text = "预览";
            // 
            // sampleCheckBox1
            // 
            this.sampleCheckBox1.AutoSize = true;
            this.sampleCheckBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sampleCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.sampleCheckBox1.IsInTemplate = false;
            this.sampleCheckBox1.Location = new System.Drawing.Point(77, 123);
            this.sampleCheckBox1.Name = "sampleCheckBox1";
            this.sampleCheckBox1.Size = new System.Drawing.Size(83, 12);
            this.sampleCheckBox1.SkinBackgroudImage = null;
            this.sampleCheckBox1.SkinBackgroundImage = null;
            this.sampleCheckBox1.SkinCheckedDisableImage = null;
            this.sampleCheckBox1.SkinCheckedNormalImage = null;
            this.sampleCheckBox1.SkinCheckedPushedImage = null;
            this.sampleCheckBox1.SkinControlStyles = null;
            this.sampleCheckBox1.SkinCornerRadius = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.sampleCheckBox1.SkinCutting = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.sampleCheckBox1.SkinFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sampleCheckBox1.SkinForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(132)))), ((int)(((byte)(139)))));
            this.sampleCheckBox1.SkinHalfcheckDisableImage = null;
            this.sampleCheckBox1.SkinHalfcheckNormalImage = null;
            this.sampleCheckBox1.SkinHalfcheckPushedImage = null;
            this.sampleCheckBox1.SkinIcon = null;
            this.sampleCheckBox1.SkinName = null;
            this.sampleCheckBox1.SkinParameters = null;
            this.sampleCheckBox1.SkinStyle = "Default";
            this.sampleCheckBox1.SkinTextOffset = new System.Drawing.Size(0, 1);
            this.sampleCheckBox1.SkinThumbnailImage = null;
            this.sampleCheckBox1.SkinUncheckedDisableImage = null;
            this.sampleCheckBox1.SkinUncheckedNormalImage = null;
            this.sampleCheckBox1.SkinUncheckedPushedImage = null;
            this.sampleCheckBox1.SkinVariableSize = new System.Drawing.Size(0, 0);
            this.sampleCheckBox1.TabIndex = 24;
            this.sampleCheckBox1.Text = "skinCheckBox1";
            this.sampleCheckBox1.UseSkin = true;
            this.sampleCheckBox1.UseVisualStyleBackColor = true;
            // 
            // UIDGroupBox2
            // 
            UIDGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            UIDGroupBox2.Controls.Add(this.label2);
            UIDGroupBox2.Controls.Add(this.disableRB);
            UIDGroupBox2.Controls.Add(this.enableRB);
            UIDGroupBox2.Controls.Add(label24);
            UIDGroupBox2.Location = new System.Drawing.Point(263, 274);
            UIDGroupBox2.Name = "uidGroupBox2";
            UIDGroupBox2.Size = new System.Drawing.Size(354, 180);
            UIDGroupBox2.TabIndex = 26;
            UIDGroupBox2.TabStop = false;
            UIDGroupBox2.Text = "预览控制";
            // 
            // enableRB
            // 
            this.enableRB.AutoSize = true;
            this.enableRB.BackColor = System.Drawing.Color.Transparent;
            this.enableRB.Location = new System.Drawing.Point(133, 36);
            this.enableRB.Name = "enableRB";
            this.enableRB.Size = new System.Drawing.Size(50, 21);
            this.enableRB.SkinImage = ((System.Drawing.Image)(resources.GetObject("enableRB.SkinImage")));
            this.enableRB.TabIndex = 5;
            this.enableRB.TabStop = true;
            this.enableRB.Text = "启用";
            this.enableRB.UseVisualStyleBackColor = false;
            this.enableRB.CheckedChanged += new System.EventHandler(this.isEnableCB_CheckedChanged);
            // 
            // disableRB
            // 
            this.disableRB.AutoSize = true;
            this.disableRB.BackColor = System.Drawing.Color.Transparent;
            this.disableRB.Location = new System.Drawing.Point(189, 36);
            this.disableRB.Name = "disableRB";
            this.disableRB.Size = new System.Drawing.Size(50, 21);
            this.disableRB.SkinImage = ((System.Drawing.Image)(resources.GetObject("disableRB.SkinImage")));
            this.disableRB.TabIndex = 6;
            this.disableRB.TabStop = true;
            this.disableRB.Text = "禁用";
            this.disableRB.UseVisualStyleBackColor = false;
            this.disableRB.CheckedChanged += new System.EventHandler(this.isEnableCB_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "样例控件状态:";
            // 
            // label24
            // 
            label24.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label24.AutoEllipsis = true;
            label24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label24.Location = new System.Drawing.Point(25, 68);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(320, 109);
            label24.TabIndex = 4;
            label24.Text = "此控件提供预览功能：\r\n要上传所有切图才能预览哦~";
            // 
            // uidGroupBox2
            // 
            uidGroupBox2.Controls.Add(this.label1);
            uidGroupBox2.Controls.Add(this.label4);
            uidGroupBox2.Controls.Add(this.mixHotPicBox);
            uidGroupBox2.Controls.Add(this.mixNmlPicBox);
            uidGroupBox2.Controls.Add(this.mixDisablePicBox);
            uidGroupBox2.Controls.Add(this.label5);
            uidGroupBox2.Controls.Add(this.label18);
            uidGroupBox2.Controls.Add(this.label19);
            uidGroupBox2.Controls.Add(this.label21);
            uidGroupBox2.Controls.Add(this.checkedHotPicBox);
            uidGroupBox2.Controls.Add(this.uncheckHotPicBox);
            uidGroupBox2.Controls.Add(this.uncheckNmlPicBox);
            uidGroupBox2.Controls.Add(this.label20);
            uidGroupBox2.Controls.Add(this.label22);
            uidGroupBox2.Controls.Add(this.uncheckDisablePicBox);
            uidGroupBox2.Controls.Add(this.checkedNmlPicBox);
            uidGroupBox2.Controls.Add(this.checkedDisablePicBox);
            uidGroupBox2.Controls.Add(this.label23);
            uidGroupBox2.Location = new System.Drawing.Point(6, 3);
            uidGroupBox2.Name = "单选框图像";
            uidGroupBox2.Size = new System.Drawing.Size(243, 434);
            uidGroupBox2.TabIndex = 23;
            uidGroupBox2.TabStop = false;
            uidGroupBox2.Text = "复选框图像";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 303);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "混合（普通）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 385);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 26;
            this.label4.Text = "混合（禁用）";
            // 
            // mixHotPicBox
            // 
            this.mixHotPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mixHotPicBox.Location = new System.Drawing.Point(102, 335);
            this.mixHotPicBox.Name = "mixHotPicBox";
            this.mixHotPicBox.Size = new System.Drawing.Size(120, 35);
            this.mixHotPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mixHotPicBox.TabIndex = 25;
            this.mixHotPicBox.TabStop = false;
            this.mixHotPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.mixHotPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.mixHotPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // mixNmlPicBox
            // 
            this.mixNmlPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mixNmlPicBox.Location = new System.Drawing.Point(102, 294);
            this.mixNmlPicBox.Name = "mixNmlPicBox";
            this.mixNmlPicBox.Size = new System.Drawing.Size(120, 35);
            this.mixNmlPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mixNmlPicBox.TabIndex = 23;
            this.mixNmlPicBox.TabStop = false;
            this.mixNmlPicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.mixNmlPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.mixNmlPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // mixDisablePicBox
            // 
            this.mixDisablePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mixDisablePicBox.Location = new System.Drawing.Point(102, 376);
            this.mixDisablePicBox.Name = "mixDisablePicBox";
            this.mixDisablePicBox.Size = new System.Drawing.Size(120, 35);
            this.mixDisablePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mixDisablePicBox.TabIndex = 27;
            this.mixDisablePicBox.TabStop = false;
            this.mixDisablePicBox.Click += new System.EventHandler(this.PicBox_Click);
            this.mixDisablePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.mixDisablePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 344);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 24;
            this.label5.Text = "混合（焦点）";
            // 
            // SkinCheckBoxSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 534);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.skinEditerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "SkinCheckBoxSkinEditerForm";
            this.Text = "复选框";
            this.Load += new System.EventHandler(this.SkinCheckBoxSkinEditerForm_Load);
            this.panel1.ResumeLayout(false);
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            uidGroupBox2.ResumeLayout(false);
            uidGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedHotPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckHotPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckNmlPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uncheckDisablePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedNmlPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedDisablePicBox)).EndInit();
            uidGroupBox1.ResumeLayout(false);
            uidGroupBox1.PerformLayout();
            UIDGroupBox2.ResumeLayout(false);
            UIDGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mixHotPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mixNmlPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mixDisablePicBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
