using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ControlLibrary;
using HostLoaderLibrary;
using Xunit;

namespace UIEditer.Tests
{
    [Collection("memuCommand")]
    public class HostLoaderTests
    {
        private static BasicHostLoader LoaderOf(HostControl host)
        {
            return (BasicHostLoader)host.HostSurface.Loader;
        }

        /// <summary>Sets a property as the property dialogs do (through its descriptor), outside undo recording.</summary>
        private static void Set(object component, string name, object value)
        {
            memuCommand.CanRecordCommand = false;
            try
            {
                TypeDescriptor.GetProperties(component)[name].SetValue(component, value);
            }
            finally
            {
                memuCommand.CanRecordCommand = true;
            }
        }

        /// <summary>A new design holding one UIButton, saved to a .uid file in the temp folder.</summary>
        private static string SaveDesignWithButton(HostSurfaceManager manager, Action<BasicHostLoader, UIButton> edit)
        {
            HostControl host = manager.GetNewHost(typeof(UIForm), LoaderType.WindowsForm, "标准");
            BasicHostLoader loader = LoaderOf(host);
            try
            {
                memuCommand.CanRecordCommand = false;
                UIButton button = (UIButton)host.DesignerHost.CreateComponent(typeof(UIButton), "button1");
                ((Control)host.DesignerHost.RootComponent).Controls.Add(button);
                memuCommand.CanRecordCommand = true;
                Set(button, "Text", "确定");
                Set(button, "Location", new Point(24, 48));
                edit(loader, button);
                loader.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".uid");
                loader.Save();
                return loader.FileName;
            }
            finally
            {
                memuCommand.CanRecordCommand = true;
                loader.Dispose();
                host.Dispose();
            }
        }

        /// <summary>
        /// Gives button1 in the saved file binary data of a kind the loader never writes: a Version
        /// as its Tag, and Environment.MachineName as the member of its AccessibleName's descriptor.
        /// </summary>
        private static void AddUnwrittenBinaryData(string path)
        {
            Func<object, string> serialized = value =>
            {
                MemoryStream stream = new MemoryStream();
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            };
            File.WriteAllText(path, File.ReadAllText(path).Replace("<Property name=\"Text\">确定</Property>",
                "<Property name=\"Text\">确定</Property><Property name=\"Tag\"><Binary>" + serialized(new Version(1, 2)) + "</Binary></Property>"
                + "<Property name=\"AccessibleName\"><InstanceDescriptor member=\"" + serialized(typeof(Environment).GetProperty("MachineName")) + "\" /></Property>"));
        }

