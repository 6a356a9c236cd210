using System;
using System.Windows.Forms;

namespace SkinEditer
{
    /// <summary>
    /// 皮肤编辑器底部的保存/取消按钮条，作用于所在的编辑器窗体。
    /// </summary>
    public partial class SkinEditerControl : UserControl
    {
        public SkinEditerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存皮肤
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            BaseSkinEditerForm skinEditerForm = FindForm() as BaseSkinEditerForm;
            if (skinEditerForm != null)
            {
                skinEditerForm.SaveSkin();
            }
        }

        /// <summary>
        /// 关闭编辑器
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }
    }
}
