using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 控件的工具提示设置，默认值与 ToolTip 相同。
    /// </summary>
    [Serializable, System.ComponentModel.TypeConverter(typeof(UIToolTipsDataConverter))]
    public class UIToolTipsData
    {
        public string ToolTipTitle = "";
        public string ToolTipText = "";
        public int InitialDelay = 500;
        public int AutoPopDelay = 5000;
        public Color BackColor = SystemColors.Info;
        public Color ForeColor = SystemColors.InfoText;
        public bool IsBalloon = false;
        public ToolTipIcon ToolTipIcon = ToolTipIcon.None;

        public UIToolTipsData Clone()
        {
            return (UIToolTipsData)MemberwiseClone();
        }
    }
}
