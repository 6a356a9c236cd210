using System;
using System.Windows.Forms;

namespace EventManage
{
    /// <summary>
    /// "弹出对话框"响应：对话框的标题、内容、按钮和图标
    /// </summary>
    public partial class AddPopMessageBoxForm : Form
    {
        /// <summary>
        /// 对话框的内容；关闭后为null表示取消
        /// </summary>
        public string messageText;
        public string titleText;
        /// <summary>
        /// 按钮：一位数字，buttonComboBox中的序号（0 确定 … 5 中止、重试、忽略）
        /// </summary>
        public string buttonText;
        /// <summary>
        /// 图标：提示、错误、警告、询问、无
        /// </summary>
        public string iconText;

        public AddPopMessageBoxForm()
        {
            InitializeComponent();
        }

        private void AddPopMessageBoxForm_Load(object sender, EventArgs e)
        {
            titleTextBox.Text = titleText;
            messageTextBox.Text = messageText;
            buttonComboBox.SelectedIndex = buttonText == null ? 0 : Convert.ToInt32(buttonText);
            iconComboBox.SelectedIndex = iconText == null ? 0 : iconComboBox.Items.IndexOf(iconText);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (messageTextBox.Text == string.Empty)
            {
                MessageBox.Show("请输入对话框的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                messageTextBox.Focus();
                return;
            }
            messageText = messageTextBox.Text;
            titleText = titleTextBox.Text;
            buttonText = buttonComboBox.SelectedIndex.ToString();
            iconText = iconComboBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void AddPopMessageBoxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 取消或直接关闭窗口：不修改
            if (this.DialogResult != DialogResult.OK)
                messageText = null;
        }
    }
}
