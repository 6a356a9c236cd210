using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤分割按钮：左边是命令按钮，右边是下拉按钮，点击下拉按钮在其下方弹出 ContextMenuStrip。
    /// SkinBackgroundImage 依次是命令按钮的按下、焦点、高亮、正常图和下拉按钮的按下、焦点、高亮、正常图；
    /// 尺寸、图标和文字由 SkinParameters 设置。UseSkin 为 false 或没有皮肤图片时就是普通按钮。
    /// </summary>
    public class SkinSplitButton : Button, ISkin
    {
        private const int ImageCount = 8;
        private const int DropDownFirst = 4;
        // 每组 4 张图中各状态的位置
        private const int DownIndex = 0;
        private const int FocusIndex = 1;
        private const int HightlightIndex = 2;
        private const int NormalIndex = 3;

        private Point m_MousePoint = new Point(-1, -1);
        private bool m_MouseDown;
        private bool m_DropDownClicked;

        #region 分割按钮皮肤属性

        [Browsable(false)]
        public Image ActionButtonDownImage { get { return GetPartImage(DownIndex); } }

        [Browsable(false)]
        public Image ActionButtonFocusImage { get { return GetPartImage(FocusIndex); } }

        [Browsable(false)]
        public Image ActionButtonHightlightImage { get { return GetPartImage(HightlightIndex); } }

        [Browsable(false)]
        public Image ActionButtonNormalImage { get { return GetPartImage(NormalIndex); } }

        [Browsable(false)]
        public Image DropDownButtonDownImage { get { return GetPartImage(DropDownFirst + DownIndex); } }

        [Browsable(false)]
        public Image DropDownButtonFocusImage { get { return GetPartImage(DropDownFirst + FocusIndex); } }

        [Browsable(false)]
        public Image DropDownButtonHightlightImage { get { return GetPartImage(DropDownFirst + HightlightIndex); } }

        [Browsable(false)]
        public Image DropDownButtonNormalImage { get { return GetPartImage(DropDownFirst + NormalIndex); } }

        /// <summary>
        /// 皮肤中保存的按钮文字。
        /// </summary>
        public string SkinText { get; set; }

        /// <summary>
        /// 命令按钮图片的大小。
        /// </summary>
        public Size NormalButtonImageSize { get; set; }

        /// <summary>
        /// 下拉按钮图片的大小。
        /// </summary>
        public Size DropDownButtonImageSize { get; set; }

        /// <summary>
        /// 下拉按钮的大小，宽度决定按钮右侧下拉部分的宽。
        /// </summary>
        public Size DropDownButtonSize { get; set; }

        /// <summary>
        /// 图标 (Image) 的大小。
        /// </summary>
        public Size ImageSize { get; set; }

        /// <summary>
        /// 下拉菜单相对下拉按钮左下角的偏移。
        /// </summary>
        public Point DropDownMenuOffset { get; set; }

        /// <summary>
        /// 是否在文字前画出图标。
        /// </summary>
        public bool IsShowImage { get; set; }

        private Image GetPartImage(int index)
        {
            return SkinHelper.GetStateImage(m_SkinBackgroundImage, index, ImageCount);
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
        /// 皮肤字体，设置时同时作为按钮的字体。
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
        /// 皮肤文字颜色，设置时同时作为按钮的前景色。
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

        /// <summary>
        /// 右侧下拉部分的宽度。
        /// </summary>
        private int GetDropDownWidth()
        {
            int width = DropDownButtonSize.Width > 0 ? DropDownButtonSize.Width : DropDownButtonImageSize.Width;
            if (width <= 0 && DropDownButtonNormalImage != null)
                width = DropDownButtonNormalImage.Width;
            return Math.Min(Math.Max(width, 0), Width);
        }

        private bool IsOnDropDown(Point point)
        {
            return point.X >= Width - GetDropDownWidth() && point.X < Width && point.Y >= 0 && point.Y < Height;
        }

        /// <summary>
        /// 一个部分当前状态的图片 (first 为该组第一张图的位置)。
        /// </summary>
        private Image GetStateImage(int first, Rectangle part, out Rectangle source)
        {
            int state = NormalIndex;
            if (Enabled)
            {
                bool over = part.Contains(m_MousePoint);
                if (over && m_MouseDown)
                    state = DownIndex;
                else if (over)
                    state = HightlightIndex;
                else if (Focused)
                    state = FocusIndex;
            }
            Image image = SkinHelper.GetStateImage(m_SkinBackgroundImage, first + state, ImageCount, out source);
            return image ?? SkinHelper.GetStateImage(m_SkinBackgroundImage, first + NormalIndex, ImageCount, out source);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int dropDownWidth = GetDropDownWidth();
            Rectangle action = new Rectangle(0, 0, Width - dropDownWidth, Height);
            Rectangle dropDown = new Rectangle(action.Right, 0, dropDownWidth, Height);
            Rectangle actionSource = Rectangle.Empty, dropDownSource = Rectangle.Empty;
            Image actionImage = m_UseSkin ? GetStateImage(0, action, out actionSource) : null;
            Image dropDownImage = m_UseSkin ? GetStateImage(DropDownFirst, dropDown, out dropDownSource) : null;
            if (actionImage == null || dropDownImage == null)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            SkinHelper.DrawImage(e.Graphics, actionImage, actionSource, action, SkinCutting);
            SkinHelper.DrawImage(e.Graphics, dropDownImage, dropDownSource, dropDown, SkinCutting);
            Rectangle textRect = action;
            if (IsShowImage && Image != null)
            {
                Size size = ImageSize.Width > 0 && ImageSize.Height > 0 ? ImageSize : Image.Size;
                e.Graphics.DrawImage(Image, new Rectangle(action.X + 2, (Height - size.Height) / 2, size.Width, size.Height));
                textRect = new Rectangle(action.X + size.Width + 2, 0, Math.Max(0, action.Width - size.Width - 2), Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, textRect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MousePoint = e.Location;
            Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_MousePoint = new Point(-1, -1);
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                m_MouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// 在下拉部分松开鼠标时弹出 ContextMenuStrip，这次点击不再作为按钮的 Click。
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_DropDownClicked = m_MouseDown && m_UseSkin && IsOnDropDown(e.Location);
            m_MouseDown = false;
            Invalidate();
            if (m_DropDownClicked && ContextMenuStrip != null)
                ContextMenuStrip.Show(this, new Point(Width - GetDropDownWidth() + DropDownMenuOffset.X, Height + DropDownMenuOffset.Y));
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_DropDownClicked)
            {
                m_DropDownClicked = false;
                return;
            }
            base.OnClick(e);
        }

        #endregion
    }
}
