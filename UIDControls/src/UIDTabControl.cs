using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器选项卡
    /// </summary>
    public class UIDTabControl : TabControl
    {
        /// <summary>
        /// 皮肤图片
        /// </summary>
        public Image SkinImage { get; set; }
    }
}
