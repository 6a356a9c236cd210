using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using Xunit;

namespace UIEditer.Tests
{
    public class UIControlTests
    {
        /// <summary>A design surface with a UIForm root, as the editor makes a new design.</summary>
        private static IDesignerHost NewDesign(DesignSurface surface)
        {
            surface.BeginLoad(typeof(UIForm));
            return (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        }

        private static T Create<T>(IDesignerHost host, string name) where T : Control
        {
            T control = (T)host.CreateComponent(typeof(T), name);
            if (!(control is ContextMenuStrip))
            {
                ((Control)host.RootComponent).Controls.Add(control);
            }
            return control;
        }

        [Theory]
        [InlineData(typeof(UIButton))]
        [InlineData(typeof(UICheckBox))]
        [InlineData(typeof(UIRadioButton))]
        [InlineData(typeof(UIComboBox))]
        [InlineData(typeof(UILargeButton))]
        [InlineData(typeof(UISplitButton))]
        [InlineData(typeof(UITrackBar))]
        [InlineData(typeof(UIHScrollBar))]
        [InlineData(typeof(UIVScrollBar))]
        [InlineData(typeof(UILabel))]
        [InlineData(typeof(UIPanel))]
        [InlineData(typeof(UIGroupBox))]
        [InlineData(typeof(UIPictureBox))]
        [InlineData(typeof(UILine))]
        [InlineData(typeof(UINote))]
        [InlineData(typeof(UIListView))]
        [InlineData(typeof(UITreeView))]
        [InlineData(typeof(UITabControl))]
        [InlineData(typeof(UIDataGridView))]
        [InlineData(typeof(UIStatusStrip))]
        [InlineData(typeof(UIToolStrip))]
        [InlineData(typeof(UIMenuStrip))]
        [InlineData(typeof(UIContextMenuStrip))]
        [InlineData(typeof(UINumericUpDown))]
        [InlineData(typeof(UIRichTextBox))]
        [InlineData(typeof(UIMaskedTextBox))]
        [InlineData(typeof(UIMonthCalendar))]
        [InlineData(typeof(UISplitter))]
        [InlineData(typeof(UIWebBrowser))]
        [InlineData(typeof(LineControl))]
        [InlineData(typeof(RectangleControl))]
        public void DesignedControl_KeepsWhatThePropertyDialogWritesByName(Type type)
        {
            using (DesignSurface surface = new DesignSurface())
            {
                IDesignerHost host = NewDesign(surface);
                Control control = (Control)host.CreateComponent(type, "control1");
                if (!(control is ContextMenuStrip))
                {
                    ((Control)host.RootComponent).Controls.Add(control);
                }

                // Dialog title and layer label
                Assert.False(string.IsNullOrEmpty((string)Command.GetObjectValue(control, "DisplayText")));
                // Dialog icon: the toolbox bitmap of the control's type
                Assert.NotNull(new System.Drawing.Design.ToolboxItem(type).Bitmap);

                Assert.True(Command.SetObjectValue(control, "DisplayName", "登录"));
                Assert.Equal("登录", Command.GetObjectValue(control, "DisplayName"));

                // The tooltip is stored and survives the text a .uid holds
                UIToolTipsData tip = new UIToolTipsData { ToolTipTitle = "标题;1", ToolTipText = "提示%文字", IsBalloon = true, BackColor = Color.Red };
                Assert.True(Command.SetObjectValue(control, "ToolTipsData", tip));
                PropertyDescriptor tipProperty = TypeDescriptor.GetProperties(control)["ToolTipsData"];
                UIToolTipsData read = (UIToolTipsData)tipProperty.Converter.ConvertFromInvariantString(
                    tipProperty.Converter.ConvertToInvariantString(tipProperty.GetValue(control)));
                Assert.Equal("标题;1", read.ToolTipTitle);
                Assert.Equal("提示%文字", read.ToolTipText);
                Assert.True(read.IsBalloon);
                Assert.Equal(Color.Red.ToArgb(), read.BackColor.ToArgb());
            }
        }

        [Fact]
        public void TreeView_SelectedNodeColourAndImagesFromTheDialogReadBack()
        {
            using (DesignSurface surface = new DesignSurface())
            {
                UITreeView tree = Create<UITreeView>(NewDesign(surface), "tree1");

                // UITreeViewForm reads and writes the colour under one name
                Assert.True(Command.SetObjectValue(tree, "SkinSelectedNodeColor", Color.Orange));
                Assert.Equal(Color.Orange, (Color)Command.GetObjectValue(tree, "SkinSelectedNodeColor"));
                Assert.True(Command.SetObjectValue(tree, "UseSkin", true));
                Assert.Equal(TreeViewDrawMode.OwnerDrawText, tree.DrawMode);

                // Save: images into ImageListData; the nodes go into the .uid as NodesData
                tree.ImageListData = new UIImageListData();
                tree.ImageListData.ImgList.Add(new Bitmap(1, 1));
                tree.ImageListData.ImgList.Add(new Bitmap(16, 16));
                tree.ImageListData.ImgList.Add(new Bitmap(16, 16));
                tree.ReflashImgList();
                Assert.Equal(3, tree.ImageList.Images.Count);
                TreeNode root = tree.Nodes.Add("根|1");
                root.Nodes.Add("子;a").Nodes.Add(@"孙\b");
                root.Nodes[0].ImageIndex = 2;
                root.Nodes[0].SelectedImageIndex = 1;
                root.Nodes[0].Checked = true;
                tree.Nodes.Add("第二");

                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(tree);
                Assert.True(properties["Nodes"].SerializationVisibility == DesignerSerializationVisibility.Hidden);
                UITreeView loaded = new UITreeView();
                properties["NodesData"].SetValue(loaded, properties["NodesData"].GetValue(tree));
                Assert.Equal(2, loaded.Nodes.Count);
                Assert.Equal("根|1", loaded.Nodes[0].Text);
                TreeNode child = loaded.Nodes[0].Nodes[0];
                Assert.Equal("子;a", child.Text);
                Assert.Equal(2, child.ImageIndex);
                Assert.Equal(1, child.SelectedImageIndex);
                Assert.True(child.Checked);
                Assert.Equal(@"孙\b", child.Nodes[0].Text);
                Assert.Equal("第二", loaded.Nodes[1].Text);
                loaded.Dispose();

                tree.ImageListData = null;
                tree.ReflashImgList();
                Assert.Null(tree.ImageList);
            }
        }

        [Fact]
        public void ListViewAndTabControl_ItemIUsesImageI_AndImagesSurviveTheUidText()
        {
            using (DesignSurface surface = new DesignSurface())
            {
                IDesignerHost host = NewDesign(surface);
                UIListView list = Create<UIListView>(host, "list1");
                UIImageListData data = new UIImageListData { ImgSize = new Size(32, 32) };
                Bitmap red = new Bitmap(32, 32);
                red.SetPixel(3, 4, Color.Red);
                data.ImgList.Add(red);
                data.ImgList.Add(new Bitmap(32, 32));
                list.Items.Add("a").ImageIndex = 0;
                list.ImageListData = data;
                list.ReflashImgList();
                Assert.Equal(2, list.LargeImageList.Images.Count);
                Assert.Equal(new Size(32, 32), list.SmallImageList.ImageSize);

                PropertyDescriptor property = TypeDescriptor.GetProperties(list)["ImageListData"];
                UIImageListData read = (UIImageListData)property.Converter.ConvertFromInvariantString(
                    property.Converter.ConvertToInvariantString(data));
                Assert.Equal(new Size(32, 32), read.ImgSize);
                Assert.Equal(2, read.ImgList.Count);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)read.ImgList[0]).GetPixel(3, 4).ToArgb());

