using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器分组框
    /// </summary>
    public class UIDGroupBox : GroupBox
    {
    }
}
