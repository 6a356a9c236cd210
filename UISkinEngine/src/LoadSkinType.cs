namespace UISkinEngine
{
    /// <summary>
    /// 加载方式
    /// </summary>
    public enum LoadSkinType:int
    {
        /// <summary>
        /// 皮肤名称。
        /// </summary>
        SkinName=0,
        /// <summary>
        /// 项目文件夹。
        /// </summary>
        ProjectFolder=1,
        /// <summary>
        /// 绝对路径。
        /// </summary>
        AbsolutePath=2,
        /// <summary>
        /// 相对路径
        /// </summary>
        RelativePath=3
    }
}
