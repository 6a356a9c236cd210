namespace SolutionManager
{
    /// <summary>
    /// 项目树节点的种类，存放在节点的Tag中
    /// </summary>
    enum FileType
    {
        Directory = 0,
        File = 1
    }
}
