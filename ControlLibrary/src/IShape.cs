using System.Drawing;
using System.Drawing.Drawing2D;

namespace ControlLibrary
{
    /// <summary>
    /// 图形控件 (直线、矩形) 的公共外观属性。
    /// </summary>
    public interface IShape
    {
        Color ShapeFillColor { get; set; }

        Color ShapeBorderColor { get; set; }

        int LineWidth { get; set; }

        /// <summary>透明度 0..1</summary>
        double ShapeAlpha { get; set; }

        DashStyle BorderStyle { get; set; }
    }
}
