using System;
using System.IO;
using System.Windows.Forms;
using EventManage;

namespace SolutionManager
{
    /// <summary>
    /// 新建项目：输入项目名称和位置，在位置下建立以项目名称命名的文件夹
    /// </summary>
    public partial class NewSolutionForm : Form
    {
        private string solutionPath = null;

        public NewSolutionForm()
        {
            InitializeComponent();
            pathTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>
        /// 新建的项目文件夹（位置\名称）；取消时为null
        /// </summary>
        public string SolutionPath
        {
            get { return solutionPath; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string NameText
        {
            get { return nameTextBox.Text.Trim(); }
        }

        /// <summary>
        /// 项目所在的位置（项目文件夹的上一级文件夹）
        /// </summary>
        public string PathText
        {
            get { return pathTextBox.Text.Trim(); }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            FolderDialog folder = new FolderDialog();
            if (folder.DisplayDialog("请选择项目所在的位置") == DialogResult.OK && folder.DirectoryPath != "")
                pathTextBox.Text = folder.DirectoryPath;
            folder.Dispose();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (NameText == string.Empty || NameText.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("请输入项目名称，名称中不能包含以下符号:\n \\ / : * ? \" < > |", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nameTextBox.Focus();
                return;
            }
            if (!Directory.Exists(PathText))
            {
                MessageBox.Show("位置 \"" + PathText + "\" 不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pathTextBox.Focus();
                return;
            }
            string path = Path.Combine(PathText, NameText);
            if (Directory.Exists(path))
            {
                MessageBox.Show("\"" + path + "\" 已经存在，请换一个项目名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nameTextBox.Focus();
                return;
            }
            try
            {
                Directory.CreateDirectory(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("新建项目出错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            solutionPath = path;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
