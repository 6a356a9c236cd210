/*
 * Edits a radio-button skin: one image per state in SkinRadioButton.CONST_ButtonStatueList, plus
 * control width, text offset, font and sample text, all saved through the base form. Both
 * constructors run InitializeComponent and then Init, which links each of six picture boxes to a
 * RadioButtonState in both directions and seeds m_State2Image with a null entry per state. In Edit
 * mode, Load then fills those entries from an existing skin. Clicking or dropping onto a picture
 * box stores an image for its state. Once no state is null, OnUploadAllImg sizes the radio glyph
 * from the largest image and RefleshSampleControl pushes the current fields to the three preview
 * buttons. SaveSkin validates the input, copies the same fields into m_UISkinRadioButton and
 * passes it to the base SaveSkin overload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

using ControlLibrary;
using HostLoaderLibrary;
using UISkinEngine;
using UIDControls;
using Render.UIDGraphics;

namespace SkinEditer
{
    public partial class SkinRadioButtonSkinEditerForm : BaseSkinEditerForm
    {
        //与样例控件相关
        private const bool SampleButtonIsEnable = false;
        private const bool VisibleSimpleButtonWhenLoad = false;

        //默认值
        private const int DEF_ControlWidth = 150;
        private const int DEF_ControlHeight = 23;
        private const int DEF_RadioWidth = 15;
        private const int DEF_RadioHeight = 15;
        private const int DEF_TextOffset = 5;
        private const float DEF_FontSize = 12f;

        //各种字段
        private string m_SkinName = string.Empty;
        /// <summary>
        /// Fields start from the DEF_ values. In New mode, Load writes m_ButtonWidth and
        /// m_TextOffset back into the text boxes, so the designer texts "75" and "5" become "150"
        /// and "5".
        /// </summary>
        private int m_ButtonWidth = DEF_ControlWidth;
        private int m_ButtonHeight = DEF_ControlHeight;
        /// <summary>
        /// Radio glyph size is replaced by the largest state-image width and height each time
        /// OnUploadAllImg runs with all images present.
        /// </summary>
        private int m_RadioWidth = DEF_RadioWidth;
        private int m_RadioHeight = DEF_RadioHeight;
        private int m_TextOffset = DEF_TextOffset;
        private string m_ButtonText = string.Empty;

        private string m_ProjectName = string.Empty;
        private string m_UIName = string.Empty;
        private string m_VisualDesigner = string.Empty;

        /// <summary>
        /// 创建皮肤
        /// </summary>
        public SkinRadioButtonSkinEditerForm()
        {
            // InitializeComponent must run before Init, because Init puts the designer-created
            // picture boxes into its dictionaries.
            InitializeComponent();
            // Only the New path creates the holder here. In Edit mode, Load creates it from the
            // stored skin.
            m_UISkinRadioButton = new ControlLibrary.UIRadioButton();
            m_SkinEditMode = SkinEditMode.New;

            Init();
        }

        /// <summary>
        /// 修改皮肤
        /// </summary>
        /// <param name="projectName">项目名称</param>
        /// <param name="skinName">皮肤名称</param>
        /// <param name="uiName">对应的UI名称</param>
        /// <param name="visualDesigner">视觉设计师姓名</param>
        public SkinRadioButtonSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            InitializeComponent();
            m_SkinEditMode = SkinEditMode.Edit;
            this.m_SkinName = skinName;
            this.m_ProjectName = projectName;
            this.m_UIName = uiName;
            this.m_VisualDesigner = visualDesigner;
            // Load copies ProjectName, UIName and VisualDesigner back from skinProjectControl into
            // the fields. The values set on the control here are therefore the ones the fields end
            // up with.
            this.skinProjectControl.ProjectName = this.m_ProjectName;
            this.skinProjectControl.UIName = this.m_UIName;
            Init();
        }

        /// <summary>
        /// 保存按钮皮肤
        /// </summary>
        /// <returns></returns>
        internal override bool SaveSkin()
        {
            //皮肤名称
            string skinName = SkinNameControl_SkinName.SkinName;
            // Every failed check appends its own line, so the user sees all problems in one
            // message box before the method returns false.
            string errMsg = string.Empty;

            //检查数据合法性
            if (!IsUploadAllImage())
            {
                errMsg = "请上传所有切图\n";
            }

            if (string.IsNullOrEmpty(skinName))
            {
                errMsg += "请输入皮肤的名称\n";
            }

            if (string.IsNullOrEmpty(m_ProjectName))
            {
                errMsg += "请选择皮肤所属项目\n";
            }

            if (string.IsNullOrEmpty(skinProjectControl.VisualDesigner))
            {
                errMsg += "请输入视觉设计师的名称";
            }

            if (!string.IsNullOrEmpty(errMsg))
            {
                UIDMessageBox.Show(this, errMsg, "提示");
                return false;
            }

            // The holder can be null in Edit mode when Load returned before creating it.
            if (null == m_UISkinRadioButton)
            {
                m_UISkinRadioButton = new ControlLibrary.UIRadioButton();
            }
            m_UISkinRadioButton.SkinName = skinName;
            // CreateImages keeps the order of CONST_ButtonStatueList. That index order is what
            // Load relies on when it maps the stored list back to states.
            m_UISkinRadioButton.SkinBackgroundImage = CreateImages();
            //设置控件的宽度和高度
            m_UISkinRadioButton.Size = new Size(m_ButtonWidth, m_ButtonHeight);
            // GraphicsUnit.Pixel matches the font built for the preview in RefleshSampleControl,
            // so the saved skin renders at the size shown there.
            m_UISkinRadioButton.SkinFont = new Font(skinNormalTextControl.FontFamily, skinNormalTextControl.FontSize, skinNormalTextControl.FontStyle, GraphicsUnit.Pixel);
            // Only the horizontal offset is saved. The height is fixed at 0 here, while the
            // preview keeps its own vertical offset.
            m_UISkinRadioButton.SkinTextOffset = new Size(m_TextOffset, 0);
            m_UISkinRadioButton.SkinVariableSize = new Size(m_RadioWidth, m_RadioHeight);
            // The thumbnail is a clone of the CheckedHot image, which is non-null here because
            // IsUploadAllImage passed above. Cloning keeps the thumbnail's Tag separate from the
            // state image's Tag.
            m_UISkinRadioButton.SkinThumbnailImage = (Image)m_State2Image[RadioButtonState.CheckedHot].Clone();
            if (m_UISkinRadioButton.SkinThumbnailImage != null)
            {
                m_UISkinRadioButton.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;
            }

            //处理皮肤参数
            m_UISkinRadioButton.SkinParameters = new List<string>();
            // Example: a text offset of 5 yields the parameter string "SkinTextOffset::5,0".
            m_UISkinRadioButton.SkinParameters.Add(string.Format("SkinTextOffset::{0},{1}", m_UISkinRadioButton.SkinTextOffset.Width, m_UISkinRadioButton.SkinTextOffset.Height));


            // The edit mode is passed by ref, so the base call can change m_SkinEditMode for later
            // saves.
            SaveSkin(this.m_ProjectName, typeof(ControlLibrary.SkinRadioButton), skinName, ref m_SkinEditMode, m_UISkinRadioButton, this.SkinNameControl_SkinName);

            // This method never clears IsChanged itself, so a true result means the base SaveSkin
            // call cleared it.
            return !IsChanged;

        }

        /// <summary>
        /// 窗体加载事件
        /// 当处于编辑模式时：根据指定皮肤名称拿到皮肤，并设置各个控件的值
        /// 当处于创建材质时：设置基本控件的初始默认值
        /// </summary>
        private void SkinSkinEditerForm_Load(object sender, EventArgs e)
        {
            this.m_ProjectName = skinProjectControl.ProjectName;
            this.m_UIName = this.skinProjectControl.UIName;
            this.m_VisualDesigner = this.skinProjectControl.VisualDesigner;
            // Marks the text control as loaded before any of its values are assigned below.
            this.skinNormalTextControl.IsLoaded = true;

            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(this.m_SkinName))
                {

                    //拿到皮肤并且设置到画面
                    SkinEngine skinEngine = memuCommand.SkinEngineCollection[m_ProjectName];
                    if (null == skinEngine)
                    {
                        skinEngine = new SkinEngine();
                        skinEngine.Load(m_ProjectName);
                    }


                    // SetSkin fills this fresh holder with the stored skin's images, sizes, font
                    // and thumbnail, which are then read back below.
                    m_UISkinRadioButton = new ControlLibrary.UIRadioButton();
                    skinEngine.SetSkin(m_UISkinRadioButton, typeof(ControlLibrary.SkinRadioButton), this.m_SkinName);

                    List<Image> images = m_UISkinRadioButton.SkinBackgroundImage;
                    if (images != null)
                    {
                        // One image per state: image i goes to CONST_ButtonStatueList[i], so the
                        // stored order must match that list.
                        if (images.Count == ControlLibrary.SkinRadioButton.CONST_ButtonStatueList.Count)
                        {
                            for (int i = 0; i < images.Count; i++)
                            {
                                this.m_State2Image[SkinRadioButton.CONST_ButtonStatueList[i]] = images[i];
                            }
                        }
                        else if (images.Count == 1)
                        {
                            //一拆四
                            Image image = images[0];
                            if (image != null)
                            {
                                Bitmap bitmap = image as Bitmap;
                                if (bitmap != null)
                                {
                                    // A single image is treated as the states stacked vertically.
                                    // Example: with 6 states and a 120-pixel-high image, part is
                                    // 20 and state i takes rows i*20 to i*20+19. For a
                                    // 125-pixel-high image the 5 rows left after integer division
                                    // are dropped. A non-Bitmap image leaves every state null.
                                    int part = image.Height / SkinRadioButton.CONST_ButtonStatueList.Count;

                                    for (int i = 0; i < SkinRadioButton.CONST_ButtonStatueList.Count; i++)
                                    {
                                        this.m_State2Image[SkinRadioButton.CONST_ButtonStatueList[i]] =
                                            bitmap.Clone(new Rectangle(0, i * part, image.Width, part), image.PixelFormat);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Any other image count aborts loading with an exception. A null list
                            // skips all state assignment.
                            throw new Exception("CheckBox的状态图数量不对");
                        }
                    }

                    // Shows each state's image in its picture box. A state still null leaves that
                    // box empty.
                    for (int i = 0; i < SkinRadioButton.CONST_ButtonStatueList.Count; i++)
                    {
                        this.m_State2PicBoxMap[SkinRadioButton.CONST_ButtonStatueList[i]].Image = this.m_State2Image[SkinRadioButton.CONST_ButtonStatueList[i]];
                    }

                    m_ButtonText = m_UISkinRadioButton.Text;
                    m_ButtonWidth = m_UISkinRadioButton.Width;
                    m_ButtonHeight = m_UISkinRadioButton.Height;
                    m_RadioWidth = m_UISkinRadioButton.SkinVariableSize.Width;
                    m_RadioHeight = m_UISkinRadioButton.SkinVariableSize.Height;

                    // Only the width of SkinTextOffset is edited in this form, matching what
                    // SaveSkin writes.
                    m_TextOffset = m_UISkinRadioButton.SkinTextOffset.Width;

                    // If there is no stored font, the text control keeps its current family, size
                    // and style.
                    if (m_UISkinRadioButton.SkinFont != null)
                    {
                        this.skinNormalTextControl.FontFamily = m_UISkinRadioButton.SkinFont.FontFamily.Name;
                        skinNormalTextControl.FontSize = m_UISkinRadioButton.SkinFont.Size;
                        skinNormalTextControl.FontStyle = m_UISkinRadioButton.SkinFont.Style;
                    }
                    // Keeps the thumbnail's ImageInfo so SaveSkin can re-attach it to the new
                    // thumbnail clone.
                    m_SkinThumbnailImageInfo = (m_UISkinRadioButton.SkinThumbnailImage.Tag == null) ? null : (ImageInfo)m_UISkinRadioButton.SkinThumbnailImage.Tag;
                    SkinNameControl_SkinName.SkinName = m_SkinName;
                    // The name cannot be changed while editing, so a save targets the same skin
                    // name.
                    SkinNameControl_SkinName.Enabled = false;
                }
                else
                {
                    // Edit mode without a skin name shows a message and closes the form. The
                    // return skips all remaining setup.
                    UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    this.Close();
                    return;
                }
            }

            // Setting the text boxes raises TextBox_Number_TextChanged. Because m_IsLoaded is
            // still false, the fields are not reparsed; only the preview refresh runs.
            this.skinNormalTextControl.NormalText = m_ButtonText;
            this.TextBox_ControlWidth.Text = m_ButtonWidth.ToString();
            this.textBox_TextOffset.Text = m_TextOffset.ToString();


            if (string.IsNullOrEmpty(skinNormalTextControl.NormalText)) skinNormalTextControl.NormalText = "RadioButton";
            // In Edit mode with every state image present, this shows the preview and recomputes
            // the radio size from the images. Otherwise it keeps the preview hidden.
            OnUploadAllImg(IsUploadAllImage());
            // The assignments above mark the form changed, so the flag is cleared once setup is
            // done.
            IsChanged = false;
            // Set last so that text written during Load is not parsed back into the fields.
            this.m_IsLoaded = true;

        }

        /// <summary>
        /// 选框大小、宽度、高度、偏移改变事件
        /// </summary>
        private void TextBox_Number_TextChanged(object sender, EventArgs e)
        {
            if (this.m_IsLoaded)
            {
                // For the size fields, a parsed value of 0 keeps the previous value, so typing "0"
                // into the width box leaves it at, for example, 150. TextOffset accepts 0.
                int newValue = Utils.GetTextBoxTextValue(sender);
                IsChanged = true;

                // The designer tags are what select the field. In this form only the width box
                // ("ControlWidth") and the offset box ("TextOffset") carry tags.
                string tag = (sender as TextBox).Tag.ToString();

                if (tag == "ControlWidth")
                {
                    m_ButtonWidth = (newValue == 0) ? m_ButtonWidth : newValue;
                }
                else if (tag == "ControlHeight")
                {
                    m_ButtonHeight = (newValue == 0) ? m_ButtonHeight : newValue;
                }
                else if (tag == "RadioWidth")
                {
                    m_RadioWidth = (newValue == 0) ? m_RadioWidth : newValue;
                }
                else if (tag == "RadioHeight")
                {
                    m_RadioHeight = (newValue == 0) ? m_RadioHeight : newValue;
                }
                else if (tag == "TextOffset")
                {
                    m_TextOffset = newValue;
                }
            }

            // Runs even before load completes, but RefleshSampleControl does nothing until every
            // state image exists.
            RefleshSampleControl();
            IsChanged = true;
        }

        /// <summary>
        /// 默认文本（也叫样例文本）改变事件
        /// </summary>
        private void skinNormalTextControl_ValueChanged(object sender, EventArgs e)
        {
            this.m_ButtonText = skinNormalTextControl.NormalText;
            RefleshSampleControl();
            IsChanged = true;
        }

        /// <summary>
        /// 是否启用CheckBox的改变事件
        /// </summary>
        private void isEnableCB_CheckedChanged(object sender, EventArgs e)
        {
            // Both enableRB and disableRB use this handler. Reading enableRB.Checked gives the
            // same result whichever of them raised it.
            this.skinRadioButton1.Enabled = this.enableRB.Checked;
            this.skinRadioButton2.Enabled = this.enableRB.Checked;
            this.skinRadioButton3.Enabled = this.enableRB.Checked;
        }

        /// <summary>
        /// 实现皮肤工程控件的ValueChange事件响应
        /// </summary>
        private void SkinRadioButtonProjectControl_ValueChanged(object sender, EventArgs e)
        {
            this.m_ProjectName = this.skinProjectControl.ProjectName;
            this.m_VisualDesigner = skinProjectControl.VisualDesigner;
            IsChanged = true;
        }

        /// <summary>
        /// 拖动图片过程处理函数(判断是否为图片)
        /// </summary>
        private void PicBox_DragOver(object sender, DragEventArgs e)
        {
            // "FileDrop" is the Windows file-drop data format, an array of paths. Only the first
            // path is checked.
            object srclies = e.Data.GetData("FileDrop");
            if (srclies != null)
            {
                string[] file = (string[])srclies;
                if (file.Length > 0)
                {
                    Image img = null;
                    try
                    {
                        // Loads the whole file just to test it. The Link effect is offered only
                        // when it decodes to an image. A failed load leaves the effect at None.
                        img = ImageHelper.GetImageFromFile(file[0]);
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
        /// 拖动图片结束处理函数
        /// </summary>
        private void PicBox_DragDrop(object sender, DragEventArgs e)
        {
            object srclies = e.Data.GetData("FileDrop");
            if (srclies != null)
            {
                string[] file = (string[])srclies;
                if (file.Length > 0)
                {
                    Image img = null;
                    try
                    {
                        // The drop path records the file name in an ImageInfo on the image's Tag.
                        // The click path in PicBox_Click does not.
                        img = ImageHelper.GetImageFromFile(file[0]);
                        //设置图片的信息
                        img.Tag = new ImageInfo(System.IO.Path.GetFileName(file[0]));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("请使用合法的图像文件!");
                    }

                    if (img != null)
                    {
                        IsChanged = true;
                        PictureBox picBox = sender as PictureBox;
                        picBox.Image = img;
                        // The sender's state comes from the reverse map that Init built, so each
                        // image lands in the dictionary slot for its box.
                        RadioButtonState stats = m_PicBox2StatsMap[picBox];
                        m_State2Image[stats] = img;

                        bool isUploadAll = IsUploadAllImage();
                        // The enable/disable choice is usable only when every state has an image.
                        this.enableRB.Enabled = isUploadAll;
                        this.disableRB.Enabled = isUploadAll;
                        if (isUploadAll)
                        {
                            // Called only on completion, so the hide branch of OnUploadAllImg
                            // never runs from here. Each later replacement again recomputes the
                            // glyph size and refreshes the preview.
                            OnUploadAllImg(true);
                        }

                        IsChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// 单击上传图片
        /// </summary>
        private void PicBox_Click(object sender, EventArgs e)
        {
            // A null result from the picker leaves the images, flags and preview unchanged.
            Image img = Utils.UploadPicture();
            if (img != null)
            {
                PictureBox picBox = sender as PictureBox;
                picBox.Image = img;
                RadioButtonState stats = m_PicBox2StatsMap[picBox];
                m_State2Image[stats] = img;

                bool isUploadAll = IsUploadAllImage();
                this.enableRB.Enabled = isUploadAll;
                this.disableRB.Enabled = isUploadAll;
                if (isUploadAll)
                {
                    OnUploadAllImg(true);
                }

                IsChanged = true;
            }
        }

        /// <summary>
        /// 初始化材质编辑界面
        /// </summary>
        private void Init()
        {
            // The two maps are inverses over the same six picture boxes. The click and drop
            // handlers use the first; Load uses the second.
            m_PicBox2StatsMap = new Dictionary<PictureBox, RadioButtonState>(SkinRadioButton.CONST_ButtonStatueList.Count);
            m_PicBox2StatsMap.Add(uncheckNmlPicBox, RadioButtonState.UncheckedNormal);
            m_PicBox2StatsMap.Add(uncheckedHotPicBox, RadioButtonState.UncheckedHot);
            m_PicBox2StatsMap.Add(uncheckedDisablePicBox, RadioButtonState.UncheckedDisabled);
            m_PicBox2StatsMap.Add(checkedNmlPicBox, RadioButtonState.CheckedNormal);
            m_PicBox2StatsMap.Add(checkedHotPicBox, RadioButtonState.CheckedHot);
            m_PicBox2StatsMap.Add(checkedDisablePicBox, RadioButtonState.CheckedDisabled);


            m_State2PicBoxMap = new Dictionary<RadioButtonState, PictureBox>(SkinRadioButton.CONST_ButtonStatueList.Count);
            m_State2PicBoxMap.Add(RadioButtonState.UncheckedNormal, uncheckNmlPicBox);
            m_State2PicBoxMap.Add(RadioButtonState.UncheckedHot, uncheckedHotPicBox);
            m_State2PicBoxMap.Add(RadioButtonState.UncheckedDisabled, uncheckedDisablePicBox);
            m_State2PicBoxMap.Add(RadioButtonState.CheckedNormal, checkedNmlPicBox);
            m_State2PicBoxMap.Add(RadioButtonState.CheckedHot, checkedHotPicBox);
            m_State2PicBoxMap.Add(RadioButtonState.CheckedDisabled, checkedDisablePicBox);

            // Every state is seeded with null, so indexer reads never miss a key and
            // IsUploadAllImage can detect missing images.
            m_State2Image = new Dictionary<RadioButtonState, Image>(SkinRadioButton.CONST_ButtonStatueList.Count);
            m_State2Image.Add(RadioButtonState.UncheckedNormal, null);
            m_State2Image.Add(RadioButtonState.UncheckedHot, null);
            m_State2Image.Add(RadioButtonState.UncheckedDisabled, null);
            m_State2Image.Add(RadioButtonState.CheckedNormal, null);
            m_State2Image.Add(RadioButtonState.CheckedHot, null);
            m_State2Image.Add(RadioButtonState.CheckedDisabled, null);

            // AllowDrop is required for the DragOver and DragDrop handlers wired in the designer
            // to receive events.
            this.uncheckNmlPicBox.AllowDrop = true;
            this.uncheckedHotPicBox.AllowDrop = true;
            this.uncheckedDisablePicBox.AllowDrop = true;
            this.checkedNmlPicBox.AllowDrop = true;
            this.checkedHotPicBox.AllowDrop = true;
            this.checkedDisablePicBox.AllowDrop = true;

            // The preview buttons start hidden and the enable/disable choice starts disabled until
            // all images exist.
            OnUploadAllImg(false);
        }

        /// <summary>
        /// 根据需求更新样例控件
        /// </summary>
        private void RefleshSampleControl()
        {
            // Until every image exists, edits only update the fields. They appear in the preview
            // on the first refresh after the last image arrives.
            if (IsUploadAllImage())
            {
                // All three previews share one list instance built in save order.
                List<Image> images = CreateImages();
                this.skinRadioButton1.SkinBackgroundImage = images;
                this.skinRadioButton2.SkinBackgroundImage = images;
                this.skinRadioButton3.SkinBackgroundImage = images;

                // Only the horizontal offset changes. The vertical offset keeps skinRadioButton1's
                // current value, 1 from the designer.
                Size size = new Size(m_TextOffset, this.skinRadioButton1.SkinTextOffset.Height);
                this.skinRadioButton1.SkinTextOffset = size;
                this.skinRadioButton2.SkinTextOffset = size;
                this.skinRadioButton3.SkinTextOffset = size;

                this.skinRadioButton1.Text = m_ButtonText;
                this.skinRadioButton2.Text = m_ButtonText;
                this.skinRadioButton3.Text = m_ButtonText;

                this.skinRadioButton1.Width = m_ButtonWidth;
                this.skinRadioButton2.Width = m_ButtonWidth;
                this.skinRadioButton3.Width = m_ButtonWidth;

                this.skinRadioButton1.SkinVariableSize = new Size(m_RadioWidth, m_RadioHeight);
                this.skinRadioButton2.SkinVariableSize = new Size(m_RadioWidth, m_RadioHeight);
                this.skinRadioButton3.SkinVariableSize = new Size(m_RadioWidth, m_RadioHeight);


                // The same pixel-unit font construction as SaveSkin, shared by all three previews.
                Font font = new Font(skinNormalTextControl.FontFamily, skinNormalTextControl.FontSize, skinNormalTextControl.FontStyle, GraphicsUnit.Pixel);
                this.skinRadioButton1.SkinFont = font;
                this.skinRadioButton2.SkinFont = font;
                this.skinRadioButton3.SkinFont = font;

                this.skinRadioButton1.Refresh();
                this.skinRadioButton2.Refresh();
                this.skinRadioButton3.Refresh();

            }
        }

        /// <summary>
        /// 判断图片是否已经全部上传
        /// </summary>
        /// <returns></returns>
        private bool IsUploadAllImage()
        {
            // Returns false at the first null state. An empty state list would return true.
            List<RadioButtonState> stats = SkinRadioButton.CONST_ButtonStatueList;
            for (int i = 0; i < stats.Count; i++)
            {
                if (m_State2Image[stats[i]] == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 上传图片完成的时候的操作
        /// </summary>
        private void OnUploadAllImg(bool isUploadAll)
        {
            if (isUploadAll)
            {
                // Width and height are maximized independently. For example, images of 14x14,
                // 16x13 and 15x15 give a 16x15 glyph.
                int maxWidth = 0;
                int maxHeight = 0;
                for (int i = 0; i < SkinRadioButton.CONST_ButtonStatueList.Count; i++)
                {
                    Image img = m_State2Image[SkinRadioButton.CONST_ButtonStatueList[i]];
                    if (img.Width > maxWidth)
                    {
                        maxWidth = img.Width;
                    }
                    if (img.Height > maxHeight)
                    {
                        maxHeight = img.Height;
                    }
                }
                m_RadioWidth = maxWidth;
                m_RadioHeight = maxHeight;

                this.skinRadioButton1.Visible = true;
                this.skinRadioButton2.Visible = true;
                this.skinRadioButton3.Visible = true;
                this.enableRB.Enabled = true;
                this.disableRB.Enabled = true;
                // Preview enablement follows the current radio choice as soon as the previews
                // become visible.
                skinRadioButton1.Enabled = enableRB.Checked;
                skinRadioButton2.Enabled = enableRB.Checked;
                skinRadioButton3.Enabled = enableRB.Checked;

                // Refreshes the previews with the newly computed glyph size.
                RefleshSampleControl();
            }
            else
            {
                this.skinRadioButton1.Visible = false;
                this.skinRadioButton2.Visible = false;
                this.skinRadioButton3.Visible = false;
                this.enableRB.Enabled = false;
                this.disableRB.Enabled = false;
            }
        }

        /// <summary>
        /// 创建按钮图片列表，必须按SkinRadioButton.CONST_ButtonStatueList的顺序放置
        /// </summary>
        /// <returns></returns>
        private List<Image> CreateImages()
        {
            // Entries are references from m_State2Image in list order. Before all images are
            // uploaded, the list can contain nulls.
            List<RadioButtonState> stats = SkinRadioButton.CONST_ButtonStatueList;
            List<Image> imagesList = new List<Image>(stats.Count);
            for (int i = 0; i < stats.Count; i++)
            {
                Image img = m_State2Image[stats[i]];
                imagesList.Add(img);
            }
            return imagesList;
        }

        //各种控件
        private Dictionary<RadioButtonState, PictureBox> m_State2PicBoxMap;
        private Dictionary<PictureBox, RadioButtonState> m_PicBox2StatsMap;
        /// <summary>
        /// The single source of current state images, read by save, preview and the completeness
        /// check.
        /// </summary>
        private Dictionary<RadioButtonState, Image> m_State2Image;
        /// <summary>
        /// Gates parsing in TextBox_Number_TextChanged so that values written during Load are not
        /// read back.
        /// </summary>
        private bool m_IsLoaded = false;


        /// <summary>
        /// Set by the constructors and passed by ref into the base SaveSkin.
        /// </summary>
        private SkinEditMode m_SkinEditMode;

        //缩略图
        private ImageInfo m_SkinThumbnailImageInfo = null;
        /// <summary>
        /// Skin holder that SaveSkin fills and saves. It is created by the New constructor, by Load
        /// in Edit mode, or by SaveSkin when still null.
        /// </summary>
        private ControlLibrary.UIRadioButton m_UISkinRadioButton = null;

        private static readonly string DEF_FontFamily = Constants.Default_FontFamily;
    }
}
