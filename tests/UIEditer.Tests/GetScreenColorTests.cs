using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GetScreenColor;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace UIEditer.Tests
{
    // reads the screen and answers modal forms found among all open forms: never beside the other window tests
    [Collection("memuCommand")]
    public class GetScreenColorTests
    {
        [Fact]
        public void Get16IntColor_GivesLowerCaseRrggbb_AndEmptyForTransparent()
        {
            Assert.Equal("ff0a00", GetScreenColor.Command.Get16IntColor(Color.FromArgb(255, 10, 0)));
            Assert.Equal("", GetScreenColor.Command.Get16IntColor(Color.Transparent));
        }

        // A yellow window at the screen's top left, under the point the user picks.
        static Form YellowForm()
        {
            Form yellow = new Form { StartPosition = FormStartPosition.Manual, Location = Point.Empty, Size = new Size(300, 300), FormBorderStyle = FormBorderStyle.None, BackColor = Color.Yellow };
            yellow.Show();
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return yellow;
        }

        // The user on each picker that opens: the pointer comes to rest at (150, 150), over the info
        // panel's first place; half a second later a left click. Notes how often the panel moved.
        static Timer PickAt150(List<int> panelMoves)
        {
            Timer user = new Timer { Interval = 100 };
            GetScreenColorForm picker = null;
            int ticks = 0, moves = 0;
            user.Tick += delegate
            {
                GetScreenColorForm open = Application.OpenForms.OfType<GetScreenColorForm>().FirstOrDefault(f => f.Visible);
                if (open != picker && open != null)
                {
                    picker = open;
                    ticks = moves = 0;
                    picker.Controls[0].LocationChanged += delegate { moves++; };
                    Cursor.Position = new Point(150, 150 + panelMoves.Count);
                }
                else if (open != null && ++ticks == 5)
                {
                    panelMoves.Add(moves);
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(picker, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, 150, 0) });
                }
            };
            user.Start();
            return user;
        }

        [Fact]
        public void UIColorDialog_ScreenPickerButton_SetsTheDialogColourToThePickedPixel()
        {
            using (Form yellow = YellowForm())
            using (PickAt150(new List<int>()))
            using (UIColorDialog dialog = new UIColorDialog())
            using (Timer user = new Timer { Interval = 100 })
            {
                bool picked = false;
                user.Tick += delegate
                {
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (open == null || open is GetScreenColorForm)
                    {
                        return;
                    }
                    Button pick = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "全屏取色...");
                    if (pick != null && !picked)
                    {
                        picked = true;
                        open.BeginInvoke((Action)pick.PerformClick);
                    }
                    else
                    {
                        open.DialogResult = DialogResult.OK;
                    }
                };
                user.Start();
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(Color.Yellow.ToArgb(), dialog.Color.ToArgb());
            }
        }

        [Fact]
        public void ScreenPicker_UsedTwiceInARun_PicksThePixelUnderTheStillPointer()
        {
            List<int> panelMoves = new List<int>();
            using (Form yellow = YellowForm())
            using (PickAt150(panelMoves))
            {
                Assert.Equal(Color.Yellow.ToArgb(), GetScreenColorForm.GetScreenColor().ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), GetScreenColorForm.GetScreenColor().ToArgb());
            }
            // the panel goes aside once or twice and then stays, so the click reaches the picker
            Assert.All(panelMoves, moves => Assert.InRange(moves, 0, 2));
        }
    }
}
