using System.Windows.Forms;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 调试窗口：显示控件信息或设计文档的XML代码
    /// </summary>
    public partial class DebugForm : Form
    {
        public DebugForm()
        {
            InitializeComponent();
        }

        public void setText(string text)
        {
            this.textBox.Text = text;
        }
    }
}
