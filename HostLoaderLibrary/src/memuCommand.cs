/*
 * Runs the editing commands of a tabbed form designer against static fields that describe the
 * active page: host control, design form, selection, menu command service, and a page tag holding
 * undo history and paste count. ReflashIms fills these fields when a page is activated, ClearAll
 * empties them, and SetPro takes each selection change. Most commands do nothing while ims is
 * null. UICommandNode.Begin and End bracket each edit and snapshot the selection, so AddCommand
 * can append a node that UICommandListAction replays for undo and redo. Clipboard commands carry
 * XML excerpts of the loader document, and the main form is notified through
 * assistMenuCommandButton clicks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using System.Xml;
using System.Drawing;
using System.Diagnostics;
namespace HostLoaderLibrary
{
    /// <summary>
    /// Every member is static, so the whole designer shares one copy of this state. Whichever page
    /// ReflashIms saw last is the one that every command, menu and history call works on.
    /// </summary>
    public class memuCommand
    {
        /// <summary>
        /// Offset counter handed to WriteToControl on each XML paste. ReflashIms loads it from the
        /// active page's tag, Copy sets it to 1, and each successful XML paste increments it.
        /// </summary>
        private static int PasteCount;
        /// <summary>
        /// Set by ReflashIms from the first child of the selected tab page and cleared by ClearAll.
        /// Its HostSurface supplies the selection and menu command services and the loader.
        /// </summary>
        public static HostControl ActiveHostControl = null;
        /// <summary>
        /// The design form itself, reached three child levels below ActiveHostControl.
        /// FindComponent searches its container, GetFormRect measures it, and picture pastes site
        /// new controls in its container.
        /// </summary>
        public static Control FormInActiveHostControl = null;
        /// <summary>
        /// Primary selection, written by SetPro. The Dock commands, Paste and the context menu cast
        /// it to Control.
        /// </summary>
        public static object SelectObj = null;
        /// <summary>
        /// Whole current selection, written by SetPro. Begin, End, the nudge commands,
        /// Align_ToGrid, Copy, Cut and the context menu iterate it without a null check, so SetPro
        /// must have run before any of them.
        /// </summary>
        public static object[] AllSelectObjs = null;
        /// <summary>
        /// Each tab page is expected to hold a HostControl as Controls[0] and a TabControlPagesTag
        /// in its Tag. ReflashIms, Copy and Cut rely on both.
        /// </summary>
        public static TabControl FormTabControl = null;
        public static PropertyGrid FormPropertyGrid = null;
        /// <summary>
        /// Holds the active page's CommandList, CommandIndex, PasteCount and IsLocked. Null means
        /// there is no history to read or write.
        /// </summary>
        public static TabControlPagesTag FormActPageTag = null;
        /// <summary>
        /// Null whenever no design surface is active. Most commands test it first and return
        /// without doing anything.
        /// </summary>
        public static IMenuCommandService ims = null;
        /// <summary>
        /// Created once when the class is initialized. Its constructor builds every menu item, so
        /// building the menu runs before the first call into this class completes.
        /// </summary>
        public static ControlPopContextMenu DesingerPopMenu = new ControlPopContextMenu();
        public static ArrayList eventArrayListWhenCoping;
        public static BasicHostLoader basicHostLoader;
        /// <summary>
        /// ReflashUndoRedoButton, ShowPropertyForms and the Event menu item all write to this
        /// button, and AddCommand and ClearAll call ReflashUndoRedoButton. It must therefore be
        /// assigned before any of them run.
        /// </summary>
        public static Button assistMenuCommandButton;
        // 各皮肤项目已载入的皮肤引擎（按项目名称索引，未载入的项目为null）
        public static SkinEngineList SkinEngineCollection = new SkinEngineList();
        // 样式窗口的句柄，皮肤保存后向它发送消息1034（样式已改变）
        public static IntPtr HandleStyleForm = IntPtr.Zero;
        /// <summary>
        /// Thin wrapper over a dictionary keyed by project name. A lookup for a null or unknown
        /// name yields null instead of throwing.
        /// </summary>
        public class SkinEngineList
        {
            private Dictionary<string, UISkinEngine.SkinEngine> skinEngines = new Dictionary<string, UISkinEngine.SkinEngine>();
            public UISkinEngine.SkinEngine this[string projectName]
            {
                get
                {
                    UISkinEngine.SkinEngine skinEngine;
                    // For example, a lookup of a project that was never assigned returns null. A
                    // project assigned null also returns null.
                    return (projectName != null && skinEngines.TryGetValue(projectName, out skinEngine)) ? skinEngine : null;
                }
                // Assignment overwrites any engine already stored for the name. The name goes
                // straight to the dictionary, which does not accept a null key.
                set { skinEngines[projectName] = value; }
            }
        }
        // 进行SurfaceActive事件产生时需要刷新的数据（对UICommand数组进行刷新）
        public static void ReflashIms()
        {
            // FormTabControl must be assigned before the first activation event. It is
            // dereferenced here without a check.
            if (memuCommand.FormTabControl.SelectedTab != null)
            {
                // The active page is expected to hold a HostControl as its first child. The design
                // form is reached three levels down inside that control's first children.
                memuCommand.ActiveHostControl = ((HostControl)memuCommand.FormTabControl.SelectedTab.Controls[0]);
                // The menu command service belongs to this page's design surface. Standard
                // commands invoked through it later act on this page only.
                memuCommand.ims = (memuCommand.ActiveHostControl.HostSurface.GetService(typeof(IMenuCommandService)) as IMenuCommandService);
                memuCommand.FormInActiveHostControl = memuCommand.ActiveHostControl.Controls[0].Controls[0].Controls[0];
                // The tag is cast directly. Every tab page must carry a TabControlPagesTag.
                memuCommand.FormActPageTag = ((TabControlPagesTag)FormTabControl.SelectedTab.Tag);
                // Each page keeps its own paste count in its tab tag. It is loaded into the static
                // counter so that paste offsets continue per page.
                memuCommand.PasteCount = memuCommand.FormActPageTag.PasteCount;
                // The selection service is read again here, so the property grid shows this page's
                // selection rather than the previous page's.
                ISelectionService SELS = (ActiveHostControl.HostSurface.GetService(typeof(ISelectionService)) as ISelectionService);
                // SelectedObjects is assigned right after SelectedObject, so the grid ends up
                // showing the full multi-selection.
                FormPropertyGrid.SelectedObject = SELS.PrimarySelection;
                FormPropertyGrid.SelectedObjects = SELS.GetSelectedComponents().Cast<object>().ToArray<object>();
                // Undo and redo state is stored per page, so the toolbar buttons are recomputed
                // for the newly active page.
                memuCommand.ReflashUndoRedoButton();

                // 目的是为了让其它控件获得Key
                memuCommand.ActiveHostControl.Focus();
            }
            else
            {
                // With no selected page, ims is cleared. Nearly every command checks ims first, so
                // they all become no-ops.
                memuCommand.ims = null;
            }
        }
        // 清楚所有数据（进行SurfaceDisposed事件产生时需要清除的数据）
        public static void ClearAll()
        {
            // FormTabControl, FormPropertyGrid and PasteCount are left as they are. Only the
            // page-specific references are dropped.
            memuCommand.ActiveHostControl = null;
            memuCommand.FormInActiveHostControl = null;
            memuCommand.FormActPageTag = null;
            memuCommand.SelectObj = null;
            memuCommand.AllSelectObjs = null;
            memuCommand.ims = null;
            // FormActPageTag is already null at this point, so CanUndo and CanRedo both report
            // false and the main form gets both flags as false.
            memuCommand.ReflashUndoRedoButton();
        }
        // 在DesingerLoader_DesingerHost_SelectionChanged方法中被引用
        public static void SetPro(object VCL, object[] VCLs)
        {
            // Both values are stored as given. Commands read them later instead of querying the
            // selection service again.
            memuCommand.SelectObj = VCL;
            memuCommand.AllSelectObjs = VCLs;
        }
        public static bool KillRunningStartLogo()
        {
            IntPtr handle = IntPtr.Zero;
            // Looks for a top-level window by its exact title. A missing window yields IntPtr.Zero
            // and the method returns false.
            handle = ControlLibrary.USER32.FindWindow(null, "UIDesignerLogo");
            if (!(handle == IntPtr.Zero))
            {
                // 0x0010 is WM_CLOSE in the Win32 message set. SendMessage waits until the target
                // window has handled the close request.
                ControlLibrary.USER32.SendMessage(handle.ToInt32(), 0x0010, 0, 0);
                return true;
            }
            return false;
        }
        //------------------------------------------------------------------
        public static Rectangle GetFormCaptionRect(Form srcForm)
        {
            // Only the height is computed here. The position and width come straight from the
            // form.
            int tempHeight;

            // The caption height depends on the border style. Tool windows subtract 12 from
            // caption plus frame height, FixedSingle subtracts 1, borderless forms get 0, and all
            // other styles use the full sum.
            if (srcForm.FormBorderStyle == FormBorderStyle.FixedToolWindow ||
                 srcForm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
            {
                // For example, with a caption height of 23 and a frame border height of 4, a tool
                // window gets 23 + 4 - 12 = 15, a FixedSingle form 26, and a Sizable form 27.
                tempHeight = (SystemInformation.CaptionHeight +
                              SystemInformation.FrameBorderSize.Height -
                              12);
            }
            else if (srcForm.FormBorderStyle == FormBorderStyle.None)
            {
                tempHeight = 0;
            }
            else if (srcForm.FormBorderStyle == FormBorderStyle.FixedSingle)
            {
                tempHeight = SystemInformation.CaptionHeight +
                              SystemInformation.FrameBorderSize.Height - 1;
            }
            else
            {
                tempHeight = SystemInformation.CaptionHeight +
                              SystemInformation.FrameBorderSize.Height;
            }

            // The rectangle starts at the form's own Left and Top and spans its full width,
            // covering only the caption strip.
            return new Rectangle(srcForm.Left, srcForm.Top, srcForm.Width, tempHeight);

        }

        // 修正被添加控件的位置（使其在结构允许范围内）
        public static void FixControlLocation(object FixObj)
        {
            // Non-control components such as menus or timers are ignored, because they have no
            // location to correct.
            if (FixObj is Control)
            {
                Control FixControl = (Control)FixObj;
                if (FixControl.Parent != null)
                {
                    Control ThePareent = FixControl.Parent;
                    // The client rectangle is in the parent's own coordinates, so its Height and
                    // Width are compared directly with the child's Bottom and Right.
                    Rectangle ParentClientRect = ThePareent.ClientRectangle;

                    // Top is kept at 26 or below the top within the parent. A control taller than
                    // the parent is pinned at 26 rather than pushed above it.
                    if (FixControl.Top < 26) SetUIValue(FixControl, "Top", 26);
                    else if (FixControl.Bottom > ParentClientRect.Height)
                    {
                        // Example: parent client height 300, control Top 280 and Height 50 gives
                        // Bottom 330, so Top becomes 300 - 50 = 250. With Height 320 the control
                        // cannot fit, and Top stays pinned at 26.
                        if (FixControl.Height > ParentClientRect.Height)
                        {
                            SetUIValue(FixControl, "Top", 26);
                        }
                        else
                        {
                            SetUIValue(FixControl, "Top", ParentClientRect.Height - FixControl.Height);
                        }
                    }

                    // Left is clamped into the parent's client width. A control wider than the
                    // parent is pinned at 0.
                    if (FixControl.Left < 0) SetUIValue(FixControl, "Left", 0);
                    else if (FixControl.Right > ParentClientRect.Width)
                    {
                        // Example: parent client width 200, control Left 170 and Width 60 gives
                        // Right 230, so Left becomes 140. A Left of -5 is simply reset to 0.
                        if (FixControl.Width > ParentClientRect.Width)
                        {
                            SetUIValue(FixControl, "Left", 0);
                        }
                        else
                        {
                            SetUIValue(FixControl, "Left", ParentClientRect.Width - FixControl.Width);
                        }
                    }
                }
                else // 父容器为空
                {
                    // Without a parent there is no client area to measure, so only the lower
                    // limits of 26 for Top and 0 for Left are enforced.
                    if (FixControl.Top < 26) SetUIValue(FixControl, "Top", 26);
                    if (FixControl.Left < 0) SetUIValue(FixControl, "Left", 0);
                }
            }
        }
        // 判断剪贴板中是否存储有数据
        public static bool ClipboardIsFill()
        {
            // With no active surface the answer is always false. The context menu therefore
            // disables Paste even when the clipboard has data.
            if (ims == null)
            {
                return false;
            }

            IDataObject iClipData = Clipboard.GetDataObject();
            if (iClipData != null)
            {
                // Designer data in the custom format is checked first. A bitmap is the only other
                // format Paste can use.
                if (iClipData.GetDataPresent(ClipboardFormatName))
                {
                    return true;
                }
                else if (iClipData.GetDataPresent(typeof(Bitmap)))
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        //-----------------------------------取得最合适给被添加空间起的名字-----------------------
        public static string FindBestName(IContainer container, Type type, string OldName)
        {
            // Scans every component in the container. Only components of exactly this type count,
            // not subclasses, and each counted component must be sited, because its site name is
            // read.
            ComponentCollection comps = container.Components;
            int minVal = System.Int32.MaxValue;
            int maxVal = System.Int32.MinValue;
            int baseCount = 0;
            bool foundBaseName = false;
            Component comp;
            for (int i = 0; i < comps.Count; i++)
            {
                comp = comps[i] as Component;
                if (comp != null)
                {
                    if (comp.GetType() == type)
                    {
                        baseCount++;
                        // The site name, not Control.Name, is compared. This is the name the
                        // designer container enforces as unique.
                        string name = comp.Site.Name;
                        if (name.StartsWith(type.Name))
                        {
                            try
                            {
                                // A name that starts with the type name but has a non-numeric
                                // remainder fails to parse. It is traced and left out of the min
                                // and max.
                                int value = System.Int32.Parse(name.Substring(type.Name.Length));
                                // Example: with UIButton2 and UIButton5 present, minVal becomes 2
                                // and maxVal 5.
                                if (value < minVal)
                                {
                                    minVal = value;
                                }

                                if (value > maxVal)
                                {
                                    maxVal = value;
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.ToString());
                            }
                        }

                        // A match here means the requested name is already taken, so a generated
                        // name is returned instead.
                        if (name == OldName)
                        {
                            foundBaseName = true;
                        }
                    }
                }
            }

            // The comparison against an empty string lets callers pass an empty OldName to always
            // get a generated name.
            if (!foundBaseName && OldName != "")
            {
                // For example, asking for "OkButton" when no component of this type uses that name
                // returns "OkButton" unchanged.
                return OldName;
            }

            if (baseCount == 0)
            {
                // With no component of the type present, numbering starts at 1 regardless of other
                // names.
                return type.Name + "1";
            }

            // If components of the type exist but none has a numeric suffix, minVal stays at
            // Int32.MaxValue and this branch returns a name just below it.
            if (minVal > 1)
            {
                // Example: names UIButton2 and UIButton5 give minVal 2, so UIButton1 is returned
                // to fill the gap below the lowest number.
                int baseValue = minVal - 1;
                return type.Name + baseValue.ToString();
            }
            else
            {
                // Example: names UIButton1 and UIButton3 give minVal 1, so the result is maxVal +
                // 1, which is UIButton4. The gap at 2 is not reused.
                int cappedValue = maxVal + 1;
                return type.Name + cappedValue.ToString();
            }
        }
        //--------------------------------------------------------------------------------------
        public static bool SetUIValue(object ObjectIn, string AttName, object Value)
        {
            // All property writes in this file go through this wrapper, including undo replay,
            // nudging, docking and grid alignment. The bool result comes from
            // ControlLibrary.Command.SetObjectValue.
            return ControlLibrary.Command.SetObjectValue(ObjectIn, AttName, Value);
        }
        public static object GetUIValue(object ObjectIn, string AttName)
        {
            return ControlLibrary.Command.GetObjectValue(ObjectIn, AttName);
        }
        public static bool HasBrowAbleAttriv(object ObjectIn, string AttName)
        {
            try
            {
                // The descriptor collection's indexer returns null for an unknown property name.
                // The resulting exception is caught below, so unknown names report false.
                AttributeCollection attrCollection = TypeDescriptor.GetProperties(ObjectIn)[AttName].Attributes;
                return attrCollection.Contains(BrowsableAttribute.Yes);
            }
            catch
            {
                return false;
            }
        }

        public static void ReflashTheControl(Control TheControl)
        {
            // Writes the control's own Name back through the property path without changing it.
            // Undo replay and collection replacement call this after they alter a control.
            memuCommand.SetUIValue(TheControl, "Name", TheControl.Name);
        }
        /// <summary>
        /// Linear scan of the design form's container by site name that returns the first match.
        /// FormInActiveHostControl must be set, and every component in the container is assumed to
        /// be sited.
        /// </summary>
        public static Component FindComponent(string findName)
        {
            foreach (Component comp in FormInActiveHostControl.Container.Components)
            {
                if (comp.Site.Name == findName)
                {
                    return comp;
                }
            }
            return null;
        }
        public static Control FindOleControl(Control ChildControl)
        {
            // A TabControl cannot take pasted children directly, so it yields null. Form, TabPage,
            // panel, group box and picture box are containers in their own right, and any other
            // control resolves to its parent.
            if (ChildControl is ControlLibrary.UITabControl)
            {
                return null;
            }
            else if (ChildControl is ControlLibrary.UIForm ||
                     ChildControl is TabPage ||
                     ChildControl is ControlLibrary.UIPanel||
                    ChildControl is ControlLibrary.UIGroupBox ||
                    ChildControl is ControlLibrary.UIPictureBox)
            {
                // Pasting onto one of these container types puts the new controls inside it, not
                // beside it.
                return ChildControl;
            }
            else
            {
                // For an ordinary control the paste target becomes its parent, so pasted controls
                // land next to the selected one.
                return ChildControl.Parent;
            }
        }
        //在Clipboard中用
        public static bool ControlIsContain(Control control)
        {
            // A control counts as a container exactly when FindOleControl returns the control
            // itself.
            if (FindOleControl(control) != control)
            {
                // For example, a selected button resolves to its parent and is not a container. A
                // selected UIPanel resolves to itself and is one.
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool CanUndo()
        {
            if (FormActPageTag == null) return false;
            // CommandIndex is the number of entries that can be undone, so 0 means nothing to undo
            // and Count means nothing to redo.
            return !(FormActPageTag.CommandIndex == 0);
        }
        public static bool CanRedo()
        {
            if (FormActPageTag == null) return false;
            // Example: with four entries and CommandIndex 2, both undo and redo are possible. With
            // CommandIndex 4, only undo is possible.
            return !(FormActPageTag.CommandIndex == FormActPageTag.CommandList.Count);
        }

        public static Rectangle GetFormRect
        {
            get
            {
                // The rectangle uses the form's Location relative to its own parent. Callers
                // compare it against points converted into ActiveHostControl's client coordinates.
                Point Location = FormInActiveHostControl.Location;
                return new Rectangle(Location.X, FormInActiveHostControl.Location.Y,
                    FormInActiveHostControl.Width, FormInActiveHostControl.Height);
            }
        }

        public static void ReflashUndoRedoButton()
        {
            // The helper button acts as a message channel to the main form. Text names the
            // request, Tag carries CanUndo, and AutoSize is reused to carry CanRedo. The handler
            // must read both flags before PerformClick returns.
            memuCommand.assistMenuCommandButton.Text = "刷新撤销/恢复按钮状态";
            // Both flags are computed from FormActPageTag, so they report false when no page is
            // active.
            memuCommand.assistMenuCommandButton.Tag = CanUndo();
            memuCommand.assistMenuCommandButton.AutoSize = CanRedo();
            // PerformClick raises the button's Click event synchronously. The main form's handler
            // therefore runs before this method returns.
            memuCommand.assistMenuCommandButton.PerformClick();
        }
        public static void SelectHostControlObj(object Obj)
        {
            object[] Objs;
            if (Obj != null)
            {
                // A null object becomes an empty array, which clears the selection instead of
                // selecting null.
                Objs = new object[1] { Obj };
            }
            else
            {
                Objs = new object[0];
            }
            SelectHostControlObjs(Objs);
        }

        public static void SelectHostControlObjs(object[] Objs)
        {
            // 去除掉空对象，就不用调用者检查
            ArrayList SelectedObjs = new ArrayList();
            // Null entries are dropped so that callers can pass possibly-null objects. An empty
            // array clears the selection.
            foreach (object Obj in Objs)
            {
                if (Obj != null)
                {
                    SelectedObjs.Add(Obj);
                }
            }
            object[] TrueObjs = new object[SelectedObjs.Count];
            SelectedObjs.CopyTo(TrueObjs, 0);
            // Replace discards the previous selection entirely. The selection service then raises
            // its change event, which is where SetPro is expected to be fed.
            ISelectionService SelectionService = (memuCommand.ActiveHostControl.HostSurface.GetService(typeof(ISelectionService)) as ISelectionService);
            SelectionService.SetSelectedComponents(TrueObjs, SelectionTypes.Replace);
        }


        // 微量移动，在主窗体中，一些命令的操作时（微量移动─_───_─）∮

        public static void MicoMove_Top(int Moved)
        {
            // Begin snapshots every writable property of the whole selection, and End compares it
            // with the result. Each nudge therefore becomes one Modify entry holding only the
            // changed Top values. A Moved of -1 shifts every selected control up one pixel.
            UICommandNode.Begin(UICommandNode.CommandAction.Modify);
            foreach (object Obj in AllSelectObjs)
            {
                if (Obj is Control)
                {
                    Control Cont = (Control)Obj;
                    SetUIValue(Cont, "Top", Cont.Top + Moved);
                }
            }
            UICommandNode.End();
        }
        public static void MicoMove_Left(int Moved)
        {
            // Same pattern as the vertical nudge, applied to Left. Non-control selections are
            // skipped and left out of the change.
            UICommandNode.Begin(UICommandNode.CommandAction.Modify);
            foreach (object Obj in AllSelectObjs)
            {
                if (Obj is Control)
                {
                    Control Cont = (Control)Obj;
                    SetUIValue(Cont, "Left", Cont.Left + Moved);
                }
            }
            UICommandNode.End();
        }
        public static void MicoMove_Width(int Moved)
        {
            // Example: Width 100 with Moved -5 gives 95. If MinimumSize.Width is 98, the limit
            // test stops the loop at this control, so it and any controls after it in the
            // selection stay unchanged.
            UICommandNode.Begin(UICommandNode.CommandAction.Modify);
            foreach (object Obj in AllSelectObjs)
            {
                if (Obj is Control)
                {
                    Control Cont = (Control)Obj;
                    // A MinimumSize or MaximumSize of (0, 0) means no limit, so the range checks
                    // only apply when a size is actually set.
                    Int32 tempSize = Cont.Width + Moved;
                    // 试图改变的值不允许超出控件边界
                    if (Cont.MinimumSize != new Size(0, 0) && tempSize < Cont.MinimumSize.Width
                        || Cont.MaximumSize != new Size(0, 0) && tempSize > Cont.MaximumSize.Width)
                        break;
                    // A negative result is sent as 0 so that the control's own minimum size
                    // decides the final value.
                    if (tempSize < 0)
                    {
                        // 不允许改变的值小于0，这样做是为了自动去到控件本身允许的最小值
                        SetUIValue(Cont, "Width", 0);
                    }
                    else
                    {
                        // Any width within the limits is written through the property path, so
                        // End's snapshot sees the new value.
                        SetUIValue(Cont, "Width", tempSize);
                    }
                }
            }
            UICommandNode.End();
        }
        public static void MicoMove_Height(int Moved)
        {
            // Mirrors the width nudge for Height, with the same limit test that ends the loop and
            // the same clamp of negative results to 0.
            UICommandNode.Begin(UICommandNode.CommandAction.Modify);
            foreach (Object Obj in AllSelectObjs)
            {
                if (Obj is Control)
                {
                    Control Cont = (Control)(Obj);
                    Int32 tempSize = Cont.Height + Moved;
                    // 试图改变的值不允许超出控件边界
                    if (Cont.MinimumSize != new Size(0, 0) && tempSize < Cont.MinimumSize.Height
                        || Cont.MaximumSize != new Size(0, 0) && tempSize > Cont.MaximumSize.Height)
                        break;
                    if (tempSize < 0)
                    {
                        // 不允许改变的值小于0，这样做是为了自动去到控件本身允许的最小值
                        SetUIValue(Cont, "Height", 0);
                    }
                    else
                    {
                        // Heights within the limits are applied directly through SetUIValue.
                        SetUIValue(Cont, "Height", tempSize);
                    }
                }
            }
            UICommandNode.End();
        }
        //------------------------------------设计器的右键菜单---------------------------

        // 和窗口的Location是有联系的，他是获得鼠标相对于客户区desk的位置可以直接在这个位置显示窗口菜单，但是在窗口菜单的事件中的坐标是相对于屏幕的坐标
        public static bool ShowPopMemu(int x, int y)
        {
            // Delegates to the single menu instance. The returned false tells the caller that no
            // designer menu was shown.
            return DesingerPopMenu.ShowPopMemu(x, y);
        }
        /// <summary>
        /// Turned off by Begin, by undo replay, by the z-order and lock commands and by the delayed
        /// actions. It is turned back on by End, by the timer ticks and by the cancel paths of the
        /// dialog commands.
        /// </summary>
        public static bool CanRecordCommand = true;
        public static void Dock_Top()
        {
            // Only the primary selection is docked, although Begin snapshots the whole selection.
            // Other selected controls are recorded only if they change as a side effect.
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                // A non-control primary selection fails the cast here. The context menu disables
                // docking unless every selected object is a control.
                SetUIValue((Control)SelectObj, "Dock", DockStyle.Top);
                UICommandNode.End();
            }
        }
        public static void Dock_Bottom()
        {
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                SetUIValue((Control)SelectObj, "Dock", DockStyle.Bottom);
                UICommandNode.End();
            }
        }
        public static void Dock_Left()
        {
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                SetUIValue((Control)SelectObj, "Dock", DockStyle.Left);
                UICommandNode.End();
            }
        }
        public static void Dock_Right()
        {
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                SetUIValue((Control)SelectObj, "Dock", DockStyle.Right);
                UICommandNode.End();
            }
        }
        public static void Dock_Fill()
        {
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                SetUIValue((Control)SelectObj, "Dock", DockStyle.Fill);
                UICommandNode.End();
            }
        }
        public static void Dock_None()
        {
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                SetUIValue((Control)SelectObj, "Dock", DockStyle.None);
                UICommandNode.End();
            }
        }
        public static void Anchor_Action()
        {
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                // The dialog starts from the primary selection's current anchor, but the result is
                // applied to every selected object below.
                AnchorStyles OldAnchor = ((Control)SelectObj).Anchor;
                object TempInOut = (object)OldAnchor;
                // The anchor dialog returns its result through the ref object. The history entry
                // is closed only when the dialog confirms, and on cancel recording is simply
                // turned back on.
                if (PropertyLibrary.Command.ShowAnchorForm(OldAnchor, ref TempInOut))
                {
                    // The ref parameter returns the chosen value boxed, so it is unboxed back to
                    // AnchorStyles.
                    AnchorStyles NewAnchor = (AnchorStyles)TempInOut;
                    // 由于是复合属性的修改，因此在AllSelectObjs宿主中相应项的AnchorStyles要作为MulValue处理
                    foreach (object TheControl in AllSelectObjs)
                    {
                        SetUIValue(TheControl, "Anchor", NewAnchor);
                    }
                    UICommandNode.End();
                }
                else
                {
                    memuCommand.CanRecordCommand = true;
                }
            }
        }
        //------------------------------对齐------------------------------
        public static void Align_Bottom()
        {
            // The usage counter is incremented before the ims check, so it also counts calls made
            // while no surface is active. The other alignment commands below follow the same
            // order.
            UserDataReport.MainForm_Control_Align_Bottom++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                // GlobalInvoke runs the standard command through the surface's menu command
                // service, which applies it to that surface's current selection. Begin and End
                // around it capture the moved controls.
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignBottom);
                UICommandNode.End();
            }
        }
        public static void Align_HorizontalCenters()
        {
            UserDataReport.MainForm_Control_Align_Center++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignHorizontalCenters);
                UICommandNode.End();
            }
        }
        public static void Align_Left()
        {
            UserDataReport.MainForm_Control_Align_Left++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignLeft);
                UICommandNode.End();
            }
        }
        public static void Align_Right()
        {
            UserDataReport.MainForm_Control_Align_Right++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignRight);
                UICommandNode.End();
            }
        }
        public static void Align_ToGrid()
        {
            if (ims == null)
            {
                return;
            }
            // Grid snapping is done here property by property instead of through the standard
            // command. The 8-pixel step is fixed in code.
            UICommandNode.Begin(UICommandNode.CommandAction.Modify);
            foreach (object Obj in AllSelectObjs)
            {
                if (Obj is Control)
                {
                    Control Cont = (Control)Obj;
                    if (!(Cont is Form))
                    {
                        // The grid step is 8 and each coordinate snaps to the nearest multiple,
                        // with ties going down. For example, Left 13 leaves a remainder of 5 and
                        // moves to 16, while Left 12 leaves 4 and moves to 8. Forms are skipped
                        // because their location is not a child position.
                        int Mod = 8;
                        // The C# remainder keeps the sign of the dividend. For example, Left -3
                        // gives -3, which is 4 or less, so Left becomes -3 - (-3) = 0. Left -10
                        // gives -2 and becomes -8.
                        int Lef = (Cont.Left % Mod);
                        int Top = (Cont.Top % Mod);
                        if (Lef <= 4) SetUIValue(Cont, "Left", Cont.Left - Lef);
                        else SetUIValue(Cont, "Left", Cont.Left + (Mod - Lef));
                        if (Top <= 4) SetUIValue(Cont, "Top", Cont.Top - Top);
                        else SetUIValue(Cont, "Top", Cont.Top + (Mod - Top));
                    }
                }
            }
            // A single Modify entry covers every snapped control, so one undo restores the
            // positions of all of them.
            UICommandNode.End();
        }
        public static void Align_Top()
        {
            UserDataReport.MainForm_Control_Align_Top++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignTop);
                UICommandNode.End();
            }
        }
        public static void Align_VerticalCenter()
        {
            UserDataReport.MainForm_Control_Align_Middle++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.AlignVerticalCenters);
                UICommandNode.End();
            }
        }
        public static void Align_CenterHorizontally()
        {
            UserDataReport.MainForm_Control_FormHCenter++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.CenterHorizontally);
                UICommandNode.End();
            }
        }
        public static void Align_CenterVertically()
        {
            UserDataReport.MainForm_Control_FormVCenter++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.CenterVertically);
                UICommandNode.End();
            }
        }
        public static void Align_SizeToControlHeight()
        {
            UserDataReport.MainForm_Control_FixSize_Height++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SizeToControlHeight);
                UICommandNode.End();
            }
        }
        public static void Align_SizeToControlWidth()
        {
            UserDataReport.MainForm_Control_FixSize_Width++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SizeToControlWidth);
                UICommandNode.End();
            }
        }
        public static void Align_SizeToControl()
        {
            UserDataReport.MainForm_Control_FixSize_Both++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SizeToControl);
                UICommandNode.End();
            }
        }
        public static void Align_SizeToGrid()
        {
            UserDataReport.MainForm_Control_FixSize_ToGrid++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SizeToGrid);
                UICommandNode.End();
            }
        }
        public static void Align_HorizSpaceConcatenate()
        {
            UserDataReport.MainForm_Control_FixHSpace_Remove++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.HorizSpaceConcatenate);
                UICommandNode.End();
            }
        }
        public static void Align_VertSpaceConcatenate()
        {
            UserDataReport.MainForm_Control_FixVSpace_Remove++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.VertSpaceConcatenate);
                UICommandNode.End();
            }
        }
        public static void Align_HorizSpaceDecrease()
        {
            UserDataReport.MainForm_Control_FixHSpace_Dec++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.HorizSpaceDecrease);
                UICommandNode.End();
            }
        }
        public static void Align_VertSpaceDecrease()
        {
            UserDataReport.MainForm_Control_FixVSpace_Dec++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.VertSpaceDecrease);
                UICommandNode.End();
            }
        }
        public static void Align_HorizSpaceIncrease()
        {
            UserDataReport.MainForm_Control_FixHSpace_Add++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.HorizSpaceIncrease);
                UICommandNode.End();
            }
        }
        public static void Align_VertSpaceIncrease()
        {
            UserDataReport.MainForm_Control_FixVSpace_Add++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.VertSpaceIncrease);
                UICommandNode.End();
            }
        }
        public static void Align_HorizSpaceMakeEqual()
        {
            UserDataReport.MainForm_Control_FixHSpace_Same++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.HorizSpaceMakeEqual);
                UICommandNode.End();
            }
        }
        public static void Align_VertSpaceMakeEqual()
        {
            UserDataReport.MainForm_Control_FixVSpace_Same++;
            if (ims != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.VertSpaceMakeEqual);
                UICommandNode.End();
            }
        }

        //--------------------------------------------------------------------
        public static string ClipboardFormatName = "UIDesignerClipboardData";

        public static void Copy()
        {
            if (ims == null)
            {
                return;
            }

            //如果含有Form就不允许（复制薄饼）※
            foreach (Object item in AllSelectObjs)
            {
                // Copying is refused when the selection contains the form or any non-control
                // component.
                if (item is Form || (!(item is Control)))
                {
                    return;
                }
            }
            UIClipboardData copyObj;
            // Building the clipboard object flushes the loader and extracts the selected controls'
            // XML at this moment. See UIClipboardData.
            copyObj = new UIClipboardData(AllSelectObjs);
            // The object is stored under the private format name, and ClipboardIsFill and Paste
            // look for that same name.
            DataObject dataObj = new DataObject(ClipboardFormatName, copyObj);
            // The clipboard holds the selection as XML under the custom format name. Passing true
            // keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(dataObj, true);
            // 将所有页面的粘贴计数器置为0
            foreach (TabPage Page in FormTabControl.TabPages)
            {
                ((TabControlPagesTag)Page.Tag).PasteCount = 0;
            }
            // Every page tag now holds 0, while the active page continues with 1 in the static
            // counter. A page activated later loads 0 from its tag.
            PasteCount = 1;
        }
        public static void Paste()
        {
            if (ims == null)
            {
                return;
            }

            // Designer data takes priority. A bitmap on the clipboard is used only when no
            // designer data is present.
            IDataObject iClipData = Clipboard.GetDataObject();
            if (iClipData != null)
            {
                if (iClipData.GetDataPresent(ClipboardFormatName))
                {
                    // GetData returns the UIClipboardData stored by Copy or Cut. Only its XMLCode
                    // string is used.
                    UIClipboardData ClipData = (UIClipboardData)iClipData.GetData(ClipboardFormatName);
                    WriteToControl MyWriteToControl;
                    // 找到最佳的粘贴对象(仅在new的时候使用)
                    Control WillPasteControl = (Control)SelectObj;
                    // 找到在控件Container中的容器（避免在非法的控件上添加了子控件）
                    WillPasteControl = FindOleControl(WillPasteControl);
                    // A null target means the selection resolved to a TabControl, which cannot
                    // hold pasted controls directly. The paste is dropped without recording
                    // anything.
                    if (WillPasteControl == null)
                    {
                        return;
                    }
                    // Add has no before-state. End builds the Add entry from whatever is selected
                    // when it runs, as XML.
                    UICommandNode.Begin(UICommandNode.CommandAction.Add);
                    // The constructor does all the work: it builds controls from the XML inside
                    // the container and uses PasteCount to offset them from earlier pastes.
                    MyWriteToControl = new WriteToControl(ClipData.XMLCode, WillPasteControl, PasteCount);
                    UICommandNode.End();
                    // The next paste of the same clipboard data passes a count one higher. For
                    // example, the first paste after Copy passes 1 and the second passes 2.
                    PasteCount++;
                }
                else if (iClipData.GetDataPresent(typeof(Bitmap)))
                {
                    // 找到最佳的粘贴对象(仅在new的时候使用)
                    Control WillPasteControl = (Control)SelectObj;
                    // 找到在控件Container中的容器（避免在非法的控件上添加了子控件）
                    Bitmap Image = (Bitmap)iClipData.GetData(typeof(Bitmap));
                    ControlLibrary.UIPictureBox NewPicture = null;
                    // Pasting a picture onto a selected picture box only replaces its Image, so it
                    // is recorded as a Modify. Otherwise a new auto-sized picture box is added and
                    // recorded as an Add.
                    if (SelectObj is ControlLibrary.UIPictureBox)
                    {
                        UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                        NewPicture = (ControlLibrary.UIPictureBox)SelectObj;
                    }
                    else
                    {
                        WillPasteControl = FindOleControl(WillPasteControl);
                        if (WillPasteControl == null)
                        {
                            return;
                        }
                        UICommandNode.Begin(UICommandNode.CommandAction.Add);
                        // Passing an empty old name forces a generated name, such as UIPictureBox1
                        // when no picture box exists yet.
                        string Name = FindBestName(FormInActiveHostControl.Site.Container, typeof(ControlLibrary.UIPictureBox), "");
                        NewPicture = new ControlLibrary.UIPictureBox();
                        // New picture boxes always start at (10, 10) inside the target container,
                        // whatever the paste count is.
                        NewPicture.Location = new Point(10, 10);
                        NewPicture.Size = new Size(Image.Size.Width, Image.Size.Height);
                        NewPicture.SizeMode = PictureBoxSizeMode.AutoSize;
                        // The picture box is sited in the designer container before it is
                        // parented, so it gets a designer name and can be serialized and selected.
                        FormInActiveHostControl.Site.Container.Add(NewPicture, Name);
                        WillPasteControl.Controls.Add(NewPicture);
                        SelectHostControlObj(NewPicture);
                    }

                    // The image is assigned inside the Begin and End bracket. For an existing
                    // picture box, the Modify entry therefore records the Image change.
                    SetUIValue(NewPicture, "Image", Image);
                    UICommandNode.End();
                }
            }

        }
        public static void Cut()
        {
            if (ims == null)
            {
                return;
            }
            //如果含有Form就不允许（剪切薄饼）※
            foreach (Object item in AllSelectObjs)
            {
                // Uses the same rule as Copy: a form or any non-control component in the selection
                // cancels the cut before the clipboard is touched.
                if (item is Form || (!(item is Control)))
                {
                    return;
                }
            }
            UIClipboardData copyObj;
            copyObj = new UIClipboardData(AllSelectObjs);
            DataObject dataObj = new DataObject(ClipboardFormatName, copyObj);
            // The clipboard is written before Delete runs. The XML is therefore taken while the
            // controls still exist.
            Clipboard.SetDataObject(dataObj, true);
            // Cut is a copy followed by Delete, so it shares the XML snapshot taken by Delete and
            // produces a single Delete entry in the history.
            Delete();
            // 将所有页面的粘贴计数器置为0
            foreach (TabPage Page in FormTabControl.TabPages)
            {
                ((TabControlPagesTag)Page.Tag).PasteCount = 0;
            }
        }
        //-----------------------------------------------------------------------
        public static void Delete()
        {
            if (ims != null)
            {
                // Begin(Delete) records the selection's XML before the standard command removes
                // the controls. That XML is what undo later replays as an Add.
                UICommandNode.Begin(UICommandNode.CommandAction.Delete);
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.Delete);
                UICommandNode.End();
            }
        }
        // 统计服务器的地址取自配置项ServerAddress（appSettings），未配置时为程序自己的地址
        public static string GetServerAddress()
        {
            // The fallback is used only when the ServerAddress key is missing. A key that is
            // present with an empty value is returned as it is.
            return System.Configuration.ConfigurationManager.AppSettings["ServerAddress"] ?? "203.0.113.63";
        }
        //----------------------------Undo/Redo------------------------
        //以下的方法与DesignerHost_TransactionOpened类似
        #region 重写HostLoad(在撤消与恢复时用)

        #region 恢复和撤消方法

        public enum UICommandListActionType
        {
            /// <summary>
            /// Selects the direction in which UICommandListAction walks the page history.
            /// </summary>
            Redo,
            Undo,
        }
        //单步操作
        private static void UICommandListAction(UICommandListActionType ActionType)
        {
            // Each call replays one history entry and then recurses while the entry's relation
            // links it to the next one in the walk direction.
            UICommandNode NewCommandNode, OldCommand;
            UICommandNode.CommandAction CurrAction;
            if (ActionType == UICommandListActionType.Redo)
            {
                if (!CanRedo())
                {
                    return;
                }
                // CommandIndex is the position of the first undone entry, so redo reads the entry
                // at the index before advancing it.
                OldCommand = (UICommandNode)(FormActPageTag.CommandList[FormActPageTag.CommandIndex]);
                // Redo replays the stored node as-is and then advances the index past it.
                NewCommandNode = new UICommandNode(OldCommand.Before, OldCommand.After, OldCommand.Action);
                // The index moves before replay. If the replay throws, the entry still counts as
                // redone.
                FormActPageTag.CommandIndex++;
            }
            else
            {
                if (!CanUndo())
                {
                    return;
                }
                // Undo first steps the index back to the entry being undone. It then swaps Before
                // and After and inverts Add and Delete, so undoing an Add deletes the controls and
                // undoing a Delete re-creates them from the saved XML.
                FormActPageTag.CommandIndex--;
                // After the decrement, the index points at the most recent entry still applied,
                // which is the one to undo.
                OldCommand = (UICommandNode)(FormActPageTag.CommandList[FormActPageTag.CommandIndex]);
                // Add is only an initial value. Each of the three actions is covered by the switch
                // below.
                CurrAction = UICommandNode.CommandAction.Add;
                switch (OldCommand.Action)
                {
                    case UICommandNode.CommandAction.Add:
                        CurrAction = UICommandNode.CommandAction.Delete;
                        break;
                    case UICommandNode.CommandAction.Delete:
                        CurrAction = UICommandNode.CommandAction.Add;
                        break;
                    case UICommandNode.CommandAction.Modify:
                        CurrAction = UICommandNode.CommandAction.Modify;
                        break;
                }
                NewCommandNode = new UICommandNode(OldCommand.After, OldCommand.Before, CurrAction);
            }
            // The stored relation is copied so that the recursion test below uses the original
            // linkage, not the constructor's default of None.
            NewCommandNode.Relation = OldCommand.Relation;
            // Replaying must not record new history. The finally block re-enables recording even
            // when a replay step throws.
            memuCommand.CanRecordCommand = false;
            try
            {
                switch (NewCommandNode.Action)
                {
                    case UICommandNode.CommandAction.Add:
                        {
                            // Rebuilds controls from the element's XML. For an undone Delete, this
                            // is the XML recorded before the deletion.
                            WriteToControl MyWriteControl = new WriteToControl(NewCommandNode.After);
                            break;
                        }
                    case UICommandNode.CommandAction.Delete:
                        {
                            XmlDocument NewXML = new XmlDocument();
                            // The saved XML has the DOCUMENT_ELEMENT wrapper as its root.
                            // FirstChild is that root, and its children are the recorded controls.
                            NewXML.LoadXml(NewCommandNode.Before.XML); //记录文档
                            // The Delete replay walks each top-level element of the saved XML, so
                            // one history entry can remove several controls. Elements without a
                            // name attribute are skipped.
                            foreach (XmlNode Node in NewXML.FirstChild)  //会删除多个︁
                            {
                                XmlAttribute NameAtt = Node.Attributes["name"];
                                if (NameAtt != null)
                                {
                                    // The lookup is by site name in the active form's container. A
                                    // control renamed or already removed since recording is
                                    // skipped.
                                    Component Comp = FindComponent(NameAtt.Value);
                                    if (Comp != null)
                                    {
                                        // 不允许删除Form※
                                        if (Comp is Form) continue;
                                        Control Cont = (Control)Comp;
                                        if (Cont != null)
                                        {
                                            if (Cont is Form)
                                            {
                                                continue;
                                            }
                                            Control Parent = Cont.Parent;
                                            // The parent is captured before disposal so that it
                                            // can be selected and refreshed afterwards. The
                                            // selection must not keep pointing at the removed
                                            // control.
                                            Comp.Dispose();
                                            Cont.Dispose();
                                            // The parent is selected after disposal, so the
                                            // selection service and SetPro no longer hold the
                                            // removed control.
                                            SelectHostControlObj(Parent);
                                            ReflashTheControl(Parent);
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case UICommandNode.CommandAction.Modify:
                        {
                            Control ChildControl = null;
                            // For an undo, After holds the values recorded before the original
                            // edit, because Before and After were swapped above.
                            foreach (object ltem in NewCommandNode.After.DataList)
                            {
                                UICommandNode.UICommandElement.DataNode data = (UICommandNode.UICommandElement.DataNode)ltem;
                                // The looked-up control is cached while consecutive data entries
                                // share the same control name, which avoids a container scan for
                                // every property.
                                if (ChildControl == null || ChildControl.Name != data.ControlName)
                                {
                                    // Only the name is compared. Non-control components with a
                                    // matching name would fail the cast to Control.
                                    ChildControl = (Control)FindComponent(data.ControlName);
                                }
                                if (ChildControl != null)
                                {
                                    object o = data.DataObj;
                                    // An ArrayList value comes from a read-only collection
                                    // property such as Items, Nodes or Columns, which is restored
                                    // by refilling the live collection.
                                    if (o is ArrayList)
                                    {
                                        // 集合列表
                                        IList Items = (IList)GetUIValue(ChildControl, data.PropertyName);
                                        // A ToolStripItemCollection carries one extra trailing
                                        // item, which the snapshot also leaves out. That item is
                                        // kept aside, the other items are disposed, the saved
                                        // items are re-added and registered with the container,
                                        // and the kept item is appended last again.
                                        if (Items is ToolStripItemCollection)
                                        {
                                            // 在StrpMenu和ContextMenu的Item属性中,含有一个无形的对象
                                            ToolStripItem Tom = (ToolStripItem)Items[Items.Count - 1];
                                            // Disposing an item removes it from the collection, so
                                            // the loop always disposes index 0 until only one item
                                            // is left.
                                            while (Items.Count > 1)
                                            {
                                                ((Component)Items[0]).Dispose();
                                            }
                                            // Clear also removes the kept trailing item. It is
                                            // added back after the saved items.
                                            Items.Clear();
                                            foreach (object item in (ArrayList)o)
                                            {
                                                Items.Add(item);
                                                // Each restored ToolStripItem is added to the
                                                // designer container so that it is sited and
                                                // serialized again.
                                                ChildControl.Site.Container.Add((ToolStripItem)item);
                                            }
                                            Items.Add(Tom);
                                        }
                                        else
                                        {
                                            Items.Clear();
                                            // Tree nodes are cloned before being added, because a
                                            // TreeNode instance can belong to only one collection
                                            // at a time and the saved instances may still be
                                            // attached elsewhere.
                                            if (Items is TreeNodeCollection)
                                            {
                                                foreach (object item in (ArrayList)o)
                                                {
                                                    TreeNode TN = (TreeNode)item;
                                                    // The clone's copies are added, so the stored
                                                    // TreeNode instances stay available for a later undo
                                                    // or redo of the same entry.
                                                    Items.Add(TN.Clone());
                                                }
                                            }
                                            else
                                            {
                                                foreach (object item in (ArrayList)o)
                                                {
                                                    Items.Add(item);
                                                }
                                            }
                                        }
                                        ReflashTheControl(ChildControl);
                                    }
                                    else
                                    {
                                        // The Parent property is stored as the parent's name, not
                                        // as a control reference, so it has to be resolved back to
                                        // a live component before it can be assigned.
                                        if (data.PropertyName == "Parent")
                                        {
                                            // A parent name that no longer resolves gives null,
                                            // and null is then written as the Parent.
                                            o = (Control)FindComponent((String)o); // 特殊情况
                                        }
                                        else
                                        {
                                            o = data.DataObj; // 一般情况
                                        }
                                        // The value goes back through the property path, so the
                                        // property grid and the loader see the restored value.
                                        SetUIValue(ChildControl, data.PropertyName, o);
                                    }
                                }
                            }
                            break;
                        }
                }
                // Linked entries replay as one step. A redo continues while the relation is Next,
                // an undo continues while it is Prev, and Middle continues in both directions. The
                // recursion stops at an entry with None or at the end of the history.
                if ((ActionType == UICommandListActionType.Redo && NewCommandNode.Relation == UICommandNode.CommandRelation.Next)
                 || (ActionType == UICommandListActionType.Undo && NewCommandNode.Relation == UICommandNode.CommandRelation.Prev)
                 || NewCommandNode.Relation == UICommandNode.CommandRelation.Middle)
                {
                    // Example: for three stored entries with relations Next, Middle and Prev, undo
                    // from the Prev entry continues into Middle, then into Next, and stops there.
                    // Redo from Next runs Middle and then stops after Prev.
                    UICommandListAction(ActionType);
                }
            }
            finally
            {
                memuCommand.CanRecordCommand = true;
            }
        }
        public static void Redo()
        {
            UserDataReport.MainForm_File_Redo++;
            if (ims == null)
            {
                return;
            }
            // Redo and Undo swallow any failure, so a broken history entry leaves the designer
            // running with the index wherever the failure stopped it.
            try
            {
                // Any exception from the replay is discarded. CanRecordCommand has already been
                // restored by the finally block inside the replay.
                UICommandListAction(UICommandListActionType.Redo);
            }
            catch
            {
            }
        }
        public static void Undo()
        {
            UserDataReport.MainForm_File_Undo++;
            if (ims == null)
            {
                return;
            }
            try
            {
                // Undo uses the same swallow-all handling as Redo. CommandIndex may already have
                // moved even if the replay failed.
                UICommandListAction(UICommandListActionType.Undo);
            }
            catch
            {
            }
        }
        #endregion
        #endregion
        //----------------------------------------------
        public static void SelectAll()
        {
            if (ims != null)
            {
                // Selection changes are not history entries, so no Begin and End bracket is used.
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SelectAll);
            }
        }
        public static void BringToFront()
        {
            UserDataReport.MainForm_Control_Turns_Top++;
            if (ims != null)
            {
                // The z-order and lock commands run with recording turned off and create no
                // history entry.
                CanRecordCommand = false;
                // Without Begin and End, the z-order change leaves no history entry.
                // CanRecordCommand is set back to true directly afterwards.
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.BringToFront);
                CanRecordCommand = true;
            }
        }
        public static void SendToBack()
        {
            UserDataReport.MainForm_Control_Turns_Bottom++;
            if (ims != null)
            {
                CanRecordCommand = false;
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.SendToBack);
                CanRecordCommand = true;
            }
        }
        // 当需要锁定控件的时候，要考虑是否对选择集中的所有控件进行锁定
        public static void LockControls()
        {
            if (ims != null)
            {
                CanRecordCommand = false;
                // The designer's lock command runs without recording. The click handler then flips
                // the page's IsLocked flag that the menu shows.
                ims.GlobalInvoke(System.ComponentModel.Design.StandardCommands.LockControls);
                CanRecordCommand = true;
            }
        }
        //-----------设置控件的绑定菜单-----------------------------------
        public static void ShowControlRelevancySetForm()
        {
            if (ims != null && SelectObj != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                // The dialog starts from the primary selection's current ContextMenuStrip and
                // lists items from the design form.
                PropertyLibrary.ControlRelevancySetForm ControlRelevancySetForm =
                    new PropertyLibrary.ControlRelevancySetForm(typeof(ContextMenuStrip), (Form)FormInActiveHostControl, ((Control)SelectObj).ContextMenuStrip, "右键菜单");

                // 如果选择了取消则取消更改,否则才会更改,因为在属性中更改右键菜单时也用了UICommandNode所以要这样判断
                if (ControlRelevancySetForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (object TheControl in AllSelectObjs)
                    {
                        // The chosen menu is assigned to every selected object, not only the
                        // primary one. End then records all changes as one Modify.
                        SetUIValue(TheControl, "ContextMenuStrip", ControlRelevancySetForm.Selected);
                    }
                    UICommandNode.End();
                }
                else
                {
                    // On cancel, End is never called, so no entry is added. Only the recording
                    // flag that Begin turned off is restored.
                    memuCommand.CanRecordCommand = true;
                }
            }
        }
        //------------------------------------展开属性窗口─---------------
        public static void ShowPropertyForms()
        {
            if (ims != null && SelectObj != null)
            {
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                // The property window edits the object directly. Its true result means the changes
                // are kept and should be recorded.
                if (PropertyLibrary.Command.ShowUIPropertyForm(SelectObj))
                {
                    UICommandNode.End();
                    //------------刷新字体设置工具栏-----------
                    memuCommand.assistMenuCommandButton.Text = "刷新字体工具栏状态";
                    // For this request Tag is set to null because the font-toolbar refresh carries
                    // no value.
                    memuCommand.assistMenuCommandButton.Tag = null;
                    memuCommand.assistMenuCommandButton.PerformClick();
                }
                else
                {
                    // A cancelled property window leaves no history entry. Recording is turned
                    // back on here instead of in End.
                    memuCommand.CanRecordCommand = true;
                }
            }
        }
        // 由右键菜单触发后进行的属性显示并未公开化可以阻止原本的运行
        public static void ShowPropertyForms(int x, int y)
        {
            //如果窗体还未创建直接退出
            if (FormInActiveHostControl == null)
            {
                return;
            }
            // Right-clicks outside the design form are ignored. The point is in screen coordinates
            // and is converted into the host control's client coordinates.
            if (!GetFormRect.Contains(ActiveHostControl.PointToClient(new Point(x, y))))
            {
                return;
            }

            // This overload works like the parameterless one but first drops right-clicks outside
            // the design form.
            if (ims != null && SelectObj != null)
            {
                bool Is_OK;
                UICommandNode.Begin(UICommandNode.CommandAction.Modify);
                // Begin has already snapshotted the selection, so whatever the window changes is
                // compared in End.
                Is_OK = PropertyLibrary.Command.ShowUIPropertyForm(SelectObj);
                if (Is_OK)
                {
                    UICommandNode.End();
                    //------------刷新字体设置工具栏-----------
                    memuCommand.assistMenuCommandButton.Text = "刷新字体工具栏状态";
                    memuCommand.assistMenuCommandButton.Tag = null;
                    memuCommand.assistMenuCommandButton.PerformClick();
                }
                else
                {
                    memuCommand.CanRecordCommand = true;
                }

            }
        }
        // 根据鼠标移动的距离设置设计窗体的位置
        public static void SetUIFormLocation(Point ScreenOldLocation, Point UIFormOldLocation, Point NewLocation)
        {
            // Example: mouse from (100, 100) to (130, 90) moves a form at (20, 20) to (50, 10).
            int OffsetX = NewLocation.X - ScreenOldLocation.X;
            int OffsetY = NewLocation.Y - ScreenOldLocation.Y;
            Point NewFormLocation = new Point(UIFormOldLocation.X + OffsetX, UIFormOldLocation.Y + OffsetY);
            // The location is set directly for immediate movement and then again through the
            // property path, so the property grid and serialization see the change.
            FormInActiveHostControl.Location = NewFormLocation;
            SetUIValue(FormInActiveHostControl, "Location", NewFormLocation);
        }
        //------------------------------选择控件的右键菜单---------------------
        public class ControlPopContextMenu
        {

            //------------------------右键菜单--------------------
            // 右键菜单和组件
            private ContextMenuStrip ControlPopContextMenuStrip;
            /// <summary>
            /// Items and separators are created once in the constructor and reused. ShowPopMemu
            /// clears the strip and adds them again in a fixed order on every show, setting fresh
            /// enabled and checked states.
            /// </summary>
            private ToolStripMenuItem ToolStripMenuItem_BringToFront;
            private ToolStripMenuItem ToolStripMenuItem_SendToBack;
            private ToolStripMenuItem ToolStripMenuItem_AlignToGrid;
            private ToolStripMenuItem ToolStripMenuItem_LockControls;
            // 右键菜单和绑定控件
            private ToolStripMenuItem ToolStripMenuItem_ControlRelevancySet;
            // 右键菜单[设置]
            private ToolStripMenuItem ToolStripMenuItem_SelectParent;
            // 右键菜单[布局]
            private ToolStripMenuItem ToolStripMenuItem_Dock;
            private ToolStripMenuItem ToolStripMenuItem_Dock_Top;
            private ToolStripMenuItem ToolStripMenuItem_Dock_Left;
            private ToolStripMenuItem ToolStripMenuItem_Dock_Right;
            private ToolStripMenuItem ToolStripMenuItem_Dock_Bottom;
            private ToolStripMenuItem ToolStripMenuItem_Dock_Fill;
            private ToolStripMenuItem ToolStripMenuItem_Dock_None;
            private ToolStripMenuItem ToolStripMenuItem_Anchor;
            // 右键菜单[编辑]
            private ToolStripMenuItem ToolStripMenuItem_Cut;
            private ToolStripMenuItem ToolStripMenuItem_Copy;
            private ToolStripMenuItem ToolStripMenuItem_Paste;
            private ToolStripMenuItem ToolStripMenuItem_Delete;
            // 右键菜单[工具]
            private ToolStripMenuItem ToolStripMenuItem_Event;
            private ToolStripMenuItem ToolStripMenuItem_Property;
            // 右键菜单[其它]
            private ToolStripSeparator ToolStripSeparator1;
            private ToolStripSeparator ToolStripSeparator2;
            private ToolStripSeparator ToolStripSeparator3;
            private ToolStripSeparator ToolStripSeparator4;
            private ToolStripSeparator ToolStripSeparator5;
            private ToolStripSeparator ToolStripSeparator6;
            private ToolStripSeparator ToolStripSeparator7;
            private ToolStripSeparator ToolStripSeparator8;
            private ToolStripSeparator ToolStripSeparator9;
            // 和窗口的Location是有联系的，他是获得鼠标相对于客户区的位置可以直接在这个位置显示窗口菜单，
            //但是在窗口菜单的事件中的坐标是相对于屏幕的坐标
            public bool ShowPopMemu(int x, int y)
            {
                // 当设计窗体还未生成时返回false
                if (memuCommand.FormInActiveHostControl == null)
                {
                    // No design form means nothing to act on. Returning false lets the caller show
                    // its default menu.
                    return false;
                }
                //如果不在选择窗口内退出（让默认的右键菜单弹出）
                if (!memuCommand.GetFormRect.Contains(ActiveHostControl.PointToClient(new Point(x, y))))
                {
                    return false;
                }
                //如果在选择窗口内(另外控件的子控件不响应右键菜单)
                if (ControlPopContextMenuStrip.Visible)
                {
                    return false;
                }
                //是否选中了窗体
                Boolean IsSelectedForm = false;
                // 是否是选中了控件
                Boolean IsSelectedControl = true;
                // 是否选中了MenuStrip
                Boolean IsSelectedMenuStrip = false;
                // 是否选择了ContextMenuStrip
                Boolean IsSelectedContextMenuStrip = false;
                // 是否选择中了Note
                Boolean IsSelectItemNote = false;
                // Scanning the selection sets flags that control which menu items are enabled. A
                // non-control component disables the control-only items.
                foreach (object item in AllSelectObjs)
                {
                    // 没有选中任何控件（弹出[选择限制] 相应的菜单）
                    if (!(item is Control)) IsSelectedControl = false;
                    // 是否选中了窗口
                    else if (item is Form) IsSelectedForm = true;
                    //  是否选中了MenuStrip
                    else if (item is MenuStrip) IsSelectedMenuStrip = true;
                    //  是否选中了ContextMenuStrip
                    else if (item is ContextMenuStrip) IsSelectedContextMenuStrip = true;
                    //  是否选中了Note
                    else if (item is ControlLibrary.UINote) IsSelectItemNote = true;

                    // The else-if chain counts each item under one flag only. For example, a
                    // selection of the form plus a timer sets IsSelectedForm on the first item,
                    // clears IsSelectedControl on the second, and then the loop stops.
                    if (!IsSelectedControl)
                    {
                        if (IsSelectedForm)
                        {
                            break;
                        }
                    }
                }
                //-------------------------------------------------
                ControlPopContextMenuStrip.Items.Clear();
                // Items.Clear above removes the parent items added on the last show, and each
                // fixed item is added again below.
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_BringToFront);
                // Z-order, grid alignment and anchor commands are offered only when every selected
                // object is a control and the form is not among them.
                ToolStripMenuItem_BringToFront.Enabled = IsSelectedForm ? false : IsSelectedControl;
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_SendToBack);
                ToolStripMenuItem_SendToBack.Enabled = IsSelectedForm ? false : IsSelectedControl;
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator2);
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_AlignToGrid);
                ToolStripMenuItem_AlignToGrid.Enabled = IsSelectedForm ? false : IsSelectedControl;
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator3);
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_LockControls);
                // The check mark mirrors the page tag's flag, which the lock click handler
                // toggles.
                ToolStripMenuItem_LockControls.Checked = FormActPageTag.IsLocked;
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator4);
                //-----------------更改父容器-------------------------
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_SelectParent);
                // The re-parent submenu is rebuilt on every show from the current primary
                // selection's ancestors.
                ToolStripMenuItem_SelectParent.DropDownItems.Clear();
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator9);
                if (!IsSelectedForm)
                {
                    if (IsSelectedControl && !(SelectObj is ContextMenuStrip))
                    {
                        //并且选中的不是右拣菜单
                        Control Cont = (Control)SelectObj;
                        //逐级向上查指定控件的父容器
                        do
                        {
                            Cont = Cont.Parent;
                            // The DisplayName property is read through the generic accessor and
                            // cast to string, so it may be null.
                            string DisplayName = (string)(GetUIValue(Cont, "DisplayName"));
                            // 如果显示的名称为空则使用类型名作为显示的名称
                            if (String.Concat(DisplayName, "") == "")
                            {
                                DisplayName = Cont.GetType().Name;
                            }
                            ToolStripMenuItem ParentMenuItem = new ToolStripMenuItem();
                            ParentMenuItem.Text = "选择 “" + DisplayName + "”";
                            // Both generated items keep the ancestor in Tag. Their click handlers
                            // read it back from there.
                            ParentMenuItem.Tag = Cont;
                            ParentMenuItem.Click += new EventHandler(ToolStripMenuItem_New_Click);
                            ControlPopContextMenuStrip.Items.Add(ParentMenuItem);
                            ToolStripMenuItem RootMenuItem = new ToolStripMenuItem();
                            RootMenuItem.Text = DisplayName;
                            RootMenuItem.Tag = Cont;
                            RootMenuItem.Click += new EventHandler(ToolStripMenuItem_Parent_Click);
                            // The direct parent is checked in the submenu, so the current
                            // container is visible at a glance.
                            if (((Control)SelectObj).Parent == Cont) RootMenuItem.Checked = true;
                            ToolStripMenuItem_SelectParent.DropDownItems.Add(RootMenuItem);
                        } while (!(Cont is Form));
                        ControlPopContextMenuStrip.Items.Add(ToolStripSeparator5);
                    }
                }
                // When no parents are listed, a disabled placeholder keeps the submenu from being
                // empty.
                if (ToolStripMenuItem_SelectParent.DropDownItems.Count == 0)
                {
                    //如果ToolStripMenuItem_SelectParent还没有添加进菜单，则添加相应组件，作为空项
                    ToolStripMenuItem ToolStripMenuItem_NULL = new ToolStripMenuItem();
                    ToolStripMenuItem_NULL.Text = "(空)";
                    ToolStripMenuItem_NULL.Enabled = false;
                    ToolStripMenuItem_SelectParent.DropDownItems.Add(ToolStripMenuItem_NULL);
                }
                //-----------------布局---------
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Dock);
                {
                    ToolStripMenuItem_Dock_Top.Checked = false;
                    ToolStripMenuItem_Dock_Left.Checked = false;
                    ToolStripMenuItem_Dock_Right.Checked = false;
                    ToolStripMenuItem_Dock_Bottom.Checked = false;
                    ToolStripMenuItem_Dock_Fill.Checked = false;
                    ToolStripMenuItem_Dock_None.Checked = false;
                    // Docking is offered only when all selected objects are controls and the form
                    // is not among them. The check mark follows the primary selection's Dock
                    // value.
                    if (!IsSelectedForm && IsSelectedControl)
                    {
                        ToolStripMenuItem_Dock_Top.Enabled = true;
                        ToolStripMenuItem_Dock_Left.Enabled = true;
                        ToolStripMenuItem_Dock_Right.Enabled = true;
                        ToolStripMenuItem_Dock_Bottom.Enabled = true;
                        ToolStripMenuItem_Dock_Fill.Enabled = true;
                        ToolStripMenuItem_Dock_None.Enabled = true;
                        Control Cont = (Control)SelectObj;
                        switch (Cont.Dock)
                        {
                            case DockStyle.Top:
                                ToolStripMenuItem_Dock_Top.Checked = true;
                                break;
                            case DockStyle.Left:
                                ToolStripMenuItem_Dock_Left.Checked = true;
                                break;
                            case DockStyle.Right:
                                ToolStripMenuItem_Dock_Right.Checked = true;
                                break;
                            case DockStyle.Bottom:
                                ToolStripMenuItem_Dock_Bottom.Checked = true;
                                break;
                            case DockStyle.Fill:
                                ToolStripMenuItem_Dock_Fill.Checked = true;
                                break;
                            case DockStyle.None:
                                ToolStripMenuItem_Dock_None.Checked = true;
                                break;
                        }
                    }
                    else
                    {
                        ToolStripMenuItem_Dock_Top.Enabled = false;
                        ToolStripMenuItem_Dock_Left.Enabled = false;
                        ToolStripMenuItem_Dock_Right.Enabled = false;
                        ToolStripMenuItem_Dock_Bottom.Enabled = false;
                        ToolStripMenuItem_Dock_Fill.Enabled = false;
                        ToolStripMenuItem_Dock_None.Enabled = false;
                    }
                }
                //---------------------------------
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Anchor);
                ToolStripMenuItem_Anchor.Enabled = IsSelectedForm ? false : IsSelectedControl;
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator1);
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Cut);
                // Cut, Copy and Delete are disabled only when the form is the single selected
                // object.
                ToolStripMenuItem_Cut.Enabled = IsSelectedForm && (memuCommand.AllSelectObjs.Length == 1) ? false : true;
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Copy);
                ToolStripMenuItem_Copy.Enabled = IsSelectedForm && (memuCommand.AllSelectObjs.Length == 1) ? false : true;
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Paste);
                // Paste availability is read from the clipboard at show time, so it reflects
                // anything copied elsewhere since the last show.
                if (memuCommand.ClipboardIsFill())
                {
                    ToolStripMenuItem_Paste.Enabled = true;
                }
                else
                {
                    ToolStripMenuItem_Paste.Enabled = false;
                }
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Delete);
                ToolStripMenuItem_Delete.Enabled = IsSelectedForm && (memuCommand.AllSelectObjs.Length == 1) ? false : true;
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator6);
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_ControlRelevancySet);
                //被选中的控件都为Control，且是控件//而且不存在CntextMenu
                ToolStripMenuItem_ControlRelevancySet.Enabled = IsSelectedControl && !IsSelectedMenuStrip && !IsSelectedContextMenuStrip && !IsSelectItemNote;
                ControlPopContextMenuStrip.Items.Add(ToolStripSeparator8);
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Event);
                // Event and property editing depend on the primary selection alone, not on the
                // rest of the selection.
                ToolStripMenuItem_Event.Enabled = (memuCommand.SelectObj is Control);
                ControlPopContextMenuStrip.Items.Add(ToolStripMenuItem_Property);
                ToolStripMenuItem_Property.Enabled = (memuCommand.SelectObj is Control);

                // The menu is shown at the given screen coordinates, and true tells the caller
                // that the designer menu handled the right-click.
                ControlPopContextMenuStrip.Show(x, y);
                return true;
            }
            /// <summary>
            /// ControlPopContextMenu
            /// </summary>
            public ControlPopContextMenu()
            {
                //
                // ControlPopContextMenuStrip 右键菜单
                //
                ControlPopContextMenuStrip = new ContextMenuStrip();
                //
                // ToolStripMenuItem_BringToFront
                //
                ToolStripMenuItem_BringToFront = new ToolStripMenuItem();
                // The constructor creates and wires every item. Only the Dock submenu is assembled
                // here, and the top-level order is set anew in ShowPopMemu.
                ToolStripMenuItem_BringToFront.Text = "置于顶层 (&B)";
                ToolStripMenuItem_BringToFront.Click += new EventHandler(ToolStripMenuItem_BringToFront_Click);
                //
                // ToolStripMenuItem_SendToBack
                //
                ToolStripMenuItem_SendToBack = new ToolStripMenuItem();
                ToolStripMenuItem_SendToBack.Text = "置于底层 (&S)";
                ToolStripMenuItem_SendToBack.Click += new EventHandler(ToolStripMenuItem_SendToBack_Click);
                //
                // ToolStripMenuItem_AlignToGrid
                //
                ToolStripMenuItem_AlignToGrid = new ToolStripMenuItem();
                ToolStripMenuItem_AlignToGrid.Text = "对齐到网络 (&G)";
                ToolStripMenuItem_AlignToGrid.Click += new EventHandler(ToolStripMenuItem_AlignToGrid_Click);
                //
                // ToolStripMenuItem_LockControls
                //
                ToolStripMenuItem_LockControls = new ToolStripMenuItem();
                ToolStripMenuItem_LockControls.Text = "锁定控件 (&L)";
                ToolStripMenuItem_LockControls.Click += new EventHandler(ToolStripMenuItem_LockControls_Click);
                //
                // ToolStripMenuItem_SelectParent
                //
                ToolStripMenuItem_SelectParent = new ToolStripMenuItem();
                // This item has no click handler of its own. It only hosts the per-show ancestor
                // entries and the (空) placeholder.
                ToolStripMenuItem_SelectParent.Text = "更改父容器 (&C)";
                //
                // ToolStripMenuItem_Dock
                //
                ToolStripMenuItem_Dock = new ToolStripMenuItem();
                ToolStripMenuItem_Dock.Text = "停靠 (&D)";
                // 
                // ToolStripMenuItem_Dock_Top
                // 
                ToolStripMenuItem_Dock_Top = new ToolStripMenuItem();
                ToolStripMenuItem_Dock_Top.Text = "顶端停靠 (&T)";
                ToolStripMenuItem_Dock_Top.Click += new EventHandler(ToolStripMenuItem_Dock_Top_Click);
                // 
                // ToolStripMenuItem_Dock_Left
                // 
                ToolStripMenuItem_Dock_Left = new ToolStripMenuItem();
                ToolStripMenuItem_Dock_Left.Text = "左边停靠 (&L)";
                ToolStripMenuItem_Dock_Left.Click += new EventHandler(ToolStripMenuItem_Dock_Left_Click);
                // 
                // ToolStripMenuItem_Dock_Right
                // 
                ToolStripMenuItem_Dock_Right = new ToolStripMenuItem();
                ToolStripMenuItem_Dock_Right.Text = "右边停靠 (&R)";
                ToolStripMenuItem_Dock_Right.Click += new EventHandler(ToolStripMenuItem_Dock_Right_Click);
                // 
                // ToolStripMenuItem_Dock_Bottom
                // 
                ToolStripMenuItem_Dock_Bottom = new ToolStripMenuItem();
                ToolStripMenuItem_Dock_Bottom.Text = "底部停靠 (&B)";
                ToolStripMenuItem_Dock_Bottom.Click += new EventHandler(ToolStripMenuItem_Dock_Bottom_Click);
                // 
                // ToolStripMenuItem_Dock_Fill
                // 
                ToolStripMenuItem_Dock_Fill = new ToolStripMenuItem();
                ToolStripMenuItem_Dock_Fill.Text = "占满 (&F)";
                ToolStripMenuItem_Dock_Fill.Click += new EventHandler(ToolStripMenuItem_Dock_Fill_Click);
                // 
                // ToolStripMenuItem_Dock_None
                // 
                ToolStripMenuItem_Dock_None = new ToolStripMenuItem();
                ToolStripMenuItem_Dock_None.Text = "无停靠 (&N)";
                ToolStripMenuItem_Dock_None.Click += new EventHandler(ToolStripMenuItem_Dock_None_Click);
                //
                // ToolStripMenuItem_Anchor
                //
                ToolStripMenuItem_Anchor = new ToolStripMenuItem();
                ToolStripMenuItem_Anchor.Text = "保持边距 (&V)...";
                ToolStripMenuItem_Anchor.Click += new EventHandler(ToolStripMenuItem_AnchorClick);
                //
                // ToolStripMenu
                //---------------------------------右键菜单Edit----------
                ToolStripMenuItem_Cut = new ToolStripMenuItem();
                ToolStripMenuItem_Cut.Text = "剪切 (&T)";
                ToolStripMenuItem_Cut.Click += new EventHandler(ToolStripMenuItem_Cut_Click);
                //
                // ToolStripMenu
                //
                ToolStripMenuItem_Copy = new ToolStripMenuItem();
                ToolStripMenuItem_Copy.Text = "复制 (&Y)";
                ToolStripMenuItem_Copy.Click += new EventHandler(ToolStripMenuItem_Copy_Click);
                //
                // ToolStripMenu
                //
                ToolStripMenuItem_Paste = new ToolStripMenuItem();
                ToolStripMenuItem_Paste.Text = "粘贴 (&P)";
                ToolStripMenuItem_Paste.Click += new EventHandler(ToolStripMenuItem_Paste_Click);
                //
                // ToolStripMenu
                //
                ToolStripMenuItem_Delete = new ToolStripMenuItem();
                ToolStripMenuItem_Delete.Text = "删除 (&D)";
                ToolStripMenuItem_Delete.Click += new EventHandler(ToolStripMenuItem_Delete_Click);
                //
                //------------------------右键菜单赋给控件---------------
                //
                //ToodStripMenu_ControlRelevancySet
                //
                ToolStripMenuItem_ControlRelevancySet = new ToolStripMenuItem();
                ToolStripMenuItem_ControlRelevancySet.Text = "绑定右键菜单 (&M)...";
                ToolStripMenuItem_ControlRelevancySet.Click += new EventHandler(ToolStripMenuItem_ControlRelevancySet_Click);
                //---------------右键菜单---Tool--------------------
                //
                //ToolStripMenu
                //
                ToolStripMenuItem_Event = new ToolStripMenuItem();
                ToolStripMenuItem_Event.Text = "响应 (&E)...";
                // Icons are converted once to bitmaps when the menu is constructed.
                ToolStripMenuItem_Event.Image = mainResource.EventIcon.ToBitmap();
                ToolStripMenuItem_Event.Click += new EventHandler(ToolStripMenuItem_Event_Click);
                //
                // ToolStripMenu
                //
                ToolStripMenuItem_Property = new ToolStripMenuItem();
                ToolStripMenuItem_Property.Text = "属性 (&R)...";
                ToolStripMenuItem_Property.Image = mainResource.PropertyIcon.ToBitmap();
                ToolStripMenuItem_Property.Click += new EventHandler(ToolStripMenuItem_Property_Click);
                //
                // MyContextMenu_ToolStripSeparator1
                //
                ToolStripSeparator1 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator2
                //
                ToolStripSeparator2 = new ToolStripSeparator();
                ToolStripSeparator2 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator3
                //
                ToolStripSeparator3 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator4
                //
                ToolStripSeparator4 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator5
                //
                ToolStripSeparator5 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator6
                //
                ToolStripSeparator6 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator7
                //
                ToolStripSeparator7 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator8
                //
                ToolStripSeparator8 = new ToolStripSeparator();
                //
                // MyContextMenu_ToolStripSeparator9
                //
                ToolStripSeparator9 = new ToolStripSeparator();

                // The Dock submenu is filled once and never cleared, with separator 7 placed
                // before the no-dock entry.
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripMenuItem_Dock_Top);
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripMenuItem_Dock_Left);
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripMenuItem_Dock_Right);
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripMenuItem_Dock_Bottom);
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripMenuItem_Dock_Fill);
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripSeparator7);
                ToolStripMenuItem_Dock.DropDownItems.Add(ToolStripMenuItem_Dock_None);
            }

            private void ToolStripMenuItem_ControlRelevancySet_Click(Object sender, EventArgs e)
            {
                // Each menu handler forwards to the static command with the same effect as the
                // main toolbar, so both paths share the same guards and history recording.
                memuCommand.ShowControlRelevancySetForm();
            }
            private void ToolStripMenuItem_Event_Click(Object sender, EventArgs e)
            {
                // Asks the main form to open its event settings window through the assist button.
                // The window itself is not opened here.
                memuCommand.assistMenuCommandButton.Text = "打开响应设置窗口";
                memuCommand.assistMenuCommandButton.Tag = null;
                memuCommand.assistMenuCommandButton.PerformClick();
            }
            private void ToolStripMenuItem_Dock_None_Click(Object sender, EventArgs e)
            {
                memuCommand.Dock_None();
            }
            private void ToolStripMenuItem_Dock_Fill_Click(Object sender, EventArgs e)
            {
                memuCommand.Dock_Fill();
            }
            private void ToolStripMenuItem_Dock_Bottom_Click(Object sender, EventArgs e)
            {
                memuCommand.Dock_Bottom();
            }
            private void ToolStripMenuItem_Dock_Right_Click(Object sender, EventArgs e)
            {
                memuCommand.Dock_Right();
            }
            private void ToolStripMenuItem_Dock_Left_Click(Object sender, EventArgs e)
            {
                memuCommand.Dock_Left();
            }
            private void ToolStripMenuItem_Dock_Top_Click(Object sender, EventArgs e)
            {
                memuCommand.Dock_Top();
            }
            private void ToolStripMenuItem_AnchorClick(Object sender, System.EventArgs e)
            {
                memuCommand.Anchor_Action();
            }
            // 当下拉菜单选择改变的时候发生的事件
            private void ToolStripMenuItem_Parent_Click(object sender, EventArgs e)
            {
                // Any failure while re-parenting is swallowed, so controls handled before the
                // failure keep their new parent.
                try
                {
                    // The target container is the ancestor stored in the clicked submenu item's
                    // Tag.
                    Control Cont = (Control)((ToolStripMenuItem)(sender)).Tag;
                    foreach (object Obj in memuCommand.AllSelectObjs)
                    {
                        // TabPages are never moved to a new parent, and a control already under
                        // the chosen parent is left untouched.
                        if (Obj is Control && !(Obj is TabPage))
                        {
                            Control WillChangeCont = (Control)Obj;
                            if (WillChangeCont.Parent != Cont)
                            {
                                // The parent change goes straight through SetUIValue without Begin
                                // and End, so this handler adds no history entry itself.
                                memuCommand.SetUIValue(WillChangeCont, "Parent", Cont);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            private void ToolStripMenuItem_New_Click(System.Object sender, System.EventArgs e)
            {
                // Selects the ancestor stored in Tag, replacing the current selection.
                memuCommand.SelectHostControlObj(((ToolStripMenuItem)(sender)).Tag);
            }
            private void ToolStripMenuItem_Property_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.ShowPropertyForms();
            }
            private void ToolStripMenuItem_Delete_Click(System.Object sender, System.EventArgs e)
            {//删除

                memuCommand.Delete();
            }
            private void ToolStripMenuItem_Paste_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.Paste();
            }
            private void ToolStripMenuItem_Copy_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.Copy();
            }
            private void ToolStripMenuItem_Cut_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.Cut();
            }
            private void ToolStripMenuItem_LockControls_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.LockControls();
                // The page's locked flag is toggled locally after the standard command runs. The
                // menu check mark is read from this flag, not from the controls.
                memuCommand.FormActPageTag.IsLocked = !memuCommand.FormActPageTag.IsLocked;
            }
            private void ToolStripMenuItem_AlignToGrid_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.Align_ToGrid();
            }
            /// <summary>
            /// The Paste menu item is enabled only when the clipboard holds designer data or a
            /// bitmap and a design surface is active.
            /// </summary>
            private void ToolStripMenuItem_SendToBack_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.SendToBack();
            }
            private void ToolStripMenuItem_BringToFront_Click(System.Object sender, System.EventArgs e)
            {
                memuCommand.BringToFront();
            }
        }
        //---------------------------剪贴板数据的保存方式-----------------------
        // 可以使用DataObject  （方式2）作为剪贴板数据
        [Serializable]
        public class UIClipboardData
        {
            /// <summary>
            /// The class is marked Serializable so the clipboard can hold it under the custom
            /// format. Only this XML string carries the copied controls.
            /// </summary>
            public string XMLCode;
            public UIClipboardData(object[] objs)
            {
                // Flush writes the live designer state into the loader's XML first, so the copied
                // snippet reflects the current property values.
                BasicHostLoader Loader = (BasicHostLoader)(memuCommand.ActiveHostControl.HostSurface.Loader);
                // Flush requires the active surface's loader to be a BasicHostLoader, and that
                // cast fails otherwise.
                Loader.Flush();
                XmlDocument OldXML = Loader.xmlDocument;
                XmlDocument NewXML = new XmlDocument();// 保存是创建的一个新的
                XmlElement Root = NewXML.CreateElement("DOCUMENT_ELEMENT");
                NewXML.AppendChild(Root);
                // The search starts at the first child of the loader's document and follows the
                // same recursion as the history snapshots.
                WriteSelectedInXML(OldXML.FirstChild, NewXML, objs);
                XMLCode = NewXML.InnerXml;
            }
            public object Clone()
            {
                // A shallow copy. The XML string is shared, which is harmless because strings are
                // immutable.
                return this.MemberwiseClone();
            }
            /// <summary>
            /// 创建一个保存着相应对象的XML
            /// </summary>
            /// <param name="TheNode">用于遍历节点的节点所处的水平中与当前节点相邻的Node</param>
            /// <param name="NewXML">新的XML</param>
            /// <param name="Objs">选择的组件集合</param>
            private void WriteSelectedInXML(System.Xml.XmlNode TheNode, XmlDocument NewXML, object[] Objs)
            {
                // 递归调用退出条件:TheNode == null
                if (TheNode != null)
                {
                    // 检查结束并设置为保存
                    if (TheNode.Attributes != null)
                    {
                        // Matching is by control name against the node's name attribute. Each node
                        // is compared with every selected object.
                        foreach (object obj in Objs)
                        {
                            XmlAttribute att = TheNode.Attributes["name"];
                            // Every selected object is cast to Control here. Copy and Cut refuse
                            // non-control selections before this point.
                            if (att != null && ((Control)obj).Name == att.Value)
                            {
                                // When a node matches a selected control, its whole subtree is
                                // copied and the search does not descend further. Selected
                                // children of a selected container are therefore not duplicated.
                                NewXML.FirstChild.AppendChild(NewXML.ImportNode(TheNode, true));
                                return;
                            }
                        }
                    }
                    // 递归保存
                    if (TheNode.HasChildNodes)
                    {
                        foreach (XmlNode ChildNode in TheNode.ChildNodes)
                        {
                            WriteSelectedInXML(ChildNode, NewXML, Objs);
                        }
                    }
                }
            }
        }
        //---------------UnReDo命令的类型—----------------------
        public class UICommandNode
        {
            /// <summary>
            /// A single slot shared by Begin, End, the delayed-modify tick and the tab-page
            /// helpers. A second Begin before End replaces both the snapshot and the action, so
            /// brackets cannot nest.
            /// </summary>
            private static UICommandNode.UICommandElement _tempbegin = null;
            /// <summary>
            /// Read by End, by TabControlEndTabPages and by the delayed actions to decide what kind
            /// of after-snapshot to take.
            /// </summary>
            private static CommandAction TheAction;
            
            // 用于判断是否忽略对该命令的记录（例如：当其他的命令来添加这条命令时则忽略）
            public static bool IgnoreATime = false;

            public enum CommandAction { Add, Delete, Modify };
            /// <summary>
            /// Links neighbouring history entries into one undo or redo step. None ends a group,
            /// and the others say in which walk direction replay continues.
            /// </summary>
            public enum CommandRelation { Next, Prev, Middle, None }
            /// <summary>
            /// Written by TabControlEndTabPages and read by the next TabControlDeleteTabPages call,
            /// so those two must run in that order.
            /// </summary>
            private static CommandRelation TabControlSecondRelation = CommandRelation.None;

            //父控件使用
            private CommandRelation _relation = CommandRelation.None;

            private CommandAction _action;
            private UICommandElement _before;
            private UICommandElement _after;
            
            /// <summary>
            /// 已被进一步优化过的方法进行添加到命令树中的命令是有意义的（第一，第三，第四个参数应该不为空调用者要检查）
            /// </summary>
            /// <param name="BeforeIn">保存着选择的对象之前的属性值的节点</param>
            /// <param name="AfterIn">保存着选择的对象实施命令后的属性值的节点</param>
            /// <param name="CA">这次动作应用的命令</param>
            public UICommandNode(UICommandNode.UICommandElement BeforeIn, UICommandNode.UICommandElement AfterIn, CommandAction CA)
            {

                // The snapshots are stored by reference. The pruning below removes entries from
                // the caller's DataList objects themselves.
                _before = BeforeIn;
                _after = AfterIn;
                _action = CA;
                //
                //----------消除不必要的无用记录-（修改属性时，发生改前与改后的值相同的情况）
                //
                if (CA == CommandAction.Modify && _before != null && _after != null && _before.DataList.Count == _after.DataList.Count)
                {
                    UICommandElement.DataNode BeforeData, AfterData;
                    // Example: Before [(btn1, Text, "A"), (btn1, Left, 10)] and After [(btn1,
                    // Text, "A"), (btn1, Left, 14)]. The Text pair is removed, i stays 0, and only
                    // the Left pair remains.
                    for (int i = 0; i < _before.DataList.Count; )
                    {
                        BeforeData = (UICommandElement.DataNode)_before.DataList[i];
                        AfterData = (UICommandElement.DataNode)_after.DataList[i];
                        // A pair is removed only when the control name and property name match at
                        // the same index. Mismatched lists are left untouched, so the stored undo
                        // data stays complete.
                        if (BeforeData.ControlName == AfterData.ControlName && BeforeData.PropertyName == AfterData.PropertyName)
                        {
                            if (BeforeData.DataObj == null && AfterData.DataObj == null)
                            {
                                _before.DataList.RemoveAt(i);
                                _after.DataList.RemoveAt(i);
                                continue;
                            }
                            else if (BeforeData.DataObj != null && AfterData.DataObj != null && AfterData.DataObj.Equals(BeforeData.DataObj))
                            {
                                _before.DataList.RemoveAt(i);
                                _after.DataList.RemoveAt(i);
                                continue;
                            }
                        }
                        i++;
                    }
                }
            }
            public CommandRelation Relation
            {
                // Set after construction by the tab-page helpers, and copied onto replay nodes by
                // UICommandListAction.
                get { return _relation; }
                set { _relation = value; }
            }
            public UICommandNode.UICommandElement Before
            {
                get { return this._before; }
            }
            public UICommandNode.UICommandElement After
            {
                get { return this._after; }
            }
            // 在memuCommand看作是属性（循环调用SetValue）
            public CommandAction Action
            {
                get { return this._action; }
            }
            //-----------------------------------------------
            /// <summary>
            /// 开始一个命令,调用顺序为 Begin(命令名); Begin(命令名); Begin(命令名);  ... End();
            /// (可以应用在add,delate,modify)
            /// </summary>
            /// <param name="ActionIn"></param>
            public static void Begin(CommandAction ActionIn)
            {
                // Begin turns recording off until End, so the property changes made by the command
                // itself are not also captured as separate history entries.
                memuCommand.CanRecordCommand = false;
                // The action chosen here also decides what End records, so Begin and End must be
                // paired for the same command.
                TheAction = ActionIn;
                switch (ActionIn)
                {
                    // Modify takes a property snapshot of the selection now. Delete takes an XML
                    // snapshot, because the deleted controls will no longer exist when End runs.
                    // Add has no before-state.
                    case CommandAction.Modify:
                        // The Modify snapshot records every writable property of every selected
                        // control, so it can be large for wide selections.
                        _tempbegin = new UICommandElement(memuCommand.AllSelectObjs, true);
                        break;
                    case CommandAction.Add:
                        _tempbegin = null;
                        break;
                    case CommandAction.Delete:
                        _tempbegin = new UICommandElement(memuCommand.AllSelectObjs, false);
                        break;
                }
            }
            public static UICommandNode End()
            {
                //删除操作前已经记录所以此处要加上IgnoreATime
                if (IgnoreATime)
                {
                    _tempbegin = null;
                    memuCommand.CanRecordCommand = true;
                    IgnoreATime = false;
                    return null;
                }
                UICommandNode.UICommandElement _tempend = null;
                // The after-state mirrors Begin: properties for Modify, XML of the now-selected
                // new controls for Add, and nothing for Delete.
                switch (TheAction)
                {
                    case CommandAction.Modify:
                        _tempend = new UICommandNode.UICommandElement(memuCommand.AllSelectObjs, true);
                        break;
                    case CommandAction.Add:
                        _tempend = new UICommandNode.UICommandElement(memuCommand.AllSelectObjs, false);
                        break;
                    case CommandAction.Delete:
                        _tempend = null;
                        break;
                }
                // End stores the node even when it was built from null snapshots. AddCommand
                // filters out the empty cases and returns -1 for them.
                UICommandNode vart = new UICommandNode(_tempbegin, _tempend, TheAction);
                // The node is returned even when AddCommand rejects it. Callers cannot tell from
                // the return value alone whether it was stored.
                AddCommand(vart);
                _tempbegin = null;
                memuCommand.CanRecordCommand = true;
                return vart;
            }
            public static void TabControlEndTabPages()
            {
                UICommandElement _tempend;
                // Pairs the snapshot from an earlier Begin with the selection's current
                // properties. This method does not clear _tempbegin or restore CanRecordCommand.
                _tempend = new UICommandNode.UICommandElement(memuCommand.AllSelectObjs, true);
                UICommandNode vart = new UICommandNode(_tempbegin, _tempend, TheAction);
                // The tab-page modification is stored with relation Next. The following delete
                // entry is tagged Middle if this entry was stored, or Next if it was rejected, so
                // that replay continues across the linked pair.
                vart.Relation = CommandRelation.Next;
                // AddCommand returns -1 when the tab-page properties did not change, and the
                // following delete then becomes the head of the group with Next.
                if (UICommandNode.AddCommand(vart) != -1)
                {
                    TabControlSecondRelation = CommandRelation.Middle;
                }
                else
                {
                    TabControlSecondRelation = CommandRelation.Next;
                }
            }
            // 使用这个方法时避免了参数是Form的情况，故可以默认去除
            public static void TabControlDeleteTabPages(object[] Objs)
            {
                // The delete entry stores the tab pages' XML before they are removed, so undo can
                // rebuild them.
                _tempbegin = new UICommandNode.UICommandElement(Objs, false);
                // No after-state is needed, because replaying this entry as Delete reads only
                // Before.XML.
                UICommandNode vart = new UICommandNode(_tempbegin, null, UICommandNode.CommandAction.Delete);
                vart.Relation = TabControlSecondRelation;
                AddCommand(vart);
            }

            public static void TabControlAddTabPages(object[] Objs)
            {
                _tempbegin = new UICommandNode.UICommandElement(Objs, false);
                // The added pages' XML becomes the after-state. Undo turns it into a Delete of
                // those pages.
                UICommandNode vart = new UICommandNode(null, _tempbegin, CommandAction.Add);
                // Prev ends the group for redo, while undo continues from here into the earlier
                // linked entries.
                vart.Relation = CommandRelation.Prev;
                UICommandNode.AddCommand(vart);
                //让删除窗体的命令（在TabControlAddControls()增加的）能被使用
                IgnoreATime = true;
            }
            //--------------添加控件和修改控件的微量化移动部分的代码由于有冲突---------------------
            private static Timer ControlAddedTimer = null;
            // 记录添加控件和修改控件的微量化移动部分的代码由于有冲突
            //
            public static void ControlAddAction()
            {
                // 如果刚刚添加了控件的微量移动中第一次进入Timer时发生Timer需要初始化
                if (ControlAddedTimer == null)
                {
                    // The timer is created lazily on the first call and reused after that.
                    // Repeated calls before a tick only re-enable it, so they produce one entry.
                    ControlAddedTimer = new Timer();
                    // A Windows Forms timer ticks through the message loop, so the snapshot is
                    // taken only after the current event handler returns.
                    ControlAddedTimer.Interval = 3;
                    ControlAddedTimer.Tick += new EventHandler(ControlAddedTimer_Tick);
                }
                // 为了在属性改变时不记录命令，在产生时，这样做是为了排除被引发的属性的改变，里面会产生属性的改变操作
                memuCommand.CanRecordCommand = false;
                // 记录命令当Timer超时器超时命令
                ControlAddedTimer.Enabled = true;
            }
            private static void ControlAddedTimer_Tick(Object sender, EventArgs e)
            {
                // Disabled at once, so each ControlAddAction call yields at most one tick.
                ControlAddedTimer.Enabled = false;
                //如果该控件超出了运行地址则微量移动
                foreach (Object item in memuCommand.AllSelectObjs)
                {
                    // On the tick each selected control is first moved back into the allowed area,
                    // and the Add snapshot is taken after that, so undo and redo use the corrected
                    // position.
                    memuCommand.FixControlLocation(item);
                }
                UICommandNode.UICommandElement EndCommandData;
                // The Add entry records the selected controls as XML after their positions are
                // corrected. Redo therefore recreates them at the corrected spot.
                EndCommandData = new UICommandNode.UICommandElement(memuCommand.AllSelectObjs, false);
                UICommandNode vart = new UICommandNode(null, EndCommandData, UICommandNode.CommandAction.Add);
                UICommandNode.AddCommand(vart);
                _tempbegin = null;
                // 结束不可记录状态
                memuCommand.CanRecordCommand = true;
            }
            //--------------添加控件和修改控件的微量化移动部分的代码由于有冲突---------------------
            private static Timer ControlModifyTimer = null;
            public static void ControlModifyDelayAction()
            {
                if (ControlModifyTimer == null)
                {
                    // The lazy timer setup works the same as the add timer. Recording stays off
                    // until the tick has built the entry.
                    ControlModifyTimer = new Timer();
                    ControlModifyTimer.Interval = 3;
                    ControlModifyTimer.Tick += new EventHandler(ControlModifyTimer_Tick);
                }
                // 为了在属性改变时不记录命令，在产生时，这样做是为了排除被引发的属性的改变，里面会产生属性的改变操作
                memuCommand.CanRecordCommand = false;
                ControlModifyTimer.Enabled = true;
            }
            private static void ControlModifyTimer_Tick(Object sender, EventArgs e)
            {
                ControlModifyTimer.Enabled = false;
                UICommandNode.UICommandElement ModifyEnd;
                ModifyEnd = new UICommandNode.UICommandElement(memuCommand.AllSelectObjs, true);
                // The before-state is whatever _tempbegin holds at tick time. It must have been
                // filled by an earlier Modify snapshot for the entry to be kept.
                UICommandNode UICmdNode = new UICommandNode(_tempbegin, ModifyEnd, UICommandNode.CommandAction.Modify);
                UICommandNode.AddCommand(UICmdNode);
                _tempbegin = null;
                // 结束不可记录状态
                memuCommand.CanRecordCommand = true;
            }
            /// <summary>
            /// 将一个CommNode添加到命令树中，并记录当前命令编号
            /// </summary>
            /// <param name="CommNode"></param>
            /// <returns>如果为-1表示没有添加成功反之成功</returns> 
            public static int AddCommand(UICommandNode CommNode)
            {
                // With no active page there is no history to write to, so the command is rejected
                // with -1.
                if (memuCommand.FormActPageTag == null) return -1;
                // A Modify entry needs both snapshots and at least one changed property. The
                // constructor has already pruned unchanged properties, so a no-op edit ends up
                // with empty lists and is not stored.
                if (CommNode.Action == CommandAction.Modify)
                {
                    // Example: a property window confirmed without any change leaves both pruned
                    // lists empty, so the entry is rejected here.
                    if (CommNode._before == null || CommNode._after == null)
                    {
                        return -1;
                    }
                    if (CommNode._before.DataList.Count == 0 || CommNode._after.DataList.Count == 0)
                    {
                        return -1;
                    }
                }
                else if (CommNode.Action == CommandAction.Add)
                {
                    // String.Concat with an empty string turns a null XML into an empty string, so
                    // a missing snapshot and an empty snapshot are both rejected.
                    if (String.Concat(CommNode._after.XML, "") == "")
                    {
                        return -1;
                    }
                }
                else if (CommNode.Action == CommandAction.Delete)
                {
                    if (String.Concat(CommNode._before.XML, "") == "")
                    {
                        return -1;
                    }
                }

                // Adding a new command discards every redo-able entry after CommandIndex, so after
                // an undo followed by a fresh edit the undone commands can no longer be redone.
                while (memuCommand.FormActPageTag.CommandIndex != memuCommand.FormActPageTag.CommandList.Count)//去掉当前记录后所有可恢复的指令
                {
                    // Example: with five entries and CommandIndex 3, entries at positions 3 and 4
                    // are removed, so the new command becomes position 3.
                    memuCommand.FormActPageTag.CommandList.RemoveAt(memuCommand.FormActPageTag.CommandIndex);
                }
                // The history keeps about ten entries per page. When that limit is reached, the
                // oldest entry is dropped. If that entry belongs to a linked group (Relation other
                // than None), the whole leading run of linked entries is dropped with it, so that
                // no group is left half-present for undo or redo.
                if (memuCommand.FormActPageTag.CommandList.Count >= 10)
                {
                    //去掉最前面的CommandNode
                    if (((memuCommand.UICommandNode)memuCommand.FormActPageTag.CommandList[0]).Relation == CommandRelation.None)
                    {
                        // Example: ten entries with a first Relation of None drop to nine, and the
                        // new command makes ten again.
                        memuCommand.FormActPageTag.CommandList.RemoveAt(0);
                    }
                    else
                    {
                        do
                        {
                            // Example: ten entries starting Next, Middle, Prev, None lose the
                            // first three and stop at None. Seven remain, and the new command
                            // makes eight.
                            memuCommand.FormActPageTag.CommandList.RemoveAt(0);
                        } while (memuCommand.FormActPageTag.CommandList.Count > 0 && ((memuCommand.UICommandNode)memuCommand.FormActPageTag.CommandList[0]).Relation != CommandRelation.None);
                    }
                }
                // ArrayList.Add returns the new item's zero-based position, so CommandIndex
                // becomes the count of entries that can be undone. For example, with three entries
                // already stored, Add returns 3 and CommandIndex becomes 4, which equals Count, so
                // CanRedo turns false.
                memuCommand.FormActPageTag.CommandIndex = memuCommand.FormActPageTag.CommandList.Add(CommNode) + 1;
                // The toolbar is refreshed for every stored command, so the main form's undo and
                // redo buttons follow each edit.
                memuCommand.ReflashUndoRedoButton();
                // The positive index returned here signals success. Callers such as
                // TabControlEndTabPages compare the result against -1 to choose the relation of
                // the next linked entry.
                return memuCommand.FormActPageTag.CommandIndex;

            }
            /// <summary>
            /// UICommand里面的UICommandElement的保存方式，该元素要保存这栏命令的一切可能会被修改的值，以纪被还原（若为添加或删除则保存为XML字符串，否则为一个UIDataNode的ArrayLsit集合）
            /// </summary>
            public class UICommandElement
            {
                // 以结构数组方式保存
                public ArrayList DataList;
                // 以XML字符串方式保存
                private String _xml;
                //--------update 将Obj转为数组保存----------
                public UICommandElement(object Obj, bool IsModify)
                {
                    // Wraps a single object so both constructors share the same array-based setup.
                    object[] ObjArray = new object[1] { Obj };
                    InitializeComponent(ObjArray, IsModify);
                }
                public UICommandElement(object[] Objs, bool IsModify)
                {
                    // IsModify chooses a property list snapshot (true) or an XML snapshot (false).
                    InitializeComponent(Objs, IsModify);
                }

                /// <summary>
                /// DataList is created first, so it is never null even if a later step throws, and
                /// every exception is swallowed. The XML path flushes the loader and copies the
                /// selected controls' subtrees. The property path records each writable,
                /// non-design-only property except the excluded ones, storing Parent as the
                /// parent's name, and copies read-only Items, Nodes and Columns lists into an
                /// ArrayList. For modify snapshots _xml stays null.
                /// </summary>
                private void InitializeComponent(object[] Objs, bool IsModify)
                {
                    try
                    {
                        //这样做是为了必然的设置成不会使Commada为NULL的值，但是要判断
                        DataList = new ArrayList();
                        // 为了让设计器自动更新的用的
                        IgnoreObject.ControlFilter(ref Objs);      // 筛选对象（过滤结果通过Object[] filteredObject返回）过滤控件的子控件
                        //如果没有可以的返回对象则退出
                        if (Objs.Length == 0)
                        {
                            return;
                        }
                        if (!IsModify)
                        {
                            //------------------保存XML---------------------
                            BasicHostLoader Loader = (BasicHostLoader)(memuCommand.ActiveHostControl.HostSurface.Loader);
                            // 调用flush方法，将对应的在designer（文档对象的发生状态）中的对象集合保存Loader中的相应在序列化对象中的对象集合，
                            Loader.Flush();
                            // 追溯修改新添加的
                            XmlDocument OldXML = Loader.xmlDocument;
                            XmlDocument NewXML = new XmlDocument();
                            XmlElement Root = NewXML.CreateElement("DOCUMENT_ELEMENT");
                            NewXML.AppendChild(Root);
                            WriteSelectedInXML(OldXML.FirstChild, NewXML, Objs);
                            this._xml = NewXML.InnerXml;
                        }
                        else//当是修改命令时使用
                        {
                            // 用于记录属性（总）
                            DataNode TheDataNode;
                            Control TheControl;
                            PropertyDescriptorCollection TheCollection;
                            Attribute[] BrowsableAttributes = new Attribute[1] { DesignOnlyAttribute.No };
                            object TheValue;
                            foreach (Object obj in Objs)
                            {
                                if (obj is Control)
                                {
                                    TheControl = (Control)obj;
                                    TheCollection = TypeDescriptor.GetProperties(TheControl, BrowsableAttributes);
                                    foreach (PropertyDescriptor PropDesc in TheCollection)
                                    {
                                        TheDataNode = null;
                                        //当属性可写在内部通过联动修改属性（UIForm中的被选中的顺枯件控制并值）之前设Cancel为true当退出时设Cancel为false
                                        if (!PropDesc.IsReadOnly)
                                        {
                                            //------------------------Form不相关属性-----------------------
                                            if (PropDesc.Name != "MdiParent"
                                              && (!(TheControl is ListView) ||
                                                (PropDesc.Name != "Site"
                                                && PropDesc.Name != "WindowTarget"
                                                && PropDesc.Name != "TopItem"))
                                              && (!(TheControl is Form) ||
                                                    (PropDesc.Name != "Location"
                                                    && PropDesc.Name != "Top"
                                                    && PropDesc.Name != "Left"
                                                    && PropDesc.Name != "Bounds"
                                                    && PropDesc.Name != "DesktopLocation"
                                                    && PropDesc.Name != "DesktopBounds"
                                                    && PropDesc.Name != "Capture")))
                                            {
                                                try
                                                {
                                                    TheValue = PropDesc.GetValue(TheControl);
                                                    // 修改父控件：保存的是父控件的Name（这一步用于使用该行值时得到该对象的父控件）
                                                    if (PropDesc.Name == "Parent")
                                                    {
                                                        TheDataNode = new DataNode(((Control)TheValue).Name, PropDesc.Name, TheControl.Name);
                                                    }
                                                    else
                                                    {
                                                        TheDataNode = new DataNode(TheValue, PropDesc.Name, TheControl.Name);
                                                    }
                                                    DataList.Add(TheDataNode);
                                                }
                                                catch
                                                {
                                                    //有时修改属性访问权限不一样的错误
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //---------------------------ItemCollection/Column/Node（集合属性）-----------------
                                            if (PropDesc.Name == "Items" || PropDesc.Name == "Nodes" || PropDesc.Name == "Columns")
                                            {
                                                TheValue = PropDesc.GetValue(TheControl);

                                                if (TheValue is IList)
                                                {
                                                    // 得到该控件的一个Name属性列表
                                                    IList TempItems = (IList)(TheValue);
                                                    // 存储该属性列表中有效的值（去除null）
                                                    ArrayList SaveItems = new ArrayList(TempItems);
                                                    // 对于ToolStripItemCollection中，添加属性时，多出一个无形对象（把它排除了）
                                                    if (TheValue is ToolStripItemCollection)
                                                    {
                                                        SaveItems.RemoveAt(SaveItems.Count - 1);
                                                    }
                                                    TheDataNode = new DataNode(SaveItems, PropDesc.Name, TheControl.Name);
                                                    DataList.Add(TheDataNode);
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                /// <summary>
                /// Meaningful for XML snapshots, whose DataList holds parent-name records added by
                /// WriteSelectedInXML. It resolves the first record for the child to a live
                /// component.
                /// </summary>
                public object GetParent(string ChildName)
                {
                    foreach (object obj in DataList)
                    {
                        DataNode node = (DataNode)obj;
                        if (node.ControlName == ChildName)
                        {
                            // The data entry of the first match is looked up as a component name.
                            // The result is null when no entry or no component matches.
                            return memuCommand.FindComponent((string)node.DataObj);
                        }
                    }

                    return null;
                }
                //--------------------------------------
                public string XML
                {
                    // Null for property snapshots and for snapshots whose filtered selection was
                    // empty. AddCommand treats both as empty.
                    get
                    {
                        return _xml;
                    }
                }
                /// <summary>
                /// 创建一个保存着相应对象的XML、并保存相应控件到ArrayList数据节点中
                /// </summary>
                /// <param name="TheNode">用于遍历节点的节点所处的水平中与当前节点相邻的Node</param>
                /// <param name="NewXML">新的XML</param>
                /// <param name="Objs">选择的组件集合</param>
                private void WriteSelectedInXML(System.Xml.XmlNode TheNode, XmlDocument NewXML, object[] Objs)
                {
                    // 递归调用退出条件:TheNode == null
                    if (TheNode != null)
                    {
                        // 检查结束并设置为保存
                        if (TheNode.Attributes != null)
                        {
                            // Unlike the clipboard version, non-control objects are skipped here
                            // instead of being cast, so mixed selections do not fail at this
                            // point.
                            foreach (object obj in Objs)
                            {
                                if (obj is Control)
                                {
                                    XmlAttribute att = TheNode.Attributes["name"];
                                    Control comp = (Control)obj;
                                    if (att != null && comp.Name == att.Value)
                                    {
                                        // The deep import copies the whole element, including
                                        // nested child controls, into the new document.
                                        NewXML.FirstChild.AppendChild(NewXML.ImportNode(TheNode, true));
                                        // Each XML-captured control also records its parent's
                                        // name, which GetParent resolves back to a component.
                                        DataNode node = new DataNode(comp.Parent.Name, comp.Name); //保存其父的名字
                                        DataList.Add(node);
                                        return;
                                    }
                                }
                            }
                        }
                        // 递归保存
                        if (TheNode.HasChildNodes)
                        {
                            foreach (XmlNode ChildNode in TheNode.ChildNodes)
                            {
                                WriteSelectedInXML(ChildNode, NewXML, Objs);
                            }
                        }
                    }
                }
                /// <summary>
                /// 单条记录
                /// </summary>
                public class DataNode
                {
                    /// <summary>
                    /// 记录修改的属性的值（如果该对象是Form他的属性有：IsMdiContainer,ImeMode,MainMenuStrip）（使用该值的控件变量为Source）
                    /// </summary>
                    public Object DataObj;
                    //-----------确定哪个控件发生变化的变量（用于确定一条记录是所有变化属性的集合还是该控件的以前的属性值）--------
                    // 相应的控件的Name（如果为定义为""则要根据该值名字找到相应的控件）
                    public string ControlName;
                    //-----------确定哪个属性发生了变化的变量（用于判断该变量是否为空，确定一条记录或是一个集合或是字符串，或是一个元素）--------
                    // 发生变化的属性的名字（属性不为空时赋该值为属性名）
                    public string PropertyName;

                    //-----------不确定控件和源（不记录微量化移动和编程缩放等命令的相关属性值）-------
                    public DataNode(Object DataIn, string ControlNameIn)
                    {
                        // Used for parent records: DataObj holds the parent's name, ControlName
                        // the child's, and PropertyName stays null.
                        DataObj = DataIn;
                        ControlName = ControlNameIn;
                    }
                    //-----------确定控件（记录了微量化移动和编程缩放等命令的相关属性值）-------
                    public DataNode(Object DataIn, string PropertyNameIn, string ControlNameIn)
                    {
                        // Used for property snapshots. UICommandNode pairs records by ControlName
                        // and PropertyName at the same index when it prunes unchanged values.
                        DataObj = DataIn;
                        PropertyName = PropertyNameIn;
                        ControlName = ControlNameIn;
                    }
                }

            }
        }
    }
}
