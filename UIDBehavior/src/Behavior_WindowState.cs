/*
 * Makes a label act as a window caption button. It swaps the label's image on hover, press, leave
 * and enable changes, and on click closes, minimizes or toggles maximize on ControlForm according
 * to ButtonType. Each image slot has a WinNormal and a WinMax variant, and ChangeImage picks the
 * one that matches the form's current state. ControlForm must be set before Attach, because Attach
 * subscribes to ControlForm.SizeChanged and shows the normal image right away. m_currentWinState
 * remembers the last state other than Minimized, so a resize that changes it refreshes the image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UIDBehavior
{
    public enum ButtonType
    {
        Minium,
        MaxNormal,
        Close,
    }


    public class WindowStateButtonBehavior : BehaviorBase<Label>
    {
        /// <summary>
        /// Starts as Minimized so the first SizeChanged that reports Normal or Maximized counts as
        /// a change and refreshes the image.
        /// </summary>
        private FormWindowState m_currentWinState = FormWindowState.Minimized;

        public Image ImgNormal_WinNormal;
        public Image ImgNormal_WinMax;
        public Image ImgFocus_WinNormal;
        public Image ImgFocus_WinMax;
        public Image ImgPressed_WinNormal;
        public Image ImgPressed_WinMax;
        public Image ImgDisable_WinNormal;
        public Image ImgDisable_WinMax;
        public ButtonType ButtonType;
        public Form ControlForm;

        public override void Attach(Label element)
        {
            base.Attach(element);
            this.AttachElement.MouseEnter   += new EventHandler(AttachElement_MouseEnter);
            this.AttachElement.MouseLeave   += new EventHandler(AttachElement_MouseLeave);
            this.AttachElement.MouseDown    += new MouseEventHandler(AttachElement_MouseDown);
            this.AttachElement.Click        += new EventHandler(AttachElement_Click);
            this.AttachElement.EnabledChanged += new EventHandler(AttachElement_EnabledChanged);
            // ControlForm is dereferenced here, so leaving it null makes Attach throw
            // NullReferenceException after the label events are already hooked.
            this.ControlForm.SizeChanged += new EventHandler(form_SizeChanged);

            this.ChangeImage(this.ImgNormal_WinNormal, this.ImgNormal_WinMax);
        }

        private void form_SizeChanged(object sender, EventArgs e)
        {
            if (this.ControlForm.WindowState != m_currentWinState)
            {
                // Minimizing is never recorded. For example, Normal, then minimize, then restore
                // to Normal leaves m_currentWinState at Normal, so no refresh happens. Maximizing
                // from Normal records Maximized and swaps to the WinMax image.
                if ((this.ControlForm.WindowState != FormWindowState.Minimized))
                {
                    m_currentWinState = this.ControlForm.WindowState;
                    // Resets to the normal-state images because the WinNormal/WinMax variant in
                    // use must follow the form's new state.
                    this.ChangeImage(this.ImgNormal_WinNormal, this.ImgNormal_WinMax);
                }
            }
        }


        void AttachElement_EnabledChanged(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled)
                this.ChangeImage(this.ImgNormal_WinNormal, this.ImgNormal_WinMax);
            else
                this.ChangeImage(this.ImgDisable_WinNormal, this.ImgDisable_WinMax);

        }

        void AttachElement_Click(object sender, EventArgs e)
        {
            switch (this.ButtonType)
            {
                case ButtonType.Close:
                    this.ControlForm.Close();
                    break;
                case ButtonType.MaxNormal:
                    // Only Normal and Maximized toggle; a click while the form is minimized leaves
                    // it as it is.
                    if (this.ControlForm.WindowState == FormWindowState.Normal)
                    {
                        this.ControlForm.WindowState = FormWindowState.Maximized;
                    }
                    else if (this.ControlForm.WindowState == FormWindowState.Maximized)
                    {
                        this.ControlForm.WindowState = FormWindowState.Normal;
                    }
                    break;
                case ButtonType.Minium:
                    this.ControlForm.WindowState = FormWindowState.Minimized;
                    break;
            }
        }

        void AttachElement_MouseEnter(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled)
                ChangeImage(this.ImgFocus_WinNormal, this.ImgFocus_WinMax);
        }


        void AttachElement_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.AttachElement.Enabled)
                this.ChangeImage(this.ImgPressed_WinNormal, this.ImgPressed_WinMax);
        }

        void AttachElement_MouseLeave(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled)
                this.ChangeImage(this.ImgNormal_WinNormal, this.ImgNormal_WinMax);
        }

        /// <summary>
        /// When the form is minimized, or the chosen image is null, the label keeps whatever image
        /// it already shows.
        /// </summary>
        private void  ChangeImage(Image img_WinNml, Image img_WinMax)
        {
            if (this.ControlForm.WindowState == FormWindowState.Normal)
            {
                if (img_WinNml != null)
                {
                    this.AttachElement.Image = img_WinNml;
                }
            }
            else if (this.ControlForm.WindowState == FormWindowState.Maximized)
            {
                if (img_WinMax != null)
                {
                    this.AttachElement.Image = img_WinMax;
                }
            }

        }
    }
}
