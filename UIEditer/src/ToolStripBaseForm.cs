/*
 * Floats a toolbar in its own borderless window under a title strip, and docks it back into the
 * top panel of mainFormToolStripContrainer. A left press on the title label calls ReadyCheck,
 * which stores the toolbar, its host form (taken from the toolbar's Tag) and the start positions
 * in static fields, then sets HOOK.ToolStripDroping. While that flag is on, HOOK calls Check on
 * each mouse move. ReadyCheck must therefore run before Check, and the container field must be set
 * first. Closing a host only hides it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ControlLibrary;
using EventManage;
using PropertyLibrary;
using HostLoaderLibrary;
namespace UIEditer
{
    public class ToolStripBaseForm : Form
    {
        private static ToolStrip TheStaticToolStrip = null;
        private static ToolStripBaseForm TheStaticToolStripBase = null;
        private static Point OldBaseFormLocation = Point.Empty;
        private static Point OldMouseLocation = Point.Empty;
        public static void ReadyCheck(ToolStrip ToolStripIn)
        {
            TheStaticToolStrip = ToolStripIn;
            TheStaticToolStripBase = (ToolStripBaseForm)TheStaticToolStrip.Tag;
            OldMouseLocation = Control.MousePosition;
            // A hidden host means the drag began from the docked toolbar, and that case is marked
            // by an empty OldBaseFormLocation.
            if (TheStaticToolStripBase.Visible)
            {
                OldBaseFormLocation = TheStaticToolStripBase.Location;
            }
            else
            {
                OldBaseFormLocation = Point.Empty;
            }
        }
        public static void Check()
        {
            Point ThePoint= mainFormToolStripContrainer.TopToolStripPanel.PointToClient(System.Windows.Forms.Control.MousePosition);
            if (mainFormToolStripContrainer.TopToolStripPanel.ClientRectangle.Contains(ThePoint))
            {
                // The move into the panel happens once: the host is hidden and the toolbar is
                // moved into the panel.
                if (TheStaticToolStripBase.Visible)
                {
                    TheStaticToolStripBase.Visible = false;
                    TheStaticToolStrip.Parent = mainFormToolStripContrainer.TopToolStripPanel;
                }
                // Only a drag that began while floating makes the toolbar follow the cursor inside
                // the panel.
                if(OldBaseFormLocation!=Point.Empty)
                {
                    TheStaticToolStrip.Location = mainFormToolStripContrainer.TopToolStripPanel.PointToClient(System.Windows.Forms.Control.MousePosition);
                }
            }
            else
            {
                if (!TheStaticToolStripBase.Visible)
                {
                    TheStaticToolStrip.Parent = TheStaticToolStripBase;
                    // The toolbar is placed under the title label, one pixel in, inside the border
                    // drawn by OnPaint.
                    TheStaticToolStrip.Location = new Point(1,TheStaticToolStripBase.TitleLabelHeight);
                    TheStaticToolStripBase.Visible = true;
                }
                if (OldBaseFormLocation == Point.Empty)
                {
                    // The drag began docked, so the host appears with its top-left corner one
                    // pixel above and left of the cursor, putting the cursor over its title label.
                    TheStaticToolStripBase.Top = System.Windows.Forms.Control.MousePosition.Y - 1;
                    TheStaticToolStripBase.Left = System.Windows.Forms.Control.MousePosition.X - 1;
                }
                else
                {
                    // Moves the host by the cursor's travel since the press. For example, host at
                    // (300,200), press at (310,205) and cursor now at (350,260) gives Top 255 and
                    // Left 340.
                    TheStaticToolStripBase.Top = OldBaseFormLocation.Y-(OldMouseLocation.Y-Control.MousePosition.Y);
                    TheStaticToolStripBase.Left = OldBaseFormLocation.X-(OldMouseLocation.X-Control.MousePosition.X);
                }
            }   
        }
        public static ToolStripContainer mainFormToolStripContrainer;
        public int TitleLabelHeight
        {
            get
            {
                // This is the label's bottom edge: with the constructor's values, 1 + 18 = 19.
                return TitleLabel.Height+TitleLabel.Top;
            }
        }
        private ToolStrip TheToolStrip;
        private Point DefaultPoint = new Point(0, 0);
        private Label TitleLabel;
        public ToolStripBaseForm(ToolStrip ToolStripIn,MainForm mainForm)
        {
            TheToolStrip = ToolStripIn;
            DefaultPoint = ToolStripIn.Location;
            TitleLabel = new Label();
            TitleLabel.Parent = this;
            TitleLabel.AutoSize = false;
            TitleLabel.Location = new Point(1, 1);
            // Width here is the form's default width. The right anchor lets the label follow the
            // width set further below.
            TitleLabel.Width = this.Width - 2;
            TitleLabel.Height = 18;
            TitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            TitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TitleLabel.BackColor = SystemColors.GrayText;
            TitleLabel.ForeColor = SystemColors.Window;
            TitleLabel.Text = " "+ToolStripIn.Text;
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = ToolStripIn.Text;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            // Sized to fit the toolbar plus the title strip, with a one-pixel border on each side.
            Height = TheToolStrip.Height + TitleLabelHeight;
            Width = TheToolStrip.Width + 2;
            mainForm.AddOwnedForm(this);
            TitleLabel.MouseDown += new MouseEventHandler(ToolStripBaseForm_MouseDown);
            TitleLabel.MouseUp += new MouseEventHandler(ToolStripBaseForm_MouseUp);
            this.TitleLabel.DoubleClick += new EventHandler(this.TitleLabel_DoubleClick);
        }
        private void TitleLabel_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ToolStripBaseForm_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The release ends the drag, so HOOK stops calling Check on mouse moves.
                HOOK.ToolStripDroping = false;
            }
        }
        private void ToolStripBaseForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ToolStripBaseForm.ReadyCheck(TheToolStrip);
                HOOK.ToolStripDroping = true;
            }
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // base.OnPaint is not called, so handlers of the Paint event are not raised.
            ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle,
                        Border3DStyle.Flat, Border3DSide.All);
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // The close is cancelled so the host is reused for later drags, and the toolbar
            // returns to the location it had when the host was built.
            e.Cancel = true;
            this.Visible = false;
            this.TheToolStrip.Parent = ToolStripBaseForm.mainFormToolStripContrainer.TopToolStripPanel;
            this.TheToolStrip.Location = DefaultPoint;
        }
    }
}
