/*
 * A property panel for one selected shape control. Assigning SelectedObj keeps the object if it
 * implements IShape, shows the panel and fetches its property descriptors. Assigning those
 * descriptors runs ControlRefresh, which copies the shape's current values into the editors and
 * shows either the length row (for a LineControl) or the size, border and alpha rows, with corner
 * radius only for a RectangleControl. Each editor's change handler turns its text or selection
 * into a value and passes it to SetCommonValue, which writes the named property through the
 * descriptor collection. The m_IsInitialing flag blocks those writes while the editors are being
 * filled from the shape.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using UIDBehavior;
using UIDControls;

namespace PropertyLibrary
{
    public partial class IShapeRelatedProperty : UserControl
    {
        /// <summary>
        /// Pairs a display name with a DashStyle, so the combo box can show text while its
        /// SelectedValue yields the enum.
        /// </summary>
        class DashStyleInfo
        {
            public DashStyleInfo(string displayName, System.Drawing.Drawing2D.DashStyle value)
            {
                DisplayName = displayName;
                Value = value;
            }
            public string DisplayName { get; set; }
            public System.Drawing.Drawing2D.DashStyle Value { get; set; }
        }
        private ControlLibrary.IShape m_SelectedObj;
        private PropertyDescriptorCollection m_Properties;
        /// <summary>
        /// Starts true, so any edit made before Properties is first assigned is ignored;
        /// SetCommonValue writes only while this is false.
        /// </summary>
        private bool m_IsInitialing = true;
        public IShapeRelatedProperty()
        {
            InitializeComponent();
        }

        private void IShapeRelatedProperty_Load(object sender, EventArgs e)
        {
            // The list is bound only once, so a second Load does not replace the data source and
            // lose the current selection.
            if (DashStyleComboBox.Items.Count == 0)
            {
                DashStyleInfo dashStyleSolid = new DashStyleInfo("实线", System.Drawing.Drawing2D.DashStyle.Solid);
                DashStyleInfo dashStyleDashDash = new DashStyleInfo("线段", System.Drawing.Drawing2D.DashStyle.Dash);
                DashStyleInfo dashStyleDashDot = new DashStyleInfo("划线点", System.Drawing.Drawing2D.DashStyle.DashDot);
                DashStyleInfo dashStyleDashDotDot = new DashStyleInfo("划线点点", System.Drawing.Drawing2D.DashStyle.DashDotDot);
                DashStyleInfo dashStyleDot = new DashStyleInfo("点", System.Drawing.Drawing2D.DashStyle.Dot);
                List<DashStyleInfo> strDashStyle = new List<DashStyleInfo>() { dashStyleSolid, dashStyleDashDash, 
                                                                            dashStyleDashDot, dashStyleDashDotDot, dashStyleDot};
                DashStyleComboBox.DisplayMember = "DisplayName";    // 设置显示
                DashStyleComboBox.ValueMember = "Value";            // 设置真正的值
                // Binding selects an item and can raise SelectedIndexChanged; that handler goes
                // through SetCommonValue, so it writes only if m_IsInitialing is already false.
                DashStyleComboBox.DataSource = strDashStyle;
            }
            // The int.Parse calls in the five text-changed handlers for these boxes depend on
            // their text parsing as an int; AlphaTextBox is left out and is parsed with TryParse
            // instead.
            TextBoxIntOnlyBehavior intOnlyLineWidthtb = new TextBoxIntOnlyBehavior();
            intOnlyLineWidthtb.Attach(LineWidthTextBox);
            TextBoxIntOnlyBehavior intOnlyRadiantb = new TextBoxIntOnlyBehavior();
            intOnlyRadiantb.Attach(RadianTextBox);
            TextBoxIntOnlyBehavior intOnlyHeighttb = new TextBoxIntOnlyBehavior();
            intOnlyHeighttb.Attach(HeightTextBox);
            TextBoxIntOnlyBehavior intOnlyWidthtb = new TextBoxIntOnlyBehavior();
            intOnlyWidthtb.Attach(WidthTextBox);
            TextBoxIntOnlyBehavior intOnlyLengthtb = new TextBoxIntOnlyBehavior();
            intOnlyLengthtb.Attach(LengthTextBox);
        }

        public Control SelectedObj
        {
            get { return m_SelectedObj as Control; }
            set
            {
                // A null or non-IShape value only hides the panel; the previous m_SelectedObj and
                // m_Properties are kept.
                if (value is ControlLibrary.IShape)
                {
                    m_SelectedObj = value as ControlLibrary.IShape;
                    Visible = true;
                    // Assigning Properties is what refreshes the editors, so m_SelectedObj must be
                    // set before this line.
                    Properties = TypeDescriptor.GetProperties(value);
                }
                else
                {
                    Visible = false;
                }
            }
        }

        public PropertyDescriptorCollection Properties
        {
            get { return m_Properties; }
            set
            {
                // A null collection is ignored, leaving the previous descriptors and editor values
                // in place.
                if (value != null)
                {
                    m_Properties = value;
                    // Filling the editors raises their TextChanged and SelectedIndexChanged
                    // events; the flag turns those into no-ops, so the shape's values are not
                    // written back to it.
                    m_IsInitialing = true;
                    ControlRefresh();
                    m_IsInitialing = false;
                }
            }
        }


        private void FillColorLabel_Click(object sender, EventArgs e)
        {
            using (UIDColorPaletteForm dlg = new UIDColorPaletteForm())
            {
                dlg.Color = FillColorLabel.BackColor;
                // Only OK changes anything; on cancel both the swatch and the shape keep their
                // colour.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.FillColorLabel.BackColor = dlg.Color;
                    SetCommonValue("ShapeFillColor", dlg.Color);    // 只有用户操作了才更改
                }
            }
        }

        private void BorderColorLabel_Click(object sender, EventArgs e)
        {
            using (UIDColorPaletteForm dlg = new UIDColorPaletteForm())
            {
                dlg.Color = BorderColorLabel.BackColor;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.BorderColorLabel.BackColor = dlg.Color;
                    SetCommonValue("ShapeBorderColor", dlg.Color);    // 只有用户操作了才更改
                }
            }
        }
        private void DashStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when no item is selected, and the cast below would fail on it.
            if (DashStyleComboBox.SelectedValue != null)
            {
                System.Drawing.Drawing2D.DashStyle itemvalue = (System.Drawing.Drawing2D.DashStyle)DashStyleComboBox.SelectedValue;
                SetCommonValue("BorderStyle", itemvalue);
            }
        }
        private void LineWidthTextBox_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace text writes 0, so clearing the box sets LineWidth to 0.
            int iLineWidth = 0;
            if (!string.IsNullOrEmpty(LineWidthTextBox.Text.Trim()))
            {
                iLineWidth = int.Parse(LineWidthTextBox.Text.Trim());
            }
            SetCommonValue("LineWidth", iLineWidth);
        }
        private void WidthTextBox_TextChanged(object sender, EventArgs e)
        {
            int iWidth = 0;
            if (!string.IsNullOrEmpty(WidthTextBox.Text.Trim()))
            {
                iWidth = int.Parse(WidthTextBox.Text.Trim());
            }
            SetCommonValue("Width", iWidth);
        }
        private void HeightTextBox_TextChanged(object sender, EventArgs e)
        {
            int iHeight = 0;
            if (!string.IsNullOrEmpty(HeightTextBox.Text.Trim()))
            {
                iHeight = int.Parse(HeightTextBox.Text.Trim());
            }
           
            SetCommonValue("Height", iHeight);
        }
        private void RadianTextBox_TextChanged(object sender, EventArgs e)
        {
            int iRadianTB = 0;
            if (!string.IsNullOrEmpty(RadianTextBox.Text.Trim()))
            {
                iRadianTB = int.Parse(RadianTextBox.Text.Trim());
            }
            SetCommonValue("Radian", iRadianTB);
        }
        private void AlphaTextBox_TextChanged(object sender, EventArgs e)
        {
            // Nothing is written for blank text, for exactly "0." (a value still being typed) or
            // for text that does not parse. A parsed value is clamped to 0..1, so "1.5" writes 1
            // and "0.25" writes 0.25.
            double iAlphaTB = 1;
            if (!string.IsNullOrEmpty(AlphaTextBox.Text.Trim())
                && "0." != AlphaTextBox.Text.Trim() &&
                double.TryParse(AlphaTextBox.Text.Trim(), out iAlphaTB))
            {
                if (iAlphaTB < 0)
                { 
                    iAlphaTB = 0;
                }
                if (iAlphaTB > 1)
                {
                    iAlphaTB = 1;
                }    
                SetCommonValue("ShapeAlpha", iAlphaTB);
            }
        }

        private void LengthTextBox_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other integer boxes, blank text here writes 1 rather than 0.
            int iLengthTB = 1;
            if (!string.IsNullOrEmpty(LengthTextBox.Text.Trim()))
            {
                iLengthTB = int.Parse(LengthTextBox.Text.Trim());
            }
            SetCommonValue("Length", iLengthTB);
        }

        // 控件刷新更改控件属性值
        private void ControlRefresh()
        {
            // Layout is suspended while the editor values and panel visibilities change, then
            // performed once at the end.
            SuspendLayout();
            this.FillColorLabel.BackColor = m_SelectedObj.ShapeFillColor;
            this.LineWidthTextBox.Text = m_SelectedObj.LineWidth.ToString();
            this.AlphaTextBox.Text = m_SelectedObj.ShapeAlpha.ToString();
            // Selects the bound item whose Value equals the shape's BorderStyle.
            this.DashStyleComboBox.SelectedValue = m_SelectedObj.BorderStyle;

            // A LineControl gets only the length row. Every other IShape gets the border colour,
            // size and alpha rows, and the radius row only when it is a RectangleControl.
            if (!(m_SelectedObj is ControlLibrary.LineControl))
            {
                this.BorderColorLabel.BackColor = m_SelectedObj.ShapeBorderColor;
                // Width and height are read from the object as a Control, because those values
                // come from Control and not from IShape; the size boxes are left unchanged if the
                // cast fails.
                Control ctrl = m_SelectedObj as Control;
                if (ctrl != null)
                {
                    WidthTextBox.Text = ctrl.Width.ToString();
                    HeightTextBox.Text = ctrl.Height.ToString();
                }

                if (m_SelectedObj is ControlLibrary.RectangleControl)
                {
                    RadianTextBox.Text = (m_SelectedObj as ControlLibrary.RectangleControl).Radian.ToString();
                    RadianPanel.Visible = true;
                }
                else
                {
                    RadianPanel.Visible = false;

                }
                NotLinePanel.Visible = true;
                SizePanel.Visible = true;
                LengthPanel.Visible = false;
            }
            else
            {
                // LengthTextBox is filled only for lines; its hidden value is not updated for
                // other shapes.
                LengthTextBox.Text = (m_SelectedObj as ControlLibrary.LineControl).Length.ToString();
                LengthPanel.Visible = true;


                NotLinePanel.Visible = false;
                RadianPanel.Visible = false;
                SizePanel.Visible = false;
            }

            ResumeLayout(false);
            PerformLayout();
        }

        // 设置控件属性值
        private void SetCommonValue(string PropertyName, object propertyValue)
        {
            // This is the only path by which this panel changes the selected object, and every
            // handler goes through it.
            if (!m_IsInitialing)
            {
                // PropertyName must match a property exposed by the selected object's descriptors,
                // and the value must be of that property's type, for example int for "Width" or
                // DashStyle for "BorderStyle".
                m_Properties[PropertyName].SetValue(m_SelectedObj, propertyValue);
            }
        }
    }
}
