using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器文本框
    /// </summary>
    public class UIDTextBox : TextBox
    {
        /// <summary>
        /// 只允许输入数字
        /// </summary>
        public bool IsNumberOnly { get; set; }

        /// <summary>
        /// 皮肤图片
        /// </summary>
        public Image SkinImage { get; set; }

        /// <summary>
        /// 水印文字
        /// </summary>
        public string Watermark { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control keys such as Backspace still pass.
            if (IsNumberOnly && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
