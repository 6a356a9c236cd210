/*
 * Restricts a TextBox to integer input. Key presses other than digits and control characters are
 * dropped, and the last text that parsed as an int is kept in ControlsIntOnlyRecord. When the box
 * loses focus or Enter is pressed, text that doesn't parse is replaced by that kept value. Attach
 * seeds the record from the current text, or 0 if it doesn't parse.
 */
using System;
using System.Windows.Forms;

namespace UIDBehavior
{
    public class TextBoxIntOnlyBehavior : BehaviorBase<TextBox>
    {
        public int ControlsIntOnlyRecord;

        public override void Attach(TextBox element)
        {
            base.Attach(element);

            bool b = int.TryParse(element.Text, out ControlsIntOnlyRecord);
            if (!b)
                ControlsIntOnlyRecord = 0;

            AttachElement.KeyPress += new KeyPressEventHandler(ControlsIntOnly_KeyPress);
            AttachElement.TextChanged += new EventHandler(ControlsIntOnly_TextChanged);
            AttachElement.Leave += new EventHandler(ControlsIntOnly_Leave);
        }

        public override void Deattach()
        {
            base.Deattach();

            // base.Deattach does nothing, so AttachElement is still set when these handlers are
            // removed.
            AttachElement.KeyPress -= new KeyPressEventHandler(ControlsIntOnly_KeyPress);
            AttachElement.TextChanged -= new EventHandler(ControlsIntOnly_TextChanged);
            AttachElement.Leave -= new EventHandler(ControlsIntOnly_Leave);
        }

        public void ControlsIntOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            //允许控制符和数字
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            //回车触发Leave
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                // Passes null EventArgs; Leave reads only sender.
                ControlsIntOnly_Leave(sender, null);
            }

        }

        public void ControlsIntOnly_TextChanged(object sender, EventArgs e)
        {
            TextBox numCtrl = (TextBox)sender;
            try
            {
                // Empty text or a value outside int range throws here and leaves the record
                // unchanged. For example, typing 99999999999 keeps the last valid value.
                int newValue = int.Parse(numCtrl.Text);
                ControlsIntOnlyRecord = newValue;
            }
            catch { }
        }

        public void ControlsIntOnly_Leave(object sender, EventArgs e)
        {
            TextBox numCtrl = (TextBox)sender;
            try
            {
                int.Parse(numCtrl.Text);
            }
            catch
            {
                // For example, with a record of 42 and a cleared box, leaving restores "42".
                // Setting Text fires TextChanged, which parses 42 again.
                numCtrl.Text = ControlsIntOnlyRecord.ToString();
            }
        }
    }
}
