using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using ControlLibrary;
using PropertyLibrary;
using HostLoaderLibrary;
using EventManage;
using SolutionManager;
using GetScreenColor;
using PictureLibrary;
using TemplateManager;
namespace UIEditer
{
    /// <summary>
    /// Thread-local mouse hook (WH_MOUSE) on the editor's UI thread; it drives right-click menus,
    /// double-click property panels and dragging of borderless design forms and floating toolbars.
    /// </summary>
    class HOOK
    {
        public const int WH_MOUSE = 7;
        private static int hHook = 0;
        [StructLayout(LayoutKind.Sequential)]
        public class POINT
        {
            public int x;
            public int y;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class MouseHookStruct
        {
            public POINT pt;
            public int hwnd;
            public int wHitTestCode;
            public int dwExtraInfo;
        }
        #region DllImports
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool UnhookWindowsHookEx(int idHook);

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int CallNextHookEx(int idHook, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("User32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, int ID);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        #endregion
        public delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);
        private static Form HookControlForm;
        /// <summary>
        /// Kept in a static field so the delegate passed to SetWindowsHookEx is not garbage
        /// collected while the hook is installed; a collected delegate would leave the native hook
        /// calling freed code.
        /// </summary>
        private static HookProc MouseHookProcedure;
        /// <summary>
        /// Returning 1 swallows the message so no other handler sees it; every other path must
        /// reach CallNextHookEx so the rest of the hook chain still runs.
        /// </summary>
        private static int HOOKProcReturn(int nCode, System.IntPtr wParam, System.IntPtr lParam)
        {
            // A negative nCode means the message must be passed on untouched, so all handling sits
            // inside this check.
            if (nCode >= 0)
            {
                Point ClientPoint;
                if (wParam.ToInt32() == (int)MouseMessages.WM_RBUTTONUP)
                {
                    if (GetForegroundWindow() == HookControlForm.Handle)
                    {
                        // The right-button release is consumed only when a popup menu was actually
                        // shown; otherwise it continues to the window as usual.
                        if (HostLoaderLibrary.memuCommand.ShowPopMemu(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y))
                        {
                            return 1;
                        }
                    }
                }
                else if (wParam.ToInt32() == (int)MouseMessages.WM_LBUTTONDBLCLK)
                {
                    if (GetForegroundWindow() == HookControlForm.Handle)
                    {
                        // The double-click only sets a flag; the property panel opens on the
                        // following left-button release, so the panel appears after the click
                        // sequence ends.
                        FinishLeftButtonDBClick = true;
                    }
                }
                else if (wParam.ToInt32() == (int)MouseMessages.WM_LBUTTONDOWN)
                {
                    if (GetForegroundWindow() == HookControlForm.Handle)
                    {
                        if (HostLoaderLibrary.memuCommand.ActiveHostControl != null)
                        {
                            Rectangle ControlRectangle = HostLoaderLibrary.memuCommand.ActiveHostControl.Bounds;
                            // Bounds is in the parent's coordinates, so the mouse position is
                            // converted to the parent's client space before the hit test.
                            if (ControlRectangle.Contains(HostLoaderLibrary.memuCommand.ActiveHostControl.Parent.PointToClient(System.Windows.Forms.Control.MousePosition)))
                            {
                                UIForm TargetForm = (UIForm)HostLoaderLibrary.memuCommand.FormInActiveHostControl;
                                // Only borderless forms lack a system caption, so the hook
                                // supplies caption dragging for them by recording the start points
                                // here.
                                if (TargetForm.FormBorderStyle == FormBorderStyle.None)
                                {
                                    ClientPoint = HostLoaderLibrary.memuCommand.ActiveHostControl.PointToClient(System.Windows.Forms.Control.MousePosition);
                                    Rectangle FormCaptionRect = HostLoaderLibrary.memuCommand.GetFormCaptionRect((Form)HostLoaderLibrary.memuCommand.FormInActiveHostControl);
                                    if (FormCaptionRect.Contains(ClientPoint))
                                    {
                                        ScreanOldLocation = System.Windows.Forms.Control.MousePosition;
                                        UIFormOldLocation = HostLoaderLibrary.memuCommand.FormInActiveHostControl.Location;
                                        UIFormDroping = true;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (wParam.ToInt32() == (int)MouseMessages.WM_NCLBUTTONDOWN)
                {
                    if (GetForegroundWindow() == HookControlForm.Handle)
                    {
                        if (HostLoaderLibrary.memuCommand.FormInActiveHostControl != null)
                        {
                            ClientPoint = HostLoaderLibrary.memuCommand.ActiveHostControl.PointToClient(System.Windows.Forms.Control.MousePosition);
                            Rectangle FormCaptionRect = HostLoaderLibrary.memuCommand.GetFormCaptionRect((Form)HostLoaderLibrary.memuCommand.FormInActiveHostControl);
                            if (FormCaptionRect.Contains(ClientPoint))
                            {
                                ScreanOldLocation = System.Windows.Forms.Control.MousePosition;
                                UIFormOldLocation = HostLoaderLibrary.memuCommand.FormInActiveHostControl.Location;
                                UIFormDroping = true;
                            }
                        }
                    }
                }
                else if (wParam.ToInt32() == (int)MouseMessages.WM_LBUTTONUP)
                {
                    if (FinishLeftButtonDBClick)
                    {
                        if (GetForegroundWindow() == HookControlForm.Handle)
                        {
                            HostLoaderLibrary.memuCommand.ShowPropertyForms(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
                        }
                        FinishLeftButtonDBClick = false;
                    }
                    // Any left release ends a form drag, even when the release happens outside the
                    // editor window.
                    if (UIFormDroping)
                    {
                        UIFormDroping = false;
                    }
                }
                else if (wParam.ToInt32() == (int)MouseMessages.WM_MOUSEMOVE)
                {
                    // A toolbar drag takes priority over a form drag; only one of them is serviced
                    // per move.
                    if (ToolStripDroping)
                    {
                        ToolStripBaseForm.Check();
                    }
                    else if (UIFormDroping && bDesignFormCanMoved)
                    {
                        // If the left button is no longer down (release missed), the drag is
                        // cancelled instead of moving the form.
                        if ((System.Windows.Forms.Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
                        {
                            HostLoaderLibrary.memuCommand.SetUIFormLocation(ScreanOldLocation, UIFormOldLocation, System.Windows.Forms.Control.MousePosition);
                        }
                        else
                        {
                            UIFormDroping = false;
                        }
                    }
                }
            }
            return CallNextHookEx(hHook, nCode, wParam, lParam);
        }
        public static bool StartHook(Form HookControl)
        {

            HookControlForm = HookControl;
            MouseHookProcedure = new HookProc(HOOKProcReturn);
            // A null module handle together with a thread id limits the hook to the thread that
            // owns the given form; returns false when the hook cannot be installed.
            hHook = SetWindowsHookEx(WH_MOUSE, MouseHookProcedure, (IntPtr)0, GetWindowThreadProcessId(HookControlForm.Handle, 0));
            if (MonoMouse != null)
            {
                Application.AddMessageFilter(MonoMouse);
            }
            if (hHook == 0)
            {
                return false;
            }
            return true;
        }
        private static bool FinishLeftButtonDBClick = false;
        public static bool ToolStripDroping = false;
        private static bool UIFormDroping = false;
        private static Point ScreanOldLocation = new Point();
        private static Point UIFormOldLocation = new Point();
        /// <summary>
        /// Form dragging is applied only while this is true, even when a drag has been started.
        /// </summary>
        public static bool bDesignFormCanMoved = false;
        public static bool StopHook()
        {
            if (MonoMouse != null)
            {
                Application.RemoveMessageFilter(MonoMouse);
            }
            return UnhookWindowsHookEx(hHook);
        }
        private static readonly IMessageFilter MonoMouse = Type.GetType("Mono.Runtime") != null ? new MonoMouseMessages() : null;
        /// <summary>
        /// Mono only: its X11 driver reads the X events in managed code, out of the user32 stand-in's
        /// sight, so each mouse message of the loop goes to the hook through the stand-in, as Windows
        /// hands it to a WH_MOUSE hook. Mono's ToolStrip has no grip dragging: a left press on the grip
        /// of a toolbar in a ToolStripPanel raises BeginDrag and the release EndDrag, as on .NET.
        /// On Windows the window that starts a drag keeps the mouse captured until the release, even
        /// when it changes parent; X drops the grab of a window that is unmapped (a toolbar floating
        /// or docking) and Mono sends a caption drag as non-client messages. So while a drag of the
        /// hook is on, the main form holds the capture, and the release ends a toolbar drag.
        /// </summary>
        private class MonoMouseMessages : IMessageFilter
        {
            [DllImport("user32.dll")]
            private static extern int CallMouseHook(int msg, IntPtr hwnd, int x, int y);
            private static ToolStrip DraggedToolStrip;
            private static bool Holding;
            public bool PreFilterMessage(ref Message m)
            {
                // Mouse messages are WM_NCMOUSEMOVE (0xA0) to WM_NCXBUTTONDBLCLK (0xAD) and WM_MOUSEMOVE to
                // WM_MOUSEHWHEEL (0x20E). Windows posts none to a disabled window (the main form under a
                // modal dialog); Mono hands them to it.
                Control target = Control.FromHandle(m.HWnd);
                if (m.Msg < 0xA0 || m.Msg > 0x20E || (m.Msg > 0xAD && m.Msg < 0x200) || (target != null && !target.Enabled))
                {
                    return false;
                }
                bool taken = CallMouseHook(m.Msg, m.HWnd, Control.MousePosition.X, Control.MousePosition.Y) != 0;
                if (UIFormDroping)
                {
                    // Mono's designer paints the design form's selection frame on the form's parent and
                    // repaints it only where it is told to: the frames of a form being dragged are cleared.
                    HostLoaderLibrary.memuCommand.FormInActiveHostControl.Parent.Invalidate();
                }
                ToolStrip strip = target as ToolStrip;
                if (m.Msg == (int)MouseMessages.WM_LBUTTONDOWN && strip != null && strip.Parent is ToolStripPanel && strip.GripRectangle.Contains(strip.PointToClient(Control.MousePosition)))
                {
                    Raise(DraggedToolStrip = strip, "OnBeginDrag", EventArgs.Empty);
                }
                else if (m.Msg == (int)MouseMessages.WM_LBUTTONUP && ToolStripDroping)
                {
                    if (DraggedToolStrip != null)
                    {
                        Raise(DraggedToolStrip, "OnEndDrag", EventArgs.Empty);
                    }
                    DraggedToolStrip = null;
                    ToolStripDroping = false;
                    // Mono's panel puts a toolbar that joins it in its last row or a new one but keeps the Location that
                    // Check gives it, and its height follows its flow layout: the rows are laid out again and the panel
                    // is kept as high as they are.
                    ToolStripPanel panel = ToolStripBaseForm.mainFormToolStripContrainer.TopToolStripPanel;
                    foreach (ToolStripPanelRow row in panel.Rows)
                    {
                        Raise(row, "OnLayout", new LayoutEventArgs(panel, null));
                    }
                    panel.PerformLayout();
                    panel.MinimumSize = new Size(0, panel.Rows[panel.Rows.Length - 1].Bounds.Bottom);
                }
                // A message for another window shows the grab lost or taken by the control that was pressed.
                bool dragging = UIFormDroping || ToolStripDroping;
                if (dragging && target != HookControlForm)
                {
                    HookControlForm.Capture = false;
                    HookControlForm.Capture = true;
                }
                else if (!dragging && Holding)
                {
                    // Mono clears Capture on a crossing event of an earlier ungrab while X keeps the later grab,
                    // which then takes the next press: the grab is taken again so that it is let go.
                    HookControlForm.Capture = true;
                    HookControlForm.Capture = false;
                }
                Holding = dragging;
                return taken;
            }
            private static void Raise(object target, string name, EventArgs e)
            {
                target.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(target, new object[] { e });
            }
        }
    }
}
