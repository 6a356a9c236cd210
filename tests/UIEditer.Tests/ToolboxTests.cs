using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using ControlLibrary;
using ToolboxLibrary;
using Xunit;

namespace UIEditer.Tests
{
    public class ToolboxTests
    {
        [Fact]
        public void PickedToolboxItem_CreatesTheControlOnTheDesign()
        {
            OnDesign((toolbox, host, form) =>
            {
                // As MainForm's toolStripButton5 does: the root designer picks Items[1].
                IToolboxUser user = (IToolboxUser)host.GetDesigner(host.RootComponent);
                user.ToolPicked((ToolboxItem)toolbox.ToolsListBox.Items[1]);

                Assert.IsType<UIButton>(form.Controls[0]);
                Assert.Null(((IToolboxService)toolbox).GetSelectedToolboxItem());
            });
        }

        /// <summary>A UIForm design with the toolbox as its IToolboxService, as MainForm sets it up.</summary>
        private static void OnDesign(Action<Toolbox, IDesignerHost, UIForm> test)
        {
            using (Toolbox toolbox = new Toolbox())
            {
                ServiceContainer services = new ServiceContainer();
                services.AddService(typeof(IToolboxService), toolbox);
                using (DesignSurface surface = new DesignSurface(services))
                {
                    surface.BeginLoad(typeof(UIForm));
                    IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
                    toolbox.DesignerHost = host;
                    test(toolbox, host, (UIForm)host.RootComponent);
                }
            }
        }

        /// <summary>As a double-click on the type's toolbox item: the root designer picks it; returns what is then selected.</summary>
        private static Control Pick(Toolbox toolbox, IDesignerHost host, Type type)
        {
            int index = Array.IndexOf(ToolboxXmlManager.standardControlsTypes, type) + 1;
            ((IToolboxUser)host.GetDesigner(host.RootComponent)).ToolPicked((ToolboxItem)toolbox.ToolsListBox.Items[index]);
            return (Control)((ISelectionService)host.GetService(typeof(ISelectionService))).PrimarySelection;
        }

        [Fact]
        public void PickedContextMenuStrip_JoinsTheDesignWithoutAParent()
        {
            OnDesign((toolbox, host, form) =>
            {
                Control menu = Pick(toolbox, host, typeof(UIContextMenuStrip));
                Assert.Same(host.Container, menu.Site.Container);
                Assert.Null(menu.Parent);
            });
        }

        [Fact]
        public void PickedWhileAStripOrNumericBoxIsSelected_TheControlGoesOnTheForm()
        {
            OnDesign((toolbox, host, form) =>
            {
                Pick(toolbox, host, typeof(UIToolStrip));
                Assert.Same(form, Pick(toolbox, host, typeof(UIButton)).Parent);
                Pick(toolbox, host, typeof(UINumericUpDown));
                Assert.Same(form, Pick(toolbox, host, typeof(UIButton)).Parent);
            });
        }

        [Fact]
        public void PickedControl_DocksAtOnce()
        {
            OnDesign((toolbox, host, form) =>
            {
                Control button = Pick(toolbox, host, typeof(UIButton));
                TypeDescriptor.GetProperties(button)["Dock"].SetValue(button, DockStyle.Fill);
                Assert.Equal(form.ClientRectangle, button.Bounds);
            });
        }

        [Fact]
        public void PickedStatusStrip_DocksAtTheBottomAtItsDefaultHeight()
        {
            OnDesign((toolbox, host, form) =>
            {
                Control strip = Pick(toolbox, host, typeof(UIStatusStrip));
                Assert.Equal(new System.Drawing.Rectangle(0, form.ClientSize.Height - 22, form.ClientSize.Width, 22), strip.Bounds);
            });
        }

        [Fact]
        public void SelectedCategory_ListsTheThemeControlsAfterThePointer()
        {
            using (Toolbox toolbox = new Toolbox())
            {
                toolbox.SelectedCategory = "蜂鸟";
                Assert.Equal(ToolboxXmlManager.hummerControlsTypes.Length + 1, toolbox.ToolsListBox.Items.Count);
                Assert.Equal(typeof(UILargeButton).FullName, ((ToolboxItem)toolbox.ToolsListBox.Items[5]).TypeName);
                toolbox.SelectedCategory = "标准";
                Assert.Equal(ToolboxXmlManager.standardControlsTypes.Length + 1, toolbox.ToolsListBox.Items.Count);
            }
        }
    }
}
