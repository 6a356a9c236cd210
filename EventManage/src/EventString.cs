namespace EventManage
{
    /// <summary>
    /// 响应的种类名称：响应列表第一列显示的文字，修改、删除响应时也按它区分响应的种类
    /// </summary>
    class EventString
    {
        public const string OpenForm = "打开窗体";
        public const string OpenWeb = "打开网页";
        public const string PopMessageBox = "弹出对话框";
        public const string ChangeProperty = "修改属性值";
        public const string CloseForm = "关闭本身窗体";
    }
}
