using System;
using System.Drawing;

namespace ControlLibrary
{
    /// <summary>
    /// 属性面板编辑的控件公共属性。实现者用 Browsable(false) 屏蔽不支持的项。
    /// </summary>
    public interface ICommonProperty
    {
        string ControlText { get; }

        bool ControlTextMultiLine { get; }

        int ControlTextMaxLength { get; }

        Font ControlFont { get; }

        Color ControlForeColor { get; }

        StringAlignment ControlTextAlignment { get; }

        /// <summary>滚动条 0..3</summary>
        int ControlScrollBar { get; }

        string[] ControlItems { get; set; }

        IntPtr ControlHandle { get; }

        Size ControlSize { get; }

        bool ControlSizeable { get; }

        bool ControlAutoSize { get; }

        int ControlBoxStatus { get; }

        int ControlStatus { get; }

        bool ControlSelected { get; }

        Image ControlImage { get; }

        bool ControlImageLayout { get; }

        Image ControlIcon { get; }

        int ControlIconLayout { get; }

        int ControlIconOffset { get; }
    }
}
