/*
 * Edits a large-button skin made of two images, either a new skin or an existing one loaded by
 * project and skin name. Both constructors build the controls and then call Init, which fills
 * three dictionaries: one maps each state to its image, one maps each state to its picture box,
 * and one maps each box back to its state. On Load, the form reads the project values from the
 * project control; in edit mode it also fills the images, font and caption from the skin engine. A
 * click or drag on a box replaces that state's image and calls RefleshUI, which shows the preview
 * only once both images exist. SaveSkin checks the inputs, packs the images in STATELIST order
 * with the font and a thumbnail, and hands them to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using UIDControls;
using HostLoaderLibrary;
using UISkinEngine;
using ControlLibrary;
using Render.UIDGraphics;
using System.Drawing.Imaging;

namespace SkinEditer
{
    /// <summary>
    /// IsChanged is set by each upload and by both value-changed handlers, cleared at the end of
    /// Load, and read by SaveSkin to report success.
    /// </summary>
    public class SkinLargeButtonSkinEditerForm : BaseSkinEditerForm
    {
        /// <summary>
        /// Frame goes with the box labelled as the border image and Normal with the button image;
        /// Normal is also the source of the saved thumbnail.
        /// </summary>
        private enum LargeButtonState { Normal, Frame }

        /// <summary>
        /// Must equal the number of entries in STATELIST and in each state dictionary. Loops index
        /// STATELIST up to this count.
        /// </summary>
        private const int IMAGECOUNT = 2;
        /// <summary>
        /// This order fixes the image list order everywhere: index 0 is Frame and index 1 is
        /// Normal. CreateImages saves in this order and the Load handler reads back by the same
        /// index, so reordering it swaps the two images of existing skins.
        /// </summary>
        static private readonly List<LargeButtonState> STATELIST = new List<LargeButtonState>(IMAGECOUNT) { LargeButtonState.Frame, LargeButtonState.Normal };


        /// <summary>
        /// Chosen by the constructor and later passed by ref to the base SaveSkin, which can change
        /// it.
        /// </summary>
        SkinEditMode m_SkinEditMode;                    //皮肤编辑模式（新编辑 OR 编辑已有皮肤）
        /// <summary>
        /// Stays null after the edit constructor until Load fills it from the skin engine; SaveSkin
        /// creates it if it is still null.
        /// </summary>
        private UILargeButton m_UILargeButton;
		/// <summary>
		/// Read from the loaded skin's thumbnail Tag in edit mode and null for new skins; SaveSkin
		/// puts it on the new thumbnail's Tag.
		/// </summary>
		private ImageInfo m_SkinThumbnailImageInfo = null; //缩略图信息
        /// <summary>
        /// A null value means that state has no image yet, which is what IsUploadAllImages tests.
        /// </summary>
        private Dictionary<LargeButtonState, Image> m_State2Image;                  //状态到切图的字典
        private Dictionary<LargeButtonState, PictureBox> m_State2PixBox;            //状态到图片的字典
        /// <summary>
        /// Lets the shared click and drag handlers find the state from the box that raised the
        /// event.
        /// </summary>
        private Dictionary<PictureBox, LargeButtonState> m_PicBox2State;            //图片到状态的字典

        /// <summary>
        /// Set only by the edit constructor; if it is empty, Load shows a message and closes the
        /// form.
        /// </summary>
        private string m_SkinName = string.Empty;
        /// <summary>
        /// Refreshed from the project control on Load and on every project change; SaveSkin refuses
        /// an empty value.
        /// </summary>
        private string m_ProjectName = string.Empty;
        private string m_UIName = string.Empty;
        private string m_VisualDesigner = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private SkinEditerControl skinEditerControl1;
        private System.Windows.Forms.PictureBox FramePicBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox NmlPicBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private SkinNameControl SkinNameControl_SkinName;
        private SkinNormalTextControl skinNormalTextControl1;
        private SkinProjectControl skinProjectControl;
        private UIDControls.UIDGroupBox uidGroupBox1;
        private System.Windows.Forms.Label label3;
        private ControlLibrary.SkinLargeButton skinLargeButton1;
        

        //创建新换肤对话框以new模式打开
        public SkinLargeButtonSkinEditerForm()
        {
            InitializeComponent();
            // New mode creates the button model up front; in edit mode it is left to Load, which
            // builds it from the stored skin.
            m_UILargeButton = new UILargeButton();
            m_SkinEditMode = SkinEditMode.New;
            // Init uses the picture boxes, so it must run after InitializeComponent.
            Init();
        }

        //创建新换肤对话框以edit模式打开
        public SkinLargeButtonSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
        {
            InitializeComponent();
            m_SkinEditMode = SkinEditMode.Edit;
            m_SkinName = skinName;
            m_ProjectName = projectName;
            m_UIName = uiName;
            m_VisualDesigner = visualDesigner;
            // The Load handler reads these back from the control, so they must be set before the
            // form loads.
            skinProjectControl.ProjectName = m_ProjectName;
            skinProjectControl.UIName = m_UIName;

            Init();
        }

        //保存皮肤
        internal override bool SaveSkin()
        {
            string name = SkinNameControl_SkinName.SkinName;
            string errMsg = string.Empty;
            // Messages accumulate so every missing item is reported in one box.
            if (!IsUploadAllImages())
            {
                errMsg = "请确保所有皮肤图片已上传\n";
            }
            if (string.IsNullOrEmpty(name))
            {
                errMsg += "请输入皮肤的名称\n";
            }
            if (string.IsNullOrEmpty(m_ProjectName))
            {
                errMsg += "请选择皮肤所属项目\n";
            }
            // This check reads the control directly rather than m_VisualDesigner, so a designer
            // name edited after Load still counts.
            if (string.IsNullOrEmpty(skinProjectControl.VisualDesigner))
            {
                errMsg += "请输入视觉设计师的名称";
            }
            if(!string.IsNullOrEmpty(errMsg))
            {
                // The form stays open on failure, so the user can fix every listed item and save
                // again.
                UIDMessageBox.Show(this, errMsg, "提示", UIDMessageBox.MessageBoxButtons.OK);
                return false;
            }
            

            // The edit constructor never creates the button, and Load creates it only when a skin
            // name was given.
            if (null == m_UILargeButton)
            {
                m_UILargeButton = new UILargeButton();
            }

            m_UILargeButton.SkinName = name;
            // All entries are non-null here because IsUploadAllImages passed above; the list runs
            // Frame then Normal.
            m_UILargeButton.SkinBackgroundImage = CreateImages();
            // Size is in pixels, matching the preview font in RefleshUI.
            m_UILargeButton.SkinFont = new Font(skinNormalTextControl1.FontFamily, skinNormalTextControl1.FontSize, skinNormalTextControl1.FontStyle, GraphicsUnit.Pixel);
            m_UILargeButton.UseSkin = true;
            //保存缩略图
            m_UILargeButton.SkinThumbnailImage = (Image)m_State2Image[LargeButtonState.Normal].Clone();
			m_UILargeButton.SkinThumbnailImage.Tag = m_SkinThumbnailImageInfo;

            SaveSkin(m_ProjectName, typeof(SkinLargeButton), name, ref m_SkinEditMode, m_UILargeButton, SkinNameControl_SkinName);

            // The result depends on IsChanged after the base SaveSkin call, which also takes the
            // edit mode by ref.
            return !IsChanged;
        }

        #region 窗口事件处理

        /// <summary>
        /// Runs once when the form is shown. Every path that keeps the form open ends by clearing
        /// IsChanged and refreshing the preview.
        /// </summary>
        private void SkinLargeButtonSkinEditerForm_Load(object sender, EventArgs e)
        {
            // In new mode these come from the control's designer defaults.
            m_ProjectName = skinProjectControl.ProjectName;
            m_UIName = skinProjectControl.UIName;
            m_VisualDesigner = skinProjectControl.VisualDesigner;

            //如果是编辑模式
            if (m_SkinEditMode == SkinEditMode.Edit)
            {
                if (!string.IsNullOrEmpty(m_SkinName))       //切图皮肤已存在
                {
                    // If the collection has no engine for this project, a new one is loaded from
                    // the project name.
                    SkinEngine skinEngine = memuCommand.SkinEngineCollection[m_ProjectName];
                    if (null == skinEngine)
                    {
                        skinEngine = new SkinEngine();
                        skinEngine.Load(m_ProjectName);
                    }
                    //编辑模式下先加载所有信息
                    m_UILargeButton = new UILargeButton();
                    // The loop, font, caption and thumbnail reads below all use the model filled
                    // by this call.
                    skinEngine.SetSkin(m_UILargeButton, typeof(SkinLargeButton), m_SkinName);
                    // The stored list is in STATELIST order. A null list leaves both images unset,
                    // and any count other than IMAGECOUNT throws.
                    List<Image> bmpTempList = ((SkinLargeButton)m_UILargeButton).SkinBackgroundImage;
                    if (bmpTempList != null)
                    {
                        if (bmpTempList.Count == IMAGECOUNT)
                        {
                            for (int i = 0; i < bmpTempList.Count; i++)
                            {
                                m_State2Image[STATELIST[i]] = bmpTempList[i];
                            }
                        }
                        else
                        {
                            throw(new Exception("SkinLargeButton切图数量不对"));
                        }
                    }

                    // When the stored list was null, both entries are still the nulls from Init,
                    // so both boxes are cleared and the preview stays hidden.
                    for (int i = 0; i < IMAGECOUNT; i++)
                    {
                        m_State2PixBox[STATELIST[i]].Image = m_State2Image[STATELIST[i]];
                    }
                    SkinNameControl_SkinName.SkinName = m_SkinName;
                    // 字体控件在 IsLoaded 之前不接受赋值
                    skinNormalTextControl1.IsLoaded = true;
                    // Without a stored font, the control keeps its designer defaults: Tahoma, size
                    // 12, regular.
                    if (m_UILargeButton.SkinFont != null)
                    {
                        skinNormalTextControl1.FontFamily = m_UILargeButton.SkinFont.FontFamily.Name;
                        skinNormalTextControl1.FontSize = m_UILargeButton.SkinFont.Size;
                        skinNormalTextControl1.FontStyle = m_UILargeButton.SkinFont.Style;
                    }
                    // An empty caption here is replaced with the default caption after this block.
                    skinNormalTextControl1.NormalText = m_UILargeButton.Text;
                    //读取缩略图中的tag
					m_SkinThumbnailImageInfo = m_UILargeButton.SkinThumbnailImage.Tag != null ? (ImageInfo)m_UILargeButton.SkinThumbnailImage.Tag : null;
                    // The skin being edited keeps its name.
                    SkinNameControl_SkinName.Enabled = false;
                }
                else//切图皮肤不存在，直接关闭对话框
                {
                    UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
                    // Return right away so the preview is not set up for a form that is closing.
                    Close();
                    return;
                }
            }

            skinNormalTextControl1.IsLoaded = true; //上述给界面赋值后再设置"已经加载完成"的标志为true
            // Assigning the loaded values above raises the value-changed handlers, so the flag is
            // reset only after them.
            if (string.IsNullOrEmpty(skinNormalTextControl1.NormalText)) skinNormalTextControl1.NormalText = "大按钮";
            IsChanged = false;
            RefleshUI();
        }

        //控件值的改变
        private void skinProjectControl_ValueChanged(object sender, EventArgs e)
        {
            // Only the project name is refreshed here; the UI name and designer keep the values
            // read on Load.
            m_ProjectName = skinProjectControl.ProjectName;
            IsChanged = true;
        }



        #endregion

        #region 事件处理

        //处理按钮被点击事件，打开一个文件选择框选择图片
        private void pictureBox_Click(object sender, EventArgs e)
        {

            // A null result leaves the state, the box and IsChanged untouched.
            Image bmp = Utils.UploadPicture();
            if (null != bmp)
            {
                IsChanged = true;
                PictureBox pb = sender as PictureBox;

                // Only NmlPicBox and FramePicBox are wired to this handler, and both are keys in
                // m_PicBox2State.
                m_State2Image[m_PicBox2State[pb]] = bmp;
                pb.Image = bmp;
                RefleshUI();
            }
        }
        //图片拖到样式编辑的控件上时触发
        private void pictureBox_DragOver(object sender, DragEventArgs e)
        {
            // "FileDrop" is the Windows Forms file-list format, whose data is a string array of
            // dropped paths.
            object obj = e.Data.GetData("FileDrop");
            if (null != obj)
            {
                // Only the first dropped file is tried. It is fully decoded each time the cursor
                // moves over the box.
                string[] strPath = (string[])obj;
                if (strPath.Length > 0)
                {
                    Image bmp = null;
                    try
                    {
                        bmp = ImageHelper.GetImageFromFile(strPath[0]);
                        if (null != bmp)
                        {
                            // If the helper returns null without throwing, the effect is left as
                            // it was, which rejects the drop.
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


        //图片拖到样式编辑的控件上时触发
        private void pictureBox_DragDrop(object sender, DragEventArgs e)
        {
            object obj = e.Data.GetData("FileDrop");
            if (null != obj)
            {
                string[] strPath = (string[])obj;
                if (strPath.Length > 0)
                {
                    Image bmp = null;
                    try
                    {
                        // The image decoded in DragOver is not kept, so the file is decoded again
                        // here.
                        bmp = ImageHelper.GetImageFromFile(strPath[0]);
                        // The Tag gets only the file name, so "C:\img\a.png" gives "a.png". A null
                        // image throws here and shows the message.
                        bmp.Tag = new ImageInfo(System.IO.Path.GetFileName(strPath[0]));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("请使用合法的图像文件!");
                    }
                    // A failed decode leaves bmp null, so the state keeps its previous image.
                    if (null != bmp)
                    {
                        IsChanged = true;
                        PictureBox pb = sender as PictureBox;
                        // Uses the same box-to-state lookup as the click handler, so a drop and a
                        // click on the same box replace the same image.
                        m_State2Image[m_PicBox2State[pb]] = bmp;
                        pb.Image = bmp;
                        RefleshUI();
                    }
                }
            }
        }


        /// <summary>
        /// Each font or caption edit rebuilds the preview through RefleshUI, which stays hidden
        /// until both images exist.
        /// </summary>
        private void skinNormalTextControl1_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
            RefleshUI();
        }


        #endregion
        //初始化对话框
        private void Init()
        {
            // Both states start as null, meaning not uploaded. Pre-adding the keys lets
            // IsUploadAllImages index them without a missing-key exception.
            m_State2Image = new Dictionary<LargeButtonState, Image>(IMAGECOUNT);
            m_State2Image.Add(LargeButtonState.Normal, null);
            m_State2Image.Add(LargeButtonState.Frame, null);

            m_State2PixBox = new Dictionary<LargeButtonState, PictureBox>(IMAGECOUNT);
            m_State2PixBox.Add(LargeButtonState.Normal, NmlPicBox);
            m_State2PixBox.Add(LargeButtonState.Frame, FramePicBox);
         

            m_PicBox2State = new Dictionary<PictureBox, LargeButtonState>(IMAGECOUNT);
            m_PicBox2State.Add(NmlPicBox, LargeButtonState.Normal);
            m_PicBox2State.Add(FramePicBox, LargeButtonState.Frame);
            // Dropping has to be allowed on both boxes, or their DragOver and DragDrop handlers
            // never fire.
            for (int i = 0; i < IMAGECOUNT; i++)
            {
                m_State2PixBox[STATELIST[i]].AllowDrop = true;
            }
        }

        //判断图片是否上传完整
        private bool IsUploadAllImages()
        {
            // Walks STATELIST and returns false at the first null, so Frame is checked before
            // Normal.
            for (int i = 0; i < IMAGECOUNT; i++)
            {
                if (null == m_State2Image[STATELIST[i]])
                {
                    return false;
                }
            }
            return true;
        }

        //刷新界面
        private void RefleshUI()
        {
            // The preview stays hidden until both images exist, since CreateImages would otherwise
            // hand it nulls.
            bool allLoadedFlag = IsUploadAllImages();
            if (allLoadedFlag)
            {
                // The preview gets the same STATELIST-ordered list that SaveSkin stores, so it
                // shows the images just as they will be saved.
                List<Image> imageList = CreateImages();
                skinLargeButton1.SkinBackgroundImage = imageList;
                skinLargeButton1.Text = skinNormalTextControl1.NormalText;
                skinLargeButton1.Font = new Font(skinNormalTextControl1.FontFamily, skinNormalTextControl1.FontSize, skinNormalTextControl1.FontStyle, GraphicsUnit.Pixel);
                int minHeight = 0;
                int minWidth = 0;
                // Despite their names, minWidth and minHeight end up holding the largest width and
                // height among the images.
                foreach (Image image in imageList)
                {
                    if (image.Width > minWidth)
                    {
                        minWidth = image.Width;
                    }
                    if (image.Height > minHeight)
                    {
                        minHeight = image.Height;
                    }
                }
				SizeF f = skinLargeButton1.CreateGraphics().MeasureString(Text, Font);

                //获取大小
                int test_height = minHeight + (int)f.Height;
                int test_width = minWidth + (int)f.Width;
                skinLargeButton1.Height = test_height;
                skinLargeButton1.Width = test_width;
            }
            // When an image is missing, the size from the last full refresh is kept and only the
            // visibility changes.
            skinLargeButton1.Visible = allLoadedFlag;
        }

        /// <summary>
        /// 创建切图列表
        /// </summary>
        private List<Image> CreateImages()
        {
            // A new list is built on each call, so the preview and the saved model never share one
            // list object, though they do share the images.
            List<Image> imageList = new List<Image>(IMAGECOUNT);
            for (int i = 0; i < IMAGECOUNT; i++)
            {
                imageList.Add(m_State2Image[STATELIST[i]]);
            }
            return imageList;
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.skinEditerControl1 = new SkinEditer.SkinEditerControl();
            this.FramePicBox = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NmlPicBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.skinProjectControl = new SkinEditer.SkinProjectControl();
            this.skinNormalTextControl1 = new SkinEditer.SkinNormalTextControl();
            this.SkinNameControl_SkinName = new SkinEditer.SkinNameControl();
            this.uidGroupBox1 = new UIDControls.UIDGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.skinLargeButton1 = new ControlLibrary.SkinLargeButton();
            ((System.ComponentModel.ISupportInitialize)(this.FramePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmlPicBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.uidGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinEditerControl1
            // 
            this.skinEditerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinEditerControl1.BackColor = System.Drawing.Color.Transparent;
            this.skinEditerControl1.Location = new System.Drawing.Point(403, 389);
            this.skinEditerControl1.MaximumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.MinimumSize = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.Name = "skinEditerControl1";
            this.skinEditerControl1.Size = new System.Drawing.Size(294, 44);
            this.skinEditerControl1.TabIndex = 4;
            // 
            // FramePicBox
            // 
            this.FramePicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FramePicBox.Location = new System.Drawing.Point(89, 170);
            this.FramePicBox.Name = "FramePicBox";
            this.FramePicBox.Size = new System.Drawing.Size(100, 100);
            this.FramePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FramePicBox.TabIndex = 3;
            this.FramePicBox.TabStop = false;
            this.FramePicBox.Click += new System.EventHandler(this.pictureBox_Click);
            this.FramePicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.FramePicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "边框图片:";
            // 
            // NmlPicBox
            // 
            this.NmlPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NmlPicBox.Location = new System.Drawing.Point(89, 49);
            this.NmlPicBox.Name = "NmlPicBox";
            this.NmlPicBox.Size = new System.Drawing.Size(100, 100);
            this.NmlPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.NmlPicBox.TabIndex = 1;
            this.NmlPicBox.TabStop = false;
            this.NmlPicBox.Click += new System.EventHandler(this.pictureBox_Click);
            this.NmlPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragDrop);
            this.NmlPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox_DragOver);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "按钮图片:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.skinProjectControl);
            this.panel2.Controls.Add(this.skinNormalTextControl1);
            this.panel2.Controls.Add(this.SkinNameControl_SkinName);
            this.panel2.Location = new System.Drawing.Point(408, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(291, 350);
            this.panel2.TabIndex = 6;
            // 
            // skinProjectControl
            // 
            this.skinProjectControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinProjectControl.Location = new System.Drawing.Point(9, 223);
            this.skinProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
            this.skinProjectControl.Name = "skinProjectControl";
            this.skinProjectControl.ProjectName = "";
            this.skinProjectControl.Size = new System.Drawing.Size(279, 127);
            this.skinProjectControl.TabIndex = 8;
            this.skinProjectControl.UIName = "";
            this.skinProjectControl.VisualDesigner = "janedoe";
            this.skinProjectControl.ValueChanged += new System.EventHandler(this.skinProjectControl_ValueChanged);
            // 
            // skinNormalTextControl1
            // 
            this.skinNormalTextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinNormalTextControl1.FontFamily = "Tahoma";
            this.skinNormalTextControl1.FontSize = 12F;
            this.skinNormalTextControl1.FontStyle = System.Drawing.FontStyle.Regular;
            this.skinNormalTextControl1.IsLoaded = false;
            this.skinNormalTextControl1.Location = new System.Drawing.Point(9, 65);
            this.skinNormalTextControl1.MaximumSize = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl1.MinimumSize = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl1.Name = "skinNormalTextControl1";
            this.skinNormalTextControl1.NormalText = "";
            this.skinNormalTextControl1.Size = new System.Drawing.Size(279, 152);
            this.skinNormalTextControl1.TabIndex = 7;
            this.skinNormalTextControl1.ValueChanged += new System.EventHandler(this.skinNormalTextControl1_ValueChanged);
            // 
            // SkinNameControl_SkinName
            // 
            this.SkinNameControl_SkinName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SkinNameControl_SkinName.Location = new System.Drawing.Point(0, 3);
            this.SkinNameControl_SkinName.Name = "SkinNameControl_SkinName";
            this.SkinNameControl_SkinName.Size = new System.Drawing.Size(272, 56);
            this.SkinNameControl_SkinName.SkinName = "";
            this.SkinNameControl_SkinName.TabIndex = 2;
            // 
            // uidGroupBox1
            // 
            this.uidGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uidGroupBox1.Controls.Add(this.label3);
            this.uidGroupBox1.Controls.Add(this.FramePicBox);
            this.uidGroupBox1.Controls.Add(this.label2);
            this.uidGroupBox1.Controls.Add(this.NmlPicBox);
            this.uidGroupBox1.Controls.Add(this.label1);
            this.uidGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.uidGroupBox1.Name = "uidGroupBox1";
            this.uidGroupBox1.Size = new System.Drawing.Size(233, 347);
            this.uidGroupBox1.TabIndex = 7;
            this.uidGroupBox1.TabStop = false;
            this.uidGroupBox1.Text = "大按钮图像";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 298);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "上传所有图片才能看到预览哦.";
            // 
            // skinLargeButton1
            // 
            this.skinLargeButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinLargeButton1.ControlSelected = false;
            this.skinLargeButton1.FlatAppearance.BorderSize = 0;
            this.skinLargeButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.skinLargeButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.skinLargeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.skinLargeButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLargeButton1.ForeColor = System.Drawing.Color.Black;
            this.skinLargeButton1.IsInTemplate = false;
            this.skinLargeButton1.Location = new System.Drawing.Point(251, 132);
            this.skinLargeButton1.Name = "skinLargeButton1";
            this.skinLargeButton1.Size = new System.Drawing.Size(116, 104);
            this.skinLargeButton1.SkinBackgroundFrame = null;
            this.skinLargeButton1.SkinControlStyles = null;
            this.skinLargeButton1.SkinCornerRadius = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinLargeButton1.SkinCutting = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinLargeButton1.SkinFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLargeButton1.SkinForeColor = System.Drawing.Color.Black;
            this.skinLargeButton1.SkinIcon = null;
            this.skinLargeButton1.SkinImageMouseLeave = null;
            this.skinLargeButton1.SkinMouseClicked = false;
            this.skinLargeButton1.SkinName = null;
            this.skinLargeButton1.SkinParameters = null;
            this.skinLargeButton1.SkinStyle = null;
            this.skinLargeButton1.SkinThumbnailImage = null;
            this.skinLargeButton1.SkinVariableSize = new System.Drawing.Size(116, 104);
            this.skinLargeButton1.TabIndex = 8;
            this.skinLargeButton1.TabStop = false;
            this.skinLargeButton1.Text = "大按钮";
            this.skinLargeButton1.UseSkin = true;
            this.skinLargeButton1.UseVisualStyleBackColor = false;
            // 
            // SkinLargeButtonSkinEditerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 438);
            this.Controls.Add(this.skinEditerControl1);
            this.Controls.Add(this.skinLargeButton1);
            this.Controls.Add(this.uidGroupBox1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "SkinLargeButtonSkinEditerForm";
            this.Text = "大按钮";
            this.Load += new System.EventHandler(this.SkinLargeButtonSkinEditerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FramePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmlPicBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.uidGroupBox1.ResumeLayout(false);
            this.uidGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
