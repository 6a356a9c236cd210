using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤窗体：用皮肤画出整个窗体的背景、标题栏 (图标、标题) 和系统按钮，并在标题栏上处理拖动、
    /// 双击最大化和系统按钮。皮肤图片按 ImageInfo.ImageName 区分：BackgroundImage (按 SkinCutting 九宫格拉伸)、
    /// ProjectionImage、TextureImage (按参数 SkinProjectLayerCutting、SkinTextureLayerCutting 拉伸)、
    /// ControlButtons (系统按钮条，按参数 SystemButtonName、SystemButtonSpace、SystemButtonHeight 切分)；
    /// SkinIcon 的第一个是标题栏图标，SkinVariableSize 是系统按钮离右上角的距离。
    /// UseSkin 为 false 或没有背景图时就是普通窗体。
    /// </summary>
    public class SkinForm : Form, ISkin
    {
        /// <summary>
        /// 皮肤系统按钮条中的一个按钮：名称、在窗体上的位置和在按钮条图片中的位置。
        /// </summary>
        private class SystemButton
        {
            public string Name;
            public Rectangle Bounds;
            public Rectangle Source;
        }

        private bool m_SkinShowMaxiBox = true;
        private bool m_SkinShowCloseBox = true;
        private bool m_SkinShowMiniBox = true;
        private Point m_SkinTextOffset;
        private Point m_SkinIconOffset;
        private Point m_MousePoint = new Point(-1, -1);
        private string m_PressedButton;
        private bool m_Dragging;
        private Point m_DragOffset;

        public SkinForm()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region 窗体皮肤属性

        /// <summary>
        /// 标题栏在窗体客户区中的位置；不使用皮肤时为空。
        /// </summary>
        [Browsable(false)]
        public Rectangle RectTitleBar
        {
            get
            {
                if (!IsSkinned)
                    return Rectangle.Empty;
                int height = SkinCutting.Y;
                foreach (SystemButton button in GetSystemButtons())
                {
                    height = Math.Max(height, button.Bounds.Bottom);
                }
                return new Rectangle(0, 0, ClientSize.Width, height);
            }
        }

        /// <summary>
        /// 是否显示皮肤的最大化 (还原) 按钮。
        /// </summary>
        public bool SkinShowMaxiBox
        {
            get { return m_SkinShowMaxiBox; }
            set { m_SkinShowMaxiBox = value; Invalidate(); }
        }

        /// <summary>
        /// 是否显示皮肤的关闭按钮。
        /// </summary>
        public bool SkinShowCloseBox
        {
            get { return m_SkinShowCloseBox; }
            set { m_SkinShowCloseBox = value; Invalidate(); }
        }

        /// <summary>
        /// 是否显示皮肤的最小化按钮。
        /// </summary>
        public bool SkinShowMiniBox
        {
            get { return m_SkinShowMiniBox; }
            set { m_SkinShowMiniBox = value; Invalidate(); }
        }

        /// <summary>
        /// 标题文字离左上角 (有图标时离图标右边) 的距离。
        /// </summary>
        public Point SkinTextOffset
        {
            get { return m_SkinTextOffset; }
            set { m_SkinTextOffset = value; Invalidate(); }
        }

        /// <summary>
        /// 标题栏图标离左上角的距离。
        /// </summary>
        public Point SkinIconOffset
        {
            get { return m_SkinIconOffset; }
            set { m_SkinIconOffset = value; Invalidate(); }
        }

        private bool IsSkinned
        {
            get { return m_UseSkin && SkinHelper.GetImage(m_SkinBackgroundImage, "BackgroundImage", 0) != null; }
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
        /// 标题文字的字体 (不影响窗体上其他控件的字体)。
        /// </summary>
        public Font SkinFont
        {
            get { return m_SkinFont; }
            set { m_SkinFont = value; Invalidate(); }
        }

        /// <summary>
        /// 标题文字的颜色，为空时用 ForeColor。
        /// </summary>
        public Color SkinForeColor
        {
            get { return m_SkinForeColor; }
            set { m_SkinForeColor = value; Invalidate(); }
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
        /// 把 "左,上,右,下" 形式的切割参数读成 SkinCutting 的形式，没有时为空。
        /// </summary>
        private Rectangle GetCutting(string key)
        {
            string value = SkinHelper.GetParameter(m_SkinParameters, key);
            string[] parts = value == null ? new string[0] : value.Split(',');
            int[] numbers = new int[4];
            for (int i = 0; i < parts.Length && parts.Length == 4; i++)
            {
                if (!int.TryParse(parts[i].Trim(), out numbers[i]))
                    return Rectangle.Empty;
            }
            return new Rectangle(numbers[0], numbers[1], numbers[2], numbers[3]);
        }

        /// <summary>
        /// 当前显示的系统按钮，自右向左排在离右上角 SkinVariableSize 处。SystemButtonName 中的每个名称
        /// 对应 SystemButtonSpace 中同位置的 "(起点,宽度)"；最大化、还原按 WindowState 只显示一个。
        /// </summary>
        private List<SystemButton> GetSystemButtons()
        {
            List<SystemButton> buttons = new List<SystemButton>();
            Image strip = m_UseSkin ? SkinHelper.GetImage(m_SkinBackgroundImage, "ControlButtons", -1) : null;
            string names = SkinHelper.GetParameter(m_SkinParameters, "SystemButtonName");
            string spaces = SkinHelper.GetParameter(m_SkinParameters, "SystemButtonSpace");
            if (strip == null || string.IsNullOrEmpty(names) || spaces == null)
                return buttons;
            int height = SkinHelper.GetIntParameter(m_SkinParameters, "SystemButtonHeight", strip.Height);
            string[] nameList = names.Split(',');
            MatchCollection spaceList = Regex.Matches(spaces, @"\((\d+),(\d+)\)");
            int right = ClientSize.Width - SkinVariableSize.Width;
            for (int i = Math.Min(nameList.Length, spaceList.Count) - 1; i >= 0; i--)
            {
                string name = nameList[i].Trim();
                bool maximized = WindowState == FormWindowState.Maximized;
                if ((name == "skinminimize" && !m_SkinShowMiniBox) || (name == "skinclose" && !m_SkinShowCloseBox)
                    || (name == "skinmaximize" && (!m_SkinShowMaxiBox || maximized)) || (name == "skinrestore" && (!m_SkinShowMaxiBox || !maximized)))
                    continue;
                int x = int.Parse(spaceList[i].Groups[1].Value, CultureInfo.InvariantCulture);
                int width = int.Parse(spaceList[i].Groups[2].Value, CultureInfo.InvariantCulture);
                right -= width;
                buttons.Add(new SystemButton
                {
                    Name = name,
                    Bounds = new Rectangle(right, SkinVariableSize.Height, width, height),
                    Source = new Rectangle(x, 0, width, height)
                });
            }
            return buttons;
        }

        private SystemButton HitSystemButton(Point point)
        {
            foreach (SystemButton button in GetSystemButtons())
            {
                if (button.Bounds.Contains(point))
                    return button;
            }
            return null;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!IsSkinned)
            {
                base.OnPaintBackground(e);
                return;
            }
            Rectangle client = ClientRectangle;
            e.Graphics.Clear(BackColor);
            SkinHelper.DrawImage(e.Graphics, SkinHelper.GetImage(m_SkinBackgroundImage, "BackgroundImage", 0), client, SkinCutting);
            SkinHelper.DrawImage(e.Graphics, SkinHelper.GetImage(m_SkinBackgroundImage, "ProjectionImage", -1), client, GetCutting("SkinProjectLayerCutting"));
            SkinHelper.DrawImage(e.Graphics, SkinHelper.GetImage(m_SkinBackgroundImage, "TextureImage", -1), client, GetCutting("SkinTextureLayerCutting"));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (IsSkinned)
            {
                Graphics g = e.Graphics;
                int textLeft = m_SkinTextOffset.X;
                Icon icon = SkinIcon != null && SkinIcon.Count > 0 && SkinIcon[0] != null ? SkinIcon[0].Icon : null;
                if (icon != null)
                {
                    g.DrawIcon(icon, m_SkinIconOffset.X, m_SkinIconOffset.Y);
                    textLeft += m_SkinIconOffset.X + icon.Width;
                }
                using (Brush brush = new SolidBrush(m_SkinForeColor.IsEmpty ? ForeColor : m_SkinForeColor))
                {
                    g.DrawString(Text, m_SkinFont ?? Font, brush, textLeft, m_SkinTextOffset.Y);
                }
                Image strip = SkinHelper.GetImage(m_SkinBackgroundImage, "ControlButtons", -1);
                foreach (SystemButton button in GetSystemButtons())
                {
                    // 按钮条有多行时依次是正常、鼠标在上、按下三种状态
                    int state = !button.Bounds.Contains(m_MousePoint) ? 0 : m_PressedButton == button.Name ? 2 : 1;
                    Rectangle source = button.Source;
                    if (source.Height * (state + 1) <= strip.Height)
                        source.Y = source.Height * state;
                    g.DrawImage(strip, button.Bounds, source, GraphicsUnit.Pixel);
                }
            }
            base.OnPaint(e);
        }

        #endregion

        #region 标题栏操作

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (IsSkinned && !DesignMode && e.Button == MouseButtons.Left)
            {
                SystemButton button = HitSystemButton(e.Location);
                if (button != null)
                {
                    m_PressedButton = button.Name;
                    Invalidate(button.Bounds);
                }
                else if (RectTitleBar.Contains(e.Location) && WindowState == FormWindowState.Normal)
                {
                    m_Dragging = true;
                    m_DragOffset = new Point(Cursor.Position.X - Left, Cursor.Position.Y - Top);
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_Dragging)
            {
                Location = new Point(Cursor.Position.X - m_DragOffset.X, Cursor.Position.Y - m_DragOffset.Y);
            }
            else if (IsSkinned)
            {
                m_MousePoint = e.Location;
                Invalidate(RectTitleBar);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            SystemButton button = m_PressedButton == null ? null : HitSystemButton(e.Location);
            string pressed = m_PressedButton;
            m_PressedButton = null;
            m_Dragging = false;
            Invalidate(RectTitleBar);
            base.OnMouseUp(e);
            if (button != null && button.Name == pressed)
            {
                switch (button.Name)
                {
                    case "skinminimize":
                        WindowState = FormWindowState.Minimized;
                        break;
                    case "skinmaximize":
                    case "skinrestore":
                        WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                        break;
                    case "skinclose":
                        Close();
                        break;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_MousePoint = new Point(-1, -1);
            Invalidate(RectTitleBar);
            base.OnMouseLeave(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            Point point = PointToClient(Cursor.Position);
            if (IsSkinned && !DesignMode && m_SkinShowMaxiBox && RectTitleBar.Contains(point) && HitSystemButton(point) == null)
            {
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            }
            base.OnDoubleClick(e);
        }

        #endregion
    }
}
