/*
 * Extends the standard color dialog with a button that opens the full-screen picker. On the native
 * dialog, each HookProc call runs MakeGetScreenColorAccess until it has relabeled and subclassed
 * the first Button and subclassed three Edit boxes as red, green and blue. Each call also tries to
 * enable that button. A click on the button is swallowed, the picker runs, and its color is
 * written into the three boxes. Every text change in those boxes starts a one-shot timer, which
 * then shows the color as hex in the dialog title.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GetScreenColor
{
    public class UIColorDialog : ColorDialog
    {
        /// <summary>
        /// This is set once the button has been taken over; together with GetScreenColorRGBEdit it
        /// ends the child-window search.
        /// </summary>
        private bool GetScreenColorAccessMade;
        private bool GetScreenColorRGBEdit;
        private bool GetColorDialogHandle;
        private SubClass ColorButton;
        private IntPtr ColorButtonHandle = IntPtr.Zero;
        /// <summary>
        /// One-shot: an edit's WM_SETTEXT starts it, and it disables itself on its first tick.
        /// </summary>
        private Timer SetDialogTitle = new Timer();
        private IntPtr EditR = IntPtr.Zero;
        private IntPtr EditG = IntPtr.Zero;
        private IntPtr EditB = IntPtr.Zero;
        private bool ButtonEnabled;
        private SubClass EditRTextBox;
        private SubClass EditGTextBox;
        private SubClass EditBTextBox;
        private IntPtr ColorDialogHandle = IntPtr.Zero;
        public UIColorDialog()
        {
            this.AllowFullOpen = true;
            this.AnyColor = true;
            this.FullOpen = true;
            SetDialogTitle.Tick += new EventHandler(SetDialogTitle_Tick);
            SetDialogTitle.Interval = 100;
            // Mono's ColorDialog is a managed form (CommonDialog.form) that never calls HookProc.
            // There the picker gets a button of its own, over the first button (the one FullOpen
            // disables), and the picked color goes to the dialog's Color.
            Form MonoDialogForm = typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) as Form;
            if (MonoDialogForm != null)
            {
                Button MonoColorButton = new Button();
                MonoColorButton.Text = "全屏取色...";
                // The new button takes the bounds of the first Button in the form's controls;
                // First throws if there is none.
                MonoColorButton.Bounds = MonoDialogForm.Controls.OfType<Button>().First().Bounds;
                MonoColorButton.Click += delegate
                {
                    Color tempColor = GetScreenColorForm.GetScreenColor();
                    // Color.Empty means the picker was cancelled, and in that case the dialog's
                    // color is left unchanged.
                    if (tempColor != Color.Empty)
                    {
                        this.Color = tempColor;
                    }
                };
                MonoDialogForm.Controls.Add(MonoColorButton);
                MonoColorButton.BringToFront();
            }
        }
        /// <summary>
        /// Reads the three boxes and titles the dialog with their hex form. The limit of 4 passed
        /// to GetWindowText includes the terminator, which leaves three digits, enough for 0 to
        /// 255. For example, 255, 128 and 0 give a title ending in ff8000.
        /// </summary>
        private void SetDialogTitle_Tick(object sender, EventArgs e)
        {
            SetDialogTitle.Enabled = false;
            ControlLibrary.USER32.STRINGBUFFER sb;
            ControlLibrary.USER32.STRINGBUFFER sg;
            ControlLibrary.USER32.STRINGBUFFER sr;
            if (EditR != IntPtr.Zero
                && EditG != IntPtr.Zero
                && EditB != IntPtr.Zero)
            {
                try
                {
                    ControlLibrary.USER32.GetWindowText(EditR, out sr, 4);
                    ControlLibrary.USER32.GetWindowText(EditG, out sg, 4);
                    ControlLibrary.USER32.GetWindowText(EditB, out sb, 4);
                    Color tmpColor;
                    tmpColor = Color.FromArgb(int.Parse(sr.szText), int.Parse(sg.szText), int.Parse(sb.szText));
                    ControlLibrary.USER32.SetWindowText(ColorDialogHandle, ("颜色 #" + Command.Get16IntColor(tmpColor)).ToCharArray());
                }
                catch
                {
                    // An empty or non-numeric box makes int.Parse throw, and a value over 255
                    // makes FromArgb throw; either way the title falls back to the plain text.
                    ControlLibrary.USER32.SetWindowText(ColorDialogHandle, ("颜色").ToCharArray());
                }
            }

        }
        /// <summary>
        /// Walks the direct children of hWnd in z-order. The first Button found gets the picker
        /// label and a subclass. Edit boxes are counted, and the fourth, fifth and sixth become
        /// EditR, EditG and EditB. Each part is done once, and the walk stops when both are done.
        /// Any exception is swallowed, which leaves the dialog as it is.
        /// </summary>
        public void MakeGetScreenColorAccess(IntPtr hWnd)
        {
            if (GetScreenColorAccessMade
                && GetScreenColorRGBEdit)
            {
                return;
            }
            if (hWnd == IntPtr.Zero)
            {
                return;
            }
            try
            {
                int GW_HWNDNEXT = 2;
                int GW_CHILD = 5;
                int EditCount = 0;
                IntPtr chWND = ControlLibrary.USER32.GetWindow(hWnd, GW_CHILD);
                while (chWND != IntPtr.Zero)
                {
                    // The buffer holds 33 characters against a limit of 32, which leaves room for
                    // the terminator; the string is cut to the returned length.
                    char[] ChildClassname = new char[33];
                    int length = ControlLibrary.USER32.GetClassName(chWND, ChildClassname, 32);
                    string children_classname = new string(ChildClassname, 0, length);
                    if (children_classname == "Button")
                    {
                        if (!GetScreenColorAccessMade)
                        {
                            const string GetScreenColorString = "全屏取色...\0";
                            ControlLibrary.USER32.SetWindowText(chWND, GetScreenColorString.ToCharArray());
                            ColorButtonHandle = chWND;
                            ColorButton = new SubClass(chWND, true);
                            ColorButton.SubClassedWndProc += new SubClass.SubClassWndProcEventHandler(ColorButton_SubClassedWndProc);
                            GetScreenColorAccessMade = true;
                        }
                    }
                    else if (children_classname == "Edit")
                    {
                        if (!GetScreenColorRGBEdit)
                        {
                            // For example, with six edits, indexes 0 to 2 are skipped and 3, 4 and
                            // 5 are taken. After the sixth, EditCount is 6 and the edits are
                            // marked done. Fewer than six leaves the flag false, so later HookProc
                            // calls search again.
                            switch (EditCount)
                            {
                                case 3:
                                    EditR = chWND;
                                    EditRTextBox = new SubClass(chWND, true);
                                    EditRTextBox.SubClassedWndProc += new SubClass.SubClassWndProcEventHandler(EditRGBTextBox_SubClassedWndProc);
                                    break;
                                case 4:
                                    EditG = chWND;
                                    EditGTextBox = new SubClass(chWND, true);
                                    EditGTextBox.SubClassedWndProc += new SubClass.SubClassWndProcEventHandler(EditRGBTextBox_SubClassedWndProc);
                                    break;
                                case 5:
                                    EditB = chWND;
                                    EditBTextBox = new SubClass(chWND, true);
                                    EditBTextBox.SubClassedWndProc += new SubClass.SubClassWndProcEventHandler(EditRGBTextBox_SubClassedWndProc);
                                    break;
                                default:
                                    break;
                            }
                            EditCount++;
                            if (EditCount > 5)
                            {
                                GetScreenColorRGBEdit = true;
                            }
                        }
                    }
                    // The dialog handle is recorded on the first walk that finds any child, and
                    // title changes are sent to it.
                    if (!GetColorDialogHandle)
                    {
                        ColorDialogHandle = hWnd;
                        GetColorDialogHandle = true;
                    }
                    if (GetScreenColorAccessMade
                        && GetScreenColorRGBEdit)
                    {
                        break;
                    }
                    chWND = ControlLibrary.USER32.GetWindow(chWND, GW_HWNDNEXT);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Returning 1 makes SubClass skip the button's default handling of WM_LBUTTONUP, so only
        /// the picker runs. Setting the edits' text sends them WM_SETTEXT, which in turn schedules
        /// the title update.
        /// </summary>
        private int ColorButton_SubClassedWndProc(ref Message m)
        {
            if (m.Msg == (int)ControlLibrary.USER32.WindowMessage.WM_LBUTTONUP)
            {
                m.Result = IntPtr.Zero;
                Color tempColor = GetScreenColorForm.GetScreenColor();
                if (tempColor != Color.Empty
                    && EditR != IntPtr.Zero
                    && EditG != IntPtr.Zero
                    && EditB != IntPtr.Zero)
                {
                    ControlLibrary.USER32.SetWindowText(EditR, tempColor.R.ToString().ToCharArray());
                    ControlLibrary.USER32.SetWindowText(EditG, tempColor.G.ToString().ToCharArray());
                    ControlLibrary.USER32.SetWindowText(EditB, tempColor.B.ToString().ToCharArray());
                }
                return (1);
            }
            else
            {
                return (0);
            }
        }
        /// <summary>
        /// This runs before the edit itself handles WM_SETTEXT, so the new text is not there yet,
        /// and the timer delays the read. Both branches return 0, so the edit always processes the
        /// message.
        /// </summary>
        private int EditRGBTextBox_SubClassedWndProc(ref Message m)
        {
            if (m.Msg == (int)ControlLibrary.USER32.WindowMessage.WM_SETTEXT)
            {
                if (!SetDialogTitle.Enabled)
                {
                    SetDialogTitle.Start();
                }
                return (0);
            }
            else
            {
                return (0);
            }
        }
        protected override void Dispose(bool disposing)
        {
            SetDialogTitle.Stop();
            SetDialogTitle.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Until the button and the edits have been found, each call searches again. EnableWindow
        /// returns whether the window was disabled before the call, so every call retries until a
        /// call reports that it actually enabled the button.
        /// </summary>
        protected override IntPtr HookProc(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            if (hWnd != IntPtr.Zero)
            {
                if ((!GetScreenColorAccessMade) || (!GetScreenColorRGBEdit))
                {
                    MakeGetScreenColorAccess(hWnd);
                }
            }
            if (!ButtonEnabled)
            {
                if (ColorButtonHandle != IntPtr.Zero)
                {
                    if (ControlLibrary.USER32.EnableWindow(ColorButtonHandle, true))
                    {
                        ButtonEnabled = true;
                    }
                }
            }

            return (base.HookProc(hWnd, msg, wparam, lparam));
        }

        /// <summary>
        /// Hooks an existing window through NativeWindow.AssignHandle. While SubClassed is true,
        /// each message goes first to SubClassedWndProc. A nonzero result ends handling there; a
        /// result of zero, or no handler at all, lets the original window procedure run.
        /// </summary>
        internal class SubClass : NativeWindow
        {
            public delegate int SubClassWndProcEventHandler(ref Message m);
            public event SubClassWndProcEventHandler SubClassedWndProc;
            private bool IsSubClassed;
            public SubClass(IntPtr Handle, bool _SubClass)
            {
                this.AssignHandle(Handle);
                this.IsSubClassed = _SubClass;
            }

            public bool SubClassed
            {
                get
                {
                    return (IsSubClassed);
                }
                set
                {
                    this.IsSubClassed = value;
                }

            }
            protected override void WndProc(ref Message m)
            {
                if (this.IsSubClassed)
                {
                    if (this.OnSubClassedWndProc(ref m) != 0)
                    {
                        return;
                    }
                }
                base.WndProc(ref m);
            }
            public void CallDefaultWndProc(ref Message m)
            {
                base.WndProc(ref m);
            }
            /// <summary>
            /// Word helpers for packed message parameters: for example, 0x00C80064 gives HiWord 200
            /// and LoWord 100, and MakeLong(100, 200) packs them back together.
            /// </summary>
            public int HiWord(int Number)
            {
                return ((Number >> 16) & 0xffff);
            }
            public int LoWord(int Number)
            {
                return (Number & 0xffff);
            }
            public int MakeLong(int LoWord, int HiWord)
            {
                return ((HiWord << 16) | (LoWord & 0xffff));
            }
            public IntPtr MakeLParam(int LoWord, int HiWord)
            {
                return ((IntPtr)((HiWord << 16) | (LoWord & 0xffff)));
            }
            /// <summary>
            /// When several handlers are attached, the multicast delegate returns only the last
            /// one's result.
            /// </summary>
            private int OnSubClassedWndProc(ref Message m)
            {
                if (SubClassedWndProc != null)
                    return SubClassedWndProc(ref m);
                return 0;
            }
        }
    }
}
