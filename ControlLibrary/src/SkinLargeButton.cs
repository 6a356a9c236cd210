using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤大按钮：上面是图标，下面是文字。SkinBackgroundImage 依次是边框图 (Frame) 和图标图 (Normal)；
    /// 鼠标在按钮上、按下或 ControlSelected 时画出边框图。UseSkin 为 false 或没有皮肤图片时就是普通按钮。
    /// </summary>
    public class SkinLargeButton : Button, ISkin
    {
        private const int FrameIndex = 0;
        private const int NormalIndex = 1;
        private const int ImageCount = 2;

        private bool m_ControlSelected;
        private bool m_SkinMouseClicked;
        private bool m_MouseOver;

        #region 大按钮皮肤属性

        /// <summary>
        /// 是否处于选中状态 (选中时一直画出边框)。
        /// </summary>
        public bool ControlSelected
        {
            get { return m_ControlSelected; }
            set { m_ControlSelected = value; Invalidate(); }
        }

        /// <summary>
        /// 鼠标是否按在按钮上 (按下时画出边框)。
        /// </summary>
        public bool SkinMouseClicked
        {
            get { return m_SkinMouseClicked; }
            set { m_SkinMouseClicked = value; Invalidate(); }
        }

        /// <summary>
        /// 边框图。
        /// </summary>
        public Image SkinBackgroundFrame
        {
            get { return SkinHelper.GetStateImage(m_SkinBackgroundImage, FrameIndex, ImageCount); }
            set { SkinBackgroundImage = SkinHelper.SetStateImage(m_SkinBackgroundImage, FrameIndex, ImageCount, value); }
        }

        /// <summary>
        /// 图标图 (鼠标不在按钮上时只画它)。
        /// </summary>
        public Image SkinImageMouseLeave
        {
            get { return SkinHelper.GetStateImage(m_SkinBackgroundImage, NormalIndex, ImageCount); }
            set { SkinBackgroundImage = SkinHelper.SetStateImage(m_SkinBackgroundImage, NormalIndex, ImageCount, value); }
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
        /// 皮肤字体，设置时同时作为大按钮的字体。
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
        /// 皮肤文字颜色，设置时同时作为大按钮的前景色。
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

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle frameSource, normalSource;
            Image frame = SkinHelper.GetStateImage(m_UseSkin ? m_SkinBackgroundImage : null, FrameIndex, ImageCount, out frameSource);
            Image normal = SkinHelper.GetStateImage(m_UseSkin ? m_SkinBackgroundImage : null, NormalIndex, ImageCount, out normalSource);
            if (normal == null)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            if (frame != null && (m_MouseOver || m_SkinMouseClicked || m_ControlSelected))
                SkinHelper.DrawImage(e.Graphics, frame, frameSource, ClientRectangle, SkinCutting);
            e.Graphics.DrawImage(normal, new Rectangle((Width - normalSource.Width) / 2, 0, normalSource.Width, normalSource.Height), normalSource, GraphicsUnit.Pixel);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, normalSource.Height, Width, Math.Max(0, Height - normalSource.Height)), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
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
                SkinMouseClicked = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            SkinMouseClicked = false;
            base.OnMouseUp(e);
        }

        #endregion
    }
}
