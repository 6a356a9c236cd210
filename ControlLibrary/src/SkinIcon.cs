using System.Drawing;

namespace ControlLibrary
{
    /// <summary>
    /// 皮肤中的图标及其来源信息。
    /// </summary>
    public class SkinIcon
    {
        public SkinIcon()
        {
        }

        public SkinIcon(Icon icon, ImageInfo imageInfo)
        {
            Icon = icon;
            ImageInfo = imageInfo;
        }

        public Icon Icon { get; set; }

        public ImageInfo ImageInfo { get; set; }
    }
}
