/*
 * Lets the user choose the skin style of a selected ISkin object from a combo box. Assigning
 * SelectObject stores the object and its property descriptors. This fills the combo from the
 * object's SkinControlStyles and selects its current SkinStyle. A committed user choice is then
 * written back to the object's SkinStyle property through those descriptors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ControlLibrary;
using UIDControls;
namespace PropertyLibrary
{
    public class StyleRelatedProperty : UserControl
    {
        Label label1;    

        private PropertyDescriptorCollection m_prop;
        private ISkin m_SelectObject;
        private UIDComboBox cbConstrolstyle;
        /// <summary>
        /// Starts true so nothing is written back before an object is assigned, and is raised again
        /// while the combo is refilled so that filling it does not write.
        /// </summary>
        private bool isInitialing = true;


        #region SelectObject
        public ISkin SelectObject
        {
            get { return m_SelectObject; }
            set
            {
                if (value != null)
                {
                    if (!this.Visible)
                        this.Visible = true;
                    // Stored before prop is assigned because the prop setter reads SelectObject to
                    // fill the combo. A null value is ignored and the previous object is kept.
                    m_SelectObject = value;
                    prop = TypeDescriptor.GetProperties(value);
                }
            }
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
                    isInitialing = true;
                    m_prop = value;
                    if (SelectObject != null)
                    {
                        cbConstrolstyle.DataSource = SelectObject.SkinControlStyles;
                        cbConstrolstyle.SelectedItem = SelectObject.SkinStyle;
                    }
                    isInitialing = false;
                }
            }
        }
        #endregion

        public StyleRelatedProperty()
            : base()
        {
            InitializeComponent();
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbConstrolstyle = new UIDControls.UIDComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "类型";
            // 
            // cbConstrolstyle
            // 
            this.cbConstrolstyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbConstrolstyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbConstrolstyle.FormattingEnabled = true;
            this.cbConstrolstyle.ImageListData = null;
            this.cbConstrolstyle.IsDrawItemWithImage = false;
            this.cbConstrolstyle.Location = new System.Drawing.Point(48, 3);
            this.cbConstrolstyle.Name = "cbConstrolstyle";
            this.cbConstrolstyle.Size = new System.Drawing.Size(164, 24);
            this.cbConstrolstyle.SkinDefaultText = "选择控件类型";
            this.cbConstrolstyle.TabIndex = 2;
            this.cbConstrolstyle.SelectionChangeCommitted += new System.EventHandler(this.cbConstrolstyle_SelectionChangeCommitted);
            // 
            // StyleRelatedProperty
            // 
            this.Controls.Add(this.cbConstrolstyle);
            this.Controls.Add(this.label1);
            this.Name = "StyleRelatedProperty";
            this.Size = new System.Drawing.Size(220, 31);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region CommonControl Event
        void setCommonValue(string PropertyName, object propertyValue)
        {
            if (!isInitialing)
            {
                prop[PropertyName].SetValue(SelectObject, propertyValue);
            }
        }

        private void cbConstrolstyle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user choices, and the write is skipped when
            // the chosen style already matches the object's SkinStyle.
            if (!isInitialing && SelectObject.SkinStyle!=cbConstrolstyle.SelectedItem.ToString())
            {
                setCommonValue("SkinStyle", cbConstrolstyle.SelectedItem.ToString());
            }
        }
        #endregion

        
    }
}