        [Fact]
        public void NewHost_HasUIFormRootWhereTheEditorLooksForIt()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            using (HostControl host = manager.GetNewHost(typeof(UIForm), LoaderType.WindowsForm, "蜂鸟"))
            {
                BasicHostLoader loader = LoaderOf(host);
                Assert.IsType<UIForm>(host.DesignerHost.RootComponent);
                Assert.Same(host.DesignerHost.RootComponent, loader.DesignerForm);
                Assert.Equal("蜂鸟", loader.FormTheme);
                // memuCommand.ReflashIms and MainForm reach the form three levels down
                Assert.Same(loader.DesignerForm, host.Controls[0].Controls[0].Controls[0]);
                Assert.NotNull(host.HostSurface.GetService(typeof(IMenuCommandService)));
                loader.Dispose();
            }
        }

        [Fact]
        public void SavedDesign_OpensAgainWithTheButtonsTextAndLocation()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            {
                string path = SaveDesignWithButton(manager, (loader, button) => { });
                AddUnwrittenBinaryData(path);
                try
                {
                    using (HostControl host = manager.GetNewHost(path))
                    {
                        UIButton button = (UIButton)host.DesignerHost.Container.Components["button1"];
                        Assert.Equal("确定", button.Text);
                        Assert.Null(button.Tag);
                        Assert.Null(button.AccessibleName);
                        Assert.Equal(new Point(24, 48), button.Location);
                        Assert.Same(host.DesignerHost.RootComponent, button.Parent);
                        Assert.Equal("button1", button.Name);
                        Assert.Equal("标准", LoaderOf(host).FormTheme);
                        LoaderOf(host).Dispose();
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void NewHost_FormDesignerLeavesTheGridToUIForm()
        {
            // 视图 > 显示网格 switches UIForm.IsDrawGrid; the form designer must draw no grid of its own
            using (HostSurfaceManager manager = new HostSurfaceManager())
            using (HostControl host = manager.GetNewHost(typeof(UIForm), LoaderType.WindowsForm, "标准"))
            {
                object form = host.DesignerHost.RootComponent;
                Assert.False((bool)TypeDescriptor.GetProperties(form)["DrawGrid"].GetValue(form));
                LoaderOf(host).Dispose();
            }
        }

        [Fact]
        public void SavedDesign_OpensAgainWithItsContextMenuHidden()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            {
                string path = SaveDesignWithButton(manager, (loader, button) =>
                {
                    memuCommand.CanRecordCommand = false;
                    ((IDesignerHost)button.Site.GetService(typeof(IDesignerHost))).CreateComponent(typeof(UIContextMenuStrip), "menu1");
                });
                try
                {
                    using (HostControl host = manager.GetNewHost(path))
                    {
                        Assert.False(((Control)host.DesignerHost.Container.Components["menu1"]).Visible);
                        LoaderOf(host).Dispose();
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void Preview_BuildsTheFormTheLoaderWrote()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            {
                string path = SaveDesignWithButton(manager, (loader, button) => { });
                AddUnwrittenBinaryData(path);
                try
                {
                    // As the exported demo reads a .uid: the top-level elements wrapped in one root
                    XmlDocument document = new XmlDocument();
                    document.LoadXml("<DOCUMENT_ELEMENT>" + File.ReadAllText(path) + "</DOCUMENT_ELEMENT>");
                    DemoHostLoader demo = new DemoHostLoader();
                    demo.ReadFile(document);
                    using (UIForm form = demo.BaseForm)
                    {
                        Control button = form.Controls["button1"];
                        Assert.IsType<UIButton>(button);
                        Assert.Equal("确定", button.Text);
                        Assert.Equal(new Point(24, 48), button.Location);
                        Assert.Null(button.Tag);
                        Assert.Null(button.AccessibleName);
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void ControlEvent_SurvivesSaveAndOpen()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            {
                string path = SaveDesignWithButton(manager, (loader, button) =>
                {
                    // As EventManageForm hands its list back: nodes of its own document, deleted ones null
                    XmlDocument document = new XmlDocument();
                    XmlElement eventNode = document.CreateElement("Event");
                    eventNode.SetAttribute("source", "button1");
                    eventNode.SetAttribute("dest", "null");
                    eventNode.SetAttribute("action", "单击(Click)");
                    eventNode.SetAttribute("property", "OpenWeb");
                    eventNode.SetAttribute("type", "-1");
                    eventNode.InnerText = "http://127.0.0.1/";
                    ArrayList events = new ArrayList();
                    events.Add(null);
                    events.Add(eventNode);
                    loader.SetControlEvent(events, "button1");
                });
                try
                {
                    using (HostControl host = manager.GetNewHost(path))
                    {
                        ArrayList events = LoaderOf(host).GetControlEvent("button1");
                        XmlElement eventNode = (XmlElement)Assert.Single(events);
                        Assert.Equal("OpenWeb", eventNode.GetAttribute("property"));
                        Assert.Equal("http://127.0.0.1/", eventNode.InnerText);
                        LoaderOf(host).Dispose();
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void Close_WhenTheUserDeclinesToSave_LeavesTheFileAsItWas()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            {
                string path = SaveDesignWithButton(manager, (loader, button) => { });
                string saved = File.ReadAllText(path);
                try
                {
                    using (HostControl host = manager.GetNewHost(path))
                    using (Timer answer = new Timer())
                    {
                        BasicHostLoader loader = LoaderOf(host);
                        Set(host.DesignerHost.Container.Components["button1"], "Text", "取消");
                        // Answer the save question with No
                        bool asked = false;
                        answer.Interval = 100;
                        answer.Tick += (sender, e) =>
                        {
                            foreach (Form form in Application.OpenForms)
                            {
                                if (form.Modal)
                                {
                                    asked = true;
                                    form.DialogResult = DialogResult.No;
                                    break;
                                }
                            }
                        };
                        answer.Start();
                        Assert.True(loader.Close());
                        answer.Stop();
                        Assert.True(asked);
                        Assert.Equal(saved, File.ReadAllText(path));
                        loader.Dispose();
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
    }
}
