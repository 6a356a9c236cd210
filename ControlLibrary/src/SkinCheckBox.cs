using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤复选框。SkinBackgroundImage 按 CONST_ImagesList 的顺序每个状态一张图，或是一张按该顺序
    /// 自上而下等分的横条；SkinVariableSize 是勾选框的大小，SkinTextOffset 是文字离勾选框的距离。
    /// UseSkin 为 false 或没有皮肤图片时就是普通复选框。
    /// </summary>
    public class SkinCheckBox : CheckBox, ISkin
    {
        /// <summary>
        /// 皮肤图片的状态顺序。
        /// </summary>
        public static readonly List<CheckBoxStatus> CONST_ImagesList = new List<CheckBoxStatus>
        {
            CheckBoxStatus.UncheckedNmlStatus, CheckBoxStatus.UncheckedHotStatus, CheckBoxStatus.UncheckedDisableStatus,
            CheckBoxStatus.MixNmlStatus, CheckBoxStatus.MixHotStatus, CheckBoxStatus.MixDisableStatus,
            CheckBoxStatus.CheckedNmlStatus, CheckBoxStatus.CheckedHotStatus, CheckBoxStatus.CheckedDisableStatus
        };

        private Size m_SkinTextOffset = Size.Empty;
        private bool m_MouseOver;

        #region 复选框皮肤属性

        /// <summary>
        /// 文字离勾选框的距离 (宽为水平距离，高为垂直偏移)。
        /// </summary>
        public Size SkinTextOffset
        {
            get { return m_SkinTextOffset; }
            set { m_SkinTextOffset = value; Invalidate(); }
        }

        /// <summary>
        /// 合成横条：皮肤只有一张图时就是它。
        /// </summary>
        public Image SkinBackgroudImage
        {
            get { return m_SkinBackgroundImage != null && m_SkinBackgroundImage.Count == 1 ? m_SkinBackgroundImage[0] : null; }
            set { SkinBackgroundImage = value == null ? null : new List<Image> { value }; }
        }

        public Image SkinUncheckedNormalImage
        {
            get { return GetStatusImage(CheckBoxStatus.UncheckedNmlStatus); }
            set { SetStatusImage(CheckBoxStatus.UncheckedNmlStatus, value); }
        }

        public Image SkinUncheckedPushedImage
        {
            get { return GetStatusImage(CheckBoxStatus.UncheckedHotStatus); }
            set { SetStatusImage(CheckBoxStatus.UncheckedHotStatus, value); }
        }

        public Image SkinUncheckedDisableImage
        {
            get { return GetStatusImage(CheckBoxStatus.UncheckedDisableStatus); }
            set { SetStatusImage(CheckBoxStatus.UncheckedDisableStatus, value); }
        }

        public Image SkinHalfcheckNormalImage
        {
            get { return GetStatusImage(CheckBoxStatus.MixNmlStatus); }
            set { SetStatusImage(CheckBoxStatus.MixNmlStatus, value); }
        }

        public Image SkinHalfcheckPushedImage
        {
            get { return GetStatusImage(CheckBoxStatus.MixHotStatus); }
            set { SetStatusImage(CheckBoxStatus.MixHotStatus, value); }
        }

        public Image SkinHalfcheckDisableImage
        {
            get { return GetStatusImage(CheckBoxStatus.MixDisableStatus); }
            set { SetStatusImage(CheckBoxStatus.MixDisableStatus, value); }
        }

        public Image SkinCheckedNormalImage
        {
            get { return GetStatusImage(CheckBoxStatus.CheckedNmlStatus); }
            set { SetStatusImage(CheckBoxStatus.CheckedNmlStatus, value); }
        }

        public Image SkinCheckedPushedImage
        {
            get { return GetStatusImage(CheckBoxStatus.CheckedHotStatus); }
            set { SetStatusImage(CheckBoxStatus.CheckedHotStatus, value); }
        }

        public Image SkinCheckedDisableImage
        {
            get { return GetStatusImage(CheckBoxStatus.CheckedDisableStatus); }
            set { SetStatusImage(CheckBoxStatus.CheckedDisableStatus, value); }
        }

        private Image GetStatusImage(CheckBoxStatus status)
        {
            return SkinHelper.GetStateImage(m_SkinBackgroundImage, CONST_ImagesList.IndexOf(status), CONST_ImagesList.Count);
        }

        private void SetStatusImage(CheckBoxStatus status, Image image)
        {
            SkinBackgroundImage = SkinHelper.SetStateImage(m_SkinBackgroundImage, CONST_ImagesList.IndexOf(status), CONST_ImagesList.Count, image);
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
            set { m_SkinBackgroundImage = value; SkinChanged(); }
        }

        public List<SkinIcon> SkinIcon { get; set; }

        /// <summary>
        /// 皮肤字体，设置时同时作为复选框的字体。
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
        /// 皮肤文字颜色，设置时同时作为复选框的前景色。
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

        private Size m_SkinVariableSize;
        public Size SkinVariableSize
        {
            get { return m_SkinVariableSize; }
            set { m_SkinVariableSize = value; SkinChanged(); }
        }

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

        /// <summary>
        /// 皮肤改变后按新的勾选框大小重新布局并重画。
        /// </summary>
        private void SkinChanged()
        {
            if (AutoSize && Parent != null)
                Parent.PerformLayout(this, "Bounds");
            Invalidate();
        }

        private CheckBoxStatus GetStatus()
        {
            int check = CheckState == CheckState.Unchecked ? 0 : CheckState == CheckState.Indeterminate ? 3 : 6;
            int state = !Enabled ? 2 : m_MouseOver ? 1 : 0;
            return CONST_ImagesList[check + state];
        }

        /// <summary>
        /// 勾选框的大小：SkinVariableSize，为空时取图片大小。
        /// </summary>
        private Size GetBoxSize(Rectangle source)
        {
            return SkinVariableSize.Width > 0 && SkinVariableSize.Height > 0 ? SkinVariableSize : source.Size;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Rectangle source = Rectangle.Empty;
            if (!m_UseSkin || SkinHelper.GetStateImage(m_SkinBackgroundImage, 0, CONST_ImagesList.Count, out source) == null)
                return base.GetPreferredSize(proposedSize);
            Size box = GetBoxSize(source);
            Size text = TextRenderer.MeasureText(Text, Font);
            return new Size(box.Width + m_SkinTextOffset.Width + text.Width + Padding.Horizontal,
                Math.Max(box.Height, text.Height + m_SkinTextOffset.Height) + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle source = Rectangle.Empty;
            Image image = m_UseSkin ? SkinHelper.GetStateImage(m_SkinBackgroundImage, CONST_ImagesList.IndexOf(GetStatus()), CONST_ImagesList.Count, out source) : null;
            if (image == null)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            Size box = GetBoxSize(source);
            Rectangle client = ClientRectangle;
            SkinHelper.DrawImage(e.Graphics, image, source, new Rectangle(client.X, client.Y + (client.Height - box.Height) / 2, box.Width, box.Height), SkinCutting);
            Rectangle textRect = new Rectangle(client.X + box.Width + m_SkinTextOffset.Width, client.Y + m_SkinTextOffset.Height,
                Math.Max(0, client.Width - box.Width - m_SkinTextOffset.Width), client.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, textRect, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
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
