/*
 * Provides a fixed-size panel for editing a text's font family, font size, bold/italic/underline
 * style and default text, and exposes each one as a property that reads from or writes to the
 * inner controls. The Load handler fills the family list from Utils.GetFontFamilies and the size
 * list from a fixed list, then preselects Tahoma and 12. Each inner change handler raises
 * ValueChanged only after the host has set IsLoaded to true. Until then, the family and size
 * setters also ignore writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SkinEditer
{
    public partial class SkinNormalTextControl : UserControl
    {
        /// <summary>
        /// Raised with the changed inner control as sender, not this control, so handlers read the
        /// new state through the public properties.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 是否初始化
        /// </summary>
        public bool IsLoaded { get; set; }

        /// <summary>
        /// 字体家族
        /// </summary>
        public string FontFamily
        {
            get
            {
                // Returns an empty string when nothing is selected, otherwise the selected entry's
                // text.
                string fontFamily = string.Empty;

                if (FontFamilyComboBox.SelectedItem != null)
                {
                    fontFamily = FontFamilyComboBox.SelectedItem.ToString();
                }

                return fontFamily;
            }

            set
            {
                // Writes are dropped while IsLoaded is false, so a family assigned before the host
                // sets the flag is lost rather than kept for later.
                if (IsLoaded)
                {
                    FontFamilyComboBox.SelectedItem = value;
                }
            }
        }

        /// <summary>
        /// 字体大小
        /// </summary>
        public float FontSize
        {
            get
            {
                // Returns 0 when nothing is selected; otherwise the entry text is parsed, so "12"
                // gives 12f.
                float fontSize = 0f;

                if (FontSizeComboBox.SelectedItem != null)
                {
                    fontSize = float.Parse(FontSizeComboBox.SelectedItem.ToString());
                }

                return fontSize;
            }

            set
            {
                if (IsLoaded)
                {
                    // The value is truncated to a whole number before it is matched against the
                    // string list, so 10.9 selects "10".
                    FontSizeComboBox.SelectedItem = ((int)value).ToString();
                }
            }
        }

        /// <summary>
        /// 默认字符
        /// </summary>
        public string NormalText
        {
            get
            {
                // Trimmed on read but stored as given, so "  abc " reads back as "abc".
                return NormalTextTextBox.Text.Trim();
            }

            set
            {
                NormalTextTextBox.Text = value;
            }
        }

        /// <summary>
        /// 字体粗细
        /// </summary>
        public FontStyle FontStyle
        {
            get
            {
                // Starts from Regular, which has no bits, and adds one flag per checked label;
                // with bold and underline checked the result is Bold | Underline.
                FontStyle fontStyle = FontStyle.Regular;

                //粗体
                if (blodLabel.IsChecked)
                {
                    fontStyle |= FontStyle.Bold;
                }
                else
                {
                    fontStyle &= ~FontStyle.Bold;
                }

                //斜体
                if (italicLabel.IsChecked)
                {
                    fontStyle |= FontStyle.Italic;
                }
                else
                {
                    fontStyle &= ~FontStyle.Italic;
                }

                //下划线
                if (underlineLabel.IsChecked)
                {
                    fontStyle |= FontStyle.Underline;
                }
                else
                {
                    fontStyle &= ~FontStyle.Underline;
                }

                return fontStyle;
            }

            set
            {
                // Each label is checked from its own flag; flags that have no label, such as
                // Strikeout, are ignored.
                blodLabel.IsChecked = (value & FontStyle.Bold) != 0;
                italicLabel.IsChecked = (value & FontStyle.Italic) != 0;
                underlineLabel.IsChecked = (value & FontStyle.Underline) != 0;
            }
        }

        public SkinNormalTextControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void SkinNormalTextControl_Load(object sender, EventArgs e)
        {
            //回调tag设值
            blodLabel.Tag = FontStyle.Bold;
            italicLabel.Tag = FontStyle.Italic;
            underlineLabel.Tag = FontStyle.Underline;

            //获取系统字体家族
            if (FontFamilyComboBox.Items.Count == 0)
            {
                // The Items.Count check above keeps a repeated Load from rebinding the lists and
                // resetting the current choices.
                FontFamilyComboBox.DataSource = Utils.GetFontFamilies();
                FontFamilyComboBox.SelectedItem = "Tahoma";
                // Sizes are held as strings, which is why the FontSize getter parses the selected
                // item and its setter formats an int.
                List<string> fontSizeList = new List<string>(new string[] { "4", "6", "8", "9", "10", "11", "12", "13", "14",
                    "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "28", "30" });
                FontSizeComboBox.DataSource = fontSizeList;
                FontSizeComboBox.SelectedItem = "12";
            }
        }

        private void NormalTextTextBox_TextChanged(object sender, EventArgs e)
        {
            // Changes made while IsLoaded is false, including the defaults picked in Load, raise
            // no ValueChanged.
            if (IsLoaded)
            {
                TextBox textBox = sender as TextBox;

                if (textBox != null)
                {
                    if (ValueChanged != null)
                    {
                        ValueChanged(textBox, EventArgs.Empty);
                    }
                }
            }
        }

        private void FontFamilyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                ComboBox comboBox = sender as ComboBox;

                if (comboBox != null)
                {
                    // Writes the selection back through the setter, which reselects the same
                    // entry, before notifying.
                    this.FontFamily = comboBox.SelectedItem.ToString();

                    if (ValueChanged != null)
                    {
                        ValueChanged(comboBox, EventArgs.Empty);
                    }
                }
            }
        }

        private void FontSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                ComboBox comboBox = sender as ComboBox;

                if (comboBox != null)
                {
                    // The parsed size goes back through the setter, which truncates it and
                    // reselects the matching string entry.
                    this.FontSize = float.Parse(comboBox.SelectedItem.ToString());

                    if (ValueChanged != null)
                    {
                        ValueChanged(comboBox, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// 加粗、斜体和下划线
        /// </summary>
        private void fontStyleLabel_IsCheckChanged(object sender, UIDControls.IsCheckChangedEventArgs e)
        {
            // The bold, italic and underline labels all share this handler, and the sender tells
            // which one changed.
            if (IsLoaded)
            {
                UIDControls.UIDCheckableLabel label = sender as UIDControls.UIDCheckableLabel;

                if (label != null)
                {
                    if (ValueChanged != null)
                    {
                        ValueChanged(sender, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
