using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using Xunit;

namespace UIEditer.Tests
{
    /// <summary>The design-surface commands of memuCommand, on a document page set up as MainForm sets it up.</summary>
    [Collection("memuCommand")]
    public class MenuCommandTests
    {
        /// <summary>Runs test on a new document shown in a tab page, with the page's controls as memuCommand sees them.</summary>
        private static void OnNewDocument(Action<HostControl, Control> test)
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            using (TabControl tabs = new TabControl())
            {
                HostControl host = manager.GetNewHost(typeof(UIForm), LoaderType.WindowsForm, "标准");
                TabPage page = new TabPage("未命名1");
                page.Tag = new TabControlPagesTag();
                page.Controls.Add(host);
                tabs.TabPages.Add(page);
                tabs.SelectedTab = page;
                memuCommand.FormTabControl = tabs;
                memuCommand.FormPropertyGrid = new PropertyGrid();
                memuCommand.assistMenuCommandButton = new Button();
                try
                {
                    memuCommand.ReflashIms();
                    test(host, memuCommand.FormInActiveHostControl);
                }
                finally
                {
                    memuCommand.ClearAll();
                    memuCommand.CanRecordCommand = true;
                    ((BasicHostLoader)host.HostSurface.Loader).Dispose();
                }
            }
        }

        /// <summary>A button placed on the form as the toolbox places it (not recorded for undo).</summary>
        private static UIButton AddButton(HostControl host, string name, int left, int top)
        {
            memuCommand.CanRecordCommand = false;
            UIButton button = (UIButton)host.DesignerHost.CreateComponent(typeof(UIButton), name);
            button.Location = new Point(left, top);
            ((Control)host.DesignerHost.RootComponent).Controls.Add(button);
            memuCommand.CanRecordCommand = true;
            return button;
        }

        [Fact]
        public void CopyThenPaste_AddsASecondButtonWithANewName()
        {
            OnNewDocument((host, form) =>
            {
                UIButton button = AddButton(host, "UIButton1", 20, 40);
                memuCommand.SelectHostControlObj(button);
                memuCommand.Copy();
                memuCommand.Paste();

                Assert.Equal(2, form.Controls.Count);
                UIButton pasted = Assert.IsType<UIButton>(memuCommand.SelectObj);
                Assert.NotSame(button, pasted);
                Assert.NotEqual("UIButton1", pasted.Site.Name);
                Assert.Same(form, pasted.Parent);
                Assert.True(memuCommand.CanUndo());
            });
        }

        [Fact]
        public void UndoAfterDelete_BringsTheButtonBack_AndRedoRemovesItAgain()
        {
            OnNewDocument((host, form) =>
            {
                memuCommand.SelectHostControlObj(AddButton(host, "UIButton1", 20, 40));
                memuCommand.Delete();
                Assert.Null(memuCommand.FindComponent("UIButton1"));

                memuCommand.Undo();
                UIButton restored = Assert.IsType<UIButton>(memuCommand.FindComponent("UIButton1"));
                Assert.Same(form, restored.Parent);
                Assert.Equal(new Point(20, 40), restored.Location);

                memuCommand.Redo();
                Assert.Null(memuCommand.FindComponent("UIButton1"));
                Assert.Empty(form.Controls);
            });
        }

        [Fact]
        public void AlignLeft_LinesUpTheSelectedButtons()
        {
            OnNewDocument((host, form) =>
            {
                UIButton first = AddButton(host, "UIButton1", 20, 40);
                UIButton second = AddButton(host, "UIButton2", 100, 90);
                memuCommand.SelectHostControlObjs(new object[] { first, second });
                memuCommand.Align_Left();

                Assert.Equal(first.Left, second.Left);
                Assert.Equal(90, second.Top);
                Assert.True(memuCommand.CanUndo());
            });
        }

        [Fact]
        public void HorizSpaceMakeEqual_EvensTheGapsAndKeepsTheLastButtonInPlace()
        {
            OnNewDocument((host, form) =>
            {
                UIButton first = AddButton(host, "UIButton1", 10, 40);
                UIButton second = AddButton(host, "UIButton2", 100, 40);
                UIButton third = AddButton(host, "UIButton3", 311, 40);
                memuCommand.SelectHostControlObjs(new object[] { first, second, third });
                memuCommand.Align_HorizSpaceMakeEqual();

                Assert.Equal(311, third.Left);
                Assert.InRange((third.Left - second.Right) - (second.Left - first.Right), 0, 1);
            });
        }
    }
}
