using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 按钮的外观类型
    /// </summary>
    public enum ButtonType
    {
        OK,
        Cancel,
        FluentButton,
        Blue,
        Original
    }

    /// <summary>
    /// 编辑器按钮
    /// </summary>
    public class UIDButton : Button
    {
        public ButtonType ButtonType { get; set; }

        /// <summary>
        /// 皮肤图片
        /// </summary>
        public Image SkinImage { get; set; }
    }
}