                UITabControl tabs = Create<UITabControl>(host, "tabs1");
                tabs.TabPages.Add("一");
                tabs.TabPages.Add("二");
                tabs.ImageListData = read;
                tabs.ReflashImgList();
                Assert.Equal(1, tabs.TabPages[1].ImageIndex);
                Assert.True(Command.SetObjectValue(tabs, "DefaultIndex", 1));
                Assert.Equal(1, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void PictureBoxAndGroupBox_TakeControlsOnTheDesignSurface()
        {
            // The editor pastes and drops controls onto a picture box or group box as onto a panel
            using (DesignSurface surface = new DesignSurface())
            {
                IDesignerHost host = NewDesign(surface);
                UIPictureBox picture = Create<UIPictureBox>(host, "picture1");
                UIButton button = Create<UIButton>(host, "button1");
                UIGroupBox group = Create<UIGroupBox>(host, "group1");
                Assert.True(Assert.IsAssignableFrom<System.Windows.Forms.Design.ParentControlDesigner>(host.GetDesigner(picture)).CanParent(button));
                Assert.True(Assert.IsAssignableFrom<System.Windows.Forms.Design.ParentControlDesigner>(host.GetDesigner(group)).CanParent(button));
            }
        }

        [Fact]
        public void TabControl_DefaultIndexReadBeforeItsPagesStillSelectsThePage()
        {
            // The loaders may set DefaultIndex before the pages are added
            using (UITabControl tabs = new UITabControl())
            {
                tabs.DefaultIndex = 2;
                tabs.TabPages.Add("一");
                tabs.TabPages.Add("二");
                tabs.TabPages.Add("三");
                Assert.Equal(2, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void DataGridView_ColumnsAndRowsFromTheDialogSurviveTheUidTextInAnyLoadOrder()
        {
            using (DataGridView editor = new DataGridView())
            using (UIDataGridView grid = new UIDataGridView())
            using (UIDataGridView loaded = new UIDataGridView())
            {
                editor.Columns.Add("a", "A");
                editor.Columns.Add("b", "B");
                editor.Rows.Add("x|y", "1;2");
                editor.Rows.Add(@"c:\dir", null);
                // What UIDataGridViewForm does on OK
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "A", Width = 60 });
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "　", Width = 90 });
                grid.SetRows(editor.Rows);
                Assert.Equal("x|y", grid.Rows[0].Cells[0].Value);

                // Loading: the rows text may come before the columns
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(grid);
                Assert.True(properties["Columns"].SerializationVisibility == DesignerSerializationVisibility.Hidden);
                properties["RowsData"].SetValue(loaded, properties["RowsData"].GetValue(grid));
                properties["ColumnsData"].SetValue(loaded, properties["ColumnsData"].GetValue(grid));
                Assert.Equal(2, loaded.Columns.Count);
                Assert.Equal("　", loaded.Columns[1].HeaderText);
                Assert.Equal(90, loaded.Columns[1].Width);
                Assert.IsType<DataGridViewTextBoxColumn>(loaded.Columns[0]);
                Assert.Equal("x|y", loaded.Rows[0].Cells[0].Value);
                Assert.Equal("1;2", loaded.Rows[0].Cells[1].Value);
                Assert.Equal(@"c:\dir", loaded.Rows[1].Cells[0].Value);
                Assert.Equal("", loaded.Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void Line_StyleTurnsTheLineAndLongIsItsLengthInAnyLoadOrder()
        {
            using (UILine line = new UILine())
            {
                line.Size = new Size(120, 8);
                line.LineStyle = UILine.UILineLineStyle.UI_VerticalLine;
                Assert.Equal(new Size(8, 120), line.Size);
                line.Long = 200;
                Assert.Equal(200, line.Height);
                Assert.Equal(200, (int)Command.GetObjectValue(line, "Long"));

                // Size read before LineStyle keeps its shape
                UILine loaded = new UILine();
                loaded.Size = new Size(2, 300);
                loaded.LineStyle = UILine.UILineLineStyle.UI_VerticalLine;
                Assert.Equal(new Size(2, 300), loaded.Size);
                loaded.Dispose();
            }
        }

        [Fact]
        public void Note_SaveNoteStoresTheEditorTextAsADesignChange_CloseEditorDiscards()
        {
            using (DesignSurface surface = new DesignSurface())
            {
                IDesignerHost host = NewDesign(surface);
                UINote note = Create<UINote>(host, "note1");
                int changes = 0;
                ((IComponentChangeService)host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => changes++;

                note.ShowEditor();
                Form editor = Application.OpenForms["UINoteEditorForm"];
                editor.Controls["NoteTextBox"].Text = "待确认的布局";
                note.SaveNote();
                Assert.Equal("待确认的布局", note.Text);
                Assert.True(changes > 0);

                editor.Controls["NoteTextBox"].Text = "不保存";
                note.CloseEditor();
                Assert.Equal("待确认的布局", note.Text);
                Assert.True(editor.IsDisposed);
            }
        }

        [Fact]
        public void WebBrowser_IsPlacedAndEditedOnTheDesignSurface()
        {
            using (DesignSurface surface = new DesignSurface())
            {
                UIWebBrowser browser = Create<UIWebBrowser>(NewDesign(surface), "browser1");
                // What UIWebBrowserForm writes on OK
                Command.SetObjectValue(browser, "Url", new Uri("http://127.0.0.1/"));
                browser.StringURL = "http://127.0.0.1/";
                browser.Navigate(browser.StringURL);
                Assert.Equal("http://127.0.0.1/", Command.GetObjectValue(browser, "StringURL"));
            }
        }

        [Fact]
        public void FormGridAndLabelLineHeight_ChangeWhatIsPainted()
        {
            using (UIForm form = new UIForm())
            {
                form.FormBorderStyle = FormBorderStyle.None;
                form.BackColor = Color.White;
                form.ClientSize = new Size(40, 40);
                Assert.Empty(DarkRows(Paint(form)));
                form.IsDrawGrid = true;
                Assert.Contains(8, DarkRows(Paint(form)));
            }
            using (UILabel label = new UILabel())
            {
                label.AutoSize = false;
                label.Size = new Size(80, 120);
                label.BackColor = Color.White;
                label.ForeColor = Color.Black;
                label.Text = "一\r\n二";
                int plainBottom = DarkRows(Paint(label)).FindLast(y => true);
                Assert.True(Command.SetObjectValue(label, "LineHeight", 30f));
                Assert.Equal(30f, (float)Command.GetObjectValue(label, "LineHeight"));
                int spacedBottom = DarkRows(Paint(label)).FindLast(y => true);
                Assert.InRange(spacedBottom - plainBottom, 25, 35);
            }
        }

        private static Bitmap Paint(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        private static System.Collections.Generic.List<int> DarkRows(Bitmap bitmap)
        {
            System.Collections.Generic.List<int> rows = new System.Collections.Generic.List<int>();
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                    {
                        rows.Add(y);
                        break;
                    }
                }
            }
            return rows;
        }
    }
}
