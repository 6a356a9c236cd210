namespace HostLoaderLibrary
{
    /// <summary>
    /// 设计界面所用的装载器类型
    /// </summary>
    public enum LoaderType
    {
        WindowsForm,    //BasicHostLoader：窗体设计，保存为.uid文件
    }
}
