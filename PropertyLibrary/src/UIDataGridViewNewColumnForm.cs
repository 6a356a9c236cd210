using System.Windows.Forms;

namespace PropertyLibrary
{
    /// <summary>
    /// 新建或编辑 DataGridView 的列：列标题和列宽
    /// </summary>
    public partial class UIDataGridViewNewColumnForm : Form
    {
        public UIDataGridViewNewColumnForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示新建/编辑列窗口
        /// </summary>
        /// <param name="IsNew">true：新建列；false：编辑列</param>
        /// <param name="HeaderText">列标题，确定时写回</param>
        /// <param name="ColumnWidth">列宽，确定时写回</param>
        /// <returns>true：确定；false：取消</returns>
        public static bool UIDataGridViewNewColumn(bool IsNew, ref string HeaderText, ref int ColumnWidth)
        {
            using (UIDataGridViewNewColumnForm TheForm = new UIDataGridViewNewColumnForm())
            {
                TheForm.Text = IsNew ? "新建列" : "编辑列";
                TheForm.ColumnHeaderText.Text = HeaderText;
                TheForm.ColumnWidth.Value = ColumnWidth;
                if (TheForm.ShowDialog() != DialogResult.OK) return false;
                HeaderText = TheForm.ColumnHeaderText.Text;
                ColumnWidth = (int)TheForm.ColumnWidth.Value;
                return true;
            }
        }
    }
}
