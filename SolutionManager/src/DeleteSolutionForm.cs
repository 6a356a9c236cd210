using System;
using System.Windows.Forms;

namespace SolutionManager
{
    /// <summary>
    /// 删除项目：只从项目列表中删除，或者连项目文件夹一起删除
    /// </summary>
    public partial class DeleteSolutionForm : Form
    {
        /// <summary>
        /// -1 取消，0 不删除，1 只从项目列表中删除，2 同时删除项目文件夹
        /// </summary>
        public int SelectedResult = 0;

        public DeleteSolutionForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (removeFromListRadioButton.Checked)
                SelectedResult = 1;
            else if (deleteFolderRadioButton.Checked)
                SelectedResult = 2;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            SelectedResult = -1;
        }
    }
}
