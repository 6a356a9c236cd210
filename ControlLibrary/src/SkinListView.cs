using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤列表。SkinBackgroundImage 的第一张是选中项的背景 (按 SkinCutting 九宫格拉伸)，第二张 (可以没有)
    /// 是列标题的背景；有皮肤时自绘 (OwnerDraw)，其余部分按默认方式画出。UseSkin 为 false 或没有皮肤图片时就是普通列表。
    /// </summary>
    public class SkinListView : ListView, ISkin
    {
        private Image SelectedImage
        {
            get { return m_UseSkin && m_SkinBackgroundImage != null && m_SkinBackgroundImage.Count > 0 ? m_SkinBackgroundImage[0] : null; }
        }

        private Image HeaderImage
        {
            get { return m_UseSkin && m_SkinBackgroundImage != null && m_SkinBackgroundImage.Count > 1 ? m_SkinBackgroundImage[1] : null; }
        }

        /// <summary>
        /// 有选中项背景图时改为自绘 (没有皮肤时各项仍按默认方式画出)。
        /// </summary>
        private void SkinChanged()
        {
            if (SelectedImage != null)
                OwnerDraw = true;
            Invalidate();
        }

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
            set { m_SkinBackgroundImage = value; SkinChanged(); }
        }

        public List<SkinIcon> SkinIcon { get; set; }

        /// <summary>
        /// 皮肤字体，设置时同时作为列表的字体。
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
        /// 皮肤文字颜色，设置时同时作为列表的前景色。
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
            set { m_UseSkin = value; SkinChanged(); }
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

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            Image image = SelectedImage;
            if (image == null || !e.Item.Selected)
            {
                e.DrawDefault = true;
                base.OnDrawItem(e);
                return;
            }
            SkinHelper.DrawImage(e.Graphics, image, e.Bounds, SkinCutting);
            if (View != View.Details)
            {
                ImageList images = View == View.LargeIcon ? LargeImageList : SmallImageList;
                DrawItemIcon(e.Graphics, e.Item, images);
                TextRenderer.DrawText(e.Graphics, e.Item.Text, e.Item.Font, e.Item.GetBounds(ItemBoundsPortion.Label), ForeColor,
                    (View == View.LargeIcon ? TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter) | TextFormatFlags.EndEllipsis);
            }
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            if (SelectedImage == null || !e.Item.Selected)
            {
                e.DrawDefault = true;
                base.OnDrawSubItem(e);
                return;
            }
            Rectangle bounds = e.Bounds;
            if (e.ColumnIndex == 0 && SmallImageList != null)
            {
                DrawItemIcon(e.Graphics, e.Item, SmallImageList);
                bounds = Rectangle.FromLTRB(e.Item.GetBounds(ItemBoundsPortion.Label).Left, bounds.Top, bounds.Right, bounds.Bottom);
            }
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.Item.Font, bounds, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            base.OnDrawSubItem(e);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            Image image = HeaderImage;
            if (image == null)
            {
                e.DrawDefault = true;
            }
            else
            {
                SkinHelper.DrawImage(e.Graphics, image, e.Bounds, SkinCutting);
                e.DrawText();
            }
            base.OnDrawColumnHeader(e);
        }

        private static void DrawItemIcon(Graphics g, ListViewItem item, ImageList images)
        {
            int index = images == null ? -1 : !string.IsNullOrEmpty(item.ImageKey) ? images.Images.IndexOfKey(item.ImageKey) : item.ImageIndex;
            if (index >= 0 && index < images.Images.Count)
                images.Draw(g, item.GetBounds(ItemBoundsPortion.Icon).Location, index);
        }

        #endregion
    }
}
