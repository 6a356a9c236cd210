using System;
using System.IO;
using System.Windows.Forms;

namespace TemplateManager
{
    /// <summary>
    /// 另存为模板：输入模板名称，确定后给出模板文件和预览图的路径，并启动 BitmapTimer 生成预览图。
    /// </summary>
    public partial class SaveForm : Form
    {
        /// <summary>模板所属风格（"标准风格"、"Hummer风格"），即 templates 下的子文件夹</summary>
        public string curTheme = "标准风格";

        private Timer bitmapTimer;
        private string templateProjectPath;
        private string templateBitmapPath;

        public SaveForm()
        {
            InitializeComponent();
        }

        public Timer BitmapTimer
        {
            set { this.bitmapTimer = value; }
        }

        public string TemplateProjectPath
        {
            get { return this.templateProjectPath; }
        }

        public string TemplateBitmapPath
        {
            get { return this.templateBitmapPath; }
        }

        public void SetNameTextBox(string name)
        {
            this.nameTextBox.Text = name;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string name = this.nameTextBox.Text.Trim();
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
            {
                MessageBox.Show(this, "模板名称无效。", "另存为模板", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string folder = Path.Combine(TemplatePath.Root, this.curTheme);
            string projectPath = Path.Combine(folder, name + ".uid");
            if (File.Exists(projectPath) &&
                MessageBox.Show(this, "模板“" + name + "”已存在，是否覆盖？", "另存为模板", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Directory.CreateDirectory(folder);
            this.templateProjectPath = projectPath;
            this.templateBitmapPath = Path.Combine(folder, name + ".png");
            if (this.bitmapTimer != null)
            {
                this.bitmapTimer.Enabled = true;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
