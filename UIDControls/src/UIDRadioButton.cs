using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器单选框
    /// </summary>
    public class UIDRadioButton : RadioButton
    {
        /// <summary>
        /// 皮肤图片
        /// </summary>
        public Image SkinImage { get; set; }
    }
}
