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
            using (Toolbox toolbox = new Toolbox())
            {
                ServiceContainer services = new ServiceContainer();
                services.AddService(typeof(IToolboxService), toolbox);
                using (DesignSurface surface = new DesignSurface(services))
                {
                    surface.BeginLoad(typeof(UIForm));
                    IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
                    toolbox.DesignerHost = host;

                    // As MainForm's toolStripButton5 does: the root designer picks Items[1].
                    IToolboxUser user = (IToolboxUser)host.GetDesigner(host.RootComponent);
                    user.ToolPicked((ToolboxItem)toolbox.ToolsListBox.Items[1]);

                    Control added = ((UIForm)host.RootComponent).Controls[0];
                    Assert.IsType<UIButton>(added);
                    Assert.Null(((IToolboxService)toolbox).GetSelectedToolboxItem());
                }
            }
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
