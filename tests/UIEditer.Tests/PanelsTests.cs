using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ControlLibrary;
using EventManage;
using HostLoaderLibrary;
using PictureLibrary;
using SolutionManager;
using Xunit;

namespace UIEditer.Tests
{
    [Collection("memuCommand")]
    public class PanelsTests
    {
        /// <summary>
        /// Answers the next modal dialog the code opens: a file dialog gets <paramref name="fileName"/> typed
        /// into its name box and confirmed.
        /// </summary>
        internal static void AnswerFileDialog(string fileName)
        {
            AnswerCommonDialog<FileDialog>(dialog =>
            {
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            });
        }

        /// <summary>
        /// Runs <paramref name="answer"/> on the next common dialog of type T the code shows; its form is
        /// found among the open forms by a timer that runs inside the modal loop.
        /// </summary>
        static void AnswerCommonDialog<T>(Action<T> answer) where T : CommonDialog
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    FieldInfo ownerField = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    T dialog = ownerField == null ? null : ownerField.GetValue(form) as T;
                    if (dialog == null)
                        continue;
                    timer.Stop();
                    timer.Dispose();
                    answer(dialog);
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>Runs <paramref name="answer"/> on the next open form of type T (a modal dialog the code shows).</summary>
        internal static void AnswerDialog<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T)
                    {
                        timer.Stop();
                        timer.Dispose();
                        answer((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a link label as the user does.</summary>
        static void ClickLink(Control parent, string name)
        {
            LinkLabel link = Find<LinkLabel>(parent, name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        static object Field(object obj, string name)
        {
            return obj.GetType().BaseType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        static ToolStripItem ToolItem(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                ToolStrip strip = c as ToolStrip;
                if (strip != null)
                    foreach (ToolStripItem item in strip.Items)
                        if (item.Text == text)
                            return item;
            }
            return null;
        }

        /// <summary>
        /// A new design with button1, and its event dialog opened as MainForm.OpenSettingEventForm opens it
        /// (shown without blocking).
        /// </summary>
        static EventManageForm OpenEventForm(BasicHostLoader loader)
        {
            if (loader.xmlDocument == null)
                loader.Flush();
            EventManageForm form = new EventManageForm(loader, "按钮", "确定", "button1");
            form.loader = loader;
            form.SolutionPath = null;
            form.eventArrayList = loader.GetControlEvent("button1");
            form.controlType = "一般项";
            form.StrSoucre = "button1";
            form.InitialzeForm();
            form.Show();
            return form;
        }

        static void AddWebEvent(EventManageForm form, string address)
        {
            AnswerDialog<AddWebEventForm>(dialog =>
            {
                Find<TextBox>(dialog, "webAddressTextBox").Text = address;
                Find<Button>(dialog, "okButton").PerformClick();
            });
            ClickLink(form, "openWebLinkLabel");
        }

        /// <summary>完成 and, as MainForm does after the dialog, the list handed back to the loader.</summary>
        static void Confirm(EventManageForm form, BasicHostLoader loader)
        {
            Find<Button>(form, "okButton").PerformClick();
            if (form.IsModify)
                loader.SetControlEvent(form.eventArrayList, form.StrSoucre);
        }

        static void WithButtonDesign(Action<BasicHostLoader> test)
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            using (HostControl host = manager.GetNewHost(typeof(UIForm), LoaderType.WindowsForm, "标准"))
            {
                BasicHostLoader loader = (BasicHostLoader)host.HostSurface.Loader;
                memuCommand.CanRecordCommand = false;
                try
                {
                    UIButton button = (UIButton)host.DesignerHost.CreateComponent(typeof(UIButton), "button1");
                    ((Control)host.DesignerHost.RootComponent).Controls.Add(button);
                    test(loader);
                }
                finally
                {
                    memuCommand.CanRecordCommand = true;
                    loader.Dispose();
                }
            }
        }

        [Fact]
        public void EventManageForm_ConfirmedActionReachesTheLoader()
        {
            WithButtonDesign(loader =>
            {
                using (EventManageForm form = OpenEventForm(loader))
                {
                    AddWebEvent(form, "http://127.0.0.1/");
                    Confirm(form, loader);
                }

                ArrayList events = loader.GetControlEvent("button1");
                XmlElement node = (XmlElement)Assert.Single(events);
                Assert.Equal("OpenWeb", node.GetAttribute("property"));
                Assert.Equal("http://127.0.0.1/", node.InnerText);
                Assert.Equal("单击(Click)", node.GetAttribute("action"));
                Assert.Equal("together0", node.GetAttribute("type"));
                Assert.Equal("01", node.GetAttribute("eventID"));
            });
        }

        [Fact]
        public void EventManageForm_MovingAnActionKeepsItsEventIDAndRunsInTheListOrder()
        {
            WithButtonDesign(loader =>
            {
                using (EventManageForm form = OpenEventForm(loader))
                {
                    ClickLink(form, "closeFormLinkLabel");
                    AddWebEvent(form, "http://127.0.0.1/");
                    ListView list = Find<ListView>(form, "eventListView");
                    list.Items[1].Selected = true;
                    Find<Button>(form, "upButton").PerformClick();
                    Confirm(form, loader);
                }

                // 同时执行 runs the events in the loader's order, which is now the list's
                ArrayList events = loader.GetControlEvent("button1");
                XmlElement web = (XmlElement)events[0], close = (XmlElement)events[1];
                Assert.Equal("together1", close.GetAttribute("type"));
                Assert.Equal("01", close.GetAttribute("eventID"));
                Assert.Equal("together0", web.GetAttribute("type"));
                Assert.Equal("02", web.GetAttribute("eventID"));
            });
        }

        [Fact]
        public void ObjectLayers_NodeDroppedOnAPanelMovesItsControlThere_AndUndoMovesItBack()
        {
            using (HostSurfaceManager manager = new HostSurfaceManager())
            using (HostControl host = manager.GetNewHost(typeof(UIForm), LoaderType.WindowsForm, "标准"))
            using (Form window = new Form())
            {
                // a document page as MainForm sets it up, and the panel beside it
                TabControl tabs = new TabControl();
                tabs.TabPages.Add(new TabPage("未命名1") { Tag = new TabControlPagesTag() });
                tabs.TabPages[0].Controls.Add(host);
                memuCommand.FormTabControl = tabs;
                memuCommand.FormPropertyGrid = new PropertyGrid();
                memuCommand.assistMenuCommandButton = new Button();
                ObjectLayers layers = new ObjectLayers { Dock = DockStyle.Fill, MainPropertyGrid = memuCommand.FormPropertyGrid };
                window.Controls.Add(layers);
                window.Show();
                BasicHostLoader loader = (BasicHostLoader)host.HostSurface.Loader;
                try
                {
                    memuCommand.ReflashIms();
                    memuCommand.CanRecordCommand = false;
                    Control form = (Control)host.DesignerHost.RootComponent;
                    Control box = (Control)host.DesignerHost.CreateComponent(typeof(UICheckBox), "chkRemember");
                    Control panel = (Control)host.DesignerHost.CreateComponent(typeof(UIPanel), "pnlBox");
                    form.Controls.AddRange(new Control[] { box, panel });
                    memuCommand.CanRecordCommand = true;
                    layers.SetHostLoader(loader);
                    layers.Flush();
                    TreeView tree = layers.MainTreeView;
                    // Mono's drag hands the target a copy of the dragged node, made through its serialization
                    MemoryStream stream = new MemoryStream();
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, tree.Nodes.Find("chkRemember", true)[0]);
                    stream.Position = 0;
                    object dragged = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream);
                    Point at = tree.PointToScreen(tree.Nodes.Find("pnlBox", true)[0].Bounds.Location + new Size(2, 2));
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree,
                        new object[] { new DragEventArgs(new DataObject(dragged), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move) });

                    Assert.Same(panel, box.Parent);
                    Assert.Equal("pnlBox", Assert.Single(tree.Nodes.Find("chkRemember", true)).Parent.Name);
                    for (int i = 0; i < 20 && !memuCommand.CanUndo(); i++)
                    {
                        System.Threading.Thread.Sleep(20);
                        Application.DoEvents();
                    }
                    memuCommand.Undo();
                    Assert.Same(form, box.Parent);
                }
                finally
                {
                    memuCommand.ClearAll();
                    memuCommand.CanRecordCommand = true;
                    loader.Dispose();
                }
            }
        }

        static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "panels_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Points both readers of solution.dat (kept in &lt;exe&gt;\resource) at <paramref name="list"/>.</summary>
        static void SolutionList(string list)
        {
            typeof(SolutionBox).GetField("xmlPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, list);
            typeof(ManageSolutionForm).GetField("xmlPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, list);
        }

        [Fact]
        public void SolutionBox_NewFileIsABlankDesignTheLoaderOpens()
        {
            string project = Path.Combine(NewTempFolder(), "Demo");
            Directory.CreateDirectory(project);
            // newFile writes <exe>\resource\blank.dat from mainResource.BlankUIDFile when it is missing
            string resource = Path.Combine(Application.StartupPath, "resource");
            bool hadResource = Directory.Exists(resource);
            string blank = Path.Combine(resource, "blank.dat");
            File.Delete(blank);
            try
            {
                using (Form window = new Form())
                using (SolutionBox box = new SolutionBox())
                {
                    window.Controls.Add(box);
                    window.Show();
                    box.SetTreeView(project);
                    box.SetStateAfterNewSolution();
                    ToolItem(box, "新建文件").PerformClick();
                    Assert.Equal("未命名1", box.SolutionTreeView.Nodes[0].Nodes[0].Text);
                }
                string file = Path.Combine(project, "未命名1.uid");
                using (HostSurfaceManager manager = new HostSurfaceManager())
                using (HostControl host = manager.GetNewHost(file))
                {
                    BasicHostLoader loader = (BasicHostLoader)host.HostSurface.Loader;
                    Assert.IsType<UIForm>(host.DesignerHost.RootComponent);
                    Assert.Equal("标准", loader.FormTheme);
                    loader.Dispose();
                }
            }
            finally
            {
                File.Delete(blank);
                if (!hadResource)
                    Directory.Delete(resource);
                Directory.Delete(Path.GetDirectoryName(project), true);
            }
        }

        [Fact]
        public void ManageSolutionForm_ListsTheNewProject()
        {
            string location = NewTempFolder();
            SolutionList(Path.Combine(location, "solution.dat"));
            try
            {
                using (SolutionBox box = new SolutionBox())
                {
                    AnswerDialog<NewSolutionForm>(dialog =>
                    {
                        Find<TextBox>(dialog, "nameTextBox").Text = "Demo";
                        Find<TextBox>(dialog, "pathTextBox").Text = location;
                        Find<Button>(dialog, "okButton").PerformClick();
                    });
                    Assert.True(box.NewSolution());
                    Assert.True(Directory.Exists(Path.Combine(location, "Demo")));

                    using (ManageSolutionForm form = new ManageSolutionForm(box))
                    {
                        form.Show();
                        ListViewItem item = Assert.Single(Find<ListView>(form, "solutionListView").Items.Cast<ListViewItem>());
                        Assert.Equal("Demo", item.SubItems[1].Text);
                        Assert.Equal(location, item.SubItems[2].Text);
                    }
                }
            }
            finally
            {
                SolutionList(Application.StartupPath + "\\resource\\solution.dat");
                Directory.Delete(location, true);
            }
        }

        [Fact]
        public void SolutionBox_AddOpensTheChosenFolderAsAProject()
        {
            string location = NewTempFolder();
            string project = Path.Combine(location, "商城App");
            Directory.CreateDirectory(project);
            SolutionList(Path.Combine(location, "solution.dat"));
            try
            {
                using (SolutionBox box = new SolutionBox())
                {
                    AnswerCommonDialog<FolderBrowserDialog>(dialog =>
                    {
                        dialog.SelectedPath = project;
                        ((Button)typeof(FolderBrowserDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    });
                    Assert.True(box.AddSolution());
                    Assert.Equal("商城App", box.SolutionTreeView.Nodes[0].Text);
                }
                Assert.Contains("name=\"商城App\"", File.ReadAllText(Path.Combine(location, "solution.dat")));
            }
            finally
            {
                SolutionList(Application.StartupPath + "\\resource\\solution.dat");
                Directory.Delete(location, true);
            }
        }

        [Fact]
        public void ManageSolutionForm_RemovingAnotherProjectKeepsTheOpenTree()
        {
            string location = NewTempFolder();
            Directory.CreateDirectory(Path.Combine(location, "后台管理"));
            SolutionList(Path.Combine(location, "solution.dat"));
            try
            {
                using (SolutionBox box = new SolutionBox())
                {
                    box.WriteToXml("商城App", location);
                    box.WriteToXml("后台管理", location);
                    box.SetTreeView(Path.Combine(location, "后台管理"));
                    box.SetStateAfterNewSolution();
                    Action<string> remove = name =>
                    {
                        using (ManageSolutionForm form = new ManageSolutionForm(box))
                        {
                            form.Show();
                            Find<ListView>(form, "solutionListView").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == name).Selected = true;
                            // 删除 asks how: the default answer removes the project from the list only
                            AnswerDialog<DeleteSolutionForm>(dialog => Find<Button>(dialog, "okButton").PerformClick());
                            Find<Button>(form, "deleteSolutionButton").PerformClick();
                        }
                    };
                    remove("商城App");
                    Assert.Equal("后台管理", Assert.Single(box.SolutionTreeView.Nodes.Cast<TreeNode>()).Text);

                    // removing the open project empties its tree, and 新建文件 then has no folder to write to
                    remove("后台管理");
                    ToolItem(box, "新建文件").PerformClick();
                    Assert.Empty(box.SolutionTreeView.Nodes);
                }
            }
            finally
            {
                SolutionList(Application.StartupPath + "\\resource\\solution.dat");
                Directory.Delete(location, true);
            }
        }

        [Fact]
        public void PictureLibrary_ImportRenamesAClashInTheCustomFolder()
        {
            // The library lives in <exe>\images; here a copy in a temporary folder stands for it.
            string images = Path.Combine(Path.GetTempPath(), "panels_images");
            string custom = Path.Combine(images, "自定义");
            Directory.CreateDirectory(custom);
            string source = Path.Combine(Path.GetTempPath(), "panels_pic.png");
            new System.Drawing.Bitmap(2, 2).Save(source);
            File.Copy(source, Path.Combine(custom, "panels_pic.png"), true);
            string renamed = Path.Combine(custom, "自定义(0) panels_pic.png");
            File.Delete(renamed);
            string bundled = Path.Combine(images, "按钮", "panels_pic.png");
            Directory.CreateDirectory(Path.GetDirectoryName(bundled));
            File.Copy(source, bundled, true);

            using (UILibraryForm form = new UILibraryForm(""))
            {
                typeof(UILibraryForm).GetField("ImagesFolder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, images);
                form.Show();
                Application.DoEvents();
                AnswerFileDialog(source);
                ToolItem(form, "浏览").PerformClick();

                Assert.True(File.Exists(renamed));
                ListView list = (ListView)form.Controls.Find("uiListView", true)[0];
                Assert.Equal("自定义(0) panels_pic.png", list.SelectedItems[0].Text);

                // the Delete key on a picture outside the custom folder deletes nothing, as its button is off
                TreeView tree = (TreeView)form.Controls.Find("imageTreeView", true)[0];
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Concat(new[] { n })).First(n => n.Text == "按钮");
                list.Items[0].Selected = true;
                using (PropertyLibraryTests.OnDialog<Form>(box => box.DialogResult = DialogResult.Yes))
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.True(File.Exists(bundled));
                form.Hide();
            }
            Directory.Delete(images, true);
            File.Delete(source);
        }

    }
}
