/*
 * Renders the skin editor's preview image and keeps four draggable guide lines in step with
 * per-layer corner margins. DrawSkin either returns one raw source layer or composes a bitmap from
 * the skin, projection and nature layers, logo, title and a row of control buttons cut from a
 * strip image. The checked radio button picks which of three margin sets SetSkinAngle writes from
 * the line positions and SetSkinLineLocation reads back into them. Both convert through
 * GetFormLocation, so lines and margins are measured from the image's top-left corner inside the
 * picture box, not from the box itself.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using UIDControls;

namespace SkinEditer
{
    public partial class SkinFormSkinEditerForm : BaseSkinEditerForm
    {
        /// <summary>
        /// Pairs a display text with a value; both are set by the constructor and stay settable
        /// afterwards.
        /// </summary>
        private class ControlButtonsType
        {
            public string Display { get; set; }
            public string Value { get; set; }

            public ControlButtonsType(string display, string value)
            {
                this.Display = display;
                this.Value = value;
            }
        }

        /// <summary>
        /// Five visual states a button can be in.
        /// </summary>
        private enum ButtonStatus
        {
            Normal,
            Focused,
            Disabled,
            Highlight,
            Clicked
        }
        /// <summary>
        /// Returns the bitmap the preview shows. A composed image is built when any tab other than
        /// the first is selected, or on the first tab when the preview option is checked; otherwise
        /// the checked layer's stored image is returned. That raw path returns the field itself
        /// through an as-cast, not a copy, so it is null when the layer is missing or is not a
        /// Bitmap, and the caller must not dispose it.
        /// </summary>
        private Image DrawSkin()
        {
            Bitmap bmp = null;
            bool special = false;
            if (this.SkinTabControl.SelectedIndex != 0)
            {
                special = true;
            }
            else
            {
                if (this.PreviewRadioButton.Checked)
                {
                    special = true;
                }
            }
            if (special)
            {
                // The composed preview is always exactly the minimum form size, and every position
                // below is measured against m_FormMinimumWidth, not the picture box.
                bmp = new Bitmap(m_FormMinimumWidth, m_FormMinimumHeight);
                Graphics g = Graphics.FromImage(bmp);
                // Layers are painted in this order, so projection draws over skin and nature over
                // both; each gets its own four margins and the full bitmap size.
                if (m_SkinImage != null)
                {
                    Utils.DrawImageByStyleBox(g, m_SkinImage, m_SkinAngleLeftWidth, m_SkinAngleRightWidth, m_SkinAngleTopHeight, m_SkinAngleBottomHeight, bmp.Width, bmp.Height);
                }
                if (m_ProjectionImage != null)
                {
                    Utils.DrawImageByStyleBox(g, m_ProjectionImage, m_ProjectionAngleLeftWidth, m_ProjectionAngleRightWidth, m_ProjectionAngleTopHeight, m_ProjectionAngleBottomHeight, bmp.Width, bmp.Height);
                }
                if (m_NatureImage != null)
                {
                    Utils.DrawImageByStyleBox(g, m_NatureImage, m_NatureAngleLeftWidth, m_NatureAngleRightWidth, m_NatureAngleTopHeight, m_NatureAngleBottomHeight, bmp.Width, bmp.Height);
                }
                // The logo is left out while the logo tab is selected.
                if (m_FormLogoImage != null && this.LogoTabPage != this.SkinTabControl.SelectedTab)
                {
                    g.DrawImage(m_FormLogoImage, m_LogoLeft, m_LogoTop);
                }
                if (!String.IsNullOrEmpty(m_Title))
                {
                    // GraphicsUnit.Pixel makes m_FontSize an em size in pixels rather than points.
                    Font font = new Font(m_FontFamily, m_FontSize, m_TitleFontStyle, GraphicsUnit.Pixel);
                    Brush brush = new SolidBrush(m_ForeColor);
                    // When a logo exists the title is shifted right past it: with m_TitleLeft 4,
                    // m_LogoLeft 6 and a 20-pixel-wide logo the title starts at x = 30. m_TitleTop
                    // is never adjusted.
                    g.DrawString(m_Title, font, brush, m_TitleLeft + (m_FormLogoImage != null ? m_LogoLeft + m_FormLogoImage.Width : 0), m_TitleTop);
                }
                if (m_ControlButtonsImage != null)
                {
                    // In each DrawImage call below, the first rectangle is the destination on the
                    // form and the second (the ...DestRect variable) is the region cut from the
                    // button strip. Buttons are right-aligned: close ends m_ControlButtonRight
                    // pixels from the right edge, and each other button sits directly left of the
                    // next.
                    Rectangle feedbackButton = Rectangle.Empty;
                    Rectangle menuButton = Rectangle.Empty;
                    Rectangle minButton = Rectangle.Empty;
                    Rectangle maxButton = Rectangle.Empty;
                    Rectangle closeButton = Rectangle.Empty;
                    Rectangle feedbackDestRect = Rectangle.Empty;
                    Rectangle menuDestRect = Rectangle.Empty;
                    Rectangle minDestRect = Rectangle.Empty;
                    Rectangle maxDestRect = Rectangle.Empty;
                    Rectangle closeDestRect = Rectangle.Empty;
                    switch (m_ControlButtonTypes)
                    {
                        // Menu, min, max and close. The strip holds menu, then min, then two
                        // max-width slots, then close, so close's source x skips 2 *
                        // m_MaxButtonWidth.
                        case CB_MMMRC:
                            menuButton = new Rectangle(m_FormMinimumWidth - m_MenuButtonWidth - m_MinButtonWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MenuButtonWidth, m_ControlButtonHeight);
                            menuDestRect = new Rectangle(0, 0, m_MenuButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, menuButton, menuDestRect, GraphicsUnit.Pixel);

                            minButton = new Rectangle(m_FormMinimumWidth - m_MinButtonWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MinButtonWidth, m_ControlButtonHeight);
                            minDestRect = new Rectangle(m_MenuButtonWidth, 0, m_MinButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, minButton, minDestRect, GraphicsUnit.Pixel);

                            maxButton = new Rectangle(m_FormMinimumWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MaxButtonWidth, m_ControlButtonHeight);
                            maxDestRect = new Rectangle(m_MenuButtonWidth + m_MinButtonWidth, 0, m_MaxButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, maxButton, maxDestRect, GraphicsUnit.Pixel);

                            closeButton = new Rectangle(m_FormMinimumWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_CloseButtonWidth, m_ControlButtonHeight);
                            closeDestRect = new Rectangle(m_MenuButtonWidth + m_MinButtonWidth + 2 * m_MaxButtonWidth, 0, m_CloseButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, closeButton, closeDestRect, GraphicsUnit.Pixel);
                            break;
                        // Min, max and close, the same layout without menu. With widths 30, 30 and
                        // 40, form width 300 and m_ControlButtonRight 5, the buttons land at x =
                        // 195, 225 and 255, and close is cut from source x = 30 + 2 * 30 = 90.
                        case CB_MMRC:
                            minButton = new Rectangle(m_FormMinimumWidth - m_MinButtonWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MinButtonWidth, m_ControlButtonHeight);
                            minDestRect = new Rectangle(0, 0, m_MinButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, minButton, minDestRect, GraphicsUnit.Pixel);

                            maxButton = new Rectangle(m_FormMinimumWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MaxButtonWidth, m_ControlButtonHeight);
                            maxDestRect = new Rectangle(m_MinButtonWidth, 0, m_MaxButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, maxButton, maxDestRect, GraphicsUnit.Pixel);

                            closeButton = new Rectangle(m_FormMinimumWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_CloseButtonWidth, m_ControlButtonHeight);
                            closeDestRect = new Rectangle(m_MinButtonWidth + 2 * m_MaxButtonWidth, 0, m_CloseButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, closeButton, closeDestRect, GraphicsUnit.Pixel);
                            break;
                        case CB_MC:
                            minButton = new Rectangle(m_FormMinimumWidth - m_MinButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MinButtonWidth, m_ControlButtonHeight);
                            minDestRect = new Rectangle(0, 0, m_MinButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, minButton, minDestRect, GraphicsUnit.Pixel);

                            closeButton = new Rectangle(m_FormMinimumWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_CloseButtonWidth, m_ControlButtonHeight);
                            // The strip layout is judged by its width: if it holds exactly one min
                            // and one close slot, close follows min; otherwise close is taken
                            // after three min-width slots. With min 30 and close 40, a 70-pixel
                            // strip gives source x 30, and any other width gives 90.
                            if (m_ControlButtonsImage.Width == m_MinButtonWidth + m_CloseButtonWidth)
                            {
                                closeDestRect = new Rectangle(m_MinButtonWidth, 0, m_CloseButtonWidth, m_ControlButtonHeight);
                            }
                            else
                            {
                                closeDestRect = new Rectangle(3 * m_MinButtonWidth, 0, m_CloseButtonWidth, m_ControlButtonHeight);
                            }
                            g.DrawImage(m_ControlButtonsImage, closeButton, closeDestRect, GraphicsUnit.Pixel);
                            break;
                        // Close only, cut from the start of the strip.
                        case CB_C:
                            closeButton = new Rectangle(m_FormMinimumWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_CloseButtonWidth, m_ControlButtonHeight);
                            closeDestRect = new Rectangle(0, 0, m_CloseButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, closeButton, closeDestRect, GraphicsUnit.Pixel);
                            break;
                        // Any other value draws all five buttons, feedback leftmost both in the
                        // strip and on the form, with the same two max-width slots before close.
                        default:
                            feedbackButton = new Rectangle(m_FormMinimumWidth - m_FeedBackButtonWidth - m_MenuButtonWidth - m_MinButtonWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_FeedBackButtonWidth, m_ControlButtonHeight);
                            feedbackDestRect = new Rectangle(0, 0, m_FeedBackButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, feedbackButton, feedbackDestRect, GraphicsUnit.Pixel);

                            menuButton = new Rectangle(m_FormMinimumWidth - m_MenuButtonWidth - m_MinButtonWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MenuButtonWidth, m_ControlButtonHeight);
                            menuDestRect = new Rectangle(m_FeedBackButtonWidth, 0, m_MenuButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, menuButton, menuDestRect, GraphicsUnit.Pixel);

                            minButton = new Rectangle(m_FormMinimumWidth - m_MinButtonWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MinButtonWidth, m_ControlButtonHeight);
                            minDestRect = new Rectangle(m_FeedBackButtonWidth + m_MenuButtonWidth, 0, m_MinButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, minButton, minDestRect, GraphicsUnit.Pixel);

                            maxButton = new Rectangle(m_FormMinimumWidth - m_MaxButtonWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_MaxButtonWidth, m_ControlButtonHeight);
                            maxDestRect = new Rectangle(m_FeedBackButtonWidth + m_MenuButtonWidth + m_MinButtonWidth, 0, m_MaxButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, maxButton, maxDestRect, GraphicsUnit.Pixel);

                            closeButton = new Rectangle(m_FormMinimumWidth - m_CloseButtonWidth - m_ControlButtonRight, m_ControlButtonTop, m_CloseButtonWidth, m_ControlButtonHeight);
                            closeDestRect = new Rectangle(m_FeedBackButtonWidth + m_MenuButtonWidth + m_MinButtonWidth + 2 * m_MaxButtonWidth, 0, m_CloseButtonWidth, m_ControlButtonHeight);
                            g.DrawImage(m_ControlButtonsImage, closeButton, closeDestRect, GraphicsUnit.Pixel);
                            break;
                    }
                }
                // Clears every pixel outside m_NotAlphaRect to fully transparent black, so only
                // that rectangle keeps the composed content. Because this runs after all drawing,
                // logo, title and buttons outside the rectangle are erased too. SetPixel is called
                // once per pixel, so cost grows with width times height.
                if (this.m_UseAlpha)
                {
                    for (int i = 0; i < bmp.Width; i++)
                    {
                        for (int j = 0; j < bmp.Height; j++)
                        {
                            if (!m_NotAlphaRect.Contains(new Point(i, j)))
                            {
                                bmp.SetPixel(i, j, Color.FromArgb(0, 0, 0, 0));
                            }
                        }
                    }
                }
            }
            else
            {
                // Without the preview option exactly one layer is shown as it is stored; skin is
                // the fallback when neither projection nor nature is checked.
                if (this.ProjectionRadioButton.Checked)
                {
                    bmp = m_ProjectionImage as Bitmap;
                }
                else if (this.NatureRadioButton.Checked)
                {
                    bmp = m_NatureImage as Bitmap;
                }
                else
                {
                    bmp = m_SkinImage as Bitmap;
                }
            }
            return bmp;
        }
        /// <summary>
        /// Returns the offset that centres the box's image inside the box, or Point.Empty when
        /// there is no image. For a 400x300 box holding a 200x100 image the result is (100, 100);
        /// odd differences are truncated by integer division, and an image larger than the box
        /// gives negative values.
        /// </summary>
        private Point GetFormLocation(PictureBox pictureBox)
        {
            Point result = Point.Empty;
            if (pictureBox.Image != null)
            {
                result = new Point((pictureBox.Width - pictureBox.Image.Width) / 2, (pictureBox.Height - pictureBox.Image.Height) / 2);
            }
            return result;
        }
        /// <summary>
        /// Converts the four guide line positions into the margins of the layer whose radio button
        /// is checked. Top and left are distances from the image's top and left edges; bottom and
        /// right are distances from its bottom and right edges. With the image origin at y = 100,
        /// image height 100, the top line at y = 110 and the bottom line at y = 180, top is 10 and
        /// bottom is 100 - 80 = 20. Does nothing without an image or when no layer radio is
        /// checked.
        /// </summary>
        private void SetSkinAngle()
        {
            if (this.FormSkinPictureBox.Image != null)
            {
                Point point = this.GetFormLocation(this.FormSkinPictureBox);
                if (this.SkinRadioButton.Checked)
                {
                    this.m_SkinAngleTopHeight = this.SkinTopLine.Location.Y - point.Y;
                    this.m_SkinAngleBottomHeight = FormSkinPictureBox.Image.Height - (this.SkinBottomLine.Location.Y - point.Y);
                    this.m_SkinAngleLeftWidth = this.SkinLeftLine.Location.X - point.X;
                    this.m_SkinAngleRightWidth = FormSkinPictureBox.Image.Width - (this.SkinRightLine.Location.X - point.X);
                }
                else
                {
                    if (this.ProjectionRadioButton.Checked)
                    {
                        this.m_ProjectionAngleTopHeight = this.SkinTopLine.Location.Y - point.Y;
                        this.m_ProjectionAngleBottomHeight = FormSkinPictureBox.Image.Height - (this.SkinBottomLine.Location.Y - point.Y);
                        this.m_ProjectionAngleLeftWidth = this.SkinLeftLine.Location.X - point.X;
                        this.m_ProjectionAngleRightWidth = FormSkinPictureBox.Image.Width - (this.SkinRightLine.Location.X - point.X);
                    }
                    else
                    {
                        if (this.NatureRadioButton.Checked)
                        {
                            this.m_NatureAngleTopHeight = this.SkinTopLine.Location.Y - point.Y;
                            this.m_NatureAngleBottomHeight = this.FormSkinPictureBox.Image.Height - (this.SkinBottomLine.Location.Y - point.Y);
                            this.m_NatureAngleLeftWidth = this.SkinLeftLine.Location.X - point.X;
                            this.m_NatureAngleRightWidth = this.FormSkinPictureBox.Image.Width - (this.SkinRightLine.Location.X - point.X);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inverse of SetSkinAngle: places the guide lines from the checked layer's stored margins,
        /// so switching layers shows that layer's own margins. Using the same numbers, top 10 and
        /// bottom 20 put the lines back at y = 110 and y = 180.
        /// </summary>
        private void SetSkinLineLocation()
        {
            if (this.FormSkinPictureBox.Image != null)
            {
                Point point = this.GetFormLocation(this.FormSkinPictureBox);
                if (this.SkinRadioButton.Checked)
                {
                    SkinTopLine.Top = point.Y + m_SkinAngleTopHeight;
                    SkinBottomLine.Top = point.Y + FormSkinPictureBox.Image.Height - m_SkinAngleBottomHeight;
                    SkinLeftLine.Left = point.X + m_SkinAngleLeftWidth;
                    SkinRightLine.Left = point.X + FormSkinPictureBox.Image.Width - m_SkinAngleRightWidth;
                }
                else if (this.ProjectionRadioButton.Checked)
                {
                    SkinTopLine.Top = point.Y + m_ProjectionAngleTopHeight;
                    SkinBottomLine.Top = point.Y + FormSkinPictureBox.Image.Height - m_ProjectionAngleBottomHeight;
                    SkinLeftLine.Left = point.X + m_ProjectionAngleLeftWidth;
                    SkinRightLine.Left = point.X + FormSkinPictureBox.Image.Width - m_ProjectionAngleRightWidth;
                }
                else if (this.NatureRadioButton.Checked)
                {
                    SkinTopLine.Top = point.Y + m_NatureAngleTopHeight;
                    SkinBottomLine.Top = point.Y + FormSkinPictureBox.Image.Height - m_NatureAngleBottomHeight;
                    SkinLeftLine.Left = point.X + m_NatureAngleLeftWidth;
                    SkinRightLine.Left = point.X + FormSkinPictureBox.Image.Width - m_NatureAngleRightWidth;
                }
                // Marks the editor changed whenever an image is present, even when no layer radio
                // is checked and no line moved.
                this.IsChanged = true;
            }
        }
        /// <summary>
        /// Shows the four guide lines only when asked to and the picture box has an image;
        /// otherwise all four are hidden.
        /// </summary>
        private void SetLineVisible(bool visible)
        {
            this.SkinTopLine.Visible = this.SkinLeftLine.Visible = this.SkinRightLine.Visible = this.SkinBottomLine.Visible = null != FormSkinPictureBox.Image && visible;
        }
    }
}
