using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;

namespace UIDControls
{
    /// <summary>
    /// 编辑器下拉框，自绘列表项，未选中时显示默认文字
    /// </summary>
    public class UIDComboBox : ComboBox
    {
        public UIDComboBox()
        {
            // 设计器把背景设为透明色
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Mono 的 ComboBox 把背景色交给内部的文本框，而文本框不接受透明色
        /// </summary>
        protected override void OnBackColorChanged(System.EventArgs e)
        {
            if (BackColor.A == 255)
            {
                base.OnBackColorChanged(e);
            }
        }

        /// <summary>
        /// 列表项的图片
        /// </summary>
        public UIImageListData ImageListData { get; set; }

        /// <summary>
        /// 列表项是否带图片
        /// </summary>
        public bool IsDrawItemWithImage { get; set; }

        /// <summary>
        /// 未选中任何项时显示的文字
        /// </summary>
        public string SkinDefaultText { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // The callers set an owner-draw mode and draw nothing themselves.
            e.DrawBackground();
            string text = e.Index >= 0 ? GetItemText(Items[e.Index]) : SkinDefaultText;
            Color color = e.Index >= 0 ? e.ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
