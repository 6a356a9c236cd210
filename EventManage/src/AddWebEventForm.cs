using System;
using System.Windows.Forms;

namespace EventManage
{
    /// <summary>
    /// "打开网页"响应：输入要打开的网址
    /// </summary>
    public partial class AddWebEventForm : Form
    {
        /// <summary>
        /// 网址。打开窗口前可设为要修改的网址；关闭后为输入的网址，取消时为null
        /// </summary>
        public string webAddress;

        public AddWebEventForm()
        {
            InitializeComponent();
        }

        private void AddWebEventForm_Load(object sender, EventArgs e)
        {
            if (webAddress != null)
                webAddressTextBox.Text = webAddress;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (webAddressTextBox.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入要打开的网址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                webAddressTextBox.Focus();
                return;
            }
            webAddress = webAddressTextBox.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void AddWebEventForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 取消或直接关闭窗口：不修改
            if (this.DialogResult != DialogResult.OK)
                webAddress = null;
        }
    }
}
