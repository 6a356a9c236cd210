using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using Xunit;

namespace UIEditer.Tests
{
    [Collection("memuCommand")]
    public class MainFormTests
    {
        /// <summary>The main window as Program.Main makes it, shown; the shipped setting keeps the update check off.</summary>
        private static MainForm Start(params string[] args)
        {
            string config = Path.Combine(Application.StartupPath, "resource", "Config.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            File.WriteAllText(config, "<Config><Property name=\"AutoUpdate\" value=\"False\" /></Config>");
            MainForm form = new MainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Stop(MainForm form)
        {
            form.isNeedSaveWhenClosing = false;
            form.Close();
            form.Dispose();
        }

        private static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static string WriteDesign()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".uid");
            File.WriteAllText(path, "<Object type=\"ControlLibrary.UIForm, ControlLibrary\" name=\"Form1\" children=\"Controls\" theme=\"蜂鸟\">"
                + "<Property name=\"Name\">Form1</Property><Property name=\"Text\">Demo</Property>"
                + "<Property name=\"ClientSize\">300, 200</Property></Object>");
            return path;
        }

        /// <summary>OpenProject(string): how the recent list, drag and drop and the project panel open a file.</summary>
        private static bool OpenProject(MainForm form, string path)
        {
            MethodInfo openProject = typeof(MainForm).GetMethod("OpenProject", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            return (bool)openProject.Invoke(form, new object[] { path });
        }

        private static HostControl HostOf(TabPage page)
        {
            return (HostControl)page.Controls[0];
        }

        [Fact]
        public void NewMenuItem_OpensADesignTabWithAUIForm()
        {
            MainForm form = Start();
            try
            {
                Field<ToolStripMenuItem>(form, "newMenuItem").PerformClick();
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                Assert.Equal(1, tabs.TabCount);
                Assert.StartsWith("未命名", tabs.TabPages[0].Text);
                UIForm root = (UIForm)HostOf(tabs.TabPages[0]).Controls[0].Controls[0].Controls[0];
                Assert.Equal("主窗体", root.DisplayName);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void FileArgument_OpensAndSaveMenuItem_WritesWhatOpenProjectReadsBack()
        {
            string path = WriteDesign();
            MainForm form = Start(path);
            try
            {
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                Assert.Equal(1, tabs.TabCount);
                IDesignerHost host = HostOf(tabs.TabPages[0]).DesignerHost;
                Assert.Equal("Demo", ((UIForm)host.RootComponent).Text);
                // the design keeps its theme through the start (Shown applies the theme box)
                Assert.Equal("蜂鸟", ((BasicHostLoader)HostOf(tabs.TabPages[0]).HostSurface.Loader).FormTheme);

                UIButton button = (UIButton)host.CreateComponent(typeof(UIButton), "okButton");
                ((UIForm)host.RootComponent).Controls.Add(button);
                TypeDescriptor.GetProperties(button)["Location"].SetValue(button, new Point(30, 40));
                Field<ToolStripMenuItem>(form, "saveMenuItem").PerformClick();

                Assert.True(OpenProject(form, path));
                Assert.Equal(2, tabs.TabCount);
                UIForm reopened = (UIForm)HostOf(tabs.TabPages[1]).DesignerHost.RootComponent;
                Assert.Equal(new Point(30, 40), reopened.Controls["okButton"].Location);
            }
            finally
            {
                Stop(form);
                File.Delete(path);
            }
        }
    
        [Fact]
        public void ClosingATab_LeavesTheSelectedDocumentWhole()
        {
            string path = WriteDesign();
            MainForm form = Start(path);
            try
            {
                Assert.True(OpenProject(form, path));
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                HostControl kept = HostOf(tabs.TabPages[1]);
                Assert.Equal(1, tabs.SelectedIndex);

                // as CloseProject does once the loader has agreed to close
                tabs.TabPages.Remove(tabs.TabPages[0]);

                Assert.Equal(1, tabs.TabCount);
                Assert.IsType<UIForm>(kept.DesignerHost.RootComponent);
            }
            finally
            {
                Stop(form);
                File.Delete(path);
            }
        }
    }
}
