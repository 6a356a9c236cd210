/*
 * Swaps a control's BackgroundImage among four images as the mouse enters, leaves, presses and
 * releases it, and as its Enabled state changes. The constructor fixes the images. Attach hooks
 * five control events, and Deattach unhooks the same handlers and clears AttachElement. Hover,
 * press and release apply only while the control is enabled, and a null image skips that change so
 * the current background stays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIDBehavior
{
    public class ControlMouseEffectBehavior : BehaviorBase<Control>
    {
        private Image img_normal;
        private Image img_focus;
        private Image img_pressed;
        private Image img_disable;

        public ControlMouseEffectBehavior(Image normalImg, Image forwardImg, Image pressedImg, Image disableImg)
        {
            this.img_normal = normalImg;
            this.img_focus = forwardImg;
            this.img_pressed = pressedImg;
            this.img_disable = disableImg;
        }

        /// <summary>
        /// Creates and attaches a behavior without returning it, so the caller holds no reference
        /// for a later Deattach. The control's event subscriptions keep the instance reachable.
        /// </summary>
        public static void AttachOnly(Control toolStripItem, Image imgNormal, Image imgFocus, Image imgPressed, Image imgDisable)
        {
            ControlMouseEffectBehavior bhToolStripItemMouse = new ControlMouseEffectBehavior(imgNormal, imgFocus, imgPressed, imgDisable);
            bhToolStripItemMouse.Attach(toolStripItem);
        }

        public override void Attach(Control control)
        {
            // The base stores the control first so the handlers can read it. A null control is
            // stored, but no events are hooked.
            base.Attach(control);

            if (this.AttachElement != null)
            {
                this.AttachElement.MouseEnter += new EventHandler(control_MouseEnter);
                this.AttachElement.MouseLeave += new EventHandler(control_MouseLeave);
                this.AttachElement.MouseDown += new MouseEventHandler(control_MouseDown);
                this.AttachElement.MouseUp += new MouseEventHandler(AttachElement_MouseUp);
                this.AttachElement.EnabledChanged += new EventHandler(attachControl_EnabledChanged);
            }
        }

        public override void Deattach()
        {
            if (this.AttachElement != null)
            {
                // Removing with newly built delegates works because delegate equality compares
                // target and method, so these match the ones added in Attach.
                this.AttachElement.MouseEnter -= new EventHandler(control_MouseEnter);
                this.AttachElement.MouseLeave -= new EventHandler(control_MouseLeave);
                this.AttachElement.MouseDown -= new MouseEventHandler(control_MouseDown);
                this.AttachElement.MouseUp -= new MouseEventHandler(AttachElement_MouseUp);
                this.AttachElement.EnabledChanged -= new EventHandler(attachControl_EnabledChanged);

                this.AttachElement = null;
            }
        }

        private void control_MouseEnter(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled && this.img_focus != null)
                this.AttachElement.BackgroundImage = this.img_focus;
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled && this.img_normal != null)
                this.AttachElement.BackgroundImage = this.img_normal;
        }

        void control_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button shows the pressed image; other buttons leave the current
            // background.
            if (this.AttachElement.Enabled && this.img_pressed != null)
                if (e.Button == MouseButtons.Left)
                    this.AttachElement.BackgroundImage = this.img_pressed;
        }

        void AttachElement_MouseUp(object sender, MouseEventArgs e)
        {
            // Release goes back to the focus image rather than the normal one, matching what
            // MouseEnter set.
            if (this.AttachElement.Enabled && this.img_focus != null)
                this.AttachElement.BackgroundImage = this.img_focus;
        }

        private void attachControl_EnabledChanged(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled)
            {
                if (this.img_normal != null)
                {
                    this.AttachElement.BackgroundImage = this.img_normal;
                }
            }
            else
            {
                // The reference check skips reassigning an image that is already shown.
                if (this.img_disable != null && this.AttachElement.BackgroundImage != this.img_disable)
                {
                    this.AttachElement.BackgroundImage = this.img_disable;
                }
            }

        }
    }
}
