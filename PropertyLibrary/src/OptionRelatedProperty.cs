/*
 * A WinForms user control that edits three settings of an ICommonProperty object: its title-bar
 * button set, its status index and its selected flag. Assigning SelectObject reads the object's
 * property descriptors into prop, whose setter hides the row of any non-browsable property, loads
 * the current values into the combo boxes and check box, and restacks the rows. Edits go from the
 * event handlers to setCommonValue, which writes through the stored descriptor unless isInitialing
 * is set. The control stays hidden until the first non-null object arrives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using ControlLibrary;
using UIDControls;
using NativeMethod;
namespace PropertyLibrary
{
    /// <summary>
    /// Shows one row per browsable property of the selected object and stacks the visible rows with
    /// no gaps.
    /// </summary>
    public class OptionRelatedProperty : UserControl, IVisableControl
    {
        /// <summary>
        /// Layout constants used by ControlRefresh, and returned read-only by the Control*
        /// properties further down.
        /// </summary>
        private const int topBorder = 2;
        private const int controlmarign = 4;
        private const int bottomBorder = 0;
        private const int leftBorder = 4;
        private const int WM_NCPAINT = 0x0085;
        private Label label2;
        private Label label3;
        private UIDComboBox ControlBoxes;
        private UIDComboBox ControlState;
        private Panel ButtonPanel;
        private Panel StatusPanel;
        private Label label4;
        private UIDCheckBox ControlSeleted;
        private Panel ControlSelectedPanel;

        private PropertyDescriptorCollection m_prop;
        private ICommonProperty m_SelectObject;
        public List<string> m_VisableControlList;
        /// <summary>
        /// This starts true, so setCommonValue drops every write until the first prop load has
        /// finished and cleared it.
        /// </summary>
        private bool isInitialing = true;
        public OptionRelatedProperty()
            : base()
        {
            InitializeComponent();
            // The control stays hidden until SelectObject receives a non-null object and shows it.
            this.Visible = false;
            //可视控件
            VisableControlList = new List<string>();
            // Rows are laid out in this order; ControlRefresh looks them up by Name among this
            // control's direct children.
            VisableControlList.Add(ButtonPanel.Name);
            VisableControlList.Add(StatusPanel.Name);
            VisableControlList.Add(ControlSelectedPanel.Name);
        }
        #region VisableControlSetting
        public void ControlRefresh()
        {
            int top = topBorder;
            this.SuspendLayout();
            // Hidden or missing rows take no space; each visible row sits controlmarign below the
            // previous one.
            for (int i = 0; i < m_VisableControlList.Count; i++)
            {
                // ControlCollection's string indexer looks up a direct child by Name and yields
                // null when there is no match, which the next check handles.
                Control c = this.Controls[m_VisableControlList[i]];
                if (c != null && c.Visible)
                {
                    c.Top = top;
                    top = c.Bottom + controlmarign;
                }
            }
            // The trailing margin is dropped; with all three rows of height 25 the height is 2 +
            // 3×25 + 2×4 = 85.
            this.Height = top - controlmarign + bottomBorder;
            // Layout is suspended while the rows move and then run once here, rather than once for
            // each Top change.
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
        #endregion

        #region prop
        public PropertyDescriptorCollection prop
        {
            get
            {
                return m_prop;
            }
            set
            {
                if (value != null)
                {
                    // Setting SelectedIndex and Checked below raises change events; the flag stops
                    // them from writing values back while the rows load.
                    isInitialing = true;
                    // The object must expose ControlBoxStatus, ControlStatus and ControlSelected.
                    // A missing name makes the indexer return null, and reading IsBrowsable on it
                    // then throws.
                    m_prop = value;
                    //1按钮
                    if (!value["ControlBoxStatus"].IsBrowsable)
                    {
                        ButtonPanel.Visible = false;
                    }
                    else
                    {
                        // Any index of the box's choices is applied; an out-of-range value leaves
                        // the previous selection.
                        if (SelectObject.ControlBoxStatus > -1 && SelectObject.ControlBoxStatus < ControlBoxes.Items.Count)
                        {
                            // This fires SelectedIndexChanged, which reaches setCommonValue. The
                            // write is dropped there because isInitialing is still true.
                            ControlBoxes.SelectedIndex = SelectObject.ControlBoxStatus;
                        }
                        ButtonPanel.Visible = true;
                    }
                    //2状态
                    if (!value["ControlStatus"].IsBrowsable)
                    {
                        StatusPanel.Visible = false;
                    }
                    else
                    {
                        // An out-of-range status leaves the previous selection shown instead of
                        // throwing.
                        if (SelectObject.ControlStatus > -1 && SelectObject.ControlStatus < ControlState.Items.Count)
                        {
                            // Programmatic selection does not raise SelectionChangeCommitted, so
                            // ControlState's handler is not invoked by this load.
                            ControlState.SelectedIndex = SelectObject.ControlStatus;
                        }
                        StatusPanel.Visible = true;
                    }   
                    //3已选
                    if (!value["ControlSelected"].IsBrowsable)
                    {
                        ControlSelectedPanel.Visible = false;
                    }
                    else
                    {
                        // Setting Checked raises CheckedChanged, and isInitialing blocks the
                        // write-back that would follow.
                        ControlSeleted.Checked = SelectObject.ControlSelected;
                        ControlSelectedPanel.Visible = true;
                    }
                    // Rows are restacked after their visibility has changed.
                    ControlRefresh();
                    // From here on, changes made in the editors are written to SelectObject.
                    isInitialing = false;
                }
            }
        }
        #endregion

        #region ControlBoxes_SelectedIndexChanged
        /// <summary>
        /// This handler also runs for programmatic changes; the comparison and setCommonValue's
        /// flag keep loading from writing back.
        /// </summary>
        private void ControlBoxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ControlBoxes.SelectedIndex != SelectObject.ControlBoxStatus)
            {
                setCommonValue("ControlBoxStatus", ControlBoxes.SelectedIndex);
                // WM_NCPAINT asks the target window to redraw its non-client area so the new
                // title-bar buttons show at once.
                NativeMethods.SendMessage(SelectObject.ControlHandle, WM_NCPAINT, 0, 0);
            }
        } 
        #endregion
        #region ControlState_SelectionChangeCommitted
        /// <summary>
        /// SelectionChangeCommitted is raised only when the user picks an item, and the comparison
        /// skips re-picking the current status.
        /// </summary>
        private void ControlState_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ControlState.SelectedIndex != SelectObject.ControlStatus)
            {
                setCommonValue("ControlStatus", ControlState.SelectedIndex);
            }
        } 
        #endregion

        #region ControlBoxes_SelectionChangeCommitted
        private void ControlBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        #endregion

        #region ControlSeleted_CheckedChanged
        private void ControlSeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only from a visible check box and only when the value differs from the
            // object's.
            if (ControlSeleted.Visible && ControlSeleted.Checked!=SelectObject.ControlSelected)
            {
                setCommonValue("ControlSelected", ControlSeleted.Checked);
            }
        } 
        #endregion

        #region SelectObject
        public ICommonProperty SelectObject
        {
            get { return m_SelectObject; }
            set
            {
                // Null is ignored; the panel stays visible with the previous object.
                if (value != null)
                {
                    if (!this.Visible)
                        this.Visible = true;
                    // The object is stored before prop is assigned, because the prop setter reads
                    // the current values from SelectObject.
                    m_SelectObject = value;
                    // The descriptors come from the instance, so the object's own browsability for
                    // each property decides which rows are shown.
                    prop = TypeDescriptor.GetProperties(value);
                }
            }
        }
        #endregion
        #region VisableControlList
        public List<string> VisableControlList
        {
            get
            {
                return m_VisableControlList;
            }
            set
            {
                m_VisableControlList = value;
            }
        }
        /// <summary>
        /// Together these expose the border and margin constants. ControlRefresh uses the top,
        /// margin and bottom values; leftBorder is not used by the layout code in this class.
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
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer-style setup: it builds three 230×25 panels, each holding a caption label and
        /// one editor. The item order in each combo box defines the integer stored in
        /// ControlBoxStatus or ControlStatus. In ControlBoxes, index 0 lists five comma-separated
        /// buttons and index 4 lists one.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.ControlSelectedPanel = new System.Windows.Forms.Panel();
            this.ControlSeleted = new UIDControls.UIDCheckBox();
            this.ControlState = new UIDControls.UIDComboBox();
            this.ControlBoxes = new UIDControls.UIDComboBox();
            this.ButtonPanel.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            this.ControlSelectedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "按钮";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "状态";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.label2);
            this.ButtonPanel.Controls.Add(this.ControlBoxes);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 3);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(230, 25);
            this.ButtonPanel.TabIndex = 11;
            // 
            // StatusPanel
            // 
            this.StatusPanel.Controls.Add(this.ControlState);
            this.StatusPanel.Controls.Add(this.label3);
            this.StatusPanel.Location = new System.Drawing.Point(0, 28);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(230, 25);
            this.StatusPanel.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "状态";
            // 
            // ControlSelectedPanel
            // 
            this.ControlSelectedPanel.Controls.Add(this.ControlSeleted);
            this.ControlSelectedPanel.Controls.Add(this.label4);
            this.ControlSelectedPanel.Location = new System.Drawing.Point(0, 53);
            this.ControlSelectedPanel.Name = "ControlSelectedPanel";
            this.ControlSelectedPanel.Size = new System.Drawing.Size(230, 25);
            this.ControlSelectedPanel.TabIndex = 13;
            // 
            // ControlSeleted
            // 
            this.ControlSeleted.AutoSize = true;
            this.ControlSeleted.BackColor = System.Drawing.Color.Transparent;
            this.ControlSeleted.Location = new System.Drawing.Point(50, 5);
            this.ControlSeleted.Name = "ControlSeleted";
            this.ControlSeleted.Size = new System.Drawing.Size(48, 16);
            this.ControlSeleted.SkinImage = null;
            this.ControlSeleted.TabIndex = 10;
            this.ControlSeleted.Text = "已选";
            this.ControlSeleted.UseVisualStyleBackColor = true;
            this.ControlSeleted.CheckedChanged += new System.EventHandler(this.ControlSeleted_CheckedChanged);
            // 
            // ControlState
            // 
            this.ControlState.BackColor = System.Drawing.Color.Transparent;
            this.ControlState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ControlState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ControlState.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ControlState.FormattingEnabled = true;
            this.ControlState.ImageListData = null;
            this.ControlState.IsDrawItemWithImage = false;
            this.ControlState.ItemHeight = 16;
            this.ControlState.Items.AddRange(new object[] {
            "普通",
            "选中",
            "按下",
            "焦点",
            "失效"});
            this.ControlState.Location = new System.Drawing.Point(50, 2);
            this.ControlState.Name = "ControlState";
            this.ControlState.Size = new System.Drawing.Size(170, 22);
            this.ControlState.SkinDefaultText = "请选择状态";
            this.ControlState.TabIndex = 9;
            this.ControlState.SelectionChangeCommitted += new System.EventHandler(this.ControlState_SelectionChangeCommitted);
            // 
            // ControlBoxes
            // 
            this.ControlBoxes.BackColor = System.Drawing.Color.Transparent;
            this.ControlBoxes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ControlBoxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ControlBoxes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ControlBoxes.FormattingEnabled = true;
            this.ControlBoxes.ImageListData = null;
            this.ControlBoxes.IsDrawItemWithImage = false;
            this.ControlBoxes.ItemHeight = 16;
            this.ControlBoxes.Items.AddRange(new object[] {
            "反馈,主菜单,最小化,最大化,关闭",
            "主菜单,最小化,最大化,关闭",
            "最小化,最大化,关闭",
            "最小化,关闭",
            "关闭"});
            this.ControlBoxes.Location = new System.Drawing.Point(50, 2);
            this.ControlBoxes.Name = "ControlBoxes";
            this.ControlBoxes.Size = new System.Drawing.Size(170, 22);
            this.ControlBoxes.SkinDefaultText = "请选择按钮样式";
            this.ControlBoxes.TabIndex = 8;
            this.ControlBoxes.SelectedIndexChanged += new System.EventHandler(this.ControlBoxes_SelectedIndexChanged);
            this.ControlBoxes.SelectionChangeCommitted += new System.EventHandler(this.ControlBoxes_SelectionChangeCommitted);
            // 
            // OptionRelatedProperty
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ControlSelectedPanel);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "OptionRelatedProperty";
            this.Size = new System.Drawing.Size(233, 84);
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.ControlSelectedPanel.ResumeLayout(false);
            this.ControlSelectedPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region CommonControl Event
        /// <summary>
        /// prop must contain PropertyName; the indexer returns null for an unknown name and
        /// SetValue would then throw.
        /// </summary>
        void setCommonValue(string PropertyName, object propertyValue)
        {
            // During loading the value is dropped silently rather than queued, so the object keeps
            // the value that was just read from it.
            if (!isInitialing)
            {
                // The boxed int or bool goes to the descriptor unchanged, so it has to match the
                // property's declared type.
                prop[PropertyName].SetValue(SelectObject, propertyValue);
            }
        } 
        #endregion

    }
}
