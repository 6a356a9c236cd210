/*
 * Swaps a ToolStripItem's Image among four images as the mouse enters, leaves, presses and
 * releases it, and as its Enabled state changes. The constructor fixes the images. Attach hooks
 * five item events, and Deattach unhooks the same handlers and clears AttachElement. Hover, press
 * and release apply only while the item is enabled, and a null image skips that change, leaving
 * the item's current image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIDBehavior
{
    public class ToolStripItemMouseBehavior : BehaviorBase<ToolStripItem>
    {
        private Image img_normal;
        private Image img_focus;
        private Image img_pressed;
        private Image img_disable;

        public ToolStripItemMouseBehavior(Image normalImg, Image forwardImg, Image pressedImg, Image disableImg)
        {
            this.img_normal = normalImg;
            this.img_focus = forwardImg;
            this.img_pressed = pressedImg;
            this.img_disable = disableImg;
        }

        /// <summary>
        /// Creates and attaches a behavior without returning it, so the caller holds no reference
        /// for a later Deattach. The item's event subscriptions keep the instance reachable.
        /// </summary>
        public static void AttachOnly(ToolStripItem toolStripItem, Image imgNormal, Image imgFocus, Image imgPressed, Image imgDisable)
        {
            ToolStripItemMouseBehavior bhToolStripItemMouse = new ToolStripItemMouseBehavior(imgNormal, imgFocus, imgPressed, imgDisable);
            bhToolStripItemMouse.Attach(toolStripItem);
        }

        public override void Attach(ToolStripItem toolStripItem)
        {
            // The base stores the item first so the handlers can read it. A null item is stored,
            // but no events are hooked.
            base.Attach(toolStripItem);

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
                // target and method, matching the ones added in Attach.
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
                this.AttachElement.Image = this.img_focus;
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled && this.img_normal != null)
                this.AttachElement.Image = this.img_normal;
        }

        void control_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button shows the pressed image; other buttons leave the current one.
            if (this.AttachElement.Enabled && this.img_pressed != null)
                if (e.Button == MouseButtons.Left)
                    this.AttachElement.Image = this.img_pressed;
        }

        void AttachElement_MouseUp(object sender, MouseEventArgs e)
        {
            // Release returns to the focus image that MouseEnter set, not to the normal image.
            if (this.AttachElement.Enabled && this.img_focus != null)
                this.AttachElement.Image = this.img_focus;
        }

        private void attachControl_EnabledChanged(object sender, EventArgs e)
        {
            if (this.AttachElement.Enabled)
            {
                if (this.img_normal != null)
                {
                    this.AttachElement.Image = this.img_normal;
                }
            }
            else
            {
                // The reference check avoids reassigning the disable image when it is already
                // shown.
                if (this.img_disable != null && this.AttachElement.Image != this.img_disable)
                {
                    this.AttachElement.Image = this.img_disable;
                }
            }

        }
    }
}
