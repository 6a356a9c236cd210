using System.Windows.Forms;
using UIDBehavior;
using Xunit;

namespace UIEditer.Tests
{
    public class UIDBehaviorTests
    {
        [Fact]
        public void TextBoxIntOnly_PassesDigitsRefusesLettersAndRestoresOnLeave()
        {
            var box = new TextBox { Text = "12" };
            var behavior = new TextBoxIntOnlyBehavior();
            behavior.Attach(box);

            var digit = new KeyPressEventArgs('5');
            behavior.ControlsIntOnly_KeyPress(box, digit);
            Assert.False(digit.Handled);
            var letter = new KeyPressEventArgs('a');
            behavior.ControlsIntOnly_KeyPress(box, letter);
            Assert.True(letter.Handled);

            box.Text = "34";
            box.Text = "3x";
            behavior.ControlsIntOnly_Leave(box, null);
            Assert.Equal("34", box.Text);
        }
    }
}
