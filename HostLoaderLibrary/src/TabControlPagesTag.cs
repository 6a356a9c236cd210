/*
 * Holds the per-tab state kept in a tab page's Tag, including a command history list paired with
 * an index into it.
 */
using System.Collections;
using System.Windows.Forms;

namespace HostLoaderLibrary
{
    /// <summary>
    /// TabPages中的Tag类的类定义，用于存储Tab页的附加信息
    /// </summary>
    public class TabControlPagesTag
    {
        public bool IsLocked;                       //图像是否锁定
        public ArrayList CommandList;               //记录命令历史
        public int CommandIndex;                    //当前命令索引器
        public string path;                         //文件路径
        public int PasteCount;                      //执行粘贴次数
        /// <summary>
        /// A new tag starts unlocked, with an empty history and zero counts. The path field is left
        /// null.
        /// </summary>
        public TabControlPagesTag()
        {
            IsLocked = false;
            CommandList = new ArrayList();
            CommandIndex = 0;
            PasteCount = 0;
        }
    }
}
