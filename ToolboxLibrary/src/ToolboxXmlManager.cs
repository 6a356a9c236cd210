using System;
using ControlLibrary;

namespace ToolboxLibrary
{
    /// <summary>
    /// 工具箱中两种风格（"标准"、"蜂鸟"）的控件类型，顺序即图标顺序。
    /// </summary>
    public class ToolboxXmlManager
    {
        public static Type[] standardControlsTypes = new Type[] {
            typeof(UIButton), typeof(UILabel), typeof(UICheckBox), typeof(UIRadioButton), typeof(UIComboBox),
            typeof(UIPanel), typeof(UIGroupBox), typeof(UIPictureBox), typeof(UILine), typeof(UINote),
            typeof(UIListView), typeof(UITreeView), typeof(UITabControl), typeof(UIDataGridView),
            typeof(UIMenuStrip), typeof(UIToolStrip), typeof(UIStatusStrip), typeof(UIContextMenuStrip),
            typeof(UINumericUpDown), typeof(UIRichTextBox), typeof(UIMaskedTextBox), typeof(UIMonthCalendar),
            typeof(UISplitter), typeof(UIWebBrowser), typeof(LineControl), typeof(RectangleControl)
        };

        public static Type[] hummerControlsTypes = new Type[] {
            typeof(UIButton), typeof(UICheckBox), typeof(UIRadioButton), typeof(UIComboBox),
            typeof(UILargeButton), typeof(UISplitButton), typeof(UITrackBar), typeof(UIHScrollBar),
            typeof(UIVScrollBar), typeof(SkinListView), typeof(SkinLoading)
        };
    }
}
