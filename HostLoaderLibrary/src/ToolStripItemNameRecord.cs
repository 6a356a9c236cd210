using System.Collections;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 记录菜单项的下拉子项名称，待所有菜单项读出后再按名称挂到该菜单项下
    /// </summary>
    public class ToolStripItemNameRecord
    {
        private ArrayList names = new ArrayList();

        public ToolStripItemNameRecord()
        {
        }
        //按读取顺序记录子项名称
        public void InsertRecord(string name)
        {
            names.Add(name);
        }
        public int Count
        {
            get { return names.Count; }
        }
        public string GetName(int index)
        {
            return names[index] as string;
        }
    }
}
