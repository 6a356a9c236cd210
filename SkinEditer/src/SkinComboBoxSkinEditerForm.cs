/*
 * Edits a combo-box skin: five state images plus size, offset and nine-grid cut values, with a
 * live preview and a save through the base form. On Load, the state-to-image and picture-box maps
 * are built and the input text boxes are tagged; in edit mode, the stored skin's values are copied
 * into the fields. The fields are the working state. Picture-box clicks and drops fill the image
 * map, and numeric text boxes write the fields through their InputType tag. After each change,
 * OnUploadAllImg shows and refreshes the sample combo box only once every image listed in
 * CONST_ComboBoxImgTypeList is present. SaveSkin validates the input, copies the fields into
 * m_UIComboBox and hands it to the base save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Render.UIDGraphics;
using UIDControls;

namespace SkinEditer
{
    public partial class SkinComboBoxSkinEditerForm : BaseSkinEditerForm
    {
        /// <summary>
        /// Working values edited by the text boxes; Load writes them into the boxes, so these
        /// defaults replace the designer's initial texts (150 shows instead of "75").
        /// </summary>
        Size m_Size = new Size(150, 23);
        int m_ItemHeight = 23;
        int m_ComboBoxItemOffset = 8;
        int m_DropdownItemOffset = 6;
        int m_ItemBackgroundImageOffset = 1;

        /// <summary>
        /// Nine-grid margins are always built from one number, so all four sides are equal; a typed
        /// 4 becomes Padding(4).
        /// </summary>
        int m_ButtonPartWidth = 20;
        Padding m_FramePartCutSquare = new Padding(4);
        Padding m_ButtonPartCutSquare = new Padding(1);
        Padding m_ItemSelectedImgCutSquare = new Padding(4);

        /// <summary>
        /// New comes from the parameterless constructor and Edit from the four-argument one; Load
        /// reads the stored skin only in Edit mode.
        /// </summary>
        SkinEditMode m_SkinEditMode;
        /// <summary>
        /// The object filled on save and, in edit mode, loaded from the skin engine; SaveSkin
        /// creates it if it is still null.
        /// </summary>
        ControlLibrary.UIComboBox m_UIComboBox;
        string m_SkinName;
        string m_ProjectName;
        string m_UIName;
        string m_VisualDesigner;

        /// <summary>
        /// Stored in each numeric text box's Tag so that one TextChanged handler knows which field
        /// to update.
        /// </summary>
        private enum InputType
        {
            Width = 0,
            Height = 1,
            ItemHeight = 2,
            ComboBoxItemOffset = 3,
            DropListItemOffset = 4,
            ButtonWidth = 5,
            FrameImageCutSquare = 6,
            ButtonImageCutSquare = 7,
            ItemSelectedImageCutSquare = 8,
        }

        //控件状态图
        Dictionary<ControlLibrary.ComboBoxImgType, System.Drawing.Image> m_State2Image;

        //控件状态图的PictureBox容器
        Dictionary<System.Windows.Forms.PictureBox, ControlLibrary.ComboBoxImgType> m_PicBox2State;

        //状态和其对应的图片存储控件
        Dictionary<ControlLibrary.ComboBoxImgType, System.Windows.Forms.PictureBox> m_State2PicBox;

        static readonly Color CONST_FontColor = Color.Black;

        static readonly Pen CONST_DropListTopBorderPen = new Pen(Color.FromArgb(255, 131, 134, 141));
        static readonly Pen CONST_DropListOtherBorderPen = new Pen(Color.FromArgb(255, 226, 227, 234));

        static readonly Color CONST_DropListBackgroundColor = Color.White;

        const int CONST_StatusCount = 4;
        const int CONST_FrameDropListGap = 1;
        const int CONST_DropListPadding = 1;
        const int CONST_Preview_StatusOffset = 8;
        static readonly StringFormat CONST_StringFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near };
        /// <summary>
        /// 新建皮肤的构造函数
        /// </summary>
        public SkinComboBoxSkinEditerForm()
            : base()
        {
            // Controls must exist before the project defaults are read from skinProjectControl
            // below.
            InitializeComponent();
            m_UIComboBox = new ControlLibrary.UIComboBox();

            // A new skin starts with whatever project, UI and designer the project control holds
            // after designer setup.
            m_ProjectName = skinProjectControl.ProjectName;
            m_UIName = skinProjectControl.UIName;
            m_VisualDesigner = skinProjectControl.VisualDesigner;

            m_SkinEditMode = SkinEditMode.New;
        }

        /// <summary>
        /// 用于编辑皮肤时使用
        /// </summary>
        public SkinComboBoxSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
            : base()
        {
            // m_UIComboBox is not created here; Load builds it from the skin engine, or SaveSkin
            // creates it.
            InitializeComponent();
            m_SkinEditMode = SkinEditMode.Edit;

            m_SkinName = skinName;
            m_ProjectName = projectName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;

            // Shows the project and UI of the skin being edited; the visual designer is kept only
            // in the field.
            this.skinProjectControl.ProjectName = m_ProjectName;
            this.skinProjectControl.UIName = m_UIName;
        }

        //保存皮肤

        internal override bool SaveSkin()
        {
            // Re-reads the name and project values at save time, since the user may have changed
            // them since construction.
            m_SkinName = SkinNameControl_SkinName.SkinName;

            m_ProjectName = skinProjectControl.ProjectName;
            m_UIName = skinProjectControl.UIName;
            m_VisualDesigner = skinProjectControl.VisualDesigner;

            // Each failed check appends its own line, so the user sees every missing item in one
            // message box instead of one at a time.
            string tipString = string.Empty;
            if (!IsUploadAllImage())
            {
                tipString += "请上传所有图片\n";
            }
            if (string.IsNullOrEmpty(m_SkinName))
            {
                tipString += "请输入皮肤的名称\n";
            }
            if (string.IsNullOrEmpty(m_ProjectName))
            {
                tipString += "请选择皮肤所属项目\n";
            }
            if (string.IsNullOrEmpty(skinProjectControl.VisualDesigner))
            {
                tipString += "请输入视觉设计师的名称";
            }

            // Nothing is written if any check failed; false tells the caller that the save did not
            // happen.
            if (!string.IsNullOrEmpty(tipString))
            {
                UIDMessageBox.Show(this, tipString, "提示", UIDMessageBox.MessageBoxButtons.OK);
                return false;
            }
            if (m_UIComboBox == null)
            {
                m_UIComboBox = new ControlLibrary.UIComboBox();
            }
            m_UIComboBox.SkinName = m_SkinName;
            // The list order follows CONST_ComboBoxImgTypeList, the same order Load uses to read
            // the images back, so each state keeps its image.
            m_UIComboBox.SkinBackgroundImage = CreateImageList();
            m_UIComboBox.Size = m_Size;
            m_UIComboBox.SkinFont = new Font(textSelector.FontFamily, textSelector.FontSize, textSelector.FontStyle, GraphicsUnit.Pixel);
            m_UIComboBox.SkinDefaultText = textSelector.NormalText;
            m_UIComboBox.SkinDropDownItemHeight = m_ItemHeight;
            m_UIComboBox.SkinComboBoxItemOffset = m_ComboBoxItemOffset;
            m_UIComboBox.SkinDropdowItemOffset = m_DropdownItemOffset;
            m_UIComboBox.SkinButtonPartWidth = m_ButtonPartWidth;
            m_UIComboBox.SkinFramePartCutSquare = m_FramePartCutSquare;
            m_UIComboBox.SkinButtonPartCutSquare = m_ButtonPartCutSquare;
            m_UIComboBox.SkinItemImageCutSquare = m_ItemSelectedImgCutSquare;
            // The thumbnail is drawn from the Normal image at the edited size, using the current
            // cut and offset fields.
            m_UIComboBox.SkinThumbnailImage = CreateComboBoxImage(m_State2Image[ControlLibrary.ComboBoxImgType.Normal], m_Size);

            // Each entry is a "Name::value" string; a padding becomes "Left,Top,Right,Bottom", so
            // a frame cut of 4 is written as "SkinFramePartCutSquare::4,4,4,4".
            List<string> skinParameters = new List<string>();
            skinParameters.Add(string.Format("SkinDefaultText::{0}", m_UIComboBox.SkinDefaultText));
            skinParameters.Add(string.Format("SkinComboBoxItemOffset::{0}", m_UIComboBox.SkinComboBoxItemOffset));
            skinParameters.Add(string.Format("SkinDropDownItemHeight::{0}", m_UIComboBox.SkinDropDownItemHeight));
            skinParameters.Add(string.Format("SkinComboBoxItemOffset::{0}", m_UIComboBox.SkinComboBoxItemOffset));
            skinParameters.Add(string.Format("SkinDropdowItemOffset::{0}", m_UIComboBox.SkinDropdowItemOffset));
            skinParameters.Add(string.Format("SkinButtonPartWidth::{0}", m_UIComboBox.SkinButtonPartWidth));
            skinParameters.Add(string.Format("SkinFramePartCutSquare::{0},{1},{2},{3}", m_UIComboBox.SkinFramePartCutSquare.Left, m_UIComboBox.SkinFramePartCutSquare.Top, m_UIComboBox.SkinFramePartCutSquare.Right, m_UIComboBox.SkinFramePartCutSquare.Bottom));
            skinParameters.Add(string.Format("SkinButtonPartCutSquare::{0},{1},{2},{3}", m_UIComboBox.SkinButtonPartCutSquare.Left, m_UIComboBox.SkinButtonPartCutSquare.Top, m_UIComboBox.SkinButtonPartCutSquare.Right, m_UIComboBox.SkinButtonPartCutSquare.Bottom));
            skinParameters.Add(string.Format("SkinItemImageCutSquare::{0},{1},{2},{3}", m_UIComboBox.SkinItemImageCutSquare.Left, m_UIComboBox.SkinItemImageCutSquare.Top, m_UIComboBox.SkinItemImageCutSquare.Right, m_UIComboBox.SkinItemImageCutSquare.Bottom));
            m_UIComboBox.SkinParameters = skinParameters;
            // m_SkinEditMode is passed by ref, so the base save can change the mode this form uses
            // for later saves.
            base.SaveSkin(m_ProjectName, typeof(ControlLibrary.SkinComboBox), m_SkinName, ref m_SkinEditMode, m_UIComboBox, SkinNameControl_SkinName);
            // The result is true only when IsChanged is false after the base save has run.
            return !IsChanged;
        }

        #region Load皮肤
        private void SkinComboBoxSkinEditerForm_Load(object sender, EventArgs e)
        {
            // Every state starts with a null image; IsUploadAllImage treats any null among the
            // listed states as missing.
            m_State2Image = new Dictionary<ControlLibrary.ComboBoxImgType, System.Drawing.Image>();
            m_State2Image.Add(ControlLibrary.ComboBoxImgType.Normal, null);
            m_State2Image.Add(ControlLibrary.ComboBoxImgType.Focus, null);
            m_State2Image.Add(ControlLibrary.ComboBoxImgType.DropDown, null);
            m_State2Image.Add(ControlLibrary.ComboBoxImgType.Disable, null);
            m_State2Image.Add(ControlLibrary.ComboBoxImgType.ItemHot, null);


            // Reverse of m_State2PicBox, used by click and drop handlers to find which state the
            // sending picture box stands for.
            m_PicBox2State = new Dictionary<PictureBox, ControlLibrary.ComboBoxImgType>();
            m_PicBox2State.Add(normalPicBox, ControlLibrary.ComboBoxImgType.Normal);
            m_PicBox2State.Add(focusPicBox, ControlLibrary.ComboBoxImgType.Focus);
            m_PicBox2State.Add(dropdownPicBox, ControlLibrary.ComboBoxImgType.DropDown);
            m_PicBox2State.Add(disablePicBox, ControlLibrary.ComboBoxImgType.Disable);
            m_PicBox2State.Add(itemHotPicBox, ControlLibrary.ComboBoxImgType.ItemHot);

            m_State2PicBox = new Dictionary<ControlLibrary.ComboBoxImgType, PictureBox>();
            m_State2PicBox.Add(ControlLibrary.ComboBoxImgType.Normal, normalPicBox);
            m_State2PicBox.Add(ControlLibrary.ComboBoxImgType.Focus, focusPicBox);
            m_State2PicBox.Add(ControlLibrary.ComboBoxImgType.DropDown, dropdownPicBox);
            m_State2PicBox.Add(ControlLibrary.ComboBoxImgType.Disable, disablePicBox);
            m_State2PicBox.Add(ControlLibrary.ComboBoxImgType.ItemHot, itemHotPicBox);


            // Tags must be set before the text boxes' Text is assigned below, because that
            // assignment fires TextChanged, which casts Tag to InputType.
            this.TextBox_Width.Tag = InputType.Width;
            this.TextBox_Height.Tag = InputType.Height;
            this.TextBox_ItemHeight.Tag = InputType.ItemHeight;
            this.TextBox_ComboBoxTextOffset.Tag = InputType.ComboBoxItemOffset;
            this.TextBox_DropdowItemOffset.Tag = InputType.DropListItemOffset;
            this.TextBox_ButtonWidth.Tag = InputType.ButtonWidth;
            this.TextBox_FrameCutSquare.Tag = InputType.FrameImageCutSquare;
            this.TextBox_ButtonCutSquare.Tag = InputType.ButtonImageCutSquare;
            this.TextBox_ItemBkCutSquare.Tag = InputType.ItemSelectedImageCutSquare;

            // Set before the edit-mode branch writes the font and text values into the selector.
            textSelector.IsLoaded = true;
            // Edit mode with no skin name skips loading and keeps the field defaults.
            if (m_SkinEditMode == SkinEditMode.Edit && !string.IsNullOrEmpty(m_SkinName))
            {
                // Uses the engine already held for the project; if there is none, a new engine is
                // created and loaded from the project name.
                UISkinEngine.SkinEngine tSkinEngine = HostLoaderLibrary.memuCommand.SkinEngineCollection[m_ProjectName];
                if (tSkinEngine == null)
                {
                    tSkinEngine = new UISkinEngine.SkinEngine();
                    tSkinEngine.Load(m_ProjectName);
                }

                // A fresh combo box receives the stored skin, and its properties become the source
                // for every field below.
                m_UIComboBox = new ControlLibrary.UIComboBox();
                tSkinEngine.SetSkin(m_UIComboBox, typeof(ControlLibrary.SkinComboBox), m_SkinName);

                List<Image> imgList = m_UIComboBox.SkinBackgroundImage;
                if (imgList != null)
                {
                    // One image per state is matched by position in CONST_ComboBoxImgTypeList.
                    if (imgList.Count == ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count)
                    {
                        for (int i = 0; i < imgList.Count; i++)
                        {
                            m_State2Image[ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList[i]] = imgList[i];
                        }
                    }
                    else if (imgList.Count == 1)
                    {
                        // A single image is treated as a vertical strip holding all states from
                        // top to bottom; a null or non-Bitmap image leaves every state null.
                        Image curImg = imgList[0];
                        if (curImg != null)
                        {
                            Bitmap btm = curImg as Bitmap;

                            if (btm != null)
                            {
                                // Integer division drops leftover rows: a 152-pixel strip with
                                // five listed states would give 30-pixel slices, and the last 2
                                // rows would go unused.
                                int imgItemHeight = curImg.Height / ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count;
                                for (int i = 0; i < ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count; i++)
                                {
                                    // Slice i covers rows imgItemHeight*i to imgItemHeight*(i+1),
                                    // at full width, in the source pixel format.
                                    m_State2Image[ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList[i]] = btm.Clone(new Rectangle(0, imgItemHeight * i, curImg.Width, imgItemHeight), curImg.PixelFormat);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any image count other than one, or one per state, stops loading with an
                        // exception.
                        throw new Exception("CheckBox的状态图数量不对");
                    }
                }

                // Copies each state image into its picture box, including nulls when the skin had
                // no images.
                for (int i = 0; i < ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count; i++)
                {
                    m_State2PicBox[ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList[i]].Image = m_State2Image[ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList[i]];
                }

                // These fields are filled before the text boxes are written further down, so the
                // boxes show the stored values.
                m_Size = m_UIComboBox.Size;
                m_ItemHeight = m_UIComboBox.SkinDropDownItemHeight;
                m_ComboBoxItemOffset = m_UIComboBox.SkinComboBoxItemOffset;
                m_DropdownItemOffset = m_UIComboBox.SkinDropdowItemOffset;
                m_ButtonPartWidth = m_UIComboBox.SkinButtonPartWidth;
                m_FramePartCutSquare = m_UIComboBox.SkinFramePartCutSquare;
                m_ButtonPartCutSquare = m_UIComboBox.SkinButtonPartCutSquare;
                m_ItemSelectedImgCutSquare = m_UIComboBox.SkinItemImageCutSquare;

                textSelector.NormalText = m_UIComboBox.SkinDefaultText;
                // Falls back to the control's Font when the skin has no SkinFont.
                Font skinFont = m_UIComboBox.SkinFont ?? m_UIComboBox.Font;
                textSelector.FontFamily = skinFont.FontFamily.Name;
                textSelector.FontSize = skinFont.Size;
                textSelector.FontStyle = skinFont.Style;

                this.SkinNameControl_SkinName.SkinName = m_SkinName;
                // The skin name cannot be edited in edit mode.
                this.SkinNameControl_SkinName.Enabled = false;

                // Fields are already loaded here, so the preview uses the stored values before the
                // text boxes are filled.
                RefleshSampleControl();
            }
            // Each assignment fires TextBox_Number_TextChanged, which writes the parsed value back
            // to the same field and sets IsChanged.
            this.TextBox_Width.Text = m_Size.Width.ToString();
            this.TextBox_Height.Text = m_Size.Height.ToString();
            this.TextBox_ItemHeight.Text = m_ItemHeight.ToString();
            this.TextBox_ComboBoxTextOffset.Text = m_ComboBoxItemOffset.ToString();
            this.TextBox_DropdowItemOffset.Text = m_DropdownItemOffset.ToString();
            this.TextBox_ButtonWidth.Text = m_ButtonPartWidth.ToString();
            // Padding.All returns -1 when the sides differ, so a stored padding with unequal sides
            // shows as -1 and turns into Padding(-1) through the handler.
            this.TextBox_FrameCutSquare.Text = m_FramePartCutSquare.All.ToString();
            this.TextBox_ButtonCutSquare.Text = m_ButtonPartCutSquare.All.ToString();
            this.TextBox_ItemBkCutSquare.Text = m_ItemSelectedImgCutSquare.All.ToString();

            // Drag events reach the picture boxes only when AllowDrop is true.
            this.normalPicBox.AllowDrop = true;
            this.focusPicBox.AllowDrop = true;
            this.dropdownPicBox.AllowDrop = true;
            this.disablePicBox.AllowDrop = true;
            this.itemHotPicBox.AllowDrop = true;

            // Sets the preview's initial visibility; a new skin has no images yet, so the preview
            // starts hidden.
            this.OnUploadAllImg(IsUploadAllImage());
            // 填充文本框触发的事件不算修改
            IsChanged = false;
        }
        #endregion

        #region 事件
        private void TextBox_Number_TextChanged(object sender, EventArgs e)
        {
            // Only the tagged numeric text boxes are wired here; the cast assumes Load has already
            // set their Tag.
            Control ctr = sender as Control;
            InputType type = (InputType)ctr.Tag;
            IsChanged = true;
            // The parsed value goes to a field unchanged, except that width and height ignore
            // values of zero or less.
            int value = Utils.GetTextBoxTextValue(ctr);
            switch (type)
            {
                case InputType.Width:
                    // A non-positive width or height keeps the previous size, so the preview never
                    // gets an empty size from these boxes.
                    if (value > 0)
                    {
                        m_Size.Width = value;
                    }
                    break;
                case InputType.Height:
                    if (value > 0)
                    {
                        m_Size.Height = value;
                    }
                    break;
                case InputType.ItemHeight:
                    // Unlike width and height, these values are stored even when zero or negative.
                    m_ItemHeight = value;
                    break;
                case InputType.ComboBoxItemOffset:
                    m_ComboBoxItemOffset = value;
                    break;
                case InputType.DropListItemOffset:
                    m_DropdownItemOffset = value;
                    break;
                case InputType.ButtonWidth:
                    m_ButtonPartWidth = value;
                    break;
                case InputType.FrameImageCutSquare:
                    // One number sets all four sides, so typing 3 gives Left, Top, Right and
                    // Bottom of 3.
                    m_FramePartCutSquare = new Padding(value);
                    break;
                case InputType.ButtonImageCutSquare:
                    m_ButtonPartCutSquare = new Padding(value);
                    break;
                case InputType.ItemSelectedImageCutSquare:
                    m_ItemSelectedImgCutSquare = new Padding(value);
                    break;
                default:
                    break;
            }
            // Re-applies the fields to the preview after every edit, but only when all images are
            // present.
            OnUploadAllImg(IsUploadAllImage());
        }

        private void textSelector_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
            // Font or default-text changes reach the preview through RefleshSampleControl, which
            // reads the selector directly.
            OnUploadAllImg(IsUploadAllImage());
        }
        #endregion

        #region 事件
        private void PicBox_Click(object sender, EventArgs e)
        {
            // A null result leaves the image, the maps and IsChanged as they were.
            Image img = Utils.UploadPicture();
            if (img != null)
            {
                IsChanged = true;
                PictureBox picBox = sender as PictureBox;
                picBox.Image = img;

                ControlLibrary.ComboBoxImgType type = this.m_PicBox2State[picBox];
                m_State2Image[type] = img;

                bool isUpoladAllImg = IsUploadAllImage();

                // OnUploadAllImg sets the radio buttons the same way right after this.
                this.enableRB.Enabled = isUpoladAllImg;
                this.disableRB.Enabled = isUpoladAllImg;

                OnUploadAllImg(isUpoladAllImg);
            }
        }
        private void PicBox_DragDrop(object sender, DragEventArgs e)
        {
            // Reads the dropped file paths through the standard FileDrop format; only the first
            // path is used.
            object file = e.Data.GetData("FileDrop");
            if (file != null)
            {
                string[] fileNameArr = file as string[];
                if (fileNameArr.Length > 0)
                {
                    Image img = null;
                    try
                    {
                        img = ImageHelper.GetImageFromFile(fileNameArr[0]);
                        // The tag keeps only the file name, so "skins\normal.png" gives "normal.png".
                        img.Tag = new ControlLibrary.ImageInfo(System.IO.Path.GetFileName(fileNameArr[0]));
                    }
                    catch (Exception)
                    {
                        // A file that cannot be loaded leaves img null, so the picture box and the
                        // state map are left as they were.
                        MessageBox.Show("请使用合法的图像文件!");
                    }

                    if (img != null)
                    {
                        IsChanged = true;
                        PictureBox picBox = sender as PictureBox;
                        picBox.Image = img;

                        ControlLibrary.ComboBoxImgType type = this.m_PicBox2State[picBox];
                        m_State2Image[type] = img;

                        bool isUploadAll = IsUploadAllImage();

                        this.enableRB.Enabled = isUploadAll;
                        this.disableRB.Enabled = isUploadAll;

                        OnUploadAllImg(isUploadAll);
                    }
                }
            }
        }

        private void PicBox_DragOver(object sender, DragEventArgs e)
        {
            // The drop is offered as a link only when an image can be read from the dragged data;
            // otherwise the effect is left as it is.
            Image src = Utils.GetImageFromIDataObject(e.Data);

            if (src != null)
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        private void isEnableCB_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons call this; the sample is enabled only while the enable option is
            // both enabled and checked.
            cbSample.Enabled = this.enableRB.Enabled && enableRB.Checked;
        }
        #endregion

        #region 其他方法
       /// <summary>
        /// 创建下拉列表的缩略图
        /// </summary>
        /// <param name="imgComboBox"></param>
        /// <param name="destSize"></param>
        private Image CreateComboBoxImage(Image imgComboBox, Size destSize)
        {
            // The font here uses only family and size from the selector, in pixels; the text is
            // drawn in black at the text offset.
            return ControlLibrary.GraphicsHelper.CreateComboBoxImage(imgComboBox, destSize, m_ButtonPartWidth, m_FramePartCutSquare, m_ButtonPartCutSquare, null, new Font(textSelector.FontFamily, textSelector.FontSize, GraphicsUnit.Pixel), Brushes.Black, m_ComboBoxItemOffset);
        }

        /// <summary>
        /// 检查是否上传了所有的图片
        /// </summary>
        private bool IsUploadAllImage()
        {
            // Stops at the first state whose image is null; an empty type list would make the
            // result true.
            for (int i = 0; i < ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count; i++)
            {
                if (m_State2Image[ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList[i]] == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 如果是已经上传所有图片，那么显示复选框、预览工具等编辑工具，否则隐藏相应的工具
        /// </summary>
        private void OnUploadAllImg(bool isUploadAll)
        {
            if (isUploadAll)
            {
                // Preview tools appear only with a full image set, since the sample control cannot
                // draw its states without every image.
                cbSample.Visible = true;
                this.enableRB.Enabled = true;
                this.disableRB.Enabled = true;
                // RefleshSampleControl then resets Enabled from the radio buttons, so this value
                // only lasts until that call.
                cbSample.Enabled = true;

                RefleshSampleControl();
            }
            else
            {
                // Hiding leaves cbSample.Enabled as it was; the next full upload sets it again.
                cbSample.Visible = false;
                this.enableRB.Enabled = false;
                this.disableRB.Enabled = false;
            }
        }

        /// <summary>
        /// 刷新预览中的样式控件
        /// </summary>
        private void RefleshSampleControl()
        {
            // Applies every working field to the sample so the preview matches what SaveSkin would
            // write.
            cbSample.SkinBackgroundImage = CreateImageList();
            cbSample.Size = m_Size;
            cbSample.Font = new Font(textSelector.FontFamily, textSelector.FontSize, textSelector.FontStyle, GraphicsUnit.Pixel);
            cbSample.SkinDefaultText = textSelector.NormalText;
            cbSample.SkinDropDownItemHeight = m_ItemHeight;
            cbSample.SkinComboBoxItemOffset = m_ComboBoxItemOffset;
            cbSample.SkinDropdowItemOffset = m_DropdownItemOffset;
            cbSample.SkinButtonPartWidth = m_ButtonPartWidth;
            cbSample.SkinFramePartCutSquare = m_FramePartCutSquare;
            cbSample.SkinButtonPartCutSquare = m_ButtonPartCutSquare;
            cbSample.SkinItemImageCutSquare = m_ItemSelectedImgCutSquare;
            // Uses the same rule as the radio handler, so a refresh keeps the enabled or disabled
            // preview the user chose.
            cbSample.Enabled = this.enableRB.Enabled && this.enableRB.Checked;
            cbSample.Refresh();
        }

        /// <summary>
        /// 得到用于绘制图片，一般为源图片
        /// </summary>
        private List<Image> CreateImageList()
        {
            // Entries follow CONST_ComboBoxImgTypeList order and may be null for states still
            // without an image.
            List<Image> res = new List<Image>(ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count);
            for (int i = 0; i < ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList.Count; i++)
            {
                res.Add(m_State2Image[ControlLibrary.SkinComboBox.CONST_ComboBoxImgTypeList[i]]);
            }
            return res;
        }
        #endregion
    }
}
