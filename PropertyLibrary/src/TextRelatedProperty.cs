/*
 * Edits the text-related settings of one selected ICommonProperty object: its text, line mode and
 * maximum length, font, alignment, colors, scrollbar choice and item list. Assigning SelectObject
 * reads the object's property descriptors into prop. The prop setter fills each section, hides
 * every section whose descriptor is not browsable, and then calls ControlRefresh to stack the
 * visible sections in VisableControlList order. Editor events write back through setCommonValue,
 * and the shared isInitialing flag stops those writes while a load is filling the editors. After
 * font, item list and color edits, CheckForm sends a message to the object's handle when the
 * object is a Form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PropertyLibrary;
using ControlLibrary;
using UIDControls;
using NativeMethod;
namespace PropertyLibrary
{
    /// <summary>
    /// Editor panel bound to one ICommonProperty object. It shows only the sections whose
    /// properties the object reports as browsable, and writes edits back through property
    /// descriptors.
    /// </summary>
    public class TextRelatedProperty : UserControl
      , IVisableControl
    {
        #region 变量
        /// <summary>
        /// Top offset of the first visible section in ControlRefresh. Controltop also reports it.
        /// </summary>
        private const int topBorder = 5;
        /// <summary>
        /// Vertical gap between stacked sections. ControlRefresh adds it after each section and
        /// takes it back off once at the end.
        /// </summary>
        private const int controlmarign = 5;
        /// <summary>
        /// Only reported through Controlbottom. ControlRefresh does not add it to the height.
        /// </summary>
        private const int bottomBorder = 0;
        /// <summary>
        /// Only reported through Controlleft. No section is placed by it here.
        /// </summary>
        private const int leftBorder = 4;
        /// <summary>
        /// Last integer that parsed from the max-length box. Leave restores it when the box holds
        /// text that is not an integer.
        /// </summary>
        private int ControlsIntOnlyRecord = 0;
        #endregion

        #region 控件
        /// <summary>
        /// Multi-line box that holds one item per line. Its TextChanged handler splits the text
        /// into the object's item array.
        /// </summary>
        private UIDTextBox ControlItemList;
        private UIDCheckBox cbIsMaxLenght;
        private UIDComboBox ComboBoxFontFamily;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Label used as a color swatch. Its BackColor is the color shown, and clicking it opens
        /// the color picker for the object's BackColor.
        /// </summary>
        private Label ControlBackColor;
        private Label TextLabel;
        private Label label6;
        private Label label7;
        private Label label12;
        private Label label13;
        /// <summary>
        /// Swatch for the fore color. The load compares its BackColor with the object's
        /// ControlForeColor to decide whether both swatches refresh.
        /// </summary>
        private Label ControlForeColor;
        private UIDTextBox ControlText;
        /// <summary>
        /// Only ControlMultLines has a CheckedChanged handler wired in InitializeComponent, so the
        /// multi-line flag is written only from that button.
        /// </summary>
        private UIDRadioButton ControlSingleLine;
        private UIDRadioButton ControlMultLines;
        /// <summary>
        /// The constructor makes this box digit-only through SetTextBoxIntOnly, and its Leave
        /// handler writes ControlTextMaxLength.
        /// </summary>
        private UIDTextBox ControlTextMaxLenght;
        private UIDCheckableLabel ControlBold;
        private UIDCheckableLabel ControlItalic;
        private UIDCheckableLabel ContrlUnderline;
        private UIDCheckableLabel ControlAlignmentRight;
        private UIDCheckableLabel ControlAlignmentCenter;
        private UIDCheckableLabel ControlAligmentLeft;
        /// <summary>
        /// The selected index (0 to 3) is the value written to ControlScrollBar.
        /// </summary>
        private UIDComboBox ControlScrollbar;
        /// <summary>
        /// The Name of each section panel is the key that VisableControlList and ControlRefresh use
        /// to find it.
        /// </summary>
        private Panel TextPanel;
        private Panel TextFontPanel;
        private Panel TextScrollbarPanel;
        private Panel TextListPanel;
        private Panel TextlinePanel;
        /// <summary>
        /// Its text is parsed as a float when a font size or font family changes, so the family
        /// editor depends on it too.
        /// </summary>
        private UIDComboBox ControlFontSize;
        #endregion

        #region 属性
        /// <summary>
        /// Null is ignored, so the panel keeps the previous object. Setting prop at the end fills
        /// every section from the new object.
        /// </summary>
        public ICommonProperty SelectObject
        {
            // Null until the first non-null object is assigned.
            get { return m_SelectObject; }
            set
            {
                if (value != null)
                {
                    // The constructor hides the panel, so the first real selection is what makes
                    // it appear.
                    if (!Visible)
                    {
                        Visible = true;
                    }
                    // The object is stored before prop is assigned, because the prop setter reads
                    // every value through SelectObject.
                    m_SelectObject = value;
                    // A SkinForm shows the title caption. Every other object shows the text
                    // caption.
                    if (value is SkinForm)
                    {
                        TextLabel.Text = "标题";
                    }
                    else
                    {
                        TextLabel.Text = "文本";
                    }
                    // Descriptors are taken from the instance, so they reflect its runtime type.
                    // Assigning prop starts the full load of every section.
                    prop = TypeDescriptor.GetProperties(value);
                }
            }
        }

        /// <summary>
        /// Stacks the visible sections from the top, in the order of m_VisableControlList, leaving
        /// controlmarign between them. Hidden sections take no space. Example: two visible panels
        /// 31 and 74 high give tops 5 and 41, the last bottom at 115, and a height of 115 because
        /// the trailing margin is taken back off. With no section visible the height is 0.
        /// </summary>
        public void ControlRefresh()
        {
            int nextTop = topBorder;
            // Layout is suspended so that moving several sections triggers one layout pass, not
            // one per move.
            SuspendLayout();
            for (int index = 0; index < m_VisableControlList.Count; index++)
            {
                // Sections are looked up by name among this control's direct children. A name that
                // is not found is skipped.
                Control cc = this.Controls[m_VisableControlList[index]];
                if (cc != null && cc.Visible)
                {
                    // Only Top changes. Each section keeps the Left set in InitializeComponent,
                    // for example 48 for the line section.
                    cc.Top = nextTop;
                    nextTop = cc.Bottom + controlmarign;
                }
            }
            // Example with no visible section: nextTop stays 5, so the height is 5 - 5 = 0.
            this.Height = nextTop - controlmarign;
            this.ResumeLayout(false);
            // ResumeLayout(false) defers the pass, and PerformLayout then runs it once with the
            // new positions.
            this.PerformLayout();
        }

        /// <summary>
        /// Loads every section from the selected object. isInitialing stays true for the whole
        /// load, so the change events raised by filling the editors do not write the same values
        /// back to the object.
        /// </summary>
        public System.ComponentModel.PropertyDescriptorCollection prop
        {
            get { return m_prop; }
            set
            {
                // A null collection is ignored, and the editors keep what they showed before.
                if (value != null)
                {
                    isInitialing = true;
                    m_prop = value;

                    #region 文本属性

                    // The indexer is read with fixed names, so the selected type must expose all
                    // of them. A missing name gives a null descriptor here.
                    if (!m_prop["ControlText"].IsBrowsable)
                    {
                        // A hidden section is skipped by ControlRefresh and takes no vertical
                        // space.
                        TextPanel.Visible = false;

                    }
                    else
                    {
                        // The text box is written only when the value differs. This avoids a
                        // TextChanged event and keeps the caret where it is.
                        if (!SelectObject.ControlText.Equals(ControlText.Text))
                        {
                            // Assigning Text raises ControlText_TextChanged, and isInitialing
                            // keeps that handler from writing.
                            ControlText.Text = SelectObject.ControlText;
                        }
                        TextPanel.Visible = true;

                    }
                    #endregion

                    #region 文本框界面属性
                    
                    // The section shows when either property is browsable, and both the line mode
                    // and the maximum length are then loaded.
                    if (m_prop["ControlTextMultiLine"].IsBrowsable || m_prop["ControlTextMaxLength"].IsBrowsable)
                    {
                        // The two radio buttons are reset only when they disagree with the object,
                        // meaning the single-line state equals the multi-line flag.
                        if (SelectObject.ControlTextMultiLine == ControlSingleLine.Checked)
                        {
                            // Example: the object is multi-line and the single-line button is
                            // checked, so true equals true. This sets single-line off and
                            // multi-line on.
                            ControlSingleLine.Checked = !SelectObject.ControlTextMultiLine;
                            ControlMultLines.Checked = SelectObject.ControlTextMultiLine;
                        }

                        // Zero or a negative maximum length leaves the box empty.
                        if (SelectObject.ControlTextMaxLength > 0)
                        {
                            // The compare is on the text form. For example, a value of 50 against
                            // a box holding "50" writes nothing.
                            if (SelectObject.ControlTextMaxLength.ToString() != this.ControlTextMaxLenght.Text)
                            {
                                this.ControlTextMaxLenght.Text = SelectObject.ControlTextMaxLength.ToString(); ;
                            }
                        }
                        else
                        {
                            // Clearing raises TextChanged, but isInitialing keeps
                            // ControlsIntOnlyRecord unchanged.
                            this.ControlTextMaxLenght.Clear();
                        }

                        this.TextlinePanel.Visible = true;

                    }
                    else
                    {
                        this.TextlinePanel.Visible = false;
                    }

                    #endregion

                    #region 字体属性
                    if (m_prop["ControlFont"].IsBrowsable)
                    {

                        // The back color swatch is refreshed only inside this branch, so it
                        // changes only when the fore color differs. A BackColor that is missing or
                        // not a Color is ignored.
                        if (!SelectObject.ControlForeColor.Equals(this.ControlForeColor.BackColor))
                        {
                            ControlForeColor.BackColor = SelectObject.ControlForeColor;
                            try
                            {
                                ControlBackColor.BackColor = (Color)m_prop["BackColor"].GetValue(SelectObject);
                            }
                            catch (Exception) { }
                        }
                        // The size is compared in its default string form. A size of 12 gives
                        // "12", which matches the size list entry.
                        if (SelectObject.ControlFont.Size.ToString() != ControlFontSize.Text)
                        {
                            // This raises ControlFontSize_TextChanged, which does nothing while
                            // isInitialing is true.
                            ControlFontSize.Text = SelectObject.ControlFont.Size.ToString();
                        }
                        if (SelectObject.ControlFont.FontFamily.Name != ComboBoxFontFamily.Text)
                        {
                            ComboBoxFontFamily.Text = SelectObject.ControlFont.FontFamily.Name;
                        }

                        // Each alignment sets all three toggles, so only one shows checked.
                        switch (SelectObject.ControlTextAlignment)
                        {
                            case StringAlignment.Near:
                                ControlAligmentLeft.IsChecked = true;
                                ControlAlignmentCenter.IsChecked = false;
                                ControlAlignmentRight.IsChecked = false;
                                break;
                            case StringAlignment.Center:

                                ControlAligmentLeft.IsChecked = false;
                                ControlAlignmentCenter.IsChecked = true;
                                ControlAlignmentRight.IsChecked = false;
                                break;
                            case StringAlignment.Far:
                                ControlAligmentLeft.IsChecked = false;
                                ControlAlignmentCenter.IsChecked = false;
                                ControlAlignmentRight.IsChecked = true;
                                break;
                        }


                        // Setting IsChecked raises the toggle's IsCheckChanged handler, and
                        // isInitialing keeps the font from being rebuilt during the load.
                        if (SelectObject.ControlFont.Bold != ControlBold.IsChecked)
                        {
                            ControlBold.IsChecked = SelectObject.ControlFont.Bold;
                        }

                        if (SelectObject.ControlFont.Italic != ControlItalic.IsChecked)
                        {
                            ControlItalic.IsChecked = SelectObject.ControlFont.Italic;
                        }

                        if (SelectObject.ControlFont.Underline != ContrlUnderline.IsChecked)
                        {
                            ContrlUnderline.IsChecked = SelectObject.ControlFont.Underline;
                        }

                        this.TextFontPanel.Visible = true;
                    }
                    else
                    {
                        this.TextFontPanel.Visible = false;
                    }
                    #endregion

                    #region 滚动条属性
                    if (!m_prop["ControlScrollBar"].IsBrowsable)
                    {
                        this.TextScrollbarPanel.Visible = false;
                    }
                    else
                    {
                        // Only indexes 0 to 3 are taken, one for each of the four entries in the
                        // scrollbar list. Other values leave the current selection as it is.
                        if (SelectObject.ControlScrollBar > -1 && SelectObject.ControlScrollBar < 4)
                        {

                            // SelectionChangeCommitted does not fire for a SelectedIndex set in
                            // code, so this assignment never reaches the scrollbar handler.
                            if (ControlScrollbar.SelectedIndex != SelectObject.ControlScrollBar)
                            {
                                ControlScrollbar.SelectedIndex = SelectObject.ControlScrollBar;
                            }
                        }
                        this.TextScrollbarPanel.Visible = true;
                    }
                    #endregion

                    #region items
                    if (!m_prop["ControlItems"].IsBrowsable)
                    {
                        TextListPanel.Visible = false;
                    }
                    else
                    {
                        // Null items leave the list section's visibility as it was.
                        isInitialing = true;
                        if (SelectObject.ControlItems != null)
                        {
                            string[] OutItem = SelectObject.ControlItems;
                            // The box is cleared before the comparison below, so that comparison
                            // is made against empty text and any collected text is written. If no
                            // entry is kept, the box stays empty.
                            ControlItemList.Clear();
                            int maxline = OutItem.Length;

                            string vtext = null;
                            // Null and empty entries are dropped, and each kept entry ends with a
                            // newline.
                            for (int i = 0; i < maxline; i++)
                            {
                                if (OutItem[i] != null && OutItem[i] != string.Empty)
                                {
                                    // Example: items a, empty, null and b give "a" + NewLine + "b"
                                    // + NewLine.
                                    vtext += OutItem[i] + Environment.NewLine;
                                }
                            }
                            // If nothing was collected, vtext stays null and the old list text is
                            // kept.
                            if (vtext != null && !vtext.Equals(ControlItemList.Text))
                            {
                                ControlItemList.Text = vtext;
                            }

                            this.TextListPanel.Visible = true;
                        }
                    }

                    #endregion
                    // The layout is recomputed after the visibility of every section is settled.
                    this.ControlRefresh();
                    // Writes are enabled again only after the whole load and the layout are done.
                    isInitialing = false;
                }
            }
        }

        /// <summary>
        /// 控件的内容元素控件列表
        /// </summary>
        public List<String> VisableControlList
        {
            // ControlRefresh reads this list. Each entry must match the Name of a direct child,
            // and the list order is the stacking order.
            get { return m_VisableControlList; }
            set { m_VisableControlList = value; }
        }

        #endregion
        #region 接口方法

        /// <summary>
        /// These four properties report the layout constants to IVisableControl callers. Only
        /// topBorder and controlmarign are used by ControlRefresh.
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
        #endregion

        #region 方法
        /// <summary>
        /// Wires a text box to accept digits only. Enter commits the value, and Leave commits it or
        /// restores the last valid one.
        /// </summary>
        public void SetTextBoxIntOnly(System.Windows.Forms.TextBox TextBoxIn)
        {

            // The Leave handler always writes ControlTextMaxLength, and every box wired here
            // shares the one ControlsIntOnlyRecord.
            TextBoxIn.KeyPress += new KeyPressEventHandler(ControlsIntOnly_KeyPress);
            TextBoxIn.TextChanged += ControlsIntOnly_TextChanged;

            TextBoxIn.Leave += new EventHandler(ControlsIntOnly_Leave);
        }

        public void ControlsIntOnly_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass. Any other key is swallowed. Pasted
            // text does not pass through KeyPress, so Leave parses the text again.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) //判断是否是数字或者其他控制键
            {
                e.Handled = true;
            }
            // Enter commits the value right away, without waiting for focus to leave.
            if ((Keys)(e.KeyChar) == Keys.Enter)
            {
                e.Handled = true;
                // The event args are passed as null, and Leave does not read them.
                ControlsIntOnly_Leave(sender, null);
            }
        }

        /// <summary>
        /// Records each integer as it is typed, so Leave can fall back to it. Text that does not
        /// parse, such as an empty box or a value beyond the int range, keeps the previous record.
        /// </summary>
        public void ControlsIntOnly_TextChanged(Object sender, EventArgs e)
        {
            if (!isInitialing)
            {
                try
                {
                    // Example: "99999999999" is beyond the int range, so Parse throws and the
                    // record keeps its previous value.
                    int value = int.Parse(((TextBox)sender).Text);
                    ControlsIntOnlyRecord = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Any text that does not parse, including an empty box, reverts to the last recorded
        /// integer, and nothing is written in that case.
        /// </summary>
        public void ControlsIntOnly_Leave(Object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox SendTextBox = (System.Windows.Forms.TextBox)sender;
            try
            {
                // Example: "120" parses and writes 120. "0" parses and writes 0, which the next
                // load shows as an empty box.
                int value = int.Parse(SendTextBox.Text);

                setCommonValue("ControlTextMaxLength", value);
            }
            catch
            {
                // Setting Text raises TextChanged, which parses the restored value and records the
                // same integer again.
                SendTextBox.Text = ControlsIntOnlyRecord.ToString();
            }
        }
        #endregion
        #region 界面事件

        private void ControlText_TextChanged(object sender, EventArgs e)
        {
            if (!isInitialing)
            {
                // Every keystroke writes the whole text back to the object.
                setCommonValue("ControlText", this.ControlText.Text);
            }
        }

        private void ControlMultLines_CheckedChanged(object sender, EventArgs e)
        {
            if (!isInitialing)
            {
                // Checked true writes a multi-line flag of true, and unchecking writes false.
                setCommonValue("ControlTextMultiLine", ControlMultLines.Checked);
            }
        }



        /// <summary>
        /// Each style toggle builds a new Font from the current one and sets or clears one flag.
        /// The other style flags are kept.
        /// </summary>
        private void ControlBold_IsCheckChanged(object sender, IsCheckChangedEventArgs e)
        {
            if (!isInitialing)
            {
                if (e.IsChecked)
                {
                    setCommonValue("ControlFont", new Font(SelectObject.ControlFont, SelectObject.ControlFont.Style | FontStyle.Bold));
                }
                else
                {
                    // Example: a Bold|Italic style with bold cleared gives Italic, and the other
                    // flags stay as they were.
                    setCommonValue("ControlFont", new Font(SelectObject.ControlFont, SelectObject.ControlFont.Style & (~FontStyle.Bold)));
                }
                // CheckForm runs after the font is written, whichever way the toggle went.
                CheckForm();
            }

        }

        private void ControlItalic_IsCheckChanged(object sender, IsCheckChangedEventArgs e)
        {
            if (!isInitialing)
            {
                if (e.IsChecked)
                {
                    // Same pattern as bold, using the Italic flag.
                    setCommonValue("ControlFont", new Font(SelectObject.ControlFont, SelectObject.ControlFont.Style | FontStyle.Italic));
                }
                else
                {
                    setCommonValue("ControlFont", new Font(SelectObject.ControlFont, SelectObject.ControlFont.Style & (~FontStyle.Italic)));
                }
                CheckForm();
            }
        }

        private void ContrlUnderline_IsCheckChanged(object sender, IsCheckChangedEventArgs e)
        {
            if (!isInitialing)
            {
                if (e.IsChecked)
                {
                    // Same pattern as bold, using the Underline flag.
                    setCommonValue("ControlFont", new Font(SelectObject.ControlFont, SelectObject.ControlFont.Style | FontStyle.Underline));
                }
                else
                {
                    setCommonValue("ControlFont", new Font(SelectObject.ControlFont, SelectObject.ControlFont.Style & (~FontStyle.Underline)));
                }
                CheckForm();
            }
        }

        /// <summary>
        /// Forms get an extra message sent to their handle after a change. Other controls get
        /// nothing.
        /// </summary>
        private void CheckForm()
        {
            // The test uses the selected object's runtime type. A null SelectObject fails the
            // test, so nothing is sent.
            if (SelectObject is Form)
            {
                NativeMethods.SendMessage(SelectObject.ControlHandle,0x085, 0, 0);
            }
        }

        /// <summary>
        /// Only a check writes a value. Unchecking the other two toggles fires these handlers with
        /// IsChecked false, and that does nothing, so they do not call each other in a loop.
        /// </summary>
        private void ControlAligmentLeft_IsCheckChanged(object sender, IsCheckChangedEventArgs e)
        {
            if (!isInitialing)
            {
                if (e.IsChecked)
                {
                    // The value is written before the other two toggles are cleared. Unlike the
                    // font toggles, no CheckForm call follows.
                    setCommonValue("ControlTextAlignment", StringAlignment.Near);

                    ControlAlignmentCenter.IsChecked = false;
                    ControlAlignmentRight.IsChecked = false;
                }
            }
        }

        private void ControlAlignmentCenter_IsCheckChanged(object sender, IsCheckChangedEventArgs e)
        {
            if (!isInitialing)
            {
                if (e.IsChecked)
                {
                    setCommonValue("ControlTextAlignment", StringAlignment.Center);

                    ControlAligmentLeft.IsChecked = false;
                    ControlAlignmentRight.IsChecked = false;
                }
            }
        }

        private void ControlAlignmentRight_IsCheckChanged(object sender, IsCheckChangedEventArgs e)
        {
            if (!isInitialing)
            {
                if (e.IsChecked)
                {
                    // Right maps to Far, just as left maps to Near and center maps to Center.
                    setCommonValue("ControlTextAlignment", StringAlignment.Far);

                    ControlAligmentLeft.IsChecked = false;
                    ControlAlignmentCenter.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Index -1 means nothing is selected, so no value is written.
        /// </summary>
        private void ControlScrollbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A user selection of the first entry gives index 0, which is written. Only -1 is
            // skipped.
            if (!isInitialing && this.ControlScrollbar.SelectedIndex > -1)
            {
                setCommonValue("ControlScrollBar", this.ControlScrollbar.SelectedIndex);
            }
        }

        /// <summary>
        /// Lines are split on both newline characters with empty entries removed, so blank lines
        /// never become items. An empty box is never pushed, so the last item cannot be cleared
        /// from here. Errors from the setter are swallowed.
        /// </summary>
        private void ControlItemList_TextChanged(object sender, EventArgs e)
        {
            // Example: a box holding a, then a blank line, then b yields the two items a and b,
            // because carriage return and line feed are each separators.
            if (!isInitialing && this.ControlItemList.Text != string.Empty)
            {
                try
                {
                    // This assigns the items directly, not through setCommonValue.
                    SelectObject.ControlItems = ControlItemList.Text.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // CheckForm runs only when the item assignment did not throw.
                    CheckForm();
                }
                catch { }
            }
        }

        /// <summary>
        /// The current size is truncated to an int before the compare. For example, 9.75 becomes
        /// "9", so typing 9 is treated as no change. Text that does not parse is ignored.
        /// </summary>
        private void ControlFontSize_TextChanged(object sender, EventArgs e)
        {
            if (!isInitialing && ControlFontSize.Text != string.Empty && ControlFontSize.Text != null)
            {
                // Example: a current size of 12 gives "12", so choosing 12 from the list writes
                // nothing.
                string fontsize = ((int)SelectObject.ControlFont.Size).ToString();
                if (!ControlFontSize.Text.Equals(fontsize))
                {
                    try
                    {
                        // The new font is always measured in pixels, whatever unit the old font
                        // used.
                        setCommonValue("ControlFont", new Font(SelectObject.ControlFont.FontFamily, float.Parse(ControlFontSize.Text), SelectObject.ControlFont.Style, GraphicsUnit.Pixel));
                        // CheckForm is skipped when parsing or the font write throws, because the
                        // catch is reached first.
                        CheckForm();
                    }
                    catch { }
                }
            }
        }

        private void ControlFontFamily_TextChanged(object sender, EventArgs e)
        {
            // A family name that is not installed makes the FontFamily constructor throw, and the
            // catch drops the change.
            if (!isInitialing && ComboBoxFontFamily.Text != string.Empty && ComboBoxFontFamily.Text != null)
            {
                try
                {
                    // The size is read from the size box. If that box does not parse, the family
                    // change is dropped.
                    setCommonValue("ControlFont", new Font(new FontFamily(ComboBoxFontFamily.Text), float.Parse(ControlFontSize.Text), SelectObject.ControlFont.Style, GraphicsUnit.Pixel));
                    CheckForm();
                }
                catch { }
            }
        }

        /// <summary>
        /// Command.SetColor gets the current swatch color. The value is written only when the
        /// returned color differs.
        /// </summary>
        private void ControlForeColor_Click(object sender, EventArgs e)
        {
            Color LastColor = ControlForeColor.BackColor;
            // The swatch takes whatever SetColor returns, even when it equals the old color.
            ControlForeColor.BackColor = Command.SetColor(LastColor);
            if (LastColor != ControlForeColor.BackColor)
            {
                setCommonValue("ControlForeColor", ControlForeColor.BackColor);
            }
            // CheckForm runs even when the color did not change.
            CheckForm();
        }

        private void Lable_MouseEnter(Object sender, EventArgs e)
        {
            // The previous color is read before the highlight is applied, so Tag holds the real
            // background.
            Label sendlable = sender as Label;
            // The color is kept in Tag so that MouseLeave can restore it.
            sendlable.Tag = sendlable.BackColor;
            sendlable.BackColor = Color.Silver;
        }

        private void Lable_MouseLeave(Object sender, EventArgs e)
        {
            Label sendlable = sender as Label;
            // The color is restored only when Tag holds a Color. Any other Tag value leaves the
            // highlight in place.
            if (sendlable.Tag != null && sendlable.Tag is Color)
            {
                sendlable.BackColor = (Color)sendlable.Tag;
            }
        }

        private void cbIsMaxLenght_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 关联

        /// <summary>
        /// Writes through the property descriptor, so it does nothing while the panel is loading.
        /// </summary>
        private void setCommonValue(string PropertyName, object propertyValue)
        {
            if (!isInitialing)
            {
                // The name must be a key in prop. SetValue runs the property's setter on
                // SelectObject, so any logic in that setter applies.
                prop[PropertyName].SetValue(SelectObject, propertyValue);
            }
        }
        #endregion

        /// <summary>
        /// Holds the last non-null object given to SelectObject.
        /// </summary>
        private ICommonProperty m_SelectObject;
        /// <summary>
        /// Descriptors for m_SelectObject, replaced on each selection. setCommonValue looks up
        /// names in it.
        /// </summary>
        private PropertyDescriptorCollection m_prop;
        /// <summary>
        /// 属性控件列表
        /// </summary>
        public List<String> m_VisableControlList;
        /// <summary>
        /// Starts true, so events raised during construction do not write to an object that does
        /// not exist yet.
        /// </summary>
        bool isInitialing = true;
        public TextRelatedProperty()
        {
            // The child controls must exist first, because the steps below read their names and
            // wire their events.
            InitializeComponent();

            // Hooking this up before the first load means the max-length box is digit-only from
            // the start.
            SetTextBoxIntOnly(ControlTextMaxLenght);

            // Stays hidden until SelectObject receives an object.
            this.Visible = false;
            // The order of these entries sets the order in which ControlRefresh stacks the
            // sections.
            VisableControlList = new List<string>();
            // These names come from the Name assignments in InitializeComponent, which
            // ControlRefresh uses to find each section.
            VisableControlList.Add(TextPanel.Name);
            VisableControlList.Add(TextlinePanel.Name);
            VisableControlList.Add(TextFontPanel.Name);
            VisableControlList.Add(TextScrollbarPanel.Name);
            VisableControlList.Add(TextListPanel.Name);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextRelatedProperty));
            this.TextLabel = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.ControlForeColor = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.TextPanel = new Panel();
            this.ControlText = new UIDTextBox();
            this.TextFontPanel = new Panel();
            this.ComboBoxFontFamily = new UIDComboBox();
            this.ControlAlignmentRight = new UIDCheckableLabel();
            this.ControlAlignmentCenter = new UIDCheckableLabel();
            this.ControlFontSize = new UIDComboBox();
            this.ControlAligmentLeft = new UIDCheckableLabel();
            this.ContrlUnderline = new UIDCheckableLabel();
            this.ControlBold = new UIDCheckableLabel();
            this.ControlItalic = new UIDCheckableLabel();
            this.TextScrollbarPanel = new Panel();
            this.ControlScrollbar = new UIDComboBox();
            this.TextListPanel = new Panel();
            this.ControlItemList = new UIDTextBox();
            this.TextlinePanel = new Panel();
            this.cbIsMaxLenght = new UIDCheckBox();
            this.ControlSingleLine = new UIDRadioButton();
            this.ControlTextMaxLenght = new UIDTextBox();
            this.ControlMultLines = new UIDRadioButton();
            this.ControlBackColor = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.TextPanel.SuspendLayout();
            this.TextFontPanel.SuspendLayout();
            this.TextScrollbarPanel.SuspendLayout();
            this.TextListPanel.SuspendLayout();
            this.TextlinePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new Point(1, 5);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new Size(29, 12);
            this.TextLabel.TabIndex = 2;
            this.TextLabel.Text = "文本";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(1, 5);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "滚动条";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(3, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(29, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "列表";
            // 
            // ControlForeColor
            // 
            this.ControlForeColor.BackColor = Color.Gray;
            this.ControlForeColor.BorderStyle = BorderStyle.FixedSingle;
            this.ControlForeColor.Location = new Point(48, 53);
            this.ControlForeColor.Name = "ControlForeColor";
            this.ControlForeColor.Size = new Size(20, 20);
            this.ControlForeColor.TabIndex = 29;
            this.ControlForeColor.Click += new EventHandler(this.ControlForeColor_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(130, 26);
            this.label12.Name = "label12";
            this.label12.Size = new Size(17, 12);
            this.label12.TabIndex = 17;
            this.label12.Text = "字";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(1, 4);
            this.label13.Name = "label13";
            this.label13.Size = new Size(29, 12);
            this.label13.TabIndex = 18;
            this.label13.Text = "字体";
            // 
            // TextPanel
            // 
            this.TextPanel.Controls.Add(this.TextLabel);
            this.TextPanel.Controls.Add(this.ControlText);
            this.TextPanel.Location = new Point(0, 3);
            this.TextPanel.Name = "TextPanel";
            this.TextPanel.Size = new Size(228, 31);
            this.TextPanel.TabIndex = 31;
            // 
            // ControlText
            // 
            this.ControlText.BackColor = Color.White;
            this.ControlText.BorderStyle = BorderStyle.None;
            this.ControlText.ForeColor = Color.Black;
            this.ControlText.IsNumberOnly = false;
            this.ControlText.Location = new Point(50, 5);
            this.ControlText.Multiline = true;
            this.ControlText.Name = "ControlText";
            this.ControlText.Size = new Size(170, 21);
            this.ControlText.SkinImage = (Image)resources.GetObject("ControlText.SkinImage");
            this.ControlText.TabIndex = 11;
            this.ControlText.Watermark = null;
            this.ControlText.TextChanged += new EventHandler(this.ControlText_TextChanged);
            // 
            // TextFontPanel
            // 
            this.TextFontPanel.Controls.Add(this.label3);
            this.TextFontPanel.Controls.Add(this.label2);
            this.TextFontPanel.Controls.Add(this.ControlBackColor);
            this.TextFontPanel.Controls.Add(this.ComboBoxFontFamily);
            this.TextFontPanel.Controls.Add(this.label13);
            this.TextFontPanel.Controls.Add(this.ControlAlignmentRight);
            this.TextFontPanel.Controls.Add(this.ControlAlignmentCenter);
            this.TextFontPanel.Controls.Add(this.ControlForeColor);
            this.TextFontPanel.Controls.Add(this.ControlFontSize);
            this.TextFontPanel.Controls.Add(this.ControlAligmentLeft);
            this.TextFontPanel.Controls.Add(this.ContrlUnderline);
            this.TextFontPanel.Controls.Add(this.ControlBold);
            this.TextFontPanel.Controls.Add(this.ControlItalic);
            this.TextFontPanel.Location = new Point(0, 82);
            this.TextFontPanel.Name = "TextFontPanel";
            this.TextFontPanel.Size = new Size(228, 74);
            this.TextFontPanel.TabIndex = 32;
            // 
            // ComboBoxFontFamily
            // 
            this.ComboBoxFontFamily.BackColor = Color.Transparent;
            this.ComboBoxFontFamily.DrawMode = DrawMode.OwnerDrawFixed;
            this.ComboBoxFontFamily.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxFontFamily.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ComboBoxFontFamily.FormattingEnabled = true;
            this.ComboBoxFontFamily.ImageListData = null;
            this.ComboBoxFontFamily.IsDrawItemWithImage = false;
            this.ComboBoxFontFamily.ItemHeight = 16;
            this.ComboBoxFontFamily.Location = new Point(48, 1);
            this.ComboBoxFontFamily.Name = "ComboBoxFontFamily";
            this.ComboBoxFontFamily.Size = new Size(98, 22);
            this.ComboBoxFontFamily.SkinDefaultText = "选择字体";
            this.ComboBoxFontFamily.TabIndex = 30;
            this.ComboBoxFontFamily.TextChanged += new EventHandler(this.ControlFontFamily_TextChanged);
            // 
            // ControlAlignmentRight
            // 
            this.ControlAlignmentRight.CheckedBkImage = (Image)resources.GetObject("ControlAlignmentRight.CheckedBkImage");
            this.ControlAlignmentRight.DisableImage = (Image)resources.GetObject("ControlAlignmentRight.DisableImage");
            this.ControlAlignmentRight.FocusImage = (Image)resources.GetObject("ControlAlignmentRight.FocusImage");
            this.ControlAlignmentRight.Image = (Image)resources.GetObject("ControlAlignmentRight.Image");
            this.ControlAlignmentRight.IsChecked = false;
            this.ControlAlignmentRight.Location = new Point(98, 28);
            this.ControlAlignmentRight.Name = "ControlAlignmentRight";
            this.ControlAlignmentRight.NormalImage = (Image)resources.GetObject("ControlAlignmentRight.NormalImage");
            this.ControlAlignmentRight.PressedImage = (Image)resources.GetObject("ControlAlignmentRight.PressedImage");
            this.ControlAlignmentRight.Size = new Size(20, 20);
            this.ControlAlignmentRight.TabIndex = 28;
            this.ControlAlignmentRight.UncheckedBkImage = null;
            this.ControlAlignmentRight.IsCheckChanged += new EventHandler<IsCheckChangedEventArgs>(this.ControlAlignmentRight_IsCheckChanged);
            // 
            // ControlAlignmentCenter
            // 
            this.ControlAlignmentCenter.CheckedBkImage = (Image)resources.GetObject("ControlAlignmentCenter.CheckedBkImage");
            this.ControlAlignmentCenter.DisableImage = (Image)resources.GetObject("ControlAlignmentCenter.DisableImage");
            this.ControlAlignmentCenter.FocusImage = (Image)resources.GetObject("ControlAlignmentCenter.FocusImage");
            this.ControlAlignmentCenter.Image = (Image)resources.GetObject("ControlAlignmentCenter.Image");
            this.ControlAlignmentCenter.IsChecked = false;
            this.ControlAlignmentCenter.Location = new Point(72, 28);
            this.ControlAlignmentCenter.Name = "ControlAlignmentCenter";
            this.ControlAlignmentCenter.NormalImage = (Image)resources.GetObject("ControlAlignmentCenter.NormalImage");
            this.ControlAlignmentCenter.PressedImage = (Image)resources.GetObject("ControlAlignmentCenter.PressedImage");
            this.ControlAlignmentCenter.Size = new Size(20, 20);
            this.ControlAlignmentCenter.TabIndex = 27;
            this.ControlAlignmentCenter.UncheckedBkImage = null;
            this.ControlAlignmentCenter.IsCheckChanged += new EventHandler<IsCheckChangedEventArgs>(this.ControlAlignmentCenter_IsCheckChanged);
            // 
            // ControlFontSize
            // 
            this.ControlFontSize.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.ControlFontSize.DrawMode = DrawMode.OwnerDrawVariable;
            this.ControlFontSize.DropDownHeight = 200;
            this.ControlFontSize.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ControlFontSize.FormattingEnabled = true;
            this.ControlFontSize.ImageListData = null;
            this.ControlFontSize.IntegralHeight = false;
            this.ControlFontSize.IsDrawItemWithImage = false;
            this.ControlFontSize.ItemHeight = 16;
            this.ControlFontSize.Items.AddRange(new object[] {
            "4",
            "6",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "28",
            "30"});
            this.ControlFontSize.Location = new Point(152, 1);
            this.ControlFontSize.Name = "ControlFontSize";
            this.ControlFontSize.Size = new Size(68, 22);
            this.ControlFontSize.SkinDefaultText = "选择大小";
            this.ControlFontSize.TabIndex = 22;
            this.ControlFontSize.TextChanged += new EventHandler(this.ControlFontSize_TextChanged);
            // 
            // ControlAligmentLeft
            // 
            this.ControlAligmentLeft.CheckedBkImage = (Image)resources.GetObject("ControlAligmentLeft.CheckedBkImage");
            this.ControlAligmentLeft.DisableImage = (Image)resources.GetObject("ControlAligmentLeft.DisableImage");
            this.ControlAligmentLeft.FocusImage = (Image)resources.GetObject("ControlAligmentLeft.FocusImage");
            this.ControlAligmentLeft.Image = (Image)resources.GetObject("ControlAligmentLeft.Image");
            this.ControlAligmentLeft.IsChecked = false;
            this.ControlAligmentLeft.Location = new Point(48, 28);
            this.ControlAligmentLeft.Name = "ControlAligmentLeft";
            this.ControlAligmentLeft.NormalImage = (Image)resources.GetObject("ControlAligmentLeft.NormalImage");
            this.ControlAligmentLeft.PressedImage = (Image)resources.GetObject("ControlAligmentLeft.PressedImage");
            this.ControlAligmentLeft.Size = new Size(20, 20);
            this.ControlAligmentLeft.TabIndex = 26;
            this.ControlAligmentLeft.UncheckedBkImage = null;
            this.ControlAligmentLeft.IsCheckChanged += new EventHandler<IsCheckChangedEventArgs>(this.ControlAligmentLeft_IsCheckChanged);
            // 
            // ContrlUnderline
            // 
            this.ContrlUnderline.CheckedBkImage = (Image)resources.GetObject("ContrlUnderline.CheckedBkImage");
            this.ContrlUnderline.DisableImage = (Image)resources.GetObject("ContrlUnderline.DisableImage");
            this.ContrlUnderline.FocusImage = (Image)resources.GetObject("ContrlUnderline.FocusImage");
            this.ContrlUnderline.Image = (Image)resources.GetObject("ContrlUnderline.Image");
            this.ContrlUnderline.IsChecked = false;
            this.ContrlUnderline.Location = new Point(174, 29);
            this.ContrlUnderline.Name = "ContrlUnderline";
            this.ContrlUnderline.NormalImage = (Image)resources.GetObject("ContrlUnderline.NormalImage");
            this.ContrlUnderline.PressedImage = (Image)resources.GetObject("ContrlUnderline.PressedImage");
            this.ContrlUnderline.Size = new Size(20, 20);
            this.ContrlUnderline.TabIndex = 21;
            this.ContrlUnderline.UncheckedBkImage = null;
            this.ContrlUnderline.IsCheckChanged += new EventHandler<IsCheckChangedEventArgs>(this.ContrlUnderline_IsCheckChanged);
            // 
            // ControlBold
            // 
            this.ControlBold.BackColor = Color.Transparent;
            this.ControlBold.CheckedBkImage = (Image)resources.GetObject("ControlBold.CheckedBkImage");
            this.ControlBold.DisableImage = (Image)resources.GetObject("ControlBold.DisableImage");
            this.ControlBold.FocusImage = (Image)resources.GetObject("ControlBold.FocusImage");
            this.ControlBold.Image = (Image)resources.GetObject("ControlBold.Image");
            this.ControlBold.IsChecked = false;
            this.ControlBold.Location = new Point(124, 29);
            this.ControlBold.Name = "ControlBold";
            this.ControlBold.NormalImage = (Image)resources.GetObject("ControlBold.NormalImage");
            this.ControlBold.PressedImage = (Image)resources.GetObject("ControlBold.PressedImage");
            this.ControlBold.Size = new Size(20, 20);
            this.ControlBold.TabIndex = 19;
            this.ControlBold.UncheckedBkImage = null;
            this.ControlBold.IsCheckChanged += new EventHandler<IsCheckChangedEventArgs>(this.ControlBold_IsCheckChanged);
            // 
            // ControlItalic
            // 
            this.ControlItalic.CheckedBkImage = (Image)resources.GetObject("ControlItalic.CheckedBkImage");
            this.ControlItalic.DisableImage = (Image)resources.GetObject("ControlItalic.DisableImage");
            this.ControlItalic.FocusImage = (Image)resources.GetObject("ControlItalic.FocusImage");
            this.ControlItalic.Image = (Image)resources.GetObject("ControlItalic.Image");
            this.ControlItalic.IsChecked = false;
            this.ControlItalic.Location = new Point(148, 29);
            this.ControlItalic.Name = "ControlItalic";
            this.ControlItalic.NormalImage = (Image)resources.GetObject("ControlItalic.NormalImage");
            this.ControlItalic.PressedImage = (Image)resources.GetObject("ControlItalic.PressedImage");
            this.ControlItalic.Size = new Size(20, 20);
            this.ControlItalic.TabIndex = 20;
            this.ControlItalic.UncheckedBkImage = null;
            this.ControlItalic.IsCheckChanged += new EventHandler<IsCheckChangedEventArgs>(this.ControlItalic_IsCheckChanged);
            // 
            // TextScrollbarPanel
            // 
            this.TextScrollbarPanel.Controls.Add(this.label6);
            this.TextScrollbarPanel.Controls.Add(this.ControlScrollbar);
            this.TextScrollbarPanel.Location = new Point(0, 155);
            this.TextScrollbarPanel.Name = "TextScrollbarPanel";
            this.TextScrollbarPanel.Size = new Size(230, 25);
            this.TextScrollbarPanel.TabIndex = 33;
            // 
            // ControlScrollbar
            // 
            this.ControlScrollbar.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.ControlScrollbar.DrawMode = DrawMode.OwnerDrawVariable;
            this.ControlScrollbar.DropDownHeight = 200;
            this.ControlScrollbar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ControlScrollbar.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ControlScrollbar.FormattingEnabled = true;
            this.ControlScrollbar.ImageListData = null;
            this.ControlScrollbar.IntegralHeight = false;
            this.ControlScrollbar.IsDrawItemWithImage = false;
            this.ControlScrollbar.ItemHeight = 16;
            this.ControlScrollbar.Items.AddRange(new object[] {
            "自动",
            "水平滚动条",
            "垂直滚动条",
            "两者"});
            this.ControlScrollbar.Location = new Point(50, 1);
            this.ControlScrollbar.Name = "ControlScrollbar";
            this.ControlScrollbar.Size = new Size(178, 22);
            this.ControlScrollbar.SkinDefaultText = "请选择滚动条类型";
            this.ControlScrollbar.TabIndex = 25;
            this.ControlScrollbar.SelectionChangeCommitted += new EventHandler(this.ControlScrollbar_SelectionChangeCommitted);
            // 
            // TextListPanel
            // 
            this.TextListPanel.Controls.Add(this.ControlItemList);
            this.TextListPanel.Controls.Add(this.label7);
            this.TextListPanel.Location = new Point(0, 180);
            this.TextListPanel.Name = "TextListPanel";
            this.TextListPanel.Size = new Size(230, 132);
            this.TextListPanel.TabIndex = 34;
            // 
            // ControlItemList
            // 
            this.ControlItemList.BackColor = Color.White;
            this.ControlItemList.BorderStyle = BorderStyle.None;
            this.ControlItemList.ForeColor = Color.Black;
            this.ControlItemList.IsNumberOnly = false;
            this.ControlItemList.Location = new Point(50, 1);
            this.ControlItemList.Multiline = true;
            this.ControlItemList.Name = "ControlItemList";
            this.ControlItemList.ScrollBars = ScrollBars.Vertical;
            this.ControlItemList.Size = new Size(177, 127);
            this.ControlItemList.SkinImage = (Image)resources.GetObject("ControlItemList.SkinImage");
            this.ControlItemList.TabIndex = 31;
            this.ControlItemList.Watermark = null;
            this.ControlItemList.TextChanged += new EventHandler(this.ControlItemList_TextChanged);
            // 
            // TextlinePanel
            // 
            this.TextlinePanel.Controls.Add(this.cbIsMaxLenght);
            this.TextlinePanel.Controls.Add(this.ControlSingleLine);
            this.TextlinePanel.Controls.Add(this.label12);
            this.TextlinePanel.Controls.Add(this.ControlTextMaxLenght);
            this.TextlinePanel.Controls.Add(this.ControlMultLines);
            this.TextlinePanel.Location = new Point(48, 32);
            this.TextlinePanel.Name = "TextlinePanel";
            this.TextlinePanel.Size = new Size(155, 50);
            this.TextlinePanel.TabIndex = 35;
            // 
            // cbIsMaxLenght
            // 
            this.cbIsMaxLenght.AutoSize = true;
            this.cbIsMaxLenght.BackColor = Color.Transparent;
            this.cbIsMaxLenght.ForeColor = Color.Black;
            this.cbIsMaxLenght.Location = new Point(4, 27);
            this.cbIsMaxLenght.Name = "cbIsMaxLenght";
            this.cbIsMaxLenght.Size = new Size(72, 16);
            this.cbIsMaxLenght.SkinImage = (Image)resources.GetObject("cbIsMaxLenght.SkinImage");
            this.cbIsMaxLenght.TabIndex = 18;
            this.cbIsMaxLenght.Text = "限定字数";
            this.cbIsMaxLenght.UseVisualStyleBackColor = true;
            this.cbIsMaxLenght.CheckedChanged += new EventHandler(this.cbIsMaxLenght_CheckedChanged);
            // 
            // ControlSingleLine
            // 
            this.ControlSingleLine.AutoSize = true;
            this.ControlSingleLine.BackColor = Color.Transparent;
            this.ControlSingleLine.ForeColor = Color.Black;
            this.ControlSingleLine.Location = new Point(2, 1);
            this.ControlSingleLine.Name = "ControlSingleLine";
            this.ControlSingleLine.Size = new Size(71, 16);
            this.ControlSingleLine.SkinImage = (Image)resources.GetObject("ControlSingleLine.SkinImage");
            this.ControlSingleLine.TabIndex = 13;
            this.ControlSingleLine.TabStop = true;
            this.ControlSingleLine.Text = "单行文本";
            this.ControlSingleLine.UseVisualStyleBackColor = true;
            // 
            // ControlTextMaxLenght
            // 
            this.ControlTextMaxLenght.BackColor = Color.White;
            this.ControlTextMaxLenght.BorderStyle = BorderStyle.None;
            this.ControlTextMaxLenght.ForeColor = Color.Black;
            this.ControlTextMaxLenght.IsNumberOnly = false;
            this.ControlTextMaxLenght.Location = new Point(82, 25);
            this.ControlTextMaxLenght.Name = "ControlTextMaxLenght";
            this.ControlTextMaxLenght.Size = new Size(44, 21);
            this.ControlTextMaxLenght.SkinImage = (Image)resources.GetObject("ControlTextMaxLenght.SkinImage");
            this.ControlTextMaxLenght.TabIndex = 16;
            this.ControlTextMaxLenght.Watermark = null;
            // 
            // ControlMultLines
            // 
            this.ControlMultLines.AutoSize = true;
            this.ControlMultLines.BackColor = Color.Transparent;
            this.ControlMultLines.ForeColor = Color.Black;
            this.ControlMultLines.Location = new Point(81, 2);
            this.ControlMultLines.Name = "ControlMultLines";
            this.ControlMultLines.Size = new Size(71, 16);
            this.ControlMultLines.SkinImage = (Image)resources.GetObject("ControlMultLines.SkinImage");
            this.ControlMultLines.TabIndex = 14;
            this.ControlMultLines.TabStop = true;
            this.ControlMultLines.Text = "多行文本";
            this.ControlMultLines.UseVisualStyleBackColor = true;
            this.ControlMultLines.CheckedChanged += new EventHandler(this.ControlMultLines_CheckedChanged);
            // 
            // ControlBackColor
            // 
            this.ControlBackColor.BackColor = Color.Gray;
            this.ControlBackColor.BorderStyle = BorderStyle.FixedSingle;
            this.ControlBackColor.Location = new Point(130, 53);
            this.ControlBackColor.Name = "ControlBackColor";
            this.ControlBackColor.Size = new Size(20, 20);
            this.ControlBackColor.TabIndex = 31;
            this.ControlBackColor.Click += new EventHandler(this.ControlBackColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(75, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "前景色";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(156, 58);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "背景色";
            // 
            // TextRelatedProperty
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.TextlinePanel);
            this.Controls.Add(this.TextListPanel);
            this.Controls.Add(this.TextScrollbarPanel);
            this.Controls.Add(this.TextFontPanel);
            this.Controls.Add(this.TextPanel);
            this.Name = "TextRelatedProperty";
            this.Size = new Size(234, 309);
            this.Load += new EventHandler(this.TextRelatedProperty_Load);
            this.TextPanel.ResumeLayout(false);
            this.TextPanel.PerformLayout();
            this.TextFontPanel.ResumeLayout(false);
            this.TextFontPanel.PerformLayout();
            this.TextScrollbarPanel.ResumeLayout(false);
            this.TextScrollbarPanel.PerformLayout();
            this.TextListPanel.ResumeLayout(false);
            this.TextListPanel.PerformLayout();
            this.TextlinePanel.ResumeLayout(false);
            this.TextlinePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private void TextRelatedProperty_Load(object sender, EventArgs e)
        {
            // The installed families are listed only once. Only families that have a regular style
            // are added.
            if (ComboBoxFontFamily.Items.Count == 0)
            {
                // FontFamily.Families lists the families installed on the machine.
                FontFamily[] TextFontFamily = FontFamily.Families;
                if (TextFontFamily != null && TextFontFamily.Length > 0)
                {
                    foreach (var family in TextFontFamily)
                    {
                        // Families without a Regular style are left out, because a regular Font
                        // cannot be built from them.
                        if (family.IsStyleAvailable(FontStyle.Regular))
                        {
                            ComboBoxFontFamily.Items.Add(family.Name);
                        }
                    }
                }
            }
        }

        private void ControlBackColor_Click(object sender, EventArgs e)
        {
            // The starting color comes from the object itself, not from the swatch. Errors from
            // writing the value are swallowed.
            Color LastColor = (Color)m_prop["BackColor"].GetValue(SelectObject);
            // The swatch takes the picker's result even when it is unchanged.
            ControlBackColor.BackColor = Command.SetColor(LastColor);
            if (LastColor != ControlBackColor.BackColor)
            {
                try
                {
                    setCommonValue("BackColor", ControlBackColor.BackColor);
                }
                catch (Exception) { }

            }
            // CheckForm runs even when the color stayed the same.
            CheckForm();
        }
    }
}
