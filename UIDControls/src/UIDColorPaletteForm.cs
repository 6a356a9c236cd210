using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 颜色选择窗体：Color 为初值，确定后为选中的颜色
    /// </summary>
    public class UIDColorPaletteForm : ColorDialog
    {
        public UIDColorPaletteForm()
        {
            FullOpen = true;
        }
    }
}
