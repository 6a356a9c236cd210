using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using TemplateManager;
using Xunit;

namespace UIEditer.Tests
{
    [Collection("memuCommand")]
    public class MainFormTests
    {
        /// <summary>The main window as Program.Main makes it, shown; the shipped setting keeps the update check off.</summary>
        internal static MainForm Start(params string[] args)
        {
            string config = Path.Combine(Application.StartupPath, "resource", "Config.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            File.WriteAllText(config, "<Config><Property name=\"AutoUpdate\" value=\"False\" /></Config>");
            MainForm form = new MainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Stop(MainForm form)
        {
            form.isNeedSaveWhenClosing = false;
            form.Close();
            form.Dispose();
        }

        internal static T Field<T>(MainForm form, string name)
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

        /// <summary>项目 > 环境设置, answered by <paramref name="answer"/>.</summary>
        private static void AnswerSettings(MainForm form, System.Action<Form> answer)
        {
            PanelsTests.AnswerDialog<IDESettingForm>(answer);
            Field<ToolStripMenuItem>(form, "settingToolStripMenuItem").PerformClick();
        }

        private static ButtonBase Item(Form dialog, string name)
        {
            return (ButtonBase)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SettingDialog_OkWritesTheChoicesShownOnReopening_CancelKeepsThem()
        {
            MainForm form = Start();
            string config = Path.Combine(Application.StartupPath, "resource", "Config.dat");
            try
            {
                AnswerSettings(form, dialog =>
                {
                    ((RadioButton)Item(dialog, "latestRadioButton")).Checked = true;
                    ((RadioButton)Item(dialog, "pngRadioButton")).Checked = true;
                    ((RadioButton)Item(dialog, "showRadioButton")).Checked = true;
                    ((CheckBox)Item(dialog, "canMoveCheckBox")).Checked = true;
                    ((Button)Item(dialog, "okButton")).PerformClick();
                });
                string saved = File.ReadAllText(config);
                bool shownAgain = false;
                AnswerSettings(form, dialog =>
                {
                    shownAgain = ((RadioButton)Item(dialog, "latestRadioButton")).Checked && ((RadioButton)Item(dialog, "pngRadioButton")).Checked;
                    ((RadioButton)Item(dialog, "nullRadioButton")).Checked = true;
                    ((Button)Item(dialog, "cancelButton")).PerformClick();
                });

                Assert.Contains("<Property name=\"SolutionLoad\" value=\"True\" />", saved);
                Assert.Contains("<Property name=\"ImageExportFileStyle\" value=\"2\" />", saved);
                Assert.Contains("<Property name=\"PreviewShowDialogMode\" value=\"False\" />", saved);
                Assert.Contains("<Property name=\"DesignFormCanMoved\" value=\"True\" />", saved);
                Assert.True(shownAgain);
                Assert.Equal(saved, File.ReadAllText(config));
            }
            finally
            {
                Stop(form);
            }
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
        public void TabControlPropertyDialog_AddedPageKeepsTheTypedCaption()
        {
            MainForm form = Start();
            try
            {
                Field<ToolStripMenuItem>(form, "newMenuItem").PerformClick();
                IDesignerHost host = HostOf(Field<TabControl>(form, "mainTabControl").TabPages[0]).DesignerHost;
                UITabControl tabs = (UITabControl)host.CreateComponent(typeof(UITabControl), "tabs1");
                ((UIForm)host.RootComponent).Controls.Add(tabs);
                using (PropertyLibraryTests.OnDialog<PropertyLibrary.UITabControlForm>(open =>
                {
                    ((Button)open.Controls.Find("UITabControlAddRootNode", true)[0]).PerformClick();
                    open.Controls.Find("UITabControlTabPageText", true)[0].Text = "第三页";
                    open.OKButton.PerformClick();
                }))
                {
                    Assert.True(PropertyLibrary.Command.ShowUIPropertyForm(tabs));
                }
                Assert.Equal("第三页", tabs.TabPages[tabs.TabCount - 1].Text);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void FormPropertyDialog_OkKeepsTheDesignFormsTitleBar()
        {
            MainForm form = Start();
            try
            {
                Field<ToolStripMenuItem>(form, "newMenuItem").PerformClick();
                UIForm root = (UIForm)HostOf(Field<TabControl>(form, "mainTabControl").TabPages[0]).DesignerHost.RootComponent;
                using (PropertyLibraryTests.OnDialog<PropertyLibrary.UIFormForm>(open => open.OKButton.PerformClick()))
                {
                    Field<ToolStripMenuItem>(form, "PropertyMenuItem").PerformClick();
                }
                Application.DoEvents();
                // the client area still starts below the title bar, not at the form's top left
                Assert.True(root.PointToScreen(Point.Empty).Y > root.Parent.PointToScreen(root.Location).Y);
            }
            finally
            {
                Stop(form);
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
                // the window is not reset as if no document were left
                Assert.True(tabs.Visible);
                Assert.True(Field<ToolStripMenuItem>(form, "saveMenuItem").Enabled);
            }
            finally
            {
                Stop(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void ClosingTheSelectedFirstTab_ShowsAndBindsTheTabTakingItsPlace()
        {
            string first = WriteDesign(), second = WriteDesign();
            MainForm form = Start(first);
            try
            {
                Assert.True(OpenProject(form, second));
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                HostControl kept = HostOf(tabs.TabPages[1]);
                tabs.SelectedIndex = 0;

                Field<ToolStripMenuItem>(form, "closeMenuItem").PerformClick();

                Assert.Same(kept, HostOf(tabs.SelectedTab));
                Assert.True(kept.Visible);
                Assert.Same(kept.DesignerHost.RootComponent, Field<PropertyGrid>(form, "propertyGrid1").SelectedObject);
                Assert.Same(kept, memuCommand.ActiveHostControl);
                Assert.Equal(second, Field<ToolStripStatusLabel>(form, "pathToolStripStatusLabel").Text);
            }
            finally
            {
                Stop(form);
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void ClosingTheLastTab_ThenOpeningTheFileAgain_ShowsIt()
        {
            string path = WriteDesign();
            MainForm form = Start(path);
            try
            {
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                tabs.TabPages.Remove(tabs.TabPages[0]);

                Assert.True(OpenProject(form, path));
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.True(HostOf(tabs.TabPages[0]).Visible);
            }
            finally
            {
                Stop(form);
                File.Delete(path);
            }
        }
    
        [Fact]
        public void SelectingAControl_ShowsItsValuesInTheQuickPropertyStrip()
        {
            string path = WriteDesign();
            MainForm form = Start(path);
            try
            {
                IDesignerHost host = HostOf(Field<TabControl>(form, "mainTabControl").TabPages[0]).DesignerHost;
                UIButton button = (UIButton)host.CreateComponent(typeof(UIButton), "okButton");
                ((UIForm)host.RootComponent).Controls.Add(button);
                button.Location = new Point(155, 40);
                ((ISelectionService)host.GetService(typeof(ISelectionService))).SetSelectedComponents(new object[] { button });

                Assert.Equal("155", Field<ToolStripTextBox>(form, "leftToolStripTextBox").Text);
                foreach (string name in new[] { "leftToolStripTextBox", "topToolStripTextBox", "widthToolStripTextBox", "heightToolStripTextBox", "textToolStripTextBox" })
                {
                    TextBox box = Field<ToolStripTextBox>(form, name).TextBox;
                    Assert.True(box.Width >= TextRenderer.MeasureText(box.Text, box.Font, Size.Empty, TextFormatFlags.NoPadding).Width, name + " is too narrow to show " + box.Text);
                }
                // a move made on the design surface is followed
                TypeDescriptor.GetProperties(button)["Location"].SetValue(button, new Point(60, 40));
                Assert.Equal("60", Field<ToolStripTextBox>(form, "leftToolStripTextBox").Text);
            }
            finally
            {
                Stop(form);
                File.Delete(path);
            }
        }

        /// <summary>The layer panel's nodes for <paramref name="name"/>, once there are <paramref name="count"/> (the panel follows the design on a timer).</summary>
        private static TreeNode[] Layers(MainForm form, string name, int count)
        {
            TreeView tree = Field<ObjectLayers>(form, "layersPanel").MainTreeView;
            for (int i = 0; i < 50 && tree.Nodes.Find(name, true).Length != count; i++)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }
            return tree.Nodes.Find(name, true);
        }

        /// <summary>Clicks the layer panel's node for <paramref name="name"/>; returns what is then selected.</summary>
        private static object ClickLayer(MainForm form, IDesignerHost host, string name)
        {
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<ObjectLayers>(form, "layersPanel").MainTreeView,
                new object[] { new TreeNodeMouseClickEventArgs(Assert.Single(Layers(form, name, 1)), MouseButtons.Left, 1, 0, 0) });
            return ((ISelectionService)host.GetService(typeof(ISelectionService))).PrimarySelection;
        }

        [Fact]
        public void PlacedContextMenu_IsSelectedAgainFromTheLayerPanel_AlsoAfterReopening()
        {
            string path = WriteDesign();
            MainForm form = Start(path);
            try
            {
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                IDesignerHost host = HostOf(tabs.TabPages[0]).DesignerHost;
                object menu = host.CreateComponent(typeof(UIContextMenuStrip), "menu1");
                ((ISelectionService)host.GetService(typeof(ISelectionService))).SetSelectedComponents(new[] { host.RootComponent });
                Assert.Same(menu, ClickLayer(form, host, "menu1"));

                Field<ToolStripMenuItem>(form, "saveMenuItem").PerformClick();
                Assert.True(OpenProject(form, path));
                IDesignerHost reopened = HostOf(tabs.TabPages[1]).DesignerHost;
                Assert.Same(reopened.Container.Components["menu1"], ClickLayer(form, reopened, "menu1"));
                memuCommand.Delete();
                Assert.Empty(Layers(form, "menu1", 0));
            }
            finally
            {
                Stop(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void ArrowKey_AfterAControlIsSelectedInTheDesign_MovesItByOne()
        {
            MainForm form = Start();
            try
            {
                Field<ToolStripMenuItem>(form, "newMenuItem").PerformClick();
                IDesignerHost host = HostOf(Field<TabControl>(form, "mainTabControl").TabPages[0]).DesignerHost;
                Control button = (Control)host.CreateComponent(typeof(UIButton), "okButton");
                ((Control)host.RootComponent).Controls.Add(button);
                Field<ToolboxLibrary.Toolbox>(form, "mainToolbox").ToolsListBox.Focus();
                // as a click on the button in the design selects it
                ((ISelectionService)host.GetService(typeof(ISelectionService))).SetSelectedComponents(new[] { button });
                int left = button.Left;
                // the key goes where Mono's X11 driver keeps the keyboard focus, pre-processed as the message loop does
                System.IntPtr focus = (System.IntPtr)typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                    .GetField("FocusWindow", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Message key = Message.Create(focus, 0x100, (System.IntPtr)Keys.Right, System.IntPtr.Zero);
                Control.FromHandle(focus).PreProcessControlMessage(ref key);
                Assert.Equal(left + 1, button.Left);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void DesignSavedAsTemplate_IsListedAndOpensAsANewDesign()
        {
            string name = "模板" + Path.GetRandomFileName().Replace(".", "");
            MainForm form = Start();
            // answers the two modal dialogs as a user would: names the template, then picks it
            Timer user = new Timer { Interval = 50 };
            System.Collections.Generic.List<Form> answered = new System.Collections.Generic.List<Form>();
            user.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!open.Visible || answered.Contains(open))
                    {
                        continue;
                    }
                    if (open is SaveForm || open is TemplateForm)
                    {
                        answered.Add(open);
                    }
                    if (open is SaveForm)
                    {
                        ((SaveForm)open).SetNameTextBox(name);
                        open.AcceptButton.PerformClick();
                        return;
                    }
                    if (open is TemplateForm)
                    {
                        ListView list = (ListView)open.Controls["templateListView"];
                        foreach (ListViewItem item in list.Items)
                        {
                            item.Selected = item.Text == name;
                        }
                        open.AcceptButton.PerformClick();
                        return;
                    }
                }
            };
            user.Start();
            string saved = Path.Combine(Application.StartupPath, "templates", "标准风格", name + ".uid");
            try
            {
                Field<ToolStripMenuItem>(form, "newMenuItem").PerformClick();
                TabControl tabs = Field<TabControl>(form, "mainTabControl");
                IDesignerHost host = HostOf(tabs.TabPages[0]).DesignerHost;
                ((UIForm)host.RootComponent).Controls.Add((UIButton)host.CreateComponent(typeof(UIButton), "okButton"));

                Field<ToolStripMenuItem>(form, "saveTemplateMenuItem").PerformClick();
                Assert.True(File.Exists(saved));
                // the preview picture is captured from the message loop after the dialog closes
                for (int i = 0; i < 100 && !File.Exists(Path.ChangeExtension(saved, ".png")); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.True(File.Exists(Path.ChangeExtension(saved, ".png")));

                Field<ToolStripMenuItem>(form, "openTemplateMenuItem1").PerformClick();
                Assert.Equal(2, tabs.TabCount);
                Assert.StartsWith("未命名", tabs.TabPages[1].Text);
                UIForm opened = (UIForm)HostOf(tabs.TabPages[1]).DesignerHost.RootComponent;
                Assert.NotNull(opened.Controls["okButton"]);
            }
            finally
            {
                user.Dispose();
                Stop(form);
                File.Delete(saved);
                File.Delete(Path.ChangeExtension(saved, ".png"));
            }
        }
    }
}
