/*
 * Edits the location, size and two sizing flags of one selected ICommonProperty element through
 * its TypeDescriptor property descriptors. Assigning SelectObject first copies the element's size
 * into the text boxes and hides the location row for a Form. It then assigns prop, which fills the
 * checkboxes while isInitialing is raised and calls ControlRefresh to restack the visible rows,
 * and finally reads Location into the X and Y boxes. Edits flow back by property name: size on
 * Leave or Enter through setCommonValue, location on Leave straight through the Location
 * descriptor, and each checkbox on CheckedChanged. Nothing is written until a selection has been
 * loaded, because prop stays null and isInitialing stays true until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ControlLibrary;
using UIDControls;
using UIDBehavior;

namespace PropertyLibrary
{
    /// <summary>
    /// The Height is not fixed: ControlRefresh recomputes it from the visible rows each time a
    /// selection is loaded.
    /// </summary>
    public class SizeRelatedProperty : UserControl, IVisableControl
    {
        /// <summary>
        /// Only topBorder and controlmarign feed ControlRefresh; bottomBorder and leftBorder are
        /// only returned by the read-only properties further down.
        /// </summary>
        private const int topBorder = 5;
        private const int controlmarign = 5;
        private const int bottomBorder = 0;
        private const int leftBorder = 4;
        public UIDCheckBox m_ControlSizeable;
        public UIDCheckBox m_ControlAutoSize;

        private List<string> m_VisableControlList = null;
        private Panel panelLocation;
        public UIDTextBox ControlX;
        public UIDTextBox ControlY;
        private Label label4;
        private Label label3;
        private Label label2;
        private Panel panelSize;
        public UIDTextBox ControlWidth;
        private Label label10;
        public UIDTextBox ControlHeight;
        private Label label1;

        /// <summary>
        /// 提供大小属性的面板
        /// </summary>
        public SizeRelatedProperty()
        {
            InitializeComponent();
            // Stays hidden until a non-null element is selected.
            this.Visible = false;
            m_VisableControlList = new List<string>();

            new TextBoxIntOnlyBehavior().Attach(this.ControlWidth);
            new TextBoxIntOnlyBehavior().Attach(this.ControlHeight);
            new TextBoxIntOnlyBehavior().Attach(this.ControlX);
            new TextBoxIntOnlyBehavior().Attach(this.ControlY);
            //大小
            this.ControlWidth.Leave += new EventHandler(ControlsIntOnly_Leave);
            // Only width and height commit on Enter; X and Y commit only when focus leaves the
            // box.
            this.ControlWidth.KeyDown += new KeyEventHandler(ControlWidth_KeyDown);
            this.ControlHeight.Leave += new EventHandler(ControlsIntOnly_Leave);
            this.ControlHeight.KeyDown += new KeyEventHandler(ControlHeight_KeyDown);


            //位置
            this.ControlX.Leave += new EventHandler(ControlXY_Leave);
            // Finishing either X or Y re-reads both boxes and writes them as one Point, so the
            // pair is always written together.
            this.ControlY.Leave += new EventHandler(ControlXY_Leave);


            // The order of this list is the top-to-bottom display order used by ControlRefresh.
            m_VisableControlList.Add(this.panelLocation.Name);//要显示的控件请依此进行排列
            m_VisableControlList.Add(this.panelSize.Name);
            m_VisableControlList.Add(this.m_ControlSizeable.Name);
            m_VisableControlList.Add(this.m_ControlAutoSize.Name);

        }

        private void ControlHeight_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the size the same way leaving the box does.
            if (e.KeyData == Keys.Enter)
                ControlsIntOnly_Leave(sender, e);
        }

        private void ControlWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                ControlsIntOnly_Leave(sender, e);
        }

        private void ControlXY_Leave(object sender, EventArgs e)
        {
            TextBox T = (TextBox)sender;
            try
            {
                // Any failure to set the location, including empty or non-numeric text in either
                // box, is silently ignored and leaves the element unchanged.
                Convert.ToInt32(this.ControlX.Text);
                Convert.ToInt32(this.ControlY.Text);
                // Unlike the size path, this bypasses setCommonValue and isInitialing. Before any
                // selection prop is null, so the call throws and the catch swallows it. For
                // example, X "12" and Y "40" write Point(12, 40).
                this.prop.Find("Location", false).SetValue(m_SelectObject, this.ControlLocation);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Public, and also called from both KeyDown handlers, so Enter and leaving the box take
        /// the same path.
        /// </summary>
        public void ControlsIntOnly_Leave(object sender, EventArgs e)
        {
            try
            {
                // Acts as a parse check only. Empty or non-numeric text in either box throws here,
                // so the size is not written.
                Convert.ToInt32(this.ControlWidth.Text);
                Convert.ToInt32(this.ControlHeight.Text);
                // Goes through setCommonValue, so no size is written before the first selection
                // has been loaded.
                setCommonValue("ControlSize", this.ControlSize);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the sizeable box, the checked state is written as-is: checked means
        /// ControlAutoSize true.
        /// </summary>
        private void ControlAutoSize_CheckedChanged(object sender, EventArgs e)
        {
            if (this.SelectObject != null && !isInitialing)
                this.setCommonValue("ControlAutoSize", this.ControlAutoSize);
        }

        private void ControlSizeable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.SelectObject != null && !isInitialing)
                this.setCommonValue("ControlSizeable", !this.ControlSizeable);
        }


        private ICommonProperty m_SelectObject = null;
        public ICommonProperty SelectObject
        {
            get { return m_SelectObject; }
            set
            {
                // A null selection is ignored, and the panel keeps showing the previous element.
                if (value != null)
                {
                    // Setting Visible first matters. A child's Visible reads false while this
                    // control is hidden, so ControlRefresh, reached through prop below, would
                    // treat every row as hidden and set Height to 0.
                    if (!this.Visible)
                        this.Visible = true;

                    m_SelectObject = value;
                    this.ControlSize = value.ControlSize;

                    // Location is not offered for a Form, only its size.
                    if (value is Form)
                        panelLocation.Visible = false;
                    else
                        panelLocation.Visible = true;

                    // Must run after m_SelectObject is assigned, because the prop setter reads
                    // SelectObject to fill the checkboxes.
                    prop = TypeDescriptor.GetProperties(value);

                    try
                    {
                        // Types without a readable Point Location leave the X and Y boxes showing
                        // their previous text.
                        this.ControlLocation = (Point)this.prop.Find("Location", false).GetValue(value);
                    }
                    catch { }
                }
            }
        }

        private PropertyDescriptorCollection m_prop;
        public PropertyDescriptorCollection prop
        {
            get { return m_prop; }
            set
            {
                // A null collection is ignored, leaving the previous descriptors and checkbox
                // states in place.
                if (value != null)
                {
                    // For example, an element with ControlSizeable true sets the checkbox to false
                    // below. The resulting CheckedChanged sees isInitialing true and writes
                    // nothing.
                    isInitialing = true;
                    m_prop = value;

                    // The element's own Browsable attributes decide which options appear. The
                    // indexer lookup assumes both property names exist on every selectable type.
                    if (!value["ControlSizeable"].IsBrowsable)
                        this.m_ControlSizeable.Visible = false;
                    else
                    {
                        // The checkbox caption means "not resizable", so it shows the inverse of
                        // the element's ControlSizeable. ControlSizeable_CheckedChanged negates it
                        // again before writing back.
                        this.ControlSizeable = !SelectObject.ControlSizeable;
                        this.m_ControlSizeable.Visible = true;
                    }

                    if (!value["ControlAutoSize"].IsBrowsable)
                        this.m_ControlAutoSize.Visible = false;
                    else
                    {
                        this.ControlAutoSize = SelectObject.ControlAutoSize;
                        this.m_ControlAutoSize.Visible = true;
                    }

                    // Runs after both checkbox visibilities are decided, so the stacking and the
                    // new Height reflect them.
                    this.ControlRefresh();

                    // Only the next non-null prop assignment raises the flag again.
                    isInitialing = false;
                }
            }
        }

        /// <summary>
        /// Stacks the visible entries of m_VisableControlList top to bottom, skipping hidden ones.
        /// For example, with all four visible: location 5..33, size 38..66, sizeable 71..87,
        /// autosize 92..108, and a height of 113 - 5 = 108.
        /// </summary>
        public void ControlRefresh()
        {
            int controlTop = topBorder;
            this.SuspendLayout();

            for (int i = 0; i < this.m_VisableControlList.Count; i++)
            {
                // Each listed name must be a direct child of this control. A missing name gives
                // null, and the next line throws.
                Control T = this.Controls[this.m_VisableControlList[i]];
                // With panelLocation hidden for a Form, the size row moves to 5..33, the
                // checkboxes follow at 38..54 and 59..75, and Height becomes 80 - 5 = 75.
                if (T.Visible)
                {
                    T.Top = controlTop;
                    controlTop = T.Bottom + controlmarign;
                }
            }
            // Takes off the margin added after the last visible entry. If nothing is visible, the
            // height becomes 0.
            this.Height = controlTop - controlmarign;

            // ResumeLayout(false) holds back the pending layout, and PerformLayout then applies it
            // once with the new tops and height.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Throws NullReferenceException when nothing has been selected, since SelectObject is then
        /// null.
        /// </summary>
        private Type SelectObjectType
        {
            get
            {
                return this.SelectObject.GetType();
            }
        }

        /// <summary>
        /// 控件大小
        /// </summary>
        public Size ControlSize
        {
            get
            {
                // Empty text is treated as zero size instead of throwing. Other non-numeric text
                // still throws from Convert.ToInt32.
                if (ControlWidth.Text == "" || ControlHeight.Text == "")
                    return Size.Empty;

                // Text outside the int range, such as "3000000000", throws OverflowException.
                return new Size(Convert.ToInt32(this.ControlWidth.Text), Convert.ToInt32(this.ControlHeight.Text));
            }
            set
            {
                // Writing the boxes here never writes to the element; only the Leave and Enter
                // handlers do that.
                this.ControlWidth.Text = value.Width.ToString();
                this.ControlHeight.Text = value.Height.ToString();
            }
        }

        /// <summary>
        /// 坐标
        /// </summary>
        public Point ControlLocation
        {
            // For example, X "-5" with an empty Y returns Point.Empty, not (-5, 0), because either
            // empty box zeroes both.
            get
            {
                // Empty text is treated as the origin. Other non-numeric text still throws.
                if (this.ControlX.Text == "" || this.ControlY.Text == "")
                    return Point.Empty;

                return new Point(Convert.ToInt32(this.ControlX.Text), Convert.ToInt32(this.ControlY.Text));
            }
            set
            {
                this.ControlX.Text = value.X.ToString();
                this.ControlY.Text = value.Y.ToString();
            }
        }

        /// <summary>
        /// 是否可调节大小
        /// </summary>
        public bool ControlSizeable
        {
            get
            {
                return this.m_ControlSizeable.Checked;
            }
            set
            {
                this.m_ControlSizeable.Checked = value;
            }
        }

        /// <summary>
        /// 自动调节大小
        /// </summary>
        public bool ControlAutoSize
        {
            get
            {
                return this.m_ControlAutoSize.Checked;
            }
            set
            {
                this.m_ControlAutoSize.Checked = value;
            }
        }

        /// <summary>
        /// 是否可调节大小控件可见
        /// </summary>
        public bool SizeableVisable
        {
            // Changing this does not restack the rows; ControlRefresh must run afterwards to
            // update positions and Height.
            get
            {
                return this.m_ControlSizeable.Visible;
            }
            set
            {
                this.m_ControlSizeable.Visible = value;
            }
        }

        /// <summary>
        /// 自动调节大小控件可见
        /// </summary>
        public bool AutoSizeVisable
        {
            // As with SizeableVisable, the layout only changes on the next ControlRefresh.
            get
            {
                return this.m_ControlAutoSize.Visible;
            }
            set
            {
                this.m_ControlAutoSize.Visible = value;
            }
        }

        /// <summary>
        /// Replacing this list changes which children ControlRefresh stacks and in what order.
        /// </summary>
        public List<String> VisableControlList
        {
            get
            {
                return m_VisableControlList;
            }
            set
            {
                // A null list makes the next ControlRefresh throw when it reads Count.
                m_VisableControlList = value;
            }
        }

        /// <summary>
        /// Read-only views of the layout constants; changing them means editing the constants
        /// above.
        /// </summary>
        public int Controltop
        {
            get { return topBorder; }
        }

        public int Controlmarign
        {
            get { return controlmarign; }
        }

        public int Controlbottom
        {
            get { return bottomBorder; }
        }

        public int Controlleft
        {
            get { return leftBorder; }
        }

        #region 组件设计生成的代码

        /// <summary>
        /// Field initializers run before the constructor body, so isInitialing is already true
        /// whenever the CheckedChanged handlers wired here fire. ControlRefresh replaces the
        /// designer positions of the four listed rows once a selection is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SizeRelatedProperty));
            this.panelLocation = new Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.panelSize = new Panel();
            this.label1 = new Label();
            this.label10 = new Label();
            this.ControlWidth = new UIDTextBox();
            this.ControlHeight = new UIDTextBox();
            this.ControlX = new UIDTextBox();
            this.ControlY = new UIDTextBox();
            this.m_ControlAutoSize = new UIDCheckBox();
            this.m_ControlSizeable = new UIDCheckBox();
            this.panelLocation.SuspendLayout();
            this.panelSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLocation
            // 
            this.panelLocation.Controls.Add(this.ControlX);
            this.panelLocation.Controls.Add(this.ControlY);
            this.panelLocation.Controls.Add(this.label4);
            this.panelLocation.Controls.Add(this.label3);
            this.panelLocation.Controls.Add(this.label2);
            this.panelLocation.Location = new Point(0, 3);
            this.panelLocation.Name = "panelLocation";
            this.panelLocation.Size = new Size(169, 28);
            this.panelLocation.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(1, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "位置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(29, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "X:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(101, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "Y:";
            // 
            // panelSize
            // 
            this.panelSize.Controls.Add(this.label1);
            this.panelSize.Controls.Add(this.ControlWidth);
            this.panelSize.Controls.Add(this.label10);
            this.panelSize.Controls.Add(this.ControlHeight);
            this.panelSize.Location = new Point(0, 39);
            this.panelSize.Name = "panelSize";
            this.panelSize.Size = new Size(169, 28);
            this.panelSize.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(1, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "尺寸";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(102, 8);
            this.label10.Name = "label10";
            this.label10.Size = new Size(17, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "×";
            // 
            // ControlWidth
            // 
            this.ControlWidth.BackColor = System.Drawing.Color.White;
            this.ControlWidth.BorderStyle = BorderStyle.None;
            this.ControlWidth.ForeColor = System.Drawing.Color.Black;
            this.ControlWidth.IsNumberOnly = false;
            this.ControlWidth.Location = new System.Drawing.Point(50, 3);
            this.ControlWidth.Name = "ControlWidth";
            this.ControlWidth.Size = new System.Drawing.Size(44, 21);
            this.ControlWidth.SkinImage = ((System.Drawing.Image)(resources.GetObject("ControlWidth.SkinImage")));
            this.ControlWidth.TabIndex = 3;
            this.ControlWidth.Text = "0";
            this.ControlWidth.Watermark = null;
            // 
            // ControlHeight
            // 
            this.ControlHeight.BackColor = System.Drawing.Color.White;
            this.ControlHeight.BorderStyle = BorderStyle.None;
            this.ControlHeight.ForeColor = System.Drawing.Color.Black;
            this.ControlHeight.IsNumberOnly = false;
            this.ControlHeight.Location = new System.Drawing.Point(122, 3);
            this.ControlHeight.Name = "ControlHeight";
            this.ControlHeight.Size = new System.Drawing.Size(44, 21);
            this.ControlHeight.SkinImage = ((System.Drawing.Image)(resources.GetObject("ControlHeight.SkinImage")));
            this.ControlHeight.TabIndex = 4;
            this.ControlHeight.Text = "0";
            this.ControlHeight.Watermark = null;
            // 
            // ControlX
            // 
            this.ControlX.BackColor = System.Drawing.Color.White;
            this.ControlX.BorderStyle = BorderStyle.None;
            this.ControlX.ForeColor = System.Drawing.Color.Black;
            this.ControlX.IsNumberOnly = false;
            this.ControlX.Location = new System.Drawing.Point(50, 3);
            this.ControlX.Name = "ControlX";
            this.ControlX.Size = new System.Drawing.Size(44, 21);
            this.ControlX.SkinImage = ((System.Drawing.Image)(resources.GetObject("ControlX.SkinImage")));
            this.ControlX.TabIndex = 3;
            this.ControlX.Text = "0";
            this.ControlX.Watermark = null;
            // 
            // ControlY
            // 
            this.ControlY.BackColor = System.Drawing.Color.White;
            this.ControlY.BorderStyle = BorderStyle.None;
            this.ControlY.ForeColor = System.Drawing.Color.Black;
            this.ControlY.IsNumberOnly = false;
            this.ControlY.Location = new System.Drawing.Point(122, 3);
            this.ControlY.Name = "ControlY";
            this.ControlY.Size = new System.Drawing.Size(44, 21);
            this.ControlY.SkinImage = ((System.Drawing.Image)(resources.GetObject("ControlY.SkinImage")));
            this.ControlY.TabIndex = 4;
            this.ControlY.Text = "0";
            this.ControlY.Watermark = null;
            // 
            // m_ControlAutoSize
            // 
            this.m_ControlAutoSize.AutoSize = true;
            this.m_ControlAutoSize.BackColor = System.Drawing.Color.Transparent;
            this.m_ControlAutoSize.ForeColor = System.Drawing.Color.FromArgb(123, 132, 139);
            this.m_ControlAutoSize.Location = new System.Drawing.Point(49, 91);
            this.m_ControlAutoSize.Name = "m_ControlAutoSize";
            this.m_ControlAutoSize.Size = new System.Drawing.Size(72, 16);
            this.m_ControlAutoSize.SkinImage = ((System.Drawing.Image)(resources.GetObject("m_ControlAutoSize.SkinImage")));
            this.m_ControlAutoSize.TabIndex = 7;
            this.m_ControlAutoSize.TabStop = false;
            this.m_ControlAutoSize.Text = "自动尺寸";
            this.m_ControlAutoSize.UseVisualStyleBackColor = true;
            this.m_ControlAutoSize.CheckedChanged += new EventHandler(ControlAutoSize_CheckedChanged);
            // 
            // m_ControlSizeable
            // 
            this.m_ControlSizeable.AutoSize = true;
            this.m_ControlSizeable.BackColor = System.Drawing.Color.Transparent;
            this.m_ControlSizeable.ForeColor = System.Drawing.Color.FromArgb(123, 132, 139);
            this.m_ControlSizeable.Location = new System.Drawing.Point(49, 73);
            this.m_ControlSizeable.Name = "m_ControlSizeable";
            this.m_ControlSizeable.Size = new System.Drawing.Size(96, 16);
            this.m_ControlSizeable.SkinImage = ((System.Drawing.Image)(resources.GetObject("m_ControlSizeable.SkinImage")));
            this.m_ControlSizeable.TabIndex = 6;
            this.m_ControlSizeable.TabStop = false;
            this.m_ControlSizeable.Text = "不可调节大小";
            this.m_ControlSizeable.UseVisualStyleBackColor = true;
            this.m_ControlSizeable.CheckedChanged += new EventHandler(ControlSizeable_CheckedChanged);
            // 
            // SizeRelatedProperty
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelSize);
            this.Controls.Add(this.panelLocation);
            this.Controls.Add(this.m_ControlAutoSize);
            this.Controls.Add(this.m_ControlSizeable);
            this.Name = "SizeRelatedProperty";
            this.Size = new System.Drawing.Size(177, 111);
            this.panelLocation.ResumeLayout(false);
            this.panelLocation.PerformLayout();
            this.panelSize.ResumeLayout(false);
            this.panelSize.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Stays true until the first selection has been loaded through prop. Checkbox changes
        /// before that point, or while prop is filling the panel, are never written back to the
        /// element.
        /// </summary>
        private bool isInitialing = true;

        /// <summary>
        /// 设置通用值
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <param name="propertyValue"></param>
        private void setCommonValue(string PropertyName, object propertyValue)
        {
            // While the panel is being filled from the element, the values just read would
            // otherwise be written straight back to it.
            if (!isInitialing)
                this.prop[PropertyName].SetValue(this.SelectObject, propertyValue);
        }

    }
}
