using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using Xunit;

namespace UIEditer.Tests
{
    /// <summary>The jobs of the main window's mouse hook (HOOK), driven by real pointer events (XTest) as a user's.</summary>
    [Collection("memuCommand")]
    public class MouseHookTests
    {
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);
        [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
        [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);
        static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

        /// <summary>Moves the pointer to <paramref name="at"/>, presses (true) or releases the button in turn, and lets the program run.</summary>
        static void Mouse(Point at, uint button, params bool[] presses)
        {
            XTestFakeMotionEvent(display, -1, at.X, at.Y, 0);
            foreach (bool press in presses)
                XTestFakeButtonEvent(display, button, press, 0);
            XFlush(display);
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static Point Center(Control control)
        {
            return control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
        }

        /// <summary>The main window on a design with a button and a check box, run by <paramref name="test"/> with its design form.</summary>
        static void OnDesign(Action<MainForm, UIForm> test)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".uid");
            File.WriteAllText(path, "<Object type=\"ControlLibrary.UIForm, ControlLibrary\" name=\"Form1\" children=\"Controls\"><Property name=\"Name\">Form1</Property>"
                + "<Property name=\"ClientSize\">400, 300</Property><Object type=\"ControlLibrary.UIButton, ControlLibrary\" name=\"button1\" parent=\"Form1\">"
                + "<Property name=\"Name\">button1</Property><Property name=\"Location\">30, 40</Property></Object><Object type=\"ControlLibrary.UICheckBox, ControlLibrary\" "
                + "name=\"check1\" parent=\"Form1\"><Property name=\"Name\">check1</Property><Property name=\"Location\">30, 120</Property></Object></Object>");
            MainForm form = MainFormTests.Start(path);
            try
            {
                test(form, (UIForm)memuCommand.FormInActiveHostControl);
            }
            finally
            {
                MainFormTests.Stop(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void RightClickOnAControl_ShowsTheDesignMenu_WhoseDeleteRemovesIt()
        {
            OnDesign((form, root) =>
            {
                Mouse(Center(root.Controls["button1"]), 3, true, false);
                ContextMenuStrip menu = (ContextMenuStrip)typeof(memuCommand.ControlPopContextMenu)
                    .GetField("ControlPopContextMenuStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(memuCommand.DesingerPopMenu);
                try
                {
                    Assert.True(menu.Visible);
                    foreach (ToolStripItem item in menu.Items)
                        if (item.Text.StartsWith("删除"))
                            item.PerformClick();
                    Mouse(Center(root), 0);
                    Assert.Null(root.Controls["button1"]);
                }
                finally
                {
                    menu.Close();
                }
            });
        }

        [Fact]
        public void DoubleClickOnACheckBox_OpensItsPropertyDialog()
        {
            OnDesign((form, root) =>
            {
                bool opened = false;
                using (PropertyLibraryTests.OnDialog<PropertyLibrary.UICheckBoxForm>(open => { opened = true; open.Close(); }))
                {
                    Mouse(Center(root.Controls["check1"]), 1, true, false, true, false);
                }
                Assert.True(opened);
            });
        }

        [Fact]
        public void DraggingTheDesignFormsCaption_MovesIt()
        {
            OnDesign((form, root) =>
            {
                Point before = root.Location;
                Point client = root.PointToScreen(Point.Empty);
                Point caption = new Point(client.X + 100, (root.Parent.PointToScreen(before).Y + client.Y) / 2);
                Mouse(caption, 1, true);
                Mouse(caption + new Size(40, 30), 1);
                Mouse(caption + new Size(40, 30), 1, false);
                Assert.Equal(before + new Size(40, 30), root.Location);
            });
        }

        [Fact]
        public void DraggingAToolbarsGripOutOfTheTopPanel_FloatsIt_AndBackDocksIt()
        {
            OnDesign((form, root) =>
            {
                ToolStrip strip = MainFormTests.Field<ToolStrip>(form, "toolStrip_Make");
                Point target = Center(MainFormTests.Field<ToolStrip>(form, "commonPropertyToolStrip"));
                Control panel = strip.Parent;
                Func<Point> grip = () => strip.PointToScreen(strip.GripRectangle.Location + new Size(strip.GripRectangle.Width / 2, strip.GripRectangle.Height / 2));
                Action docked = () =>
                {
                    Assert.Same(panel, strip.Parent);
                    Assert.True(panel.ClientRectangle.Contains(strip.Bounds));
                    foreach (Control other in panel.Controls)
                        Assert.True(other == strip || !other.Visible || !other.Bounds.IntersectsWith(strip.Bounds), other.Name);
                };

                // Dragged out and back in a window too narrow for its old row, that is then widened again.
                int width = form.Width;
                form.Width = 600;
                Mouse(grip(), 1, true);
                Mouse(Center(root), 1);
                Assert.IsType<ToolStripBaseForm>(strip.Parent);
                Assert.True(strip.Parent.Visible);
                Mouse(target, 1);
                Mouse(target, 1, false);
                form.Width = width;
                Mouse(Center(root), 1);
                docked();

                // Floated by a drag that ends there, it is dragged back by its title in a second drag.
                Mouse(grip(), 1, true);
                Mouse(Center(root), 1);
                Mouse(Center(root), 1, false);
                Control title = strip.Parent.GetChildAtPoint(new Point(strip.Parent.Width / 2, 5));
                Point press = Center(title);
                Mouse(press, 1, true);
                Mouse(press + new Size(30, 20), 1);
                Assert.Equal(press + new Size(30, 20), Center(title));
                Mouse(target, 1);
                Mouse(target, 1, false);
                docked();
            });
        }
    }
}
