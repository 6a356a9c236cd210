using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤按钮。皮肤图片或是按 ImageInfo.ImageName (Normal、Focus、Disable、Hightlight、Click) 区分的各状态图，
    /// 或是一张自上而下 5 行 (正常、焦点、不可用、高亮、按下) 的合成图；SkinVariableSize 是一个状态的大小，
    /// SkinCutting 是九宫格切割边距 (左、上、右、下)。UseSkin 为 false 或没有皮肤图片时就是普通按钮。
    /// </summary>
    public class SkinButton : Button, ISkin
    {
        /// <summary>
        /// 状态图的名称，下标即合成图中的行号。
        /// </summary>
        private static readonly string[] StateNames = { "Normal", "Focus", "Disable", "Hightlight", "Click" };

        private Point m_SkinButtonTextOffset = Point.Empty;
        private bool m_MouseOver;
        private bool m_MouseDown;

        #region 按钮皮肤属性

        /// <summary>
        /// 合成图：名称不是状态名的那张皮肤图片，没有时为 null。
        /// </summary>
        [Browsable(false)]
        public Image SkinButtonImage
        {
            get
            {
                if (m_SkinBackgroundImage != null)
                {
                    foreach (Image image in m_SkinBackgroundImage)
                    {
                        ImageInfo info = image == null ? null : image.Tag as ImageInfo;
                        if (image != null && (info == null || Array.IndexOf(StateNames, info.ImageName) < 0))
                            return image;
                    }
                }
                return null;
            }
        }

        [Browsable(false)]
        public Image SkinImageNormal
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, StateNames[0], -1); }
        }

        [Browsable(false)]
        public Image SkinImageFocus
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, StateNames[1], -1); }
        }

        [Browsable(false)]
        public Image SkinImageDisable
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, StateNames[2], -1); }
        }

        [Browsable(false)]
        public Image SkinImageHightlight
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, StateNames[3], -1); }
        }

        [Browsable(false)]
        public Image SkinImageClick
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, StateNames[4], -1); }
        }

        /// <summary>
        /// 按钮一个状态的大小，存放在 SkinVariableSize 中。
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size SkinButtonSize
        {
            get { return SkinVariableSize; }
            set { SkinVariableSize = value; }
        }

        /// <summary>
        /// 文字相对按钮左上角的边距；随皮肤保存为参数 "SkinButtonTextOffset::x,y"。
        /// </summary>
        public Point SkinButtonTextOffset
        {
            get { return m_SkinButtonTextOffset; }
            set
            {
                if (m_SkinButtonTextOffset != value)
                {
                    m_SkinButtonTextOffset = value;
                    m_SkinParameters = SkinHelper.SetParameter(m_SkinParameters, "SkinButtonTextOffset",
                        string.Format(CultureInfo.InvariantCulture, "{0},{1}", value.X, value.Y));
                    Invalidate();
                }
            }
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
        /// 当前状态在 StateNames 中的下标。
        /// </summary>
        private int GetState()
        {
            if (!Enabled)
                return 2;
            if (m_MouseDown && m_MouseOver)
                return 4;
            if (m_MouseOver)
                return 3;
            if (Focused)
                return 1;
            return 0;
        }

        /// <summary>
        /// 当前状态的皮肤图片及其区域；缺少该状态的单图时用正常状态的图。
        /// </summary>
        private Image GetSkinImage(out Rectangle source)
        {
            int state = GetState();
            source = Rectangle.Empty;
            Image image = SkinButtonImage;
            if (image != null)
            {
                int height = SkinVariableSize.Height > 0 ? SkinVariableSize.Height : image.Height / StateNames.Length;
                if (height * (state + 1) > image.Height)
                    state = 0;
                source = new Rectangle(0, height * state, image.Width, Math.Min(height, image.Height));
                return image;
            }
            image = SkinHelper.GetImage(m_SkinBackgroundImage, StateNames[state], -1) ?? SkinImageNormal;
            if (image != null)
                source = new Rectangle(Point.Empty, image.Size);
            return image;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle source = Rectangle.Empty;
            Image image = m_UseSkin ? GetSkinImage(out source) : null;
            if (image == null || source.Height <= 0)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            SkinHelper.DrawImage(e.Graphics, image, source, ClientRectangle, SkinCutting);
            Rectangle textRect = new Rectangle(m_SkinButtonTextOffset.X, m_SkinButtonTextOffset.Y,
                Width - 2 * m_SkinButtonTextOffset.X, Height - 2 * m_SkinButtonTextOffset.Y);
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(ForeColor))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Text, Font, brush, textRect, format);
            }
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                m_MouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_MouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        #endregion
    }
}
