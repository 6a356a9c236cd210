using System;
using System.Windows.Forms;

namespace UIEditer
{
    /// <summary>
    /// 关于窗口：显示版本号，点击博客标志打开博客并计数（nDALRIVIKBlogClickTimes）。
    /// </summary>
    public partial class UIDAboutForm : Form
    {
        public int nDALRIVIKBlogClickTimes = 0;

        public UIDAboutForm(string version)
        {
            InitializeComponent();
            this.versionLabel.Text = "版本：" + version;
        }

        private void blogLogo_Click(object sender, EventArgs e)
        {
            this.nDALRIVIKBlogClickTimes++;
            System.Diagnostics.Process.Start("http://design-blog.example");
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
