using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器消息框
    /// </summary>
    public static class UIDMessageBox
    {
        /// <summary>
        /// 消息框的按钮
        /// </summary>
        public enum MessageBoxButtons
        {
            OK,
            OKCancel
        }

        /// <summary>
        /// 显示提示消息（只有确定按钮）
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Show(owner, text, string.Empty, MessageBoxButtons.OK);
        }

        /// <summary>
        /// 显示带标题的询问消息（确定、取消按钮）
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return Show(owner, text, caption, MessageBoxButtons.OKCancel);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            System.Windows.Forms.MessageBoxButtons formsButtons = buttons == MessageBoxButtons.OKCancel
                ? System.Windows.Forms.MessageBoxButtons.OKCancel
                : System.Windows.Forms.MessageBoxButtons.OK;
            return MessageBox.Show(owner, text, caption, formsButtons);
        }
    }
}
