/*
 * Edits the background image, icon, icon layout and icon-to-text spacing of a selected object
 * through its PropertyDescriptorCollection. Assigning SelectObject fetches the object's
 * descriptors and assigns prop. The prop setter loads each editor from the object, shows or hides
 * the image and icon sections by IsBrowsable, then calls ControlRefresh to stack the visible
 * sections and fit the height. User edits reach event handlers that write back through
 * setCommonValue, which calls the descriptor's SetValue only once loading has finished. The icon
 * and spacing handlers then call CheckForm, which sends a message to the selection's handle when
 * the selection is a Form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using UIDBehavior;
using System.Collections.Generic;

namespace PropertyLibrary
{
    /// <summary>
    /// Property panel for the background image and icon of the selected control. Its sections show
    /// or hide according to which properties are browsable.
    /// </summary>
    public class ImageRelatedProperty : UserControl, IVisableControl
    {
        #region 字段
        /// <summary>
        /// The object being edited. It is assigned only through the SelectObject setter, which
        /// never sets it back to null.
        /// </summary>
        private ICommonProperty m_SelectObject;
        /// <summary>
        /// Descriptors of m_SelectObject. setCommonValue looks properties up here by name, so each
        /// name it is passed must be present in this collection.
        /// </summary>
        PropertyDescriptorCollection m_prop=null;
        /// <summary>
        /// True while the prop setter is loading editor values. Handlers check it, through
        /// setCommonValue, before writing to the object.
        /// </summary>
        private bool isInitialing = true;

        private System.Windows.Forms.Panel panelIcon;
        private System.Windows.Forms.Panel panelIcontextoffset;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label ControlBackgroundImage;
        private System.Windows.Forms.Label ControlIcon;
        private UIDControls.UIDRadioButton ControlFixedControl;
        private System.Windows.Forms.Panel ImagePanel;
        private System.Windows.Forms.Panel IconPanel;
        private UIDControls.UIDComboBox ControlIconLayout;
        private System.Windows.Forms.DomainUpDown ControlIconOffset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label ControlIconDelete;
        private UIDControls.UIDRadioButton ControlFixedImage;
        #endregion

        /// <summary>
        /// Backing store for VisableControlList. It holds control names rather than references, so
        /// ControlRefresh finds each one by name in this.Controls.
        /// </summary>
        public List<string > m_VisableControlList;

        public ImageRelatedProperty()
        {
            InitializeComponent();
            VisableControlList = new List<string>();
            // The panel stays hidden until a non-null object is first assigned to SelectObject.
            this.Visible = false;
            // These names set the top-to-bottom order used by ControlRefresh.
            VisableControlList.Add(ImagePanel.Name);
            VisableControlList.Add(IconPanel.Name);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Designer layout and event wiring. The order of the layout combo's items matters. Index 0
        /// is the first item and index 1 the second, and those indexes are written unchanged as the
        /// object's ControlIconLayout value. The spacing items are strings from 36 down to 0, with
        /// "0" shown at start.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageRelatedProperty));
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ControlBackgroundImage = new System.Windows.Forms.Label();
            this.ControlIcon = new System.Windows.Forms.Label();
            this.ControlFixedControl = new UIDControls.UIDRadioButton();
            this.ControlFixedImage = new UIDControls.UIDRadioButton();
            this.ImagePanel = new System.Windows.Forms.Panel();
            this.IconPanel = new System.Windows.Forms.Panel();
            this.panelIcon = new System.Windows.Forms.Panel();
            this.ControlIconDelete = new System.Windows.Forms.Label();
            this.panelIcontextoffset = new System.Windows.Forms.Panel();
            this.ControlIconOffset = new System.Windows.Forms.DomainUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.ControlIconLayout = new UIDControls.UIDComboBox();
            this.ImagePanel.SuspendLayout();
            this.IconPanel.SuspendLayout();
            this.panelIcon.SuspendLayout();
            this.panelIcontextoffset.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "图片";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 40;
            this.label9.Text = "图标";
            // 
            // ControlBackgroundImage
            // 
            this.ControlBackgroundImage.BackColor = System.Drawing.Color.Silver;
            this.ControlBackgroundImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ControlBackgroundImage.Location = new System.Drawing.Point(48, 2);
            this.ControlBackgroundImage.Name = "ControlBackgroundImage";
            this.ControlBackgroundImage.Size = new System.Drawing.Size(20, 20);
            this.ControlBackgroundImage.TabIndex = 42;
            this.ControlBackgroundImage.Text = "..";
            this.ControlBackgroundImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlBackgroundImage_MouseClick);
            this.ControlBackgroundImage.MouseEnter += new System.EventHandler(this.Lable_MouseEnter);
            this.ControlBackgroundImage.MouseLeave += new System.EventHandler(this.Lable_MouseLeave);
            // 
            // ControlIcon
            // 
            this.ControlIcon.BackColor = System.Drawing.Color.Silver;
            this.ControlIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ControlIcon.Location = new System.Drawing.Point(3, 8);
            this.ControlIcon.Name = "ControlIcon";
            this.ControlIcon.Size = new System.Drawing.Size(20, 20);
            this.ControlIcon.TabIndex = 43;
            this.ControlIcon.Text = "..";
            this.ControlIcon.Click += new System.EventHandler(this.ControlIcon_Click);
            this.ControlIcon.MouseEnter += new System.EventHandler(this.Lable_MouseEnter);
            this.ControlIcon.MouseLeave += new System.EventHandler(this.Lable_MouseLeave);
            // 
            // ControlFixedControl
            // 
            this.ControlFixedControl.AutoSize = true;
            this.ControlFixedControl.BackColor = System.Drawing.Color.Transparent;
            this.ControlFixedControl.Location = new System.Drawing.Point(126, 28);
            this.ControlFixedControl.Name = "ControlFixedControl";
            this.ControlFixedControl.Size = new System.Drawing.Size(71, 16);
            this.ControlFixedControl.SkinImage = ((System.Drawing.Image)(resources.GetObject("ControlFixedControl.SkinImage")));
            this.ControlFixedControl.TabIndex = 45;
            this.ControlFixedControl.TabStop = true;
            this.ControlFixedControl.Text = "最佳尺寸";
            this.ControlFixedControl.UseVisualStyleBackColor = true;
            // 
            // ControlFixedImage
            // 
            this.ControlFixedImage.AutoSize = true;
            this.ControlFixedImage.BackColor = System.Drawing.Color.Transparent;
            this.ControlFixedImage.Location = new System.Drawing.Point(49, 28);
            this.ControlFixedImage.Name = "ControlFixedImage";
            this.ControlFixedImage.Size = new System.Drawing.Size(47, 16);
            this.ControlFixedImage.SkinImage = ((System.Drawing.Image)(resources.GetObject("ControlFixedImage.SkinImage")));
            this.ControlFixedImage.TabIndex = 44;
            this.ControlFixedImage.TabStop = true;
            this.ControlFixedImage.Text = "原图";
            this.ControlFixedImage.UseVisualStyleBackColor = true;
            this.ControlFixedImage.CheckedChanged += new System.EventHandler(this.ControlFixedImage_CheckedChanged);
            // 
            // ImagePanel
            // 
            this.ImagePanel.Controls.Add(this.ControlBackgroundImage);
            this.ImagePanel.Controls.Add(this.label8);
            this.ImagePanel.Controls.Add(this.ControlFixedImage);
            this.ImagePanel.Controls.Add(this.ControlFixedControl);
            this.ImagePanel.Location = new System.Drawing.Point(0, 0);
            this.ImagePanel.Name = "ImagePanel";
            this.ImagePanel.Size = new System.Drawing.Size(230, 44);
            this.ImagePanel.TabIndex = 46;
            // 
            // IconPanel
            // 
            this.IconPanel.Controls.Add(this.panelIcon);
            this.IconPanel.Controls.Add(this.ControlIconLayout);
            this.IconPanel.Controls.Add(this.label9);
            this.IconPanel.Location = new System.Drawing.Point(0, 43);
            this.IconPanel.Name = "IconPanel";
            this.IconPanel.Size = new System.Drawing.Size(230, 90);
            this.IconPanel.TabIndex = 47;
            // 
            // panelIcon
            // 
            this.panelIcon.Controls.Add(this.ControlIcon);
            this.panelIcon.Controls.Add(this.ControlIconDelete);
            this.panelIcon.Controls.Add(this.panelIcontextoffset);
            this.panelIcon.Location = new System.Drawing.Point(45, -5);
            this.panelIcon.Name = "panelIcon";
            this.panelIcon.Size = new System.Drawing.Size(233, 35);
            this.panelIcon.TabIndex = 48;
            // 
            // ControlIconDelete
            // 
            this.ControlIconDelete.AutoSize = true;
            this.ControlIconDelete.Font = new System.Drawing.Font("Webdings", 9F);
            this.ControlIconDelete.Location = new System.Drawing.Point(25, 8);
            this.ControlIconDelete.Name = "ControlIconDelete";
            this.ControlIconDelete.Size = new System.Drawing.Size(21, 19);
            this.ControlIconDelete.TabIndex = 46;
            this.ControlIconDelete.Text = "r";
            this.ControlIconDelete.Visible = false;
            this.ControlIconDelete.Click += new System.EventHandler(this.ControlIconDelete_Click);
            this.ControlIconDelete.MouseEnter += new System.EventHandler(this.ControlIconDelete_MouseEnter);
            this.ControlIconDelete.MouseLeave += new System.EventHandler(this.ControlIconDelete_MouseLeave);
            // 
            // panelIcontextoffset
            // 
            this.panelIcontextoffset.Controls.Add(this.ControlIconOffset);
            this.panelIcontextoffset.Controls.Add(this.label1);
            this.panelIcontextoffset.Location = new System.Drawing.Point(52, 1);
            this.panelIcontextoffset.Name = "panelIcontextoffset";
            this.panelIcontextoffset.Size = new System.Drawing.Size(124, 28);
            this.panelIcontextoffset.TabIndex = 45;
            // 
            // ControlIconOffset
            // 
            this.ControlIconOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ControlIconOffset.Items.Add("36");
            this.ControlIconOffset.Items.Add("34");
            this.ControlIconOffset.Items.Add("32");
            this.ControlIconOffset.Items.Add("30");
            this.ControlIconOffset.Items.Add("28");
            this.ControlIconOffset.Items.Add("26");
            this.ControlIconOffset.Items.Add("24");
            this.ControlIconOffset.Items.Add("22");
            this.ControlIconOffset.Items.Add("20");
            this.ControlIconOffset.Items.Add("19");
            this.ControlIconOffset.Items.Add("18");
            this.ControlIconOffset.Items.Add("17");
            this.ControlIconOffset.Items.Add("16");
            this.ControlIconOffset.Items.Add("15");
            this.ControlIconOffset.Items.Add("14");
            this.ControlIconOffset.Items.Add("13");
            this.ControlIconOffset.Items.Add("12");
            this.ControlIconOffset.Items.Add("11");
            this.ControlIconOffset.Items.Add("10");
            this.ControlIconOffset.Items.Add("9");
            this.ControlIconOffset.Items.Add("8");
            this.ControlIconOffset.Items.Add("7");
            this.ControlIconOffset.Items.Add("6");
            this.ControlIconOffset.Items.Add("5");
            this.ControlIconOffset.Items.Add("4");
            this.ControlIconOffset.Items.Add("3");
            this.ControlIconOffset.Items.Add("2");
            this.ControlIconOffset.Items.Add("1");
            this.ControlIconOffset.Items.Add("0");
            this.ControlIconOffset.Location = new System.Drawing.Point(63, 5);
            this.ControlIconOffset.Name = "ControlIconOffset";
            this.ControlIconOffset.Size = new System.Drawing.Size(44, 21);
            this.ControlIconOffset.TabIndex = 1;
            this.ControlIconOffset.Text = "0";
            this.ControlIconOffset.TextChanged += new System.EventHandler(this.ControlIconOffset_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "图文距离";
            // 
            // ControlIconLayout
            // 
            this.ControlIconLayout.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ControlIconLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ControlIconLayout.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ControlIconLayout.FormattingEnabled = true;
            this.ControlIconLayout.ImageListData = null;
            this.ControlIconLayout.IsDrawItemWithImage = false;
            this.ControlIconLayout.Items.AddRange(new object[] {
            "左右排布",
            "上下排布"});
            this.ControlIconLayout.Location = new System.Drawing.Point(49, 32);
            this.ControlIconLayout.Name = "ControlIconLayout";
            this.ControlIconLayout.Size = new System.Drawing.Size(148, 24);
            this.ControlIconLayout.SkinDefaultText = "请选择排列方式";
            this.ControlIconLayout.TabIndex = 44;
            this.ControlIconLayout.SelectionChangeCommitted += new System.EventHandler(this.ControlIconLayout_SelectionChangeCommitted);
            // 
            // ImageRelatedProperty
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.IconPanel);
            this.Controls.Add(this.ImagePanel);
            this.Name = "ImageRelatedProperty";
            this.Size = new System.Drawing.Size(224, 136);
            this.ImagePanel.ResumeLayout(false);
            this.ImagePanel.PerformLayout();
            this.IconPanel.ResumeLayout(false);
            this.IconPanel.PerformLayout();
            this.panelIcon.ResumeLayout(false);
            this.panelIcon.PerformLayout();
            this.panelIcontextoffset.ResumeLayout(false);
            this.panelIcontextoffset.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 当前属性栏显示的控件或窗体
        /// </summary>
        public ICommonProperty SelectObject
        {
            get { return m_SelectObject; }
            set
            {
                // A null selection is ignored, and the previously selected object stays current.
                if (value != null)
                {
                    // The first valid selection makes the panel visible. Later selections leave
                    // Visible as it is.
                    if (!this.Visible)
                    {
                        this.Visible = true;//开始显示该属性栏的内容
                    }
                    m_SelectObject = value;
                    // Assigning prop reloads every editor from the new object and re-runs the
                    // layout.
                    prop = TypeDescriptor.GetProperties(value);
                }
            }
        }

        /// <summary>
        /// 获取或设置需要更改的属性项
        /// </summary>
        public PropertyDescriptorCollection prop
        {
            get { return m_prop; }
            set { 
                // A null collection is ignored. The previous descriptors and editor values stay in
                // place.
                if (value != null)
                {
                    // Set before any control is touched and cleared only after ControlRefresh.
                    // Every event raised while loading the values therefore stays read-only.
                    isInitialing = true;//初始化
                    m_prop = value;

                    //控件背景图片
                    if (value["ControlImage"].IsBrowsable)//值为false时表示该项被屏蔽
                    {
                        this.ImagePanel.Visible = true;
                        
                        this.ControlBackgroundImage.Image = this.SelectObject.ControlImage;
                        this.ControlFixedImage.Checked = this.SelectObject.ControlImageLayout;
                        // The two radio buttons always show opposite states of the one bool.
                        this.ControlFixedControl.Checked = !this.SelectObject.ControlImageLayout;
                    }
                    else
                    {
                        this.ImagePanel.Visible = false; 
                    }

                    // The icon section is nested. The layout combo and the spacing editor are only
                    // shown when the object already has an icon.
                    if (value["ControlIcon"].IsBrowsable)//值为false时表示该项被屏蔽
                    {
                        //控件图标
                        if (this.SelectObject.ControlIcon != null)
                        {
                            this.ControlIcon.Image = this.SelectObject.ControlIcon;
                            this.ControlIcon.BackColor = Color.Transparent;
                            this.ControlIcon.Text = "";
                            this.ControlIconDelete.Visible = true;
                            this.panelIcontextoffset.Visible = true;

                            //控件图标排列
                            if (value["ControlIconLayout"].IsBrowsable)//值为false时表示该项被屏蔽
                            {
                                // Only 0 and 1 match the two layout items. Any other value leaves
                                // the current selection as it is.
                                if (this.SelectObject.ControlIconLayout > -1 && this.SelectObject.ControlIconLayout < 2)
                                {
                                    this.ControlIconLayout.SelectedIndex = this.SelectObject.ControlIconLayout;
                                }
                                this.ControlIconLayout.Visible = true;
                            }
                            else
                            {
                                this.ControlIconLayout.Visible = false;
                            }


                            //控件图标偏移量
                            this.ControlIconOffset.SelectedItem = this.SelectObject.ControlIconOffset.ToString();
                        }
                        else
                        {
                            this.ControlIconDelete.Visible = false;
                            this.ControlIconLayout.Visible = false;
                            this.panelIcontextoffset.Visible = false;
                            this.ControlIcon.BackColor = Color.Gray;
                            this.ControlIcon.Text = "...";//默认图标
                            this.ControlIcon.Image = null;
                            // The offset items run from 36 down to 0, so the last index selects
                            // "0".
                            this.ControlIconOffset.SelectedIndex = this.ControlIconOffset.Items.Count - 1;
                        }
                        // When the icon is browsable, the section is shown whether or not an icon
                        // exists. Only its inner editors depend on the icon.
                        this.IconPanel.Visible = true;
                    }
                    else
                    {
                        this.IconPanel.Visible = false; 
                    }
                    // Runs after every Visible flag above has been decided, so the stacking and
                    // Height match the sections actually shown.
                    this.ControlRefresh();
                    isInitialing = false;
                }
                }
        }
        #endregion

        #region 实现拉伸接口
        /// <summary>
        /// The list of control names, in the top-to-bottom order that ControlRefresh follows.
        /// </summary>
        public List<string> VisableControlList
        {

            get
            {
                return m_VisableControlList;
            }
            set
            {
                m_VisableControlList=value;
            }
        }
        /// <summary>
        /// Top offset of the first stacked control.
        /// </summary>
        private const int topBorder = 5;
        /// <summary>
        /// Vertical gap between stacked controls.
        /// </summary>
        private const int controlmarign = 5;
        /// <summary>
        /// bottomBorder and leftBorder are only returned by Controlbottom and Controlleft.
        /// ControlRefresh uses neither.
        /// </summary>
        private const int bottomBorder = 0;
        private const int leftBorder = 4;
        /// <summary>
        /// The four getters below return the layout constants and take no part in any calculation
        /// in this class.
        /// </summary>
        public int Controltop
        {
            get
            {
                return topBorder;
            }
        }

        public int Controlmarign
        {
            get
            {
                return controlmarign;
            }
        }

        public int Controlbottom
        {
            get
            {
                return bottomBorder;
            }
        }

        public int Controlleft
        {
            get
            {
                return leftBorder;
            }
        }
        /// <summary>
        /// Stacks the visible controls named in VisableControlList from top to bottom in list
        /// order. Names not found directly in this.Controls are skipped, and so are hidden
        /// controls. For example, with topBorder 5, a 35-high control goes at 5 and the next at 45,
        /// giving Height = last Bottom. If nothing is visible, Height becomes 5 - 5 = 0.
        /// </summary>
        public void ControlRefresh()
        {
            // y holds the top of the next free slot. It starts at the top border and moves past
            // each visible control in turn.
            int y = topBorder;
            this.SuspendLayout();
            for (int i = 0; i < m_VisableControlList.Count; i++)
            {
                Control ctrl = this.Controls[m_VisableControlList[i]] as Control;
                if (ctrl != null)
                {
                    if (ctrl.Visible == true)
                    {
                        ctrl.Top = y;
                        // Bottom is Top plus Height. So a control placed at 5 with height 44 moves
                        // y to 49 + 5 = 54.
                        y = ctrl.Bottom + controlmarign;
                    }
                }
            }
            // The trailing margin added after the last control is removed again here.
            this.Height = y - controlmarign ;
            // Layout was suspended while the controls moved, so one layout pass happens here after
            // all positions are set.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Called after icon and spacing edits have been written.
        /// </summary>
        private void CheckForm()
        {
            // SelectObject is typed as ICommonProperty, so this checks the runtime type of the
            // selected object.
            if (SelectObject is Form)
            {
                // Sent only when the selection is a Form, after a change that affects its drawing.
                NativeMethod.NativeMethods.SendMessage(this.SelectObject.ControlHandle, 133, 0, 0);
            }
        }
        /// <summary>
        /// 修改图片与文本的距离
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlIconOffset_TextChanged(object sender, EventArgs e)
        {
            if (ControlIconOffset.Text != null)
            {
                try
                {
                    // Text that is not an integer makes int.Parse throw. The catch ignores it, and
                    // the property keeps its old value.
                    this.setCommonValue("ControlIconOffset", int.Parse(this.ControlIconOffset.Text.ToString()));
                    // Reached only when the parse and the write succeed, so invalid text sends no
                    // message.
                    CheckForm();
                }
                catch
                { 
                    //异常跳过
                }
            }
        }

        /// <summary>
        /// 修改控件图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlIcon_Click(object sender, EventArgs e)
        {
            // Asks the shared image library for a file path. The result is compared with an empty
            // string to detect a cancelled choice.
            string path = Command.CallUILibrary();
            // An empty path means no file was chosen, and nothing changes.
            if (path != "")
            {
                try
                {
                    this.ControlIcon.BackColor = Color.Transparent;
                    this.ControlIcon.Text = "";
                    // If FromFile throws for a missing or unreadable file, the catch ends the
                    // handler. The label keeps the cleared look set above, and no property is
                    // written.
                    Image img = Image.FromFile(path);
                    this.ControlIcon.Image = img;
                    this.ControlIconDelete.Visible = true;
                    this.panelIcontextoffset.Visible = true;
                    // The property receives a clone, so the label and the selected object do not
                    // share one Image instance.
                    this.setCommonValue("ControlIcon", img.Clone() as Image);
                    this.ControlIconLayout.Visible = true;
                    // The combo box shows the layout the selected object already holds. A value
                    // outside 0..1 would throw here and be swallowed by the catch below.
                    this.ControlIconLayout.SelectedIndex = this.SelectObject.ControlIconLayout;
                    // Choosing a new icon also resets the text alignment to Near.
                    setCommonValue("ControlTextAlignment", StringAlignment.Near);
                    // Runs only after all the writes above have succeeded.
                    CheckForm();
                }
                catch
                { 
                    //异常处理
                }
            }
        }

        /// <summary>
        /// 删除控件图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlIconDelete_Click(object sender, EventArgs e)
        {
            // Returns the editors to the no-icon state that the prop setter shows for an object
            // without an icon.
            this.ControlIconDelete.Visible = false;
            this.panelIcontextoffset.Visible = false;
            this.ControlIcon.BackColor = Color.Gray;
            this.ControlIcon.Text = "...";//默认图标
            this.ControlIcon.Image = null;
            // Resets the spacing display to "0", the last item, before the icon is cleared.
            this.ControlIconOffset.SelectedIndex = this.ControlIconOffset.Items.Count - 1;
            // When the shown text changes, the index change above raises
            // ControlIconOffset_TextChanged. The object's offset is then written as 0 before this
            // call clears its icon.
            this.setCommonValue("ControlIcon", null);
        }

        //控件图标动态改变背景颜色
        private void Lable_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the background-image and icon labels, so the sender decides which label is
            // recoloured.
            Label label = sender as Label;
            label.BackColor = Color.Silver;
        }

        private void Lable_MouseLeave(object sender, EventArgs e)
        {
            // The gray placeholder color returns only when no image is set. With an image the
            // background stays transparent.
            if ((sender as Label).Image == null)
            {
                (sender as Label).BackColor = Color.Gray;
            }
            else
            {
                (sender as Label).BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// 删除控件图标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlIconDelete_MouseEnter(object sender, EventArgs e)
        {
            // A new Font is built from the current one on every hover, switching only its style.
            this.ControlIconDelete.Font = new Font(this.ControlIconDelete.Font, FontStyle.Bold);
        }
        /// <summary>
        /// Restores the regular style set on hover. Like the enter handler, it builds a new Font
        /// each time.
        /// </summary>
        private void ControlIconDelete_MouseLeave(object sender, EventArgs e)
        {
            this.ControlIconDelete.Font = new Font(this.ControlIconDelete.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Picks a background image for the selected object. Unlike the icon, there is no delete
        /// action for it.
        /// </summary>
        private void ControlBackgroundImage_MouseClick(object sender, MouseEventArgs e)
        {
            string path = Command.CallUILibrary();
            if (path != "")
            {
                try
                {
                    this.ControlBackgroundImage.Image = Image.FromFile(path);
                    this.ControlBackgroundImage.Text = "";
                    // A clone again, so the control's background image is separate from the one
                    // shown in this label.
                    Image img = this.ControlBackgroundImage.Image.Clone() as Image;

                    // The layout choice is written before the image, so the image is applied with
                    // the current original/best-fit setting.
                    setCommonValue("ControlImageLayout", this.ControlFixedImage.Checked);
                    // Runs only if loading and cloning succeeded. A failed load writes neither
                    // property.
                    setCommonValue("ControlImage", img);
                }
                catch(Exception)
                { 
                    //异常处理
                }
            }
        }

        /// <summary>
        /// Only this button is wired. The value written is its Checked state, so true means the
        /// original-size option and false means the other one.
        /// </summary>
        private void ControlFixedImage_CheckedChanged(object sender, EventArgs e)
        {
            setCommonValue("ControlImageLayout", this.ControlFixedImage.Checked);
        }

        /// <summary>
        /// 排列方式变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlIconLayout_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is written.
            if (this.ControlIconLayout.SelectedIndex > -1)
            {
                setCommonValue("ControlIconLayout", this.ControlIconLayout.SelectedIndex);
            }
        }
        #endregion

        #region 方法
        private void setCommonValue(string PropertyName, object propertyValue)
        {
            // Property writes are skipped while isInitialing is true. The prop setter assigns
            // Checked, SelectedIndex and SelectedItem, and those raise change events. Without this
            // guard they would write the displayed values straight back into the selected object.
            // The flag starts true, so nothing is written until the first prop assignment
            // finishes.
            if (!isInitialing)
            {
                // Writes through the descriptor, so the value goes through the object's own
                // property setter with its usual side effects.
                prop[PropertyName].SetValue(this.SelectObject, propertyValue);
            }
        }

        #endregion

    }
}
