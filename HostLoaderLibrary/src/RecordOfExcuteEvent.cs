namespace HostLoaderLibrary
{
    /// <summary>
    /// 记录预览窗体中一个控件的一种触发方式已按顺序执行到第几个响应（逐个执行时使用）
    /// </summary>
    public struct RecordOfExcuteEvent
    {
        public string objectName;   //控件名称
        public string action;       //触发方式，如“单击(Click)”
        public int index;           //已执行的响应序号，-1表示尚未执行
    }
}
