using System.Windows.Forms;

namespace UIEditer
{
    /// <summary>
    /// 启动画面。MainForm.TheSplashForm 持有它，程序退出时关闭。
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }
    }
}
