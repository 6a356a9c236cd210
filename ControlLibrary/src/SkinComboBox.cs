using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤下拉框。SkinBackgroundImage 按 CONST_ComboBoxImgTypeList 的顺序每个状态一张图，或是一张按该顺序
    /// 自上而下等分的横条。每张状态图右侧 SkinButtonPartWidth 宽为按钮部分，其余为边框部分，各按自己的切割边距
    /// 九宫格拉伸；ItemHot 图是下拉列表中选中项的背景。UseSkin 为 false 或没有皮肤图片时就是普通下拉框。
    /// </summary>
    public class SkinComboBox : ComboBox, ISkin
    {
        public SkinComboBox()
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
        /// 皮肤图片的状态顺序。
        /// </summary>
        public static readonly List<ComboBoxImgType> CONST_ComboBoxImgTypeList = new List<ComboBoxImgType>
        {
            ComboBoxImgType.Normal, ComboBoxImgType.Focus, ComboBoxImgType.DropDown, ComboBoxImgType.Disable, ComboBoxImgType.ItemHot
        };

        private int m_SkinDropDownItemHeight = 20;
        private bool m_MouseOver;

        #region 下拉框皮肤属性

        /// <summary>
        /// 状态图右侧按钮部分的宽度。
        /// </summary>
        public int SkinButtonPartWidth { get; set; } = 20;

        /// <summary>
        /// 边框部分的九宫格切割边距。
        /// </summary>
        public Padding SkinFramePartCutSquare { get; set; } = new Padding(2);

        /// <summary>
        /// 按钮部分的九宫格切割边距。
        /// </summary>
        public Padding SkinButtonPartCutSquare { get; set; } = new Padding(2);

        /// <summary>
        /// 选中项背景图的九宫格切割边距。
        /// </summary>
        public Padding SkinItemImageCutSquare { get; set; } = new Padding(3);

        /// <summary>
        /// 下拉框中文字的左边距。
        /// </summary>
        public int SkinComboBoxItemOffset { get; set; } = 4;

        /// <summary>
        /// 下拉列表中各项文字的左边距。
        /// </summary>
        public int SkinDropdowItemOffset { get; set; }

        /// <summary>
        /// 下拉列表中选中项背景图离左右两边的距离。
        /// </summary>
        public int SkinDrawItemBackgroundImageOffset { get; set; }

        /// <summary>
        /// 下拉列表项的高度，设置时同时作为 ItemHeight。
        /// </summary>
        public int SkinDropDownItemHeight
        {
            get { return m_SkinDropDownItemHeight; }
            set
            {
                m_SkinDropDownItemHeight = value;
                if (value > 0)
                    ItemHeight = value;
            }
        }

        /// <summary>
        /// 没有选中项时显示的提示文字 (水印)。
        /// </summary>
        public string SkinDefaultText { get; set; }

        /// <summary>
        /// 水印文字的颜色。
        /// </summary>
        public Color SkinComboBoxWaterMaskColor { get; set; } = Color.Gray;

        /// <summary>
        /// 下拉列表的背景色。
        /// </summary>
        public Color SkinDrawItemBackColor { get; set; } = Color.White;

        /// <summary>
        /// 下拉列表中选中项的文字颜色。
        /// </summary>
        public Color SkinDrawItemTextSelectedColor { get; set; } = Color.Black;

        /// <summary>
        /// 正常状态的皮肤图片。
        /// </summary>
        public Image SkinComboBoxIamge
        {
            get { return GetTypeImage(ComboBoxImgType.Normal); }
            set { SetTypeImage(ComboBoxImgType.Normal, value); }
        }

        /// <summary>
        /// 下拉列表选中项的背景图片。
        /// </summary>
        public Image SkinItemImage
        {
            get { return GetTypeImage(ComboBoxImgType.ItemHot); }
            set { SetTypeImage(ComboBoxImgType.ItemHot, value); }
        }

        /// <summary>
        /// 下拉列表各项前的图标，IsDrawItemWithImage 为 true 时按项的序号画出。
        /// </summary>
        public UIImageListData ImageListData { get; set; }

        public bool IsDrawItemWithImage { get; set; }

        private Image GetTypeImage(ComboBoxImgType type)
        {
            return SkinHelper.GetStateImage(m_SkinBackgroundImage, CONST_ComboBoxImgTypeList.IndexOf(type), CONST_ComboBoxImgTypeList.Count);
        }

        private void SetTypeImage(ComboBoxImgType type, Image image)
        {
            SkinBackgroundImage = SkinHelper.SetStateImage(m_SkinBackgroundImage, CONST_ComboBoxImgTypeList.IndexOf(type), CONST_ComboBoxImgTypeList.Count, image);
        }

        #endregion

        #region ISkin 成员

        private List<Image> m_SkinBackgroundImage;
        private Font m_SkinFont;
        private Color m_SkinForeColor;
        private List<string> m_SkinParameters;
        private bool m_UseSkin = true;
        private bool m_IsInTemplate = false;

        public List<Image> SkinBackgroundImage
        {
            get { return m_SkinBackgroundImage; }
            set { m_SkinBackgroundImage = value; Invalidate(); }
        }

        public List<SkinIcon> SkinIcon { get; set; }

        /// <summary>
        /// 皮肤字体，设置时同时作为下拉框的字体。
        /// </summary>
        public Font SkinFont
        {
            get { return m_SkinFont; }
            set
            {
                m_SkinFont = value;
                if (value != null)
                    Font = value;
            }
        }

        /// <summary>
        /// 皮肤文字颜色，设置时同时作为下拉框的前景色。
        /// </summary>
        public Color SkinForeColor
        {
            get { return m_SkinForeColor; }
            set
            {
                m_SkinForeColor = value;
                if (!value.IsEmpty)
                    ForeColor = value;
            }
        }

        public Rectangle SkinCutting { get; set; }

        public Rectangle SkinCornerRadius { get; set; }

        public Size SkinVariableSize { get; set; }

        public List<string> SkinParameters
        {
            get { return m_SkinParameters; }
            set
            {
                m_SkinParameters = value;
                SkinHelper.ApplyParameters(this, value);
                Invalidate();
            }
        }

        public string[] SkinControlStyles { get; set; }

        public string SkinStyle { get; set; }

        public string SkinName { get; set; }

        public bool UseSkin
        {
            get { return m_UseSkin; }
            set { m_UseSkin = value; Invalidate(); }
        }

        [Browsable(false)]
        public bool IsInTemplate
        {
            get { return m_IsInTemplate; }
            set
            {
                m_IsInTemplate = value;
                Command.SetObjectValue(this, "Locked", value, true);
            }
        }

        public Image SkinThumbnailImage { get; set; }

        #endregion

        #region 绘制

        private Image GetSkinImage(ComboBoxImgType type)
        {
            return m_UseSkin ? GetTypeImage(type) : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ComboBoxImgType type = !Enabled ? ComboBoxImgType.Disable
                : DroppedDown ? ComboBoxImgType.DropDown
                : Focused || m_MouseOver ? ComboBoxImgType.Focus
                : ComboBoxImgType.Normal;
            Image image = GetSkinImage(type);
            if (image == null)
            {
                base.OnPaint(e);
                return;
            }
            string text = SelectedIndex >= 0 ? GetItemText(SelectedItem) : Text;
            Color color = ForeColor;
            if (string.IsNullOrEmpty(text))
            {
                text = SkinDefaultText;
                color = SkinComboBoxWaterMaskColor;
            }
            using (Brush brush = new SolidBrush(color))
            using (Image box = GraphicsHelper.CreateComboBoxImage(image, ClientSize, SkinButtonPartWidth, SkinFramePartCutSquare,
                SkinButtonPartCutSquare, text, Font, brush, SkinComboBoxItemOffset))
            {
                e.Graphics.DrawImage(box, 0, 0);
            }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (m_SkinDropDownItemHeight > 0)
                e.ItemHeight = m_SkinDropDownItemHeight;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Image itemImage = GetSkinImage(ComboBoxImgType.ItemHot);
            if (e.Index < 0 || (itemImage != null && (e.State & DrawItemState.ComboBoxEdit) != 0))
            {
                // 皮肤下拉框的文本框部分由 OnPaint 整体画出
                base.OnDrawItem(e);
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            Color textColor = e.ForeColor;
            if (itemImage == null)
            {
                e.DrawBackground();
            }
            else
            {
                using (Brush back = new SolidBrush(SkinDrawItemBackColor))
                {
                    e.Graphics.FillRectangle(back, e.Bounds);
                }
                textColor = ForeColor;
                if (selected)
                {
                    Rectangle dest = new Rectangle(e.Bounds.X + SkinDrawItemBackgroundImageOffset, e.Bounds.Y,
                        e.Bounds.Width - 2 * SkinDrawItemBackgroundImageOffset, e.Bounds.Height);
                    SkinHelper.DrawImage(e.Graphics, itemImage, new Rectangle(Point.Empty, itemImage.Size), dest, SkinItemImageCutSquare);
                    textColor = SkinDrawItemTextSelectedColor;
                }
            }
            int x = e.Bounds.X + (itemImage == null ? 0 : SkinDropdowItemOffset);
            if (IsDrawItemWithImage && ImageListData != null && e.Index < ImageListData.ImgList.Count)
            {
                Image icon = ImageListData.ImgList[e.Index] as Image;
                Size size = ImageListData.ImgSize;
                if (icon != null)
                    e.Graphics.DrawImage(icon, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - size.Height) / 2, size.Width, size.Height));
                x += size.Width;
            }
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font,
                new Rectangle(x, e.Bounds.Y, Math.Max(0, e.Bounds.Right - x), e.Bounds.Height), textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (itemImage == null)
                e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_MouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_MouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        #endregion
    }
}
