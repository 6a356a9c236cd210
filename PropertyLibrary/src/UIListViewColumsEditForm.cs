using System.Windows.Forms;

namespace PropertyLibrary
{
    /// <summary>
    /// 编辑 ListView 的列：每行一个列标题
    /// </summary>
    public partial class UIListViewColumsEditForm : Form
    {
        public UIListViewColumsEditForm()
        {
            InitializeComponent();
        }
    }
}
