using System.Collections.Generic;
using System.Drawing;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤控件的皮肤属性。皮肤引擎按这些属性名读写皮肤文件。
    /// </summary>
    public interface ISkin
    {
        List<Image> SkinBackgroundImage { get; set; }

        List<SkinIcon> SkinIcon { get; set; }

        Font SkinFont { get; set; }

        Color SkinForeColor { get; set; }

        Rectangle SkinCutting { get; set; }

        Rectangle SkinCornerRadius { get; set; }

        Size SkinVariableSize { get; set; }

        List<string> SkinParameters { get; set; }

        /// <summary>
        /// 设置Skin作用的对象类型
        /// </summary>
        string[] SkinControlStyles { get; set; }

        string SkinStyle { get; set; }

        string SkinName { get; set; }

        bool UseSkin { get; set; }

        bool IsInTemplate { get; set; }

        Image SkinThumbnailImage { get; set; }
    }
}
