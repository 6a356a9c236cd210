using System;
using System.Windows.Forms;

namespace UIEditer
{
    /// <summary>
    /// 修改未保存页面的标签名。确定后 newText 为新名称，取消时为 null。
    /// </summary>
    public partial class ChangeTextForm : Form
    {
        public string newText = null;

        public ChangeTextForm(string oldText)
        {
            InitializeComponent();
            this.textTextBox.Text = oldText;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.newText = this.textTextBox.Text.Trim();
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
