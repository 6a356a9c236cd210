using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TemplateManager
{
    /// <summary>
    /// 打开模板：按风格列出 templates 下保存的模板，选中后把模板路径放进
    /// AssistOpenTemplateButton.Tag 并点击它，由主窗体以模板新建设计。
    /// </summary>
    public partial class TemplateForm : Form
    {
        private Button assistOpenTemplateButton;

        public TemplateForm()
        {
            InitializeComponent();
            if (Directory.Exists(TemplatePath.Root))
            {
                foreach (string folder in Directory.GetDirectories(TemplatePath.Root))
                {
                    this.themeComboBox.Items.Add(Path.GetFileName(folder));
                }
            }
            if (this.themeComboBox.Items.Count > 0)
            {
                this.themeComboBox.SelectedIndex = 0;
            }
        }

        public Button AssistOpenTemplateButton
        {
            set { this.assistOpenTemplateButton = value; }
        }

        private void themeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.templateListView.Items.Clear();
            this.templateImageList.Images.Clear();
            string folder = Path.Combine(TemplatePath.Root, (string)this.themeComboBox.SelectedItem);
            foreach (string file in Directory.GetFiles(folder, "*.uid"))
            {
                string bitmapPath = Path.ChangeExtension(file, ".png");
                Image image = new Bitmap(this.templateImageList.ImageSize.Width, this.templateImageList.ImageSize.Height);
                if (File.Exists(bitmapPath))
                {
                    using (Image preview = Image.FromStream(new MemoryStream(File.ReadAllBytes(bitmapPath))))
                    {
                        using (Graphics g = Graphics.FromImage(image))
                        {
                            g.DrawImage(preview, 0, 0, image.Width, image.Height);
                        }
                    }
                }
                this.templateImageList.Images.Add(image);
                ListViewItem item = new ListViewItem(Path.GetFileNameWithoutExtension(file), this.templateImageList.Images.Count - 1);
                item.Tag = file;
                this.templateListView.Items.Add(item);
            }
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            if (this.templateListView.SelectedItems.Count == 0)
            {
                return;
            }
            this.assistOpenTemplateButton.Tag = this.templateListView.SelectedItems[0].Tag;
            this.Close();
            this.assistOpenTemplateButton.PerformClick();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
