using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlLibrary;
using PropertyLibrary;
using Xunit;
using Command = PropertyLibrary.Command;

namespace UIEditer.Tests
{
    // in the collection of PanelsTests, which shows the picture library too: its form shares static state
    [Collection("memuCommand")]
    public class PropertyLibraryTests
    {
        // The host's hidden helper button: answers the custom-colour request as MainForm does.
        static PropertyLibraryTests()
        {
            Command.assistPropertyLibraryButton = new Button();
            Command.assistPropertyLibraryButton.Click += (s, e) =>
            {
                Button bt = (Button)s;
                if (bt.Text == AssistPropertyLibraryButtonState.GetColors) bt.Tag = new int[16];
            };
        }

        // Runs act on the modal dialog of type T once a modal call has opened it.
        internal static Timer OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                timer.Stop();
                act(form);
            };
            timer.Start();
            return timer;
        }

        // Closes the message box that the dialog shows over itself.
        static Timer CloseMessage()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !(f is UIPropertyForm));
                if (box == null) return;
                timer.Stop();
                box.Close();
            };
            timer.Start();
            return timer;
        }

        static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        static Type OpenAndCancel(Control control)
        {
            Type opened = null;
            using (OnDialog<UIPropertyForm>(f => { opened = f.GetType(); f.Close(); }))
            {
                Assert.False(Command.ShowUIPropertyForm(control));
            }
            return opened;
        }

        [Fact]
        public void ShowUIPropertyForm_FindsTheDialogForTheControlOrItsTabControl()
        {
            using (UICheckBox box = new UICheckBox())
            using (UITabControl tabs = new UITabControl())
            using (Button unknown = new Button())
            {
                Assert.Equal(typeof(UICheckBoxForm), OpenAndCancel(box));
                TabPage page = new TabPage("p1");
                tabs.TabPages.Add(page);
                Assert.Equal(typeof(UITabControlForm), OpenAndCancel(page));
                Assert.Null(OpenAndCancel(unknown));
            }
        }

        [Fact]
        public void UICheckBoxForm_ConfirmedSaveWritesTextAndCheckState()
        {
            using (UICheckBox box = new UICheckBox { Text = "old" })
            using (OnDialog<UICheckBoxForm>(f =>
            {
                Find(f, "UICheckBoxText").Text = "new";
                ((RadioButton)Find(f, "UICheckBoxCheck2")).Checked = true;
                f.OKButton.PerformClick();
            }))
            {
                Assert.True(Command.ShowUIPropertyForm(box));
                Assert.Equal("new", box.Text);
                Assert.Equal(CheckState.Indeterminate, box.CheckState);
            }
        }

        [Fact]
        public void ShowAnchorForm_ReturnsTheNewAnchorOnlyWhenChanged()
        {
            object result = null;
            using (OnDialog<AnchorForm>(f => { ((CheckBox)Find(f, "AnchorRight")).Checked = true; f.Close(); }))
            {
                Assert.True(Command.ShowAnchorForm(AnchorStyles.Top | AnchorStyles.Left, ref result));
            }
            Assert.Equal(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, result);

            result = null;
            using (OnDialog<AnchorForm>(f => f.Close()))
            {
                Assert.False(Command.ShowAnchorForm(AnchorStyles.Bottom, ref result));
            }
            Assert.Null(result);
        }

        [Fact]
        public void ColorSetBox_HexTextAndColourRules()
        {
            using (PropertyLibraryControls.ColorSetBox box = new PropertyLibraryControls.ColorSetBox())
            {
                box.BackColor = Color.FromArgb(255, 0, 16);
                Assert.Equal("ff0010", box.Text);
                box.Text = "00F5FF";
                Assert.Equal(Color.FromArgb(0, 245, 255), box.BackColor);
                box.BackColor = Color.Transparent;
                Assert.Equal("", box.Text);
                Assert.Equal(Color.Transparent, box.BackColor);
                box.Text = "12345";
                Assert.Equal(Color.White.ToArgb(), box.BackColor.ToArgb());
                box.Text = "zz0000";
                Assert.Equal(Color.White.ToArgb(), box.BackColor.ToArgb());
                box.Tag = "NoToTransparent";
                box.Text = "";
                Assert.Equal(Color.White, box.BackColor);
            }
        }

        [Fact]
        public void ToolTipEditor_DelayBoxEmptiedAndConfirmedByEnter_KeepsTheLastDelay()
        {
            UIToolTipsData read;
            // Enter presses OK while the emptied box still has the focus, so it is never left
            using (OnDialog<ToolTipEditorForm>(f =>
            {
                f.ToolTipAutoPopDelay.Text = "";
                ((Button)Find(f, "DoOK")).PerformClick();
            }))
                read = ToolTipEditorForm.OpenToolTipsEditor(new UIToolTipsData { InitialDelay = 300, AutoPopDelay = 4000 });
            Assert.Equal(300, read.InitialDelay);
            Assert.Equal(4000, read.AutoPopDelay);
        }

        [Fact]
        public void UIToolStripForm_ShowsAButtonThatHasNoTextImageRelation()
        {
            using (UIToolStrip strip = new UIToolStrip())
            {
                strip.Items.Add(new ToolStripButton("按钮") { DisplayStyle = ToolStripItemDisplayStyle.None });
                object relation = null; // the relation box's index once the button is selected, or what that threw
                using (OnDialog<UIToolStripForm>(f =>
                {
                    try
                    {
                        ((ListView)Find(f, "UIToolStripItems")).Items[0].Selected = true;
                        relation = ((ComboBox)Find(f, "UIToolStripButtonTextImageRelation")).SelectedIndex;
                    }
                    catch (Exception e) { relation = e; }
                    f.Close();
                }))
                    Command.ShowUIPropertyForm(strip);
                Assert.Equal(-1, relation);
            }
        }

        [Fact]
        public void UITreeViewForm_NewChildTakesTheTypedName_AndAnEmptiedItemHeightIsNotSaved()
        {
            using (UITreeView tree = new UITreeView { ShowLines = true, ItemHeight = 20 })
            {
                tree.Nodes.Add("根");
                object error = null; // what the dialog threw
                bool openAfterEmptyHeight = false;
                using (OnDialog<UITreeViewForm>(f =>
                {
                    try
                    {
                        TreeView nodes = (TreeView)Find(f, "UITreeViewNodes");
                        nodes.SelectedNode = nodes.Nodes[0];
                        ((Button)Find(f, "UITreeViewAddChildNode")).PerformClick();
                        Find(f, "UITreeViewNodeText").Text = "子";
                        Find(f, "UITreeViewItemHeight").Text = "";
                        ((CheckBox)Find(f, "UITreeViewCheckBoxs")).Checked = true;
                        using (CloseMessage())
                            f.OKButton.PerformClick();
                        openAfterEmptyHeight = f.Visible;
                        Find(f, "UITreeViewItemHeight").Text = "18";
                        f.OKButton.PerformClick();
                    }
                    catch (Exception e) { error = e; f.Close(); }
                }))
                    Command.ShowUIPropertyForm(tree);
                Assert.Null(error);
                Assert.True(openAfterEmptyHeight);
                Assert.Equal("根", tree.Nodes[0].Text);
                Assert.Equal("子", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal(18, tree.ItemHeight);
            }
        }

        [Fact]
        public void UIStatusStripForm_EmptiedWidthIsReported_AndTheStripKeepsItsPanels()
        {
            using (System.ComponentModel.Design.DesignSurface surface = new System.ComponentModel.Design.DesignSurface())
            {
                surface.BeginLoad(typeof(UIForm));
                System.ComponentModel.Design.IDesignerHost host = (System.ComponentModel.Design.IDesignerHost)surface.GetService(typeof(System.ComponentModel.Design.IDesignerHost));
                UIStatusStrip strip = (UIStatusStrip)host.CreateComponent(typeof(UIStatusStrip), "status1");
                ((Control)host.RootComponent).Controls.Add(strip);
                ToolStripStatusLabel ready = new ToolStripStatusLabel("就绪"), time = new ToolStripStatusLabel("时间");
                strip.Items.AddRange(new ToolStripItem[] { ready, time });
                object open = null; // the dialog's Visible after OK, or what OK threw
                using (OnDialog<UIStatusStripForm>(f =>
                {
                    try
                    {
                        ((ListView)Find(f, "UIStatusStripItems")).Items[1].Selected = true;
                        Find(f, "UIStatusStripWidth").Text = "";
                        using (CloseMessage())
                            f.OKButton.PerformClick();
                        open = f.Visible;
                    }
                    catch (Exception e) { open = e; }
                    f.Close();
                }))
                    Command.ShowUIPropertyForm(strip);
                Assert.Equal(true, open);
                Assert.Equal(new[] { ready, time }, strip.Items.OfType<ToolStripStatusLabel>().ToArray());
            }
        }

        [Fact]
        public void UIMaskedTextBoxForm_TextTypedUnderANewMaskIsSavedAsTyped()
        {
            using (UIMaskedTextBox box = new UIMaskedTextBox { Mask = "000" })
            {
                using (OnDialog<UIMaskedTextBoxForm>(f =>
                {
                    // the new mask reaches the text box when its field is left
                    Control mask = Find(f, "UIMaskedTextBoxMasked");
                    mask.Text = "00-00";
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mask, new object[] { EventArgs.Empty });
                    Find(f, "UIMaskedTextBoxText").Text = "1234";
                    f.OKButton.PerformClick();
                }))
                    Assert.True(Command.ShowUIPropertyForm(box));
                Assert.Equal("00-00", box.Mask);
                Assert.Equal("12-34", box.Text);

                // opened again, the dialog shows the text under its mask
                string shown = null;
                using (OnDialog<UIMaskedTextBoxForm>(f => { shown = Find(f, "UIMaskedTextBoxText").Text; f.Close(); }))
                    Command.ShowUIPropertyForm(box);
                Assert.Equal("12-34", shown);
            }
        }

        [Fact]
        public void UIFormForm_IconPickedFromThePictureLibraryBecomesTheFormsIcon()
        {
            // The library lives in <exe>\images; here a temporary folder stands for it, in a new shared
            // instance opened at its custom folder that builds its tree when shown.
            string images = Path.Combine(Path.GetTempPath(), "pick_images");
            string picture = Path.Combine(images, "自定义", "pick.ico");
            Directory.CreateDirectory(Path.GetDirectoryName(picture));
            using (FileStream file = File.Create(picture))
                SystemIcons.Application.Save(file);
            PictureLibrary.UILibraryForm library = new PictureLibrary.UILibraryForm(Path.GetDirectoryName(picture));
            Action<string, object, object> set = (name, obj, value) => typeof(PictureLibrary.UILibraryForm)
                .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).SetValue(obj, value);
            set("ImagesFolder", library, images);
            set("UILibraryFormObj", null, library);
            set("ImgHasLoaded", null, false);
            Command.CallUILibrary = PictureLibrary.UILibraryForm.GetUIFromLibrary;
            object usable = null; // the dialog's Enabled after the pick, or what the pick threw
            using (UIForm form = new UIForm())
            {
                Icon before = form.Icon;
                using (OnDialog<UIFormForm>(f => f.BeginInvoke((Action)delegate
                {
                    try
                    {
                        using (OnDialog<PictureLibrary.UILibraryForm>(l =>
                        {
                            ((ListView)Find(l, "uiListView")).Items[0].Selected = true;
                            ((Button)Find(l, "ok_button")).PerformClick();
                        }))
                            ((Button)Find(f, "UIFormIconSet")).PerformClick();
                        usable = f.Enabled;
                    }
                    catch (Exception e) { usable = e; } // left to the message loop, it would wait in an error dialog
                    f.Enabled = true; // a dialog left disabled would not take the click
                    f.OKButton.PerformClick();
                })))
                {
                    Assert.True(Command.ShowUIPropertyForm(form));
                }
                Assert.Equal(true, usable);
                Assert.NotSame(before, form.Icon);
            }
            set("UILibraryFormObj", null, null);
            set("ImgHasLoaded", null, false);
            library.Dispose();
            Directory.Delete(images, true);
        }
    }
}
