using System.Collections;
using System.Windows.Forms;

namespace SolutionManager
{
    /// <summary>
    /// 项目列表的排序：按SortColumn列的文字排序；Order为None时不排序，保持solution.dat中的顺序
    /// </summary>
    class ListViewColumnSorter : IComparer
    {
        public int SortColumn = 0;
        public SortOrder Order = SortOrder.None;

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;
            int result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            return Order == SortOrder.Ascending ? result : -result;
        }
    }
}
