using System.Drawing;
using System.Windows.Forms;

namespace ToolboxLibrary
{
    /// <summary>
    /// 控件的 16x16 图标。标准列表按 ToolboxXmlManager.standardControlsTypes 的顺序，
    /// 末尾再加窗体图标和默认图标；蜂鸟列表按 hummerControlsTypes 的顺序。
    /// </summary>
    public class ControlImageListCollection
    {
        private ImageList standard16ImageList;
        private ImageList hummer16ImageList;

        public ControlImageListCollection()
        {
            standard16ImageList = CreateImageList(ToolboxXmlManager.standardControlsTypes.Length + 2);
            hummer16ImageList = CreateImageList(ToolboxXmlManager.hummerControlsTypes.Length);
        }

        public ImageList Standard16ImageList
        {
            get { return standard16ImageList; }
        }

        public ImageList Hummer16ImageList
        {
            get { return hummer16ImageList; }
        }

        private static ImageList CreateImageList(int count)
        {
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = new Size(16, 16);
            for (int i = 0; i < count; i++)
            {
                list.Images.Add(new Bitmap(16, 16));
            }
            return list;
        }
    }
}
