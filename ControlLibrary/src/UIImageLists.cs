using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 由 UIImageListData 建出控件用的 ImageList (UIListView、UITreeView、UITabControl 共用)。
    /// </summary>
    internal static class UIImageLists
    {
        /// <summary>data 为 null 时返回 null</summary>
        public static ImageList Create(UIImageListData data)
        {
            if (data == null)
            {
                return null;
            }
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = data.ImgSize;
            foreach (Image image in data.ImgList)
            {
                list.Images.Add(image);
            }
            return list;
        }
    }
}
