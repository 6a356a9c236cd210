/*
 * String constants naming assist-menu commands, so that menu item tools can pass and compare
 * command types through shared values.
 */
namespace HostLoaderLibrary
{
    /// <summary>
    /// 用于存储AssistMenu中的菜单项工具的命令类型，便于各个菜单项工具调用
    /// </summary>
    public class AssistMenuCommandButtonState
    {
        public const string RefrashReDoUnDoButton = "刷新撤销/恢复按钮状态";
        public const string RefalshFontToolScrip = "刷新字体工具栏状态";
        public const string OpenSettingEventForm = "打开响应设置窗口";
    }
}
