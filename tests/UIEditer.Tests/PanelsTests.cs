using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PictureLibrary;
using Xunit;

namespace UIEditer.Tests
{
    public class PanelsTests
    {
        /// <summary>
        /// Answers the next modal dialog the code opens: a file dialog gets <paramref name="fileName"/> typed
        /// into its name box and confirmed; the dialog form is found among the open forms by a timer
        /// that runs inside the modal loop.
        /// </summary>
        static void AnswerFileDialog(string fileName)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    FieldInfo ownerField = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    FileDialog dialog = ownerField == null ? null : ownerField.GetValue(form) as FileDialog;
                    if (dialog == null)
                        continue;
                    timer.Stop();
                    timer.Dispose();
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                    return;
                }
            };
            timer.Start();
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
                form.Hide();
            }
            Directory.Delete(images, true);
            File.Delete(source);
        }
    }
}
