using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器复选框
    /// </summary>
    public class UIDCheckBox : CheckBox
    {
        /// <summary>
        /// 皮肤图片
        /// </summary>
        public Image SkinImage { get; set; }
    }
}
