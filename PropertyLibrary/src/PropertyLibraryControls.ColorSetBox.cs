/*
 * Shows a color as an editable code in a text box of up to six characters, next to a small square
 * filled with that color. The text box drives the square: clicking the square, setting BackColor
 * and setting Text all change only the text. The TextChanged handler then recolors the square from
 * that text, so BackColor reads back whatever color the text produced. A nested designer removes
 * the edge-resize handles, so the layout built in the constructor keeps its size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using UIDControls;
using ControlLibrary;
namespace PropertyLibrary
{
    public partial class PropertyLibraryControls
    {
        [Designer(typeof(ColorSetBox.ColorSetBoxDesigner))]
        public class ColorSetBox : UserControl
        {
            TextBox ColorCode;
            Label ColorSquare;
            public ColorSetBox()
            {
                ColorCode = new TextBox();
                ColorCode.Parent = this;
                ColorCode.Location = new Point(0, 0);
                ColorCode.Width = 43;
                ColorCode.TextAlign = HorizontalAlignment.Center;
                ColorCode.MaxLength = 6;
                ColorCode.TextChanged += new EventHandler(ColorCode_TextChanged);
                ColorSquare = new Label();
                ColorSquare.Parent = this;
                ColorSquare.AutoSize = false;
                // The square sits 1 pixel to the right of the text box and is as wide as the box
                // is high. The control then ends at the square, so a text box 21 pixels high gives
                // a width of 43 + 1 + 21 = 65.
                ColorSquare.Location = new Point(ColorCode.Right + 1, ColorCode.Top);
                ColorSquare.Size = new Size(ColorCode.Height, ColorCode.Height);
                ColorSquare.BorderStyle = BorderStyle.FixedSingle;
                ColorSquare.BackColor = Color.Transparent;
                ColorSquare.Click += new EventHandler(ColorSquare_Click);
                this.Width = ColorSquare.Right;
                this.Height = ColorCode.Height;
                base.BackColor = Color.Transparent;
            }
            void ColorSquare_Click(object sender, EventArgs e)
            {
                Color backcolor = ColorSquare.BackColor;
                backcolor = Command.SetColor(backcolor);
                // Only a changed color is written back, so picking the same color leaves the text
                // and any selection in it untouched.
                if (backcolor != ColorSquare.BackColor)
                {
                    ColorCode.Text = Command.Get16IntColor(backcolor);
                }
            }
            void ColorCode_TextChanged(object sender, EventArgs e)
            {
                // When Tag is a string containing NoToTransparent, an empty code shows white
                // instead of whatever Command.GetColorFrom16Int returns for empty text.
                if (this.Tag != null && this.Tag is string && ColorCode.Text == "" && ((string)this.Tag).IndexOf("NoToTransparent") >= 0)
                {
                    ColorSquare.BackColor = Color.White;
                }
                else
                {
                    ColorSquare.BackColor = Command.GetColorFrom16Int(ColorCode.Text);
                }
            }
            public Color BackColor
            {
                get
                {
                    return ColorSquare.BackColor;
                }
                set
                {
                    // Setting goes through the text so that ColorCode_TextChanged recolors the
                    // square; the getter then reports the square's color.
                    ColorCode.Text = Command.Get16IntColor(value);
                }
            }
            public string Text
            {
                set
                {
                    ColorCode.Text = value;
                }
                get
                {
                    return ColorCode.Text;
                }
            }
            public class ColorSetBoxDesigner : ControlDesigner
            {
                public ColorSetBoxDesigner()
                    : base()
                {
                }
                public override SelectionRules SelectionRules
                {
                    get
                    {
                        SelectionRules rule = base.SelectionRules;
                        SelectionRules[] UnNeed = new SelectionRules[] { SelectionRules.TopSizeable, SelectionRules.BottomSizeable, SelectionRules.LeftSizeable, SelectionRules.RightSizeable };
                        rule = FixSelectionRules(rule, UnNeed);
                        return rule;
                    }
                }
            }
        }
    }
}
