using System.Collections.Generic;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 按控件的 ToolTipsData 在运行时 (预览、导出的原型) 显示工具提示；设计时不显示。
    /// </summary>
    internal static class UIToolTips
    {
        private static readonly Dictionary<Control, ToolTip> m_ToolTips = new Dictionary<Control, ToolTip>();

        public static void SetToolTip(Control control, UIToolTipsData data)
        {
            ToolTip tip;
            if (m_ToolTips.TryGetValue(control, out tip))
            {
                m_ToolTips.Remove(control);
                tip.Dispose();
            }
            if (data == null || string.IsNullOrEmpty(data.ToolTipText) || (control.Site != null && control.Site.DesignMode))
            {
                return;
            }
            tip = new ToolTip();
            tip.ToolTipTitle = data.ToolTipTitle;
            tip.InitialDelay = data.InitialDelay;
            tip.AutoPopDelay = data.AutoPopDelay;
            tip.BackColor = data.BackColor;
            tip.ForeColor = data.ForeColor;
            tip.IsBalloon = data.IsBalloon;
            tip.ToolTipIcon = data.ToolTipIcon;
            tip.SetToolTip(control, data.ToolTipText);
            control.Disposed -= Control_Disposed;
            control.Disposed += Control_Disposed;
            m_ToolTips[control] = tip;
        }

        private static void Control_Disposed(object sender, System.EventArgs e)
        {
            Control control = (Control)sender;
            control.Disposed -= Control_Disposed;
            ToolTip tip;
            if (m_ToolTips.TryGetValue(control, out tip))
            {
                m_ToolTips.Remove(control);
                tip.Dispose();
            }
        }
    }
}
