using System;
using System.Windows.Forms;

namespace UIEditer
{
    /// <summary>
    /// 询问是否升级。strSelectType 为所按按钮的文字（"立即升级" 或 "以后再说"）；
    /// 自动检查时显示复选框，取消勾选后不再自动检查（Config 的 AutoUpdate）。
    /// </summary>
    public partial class UpdateAskForm : Form
    {
        public string strSelectType = "";

        public UpdateAskForm()
        {
            InitializeComponent();
        }

        public void SetCheckBoxVisible(bool visible)
        {
            this.autoUpdateCheckBox.Visible = visible;
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            this.strSelectType = ((Button)sender).Text;
            if (this.autoUpdateCheckBox.Visible)
            {
                Config.OpenXML();
                Config.SetProperty("AutoUpdate", this.autoUpdateCheckBox.Checked.ToString());
                Config.CloseXML();
            }
            this.Close();
        }
    }
}
