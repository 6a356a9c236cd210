/*
 * Opens editing dialogs for controls, skins, anchors, alignment, colors and fonts, and converts
 * values such as colors, alignments and key combinations to and from strings. ShowUIPropertyForm
 * finds an editor form by reflection from the control's runtime type name. It also uses the shared
 * static assistPropertyLibraryButton as a command channel: the button's Text selects the request,
 * PerformClick runs it, and its Tag carries the custom-color array out and back in. The
 * CustomColors field holds that array between reading it before the dialog and writing it back
 * after a confirmed edit. The last helpers read and write properties through TypeDescriptor and
 * pick unique, numbered component names inside an IContainer.
 */
using System;
using ControlLibrary;
using System.Windows.Forms;
using System.Drawing;
using UIDControls;
using System.ComponentModel;
using System.Collections;
using System.Reflection;

namespace PropertyLibrary
{
    /// <summary>
    /// Stateless except for the static fields below, which callers must assign before the methods
    /// that use them are called.
    /// </summary>
    public class Command
    {
        /// <summary>
        /// Public callback hooks assigned from outside this class; each stays null until a caller
        /// sets it.
        /// </summary>
        public delegate string VoidDelegate();//======================有返回结果的回调函数
        public delegate void VoidDelegate2();//======================无结果的回调函数
        public static VoidDelegate CallUILibrary;//======================声明一个委托类型的变量，为其赋值为调用界面库的回调函数
        public static VoidDelegate2 TabControlEndTabPages;//用来确定是否结束TabControl控件的编辑状态
        public delegate void ObjsDelegate(object[] Objs);
        public static ObjsDelegate TabControlDeleteTabPages;
        public static ObjsDelegate TabControlAddTabPages;
        /// <summary>
        /// Must be set before ShowUIPropertyForm is called, because that method sets its Text,
        /// clicks it and reads its Tag with no null check.
        /// </summary>
        public static Button assistPropertyLibraryButton;
        /// <summary>
        /// Holds the custom-color array read from the assist button's Tag, so it can be pushed back
        /// after a confirmed edit; each ShowUIPropertyForm call overwrites it.
        /// </summary>
        private static int[] CustomColors;
        /// <summary>
        /// 显示控件的属性窗体
        /// </summary>
        /// <param name="SelectObject">控件对象</param>
        /// <param name="skinProjectName">皮肤对应的程序集名称</param>
        /// <returns>ture：确定；false：取消</returns>
        public static bool ShowUIPropertyForm(object SelectObject, string skinProjectName)
        {
            // Forwards with no style list; behaves exactly like the three-argument overload.
            return ShowUIPropertyForm(SelectObject, skinProjectName, null);
        }
        public static bool ShowUIPropertyForm(object SelectObject)
        {
            return ShowUIPropertyForm(SelectObject, null, null);
        }
        /// <summary>
        /// 显示指定的皮肤和对应的样式的编辑窗口
        /// </summary>
        /// <param name="typeName">皮肤名称</param>
        /// <param name="skinProjectName">皮肤对应的程序集名称，如处理自定义皮肤时使用UserControlSkin</param>
        /// <param name="skinName">指定特定样式名称</param>
        public static void ShowSkinEdit(string typeName, string skinProjectName, string skinName)
        {
            // Case-sensitive match against exactly twelve skin type names; any other name returns
            // without showing anything, and a null typeName throws.
            if (typeName.Equals("SkinButton") ||
                typeName.Equals("SkinLargeButton") ||
                typeName.Equals("SkinForm") ||
                typeName.Equals("SkinCheckBox") ||
                typeName.Equals("SkinComboBox") ||
                typeName.Equals("SkinRadioButton") ||
                typeName.Equals("SkinTextBox") ||
                typeName.Equals("SkinHScrollBar") ||
                typeName.Equals("SkinVScrollBar") ||
                typeName.Equals("SkinTabControl") ||
                typeName.Equals("SkinSplitButton") ||
                typeName.Equals("SkinTrackBar"))
            {
                // The path is relative, so Assembly.LoadFrom resolves it against the current
                // directory, and the load error propagates to the caller if the file cannot be
                // loaded.
                Assembly assembly = Assembly.LoadFrom("SkinEditer.dll");
                if (assembly != null)
                {
                    // Builds the editor type name from the skin name, e.g. "SkinButton" becomes
                    // "SkinEditer.SkinButtonSkinEditerForm"; an unknown type quietly shows
                    // nothing.
                    Type type = assembly.GetType("SkinEditer." + typeName + "SkinEditerForm");
                    if (type != null)
                    {
                        // With no style name the editor is built with its parameterless
                        // constructor; otherwise a constructor taking four arguments must exist on
                        // the editor type.
                        if (string.IsNullOrEmpty(skinName))
                        {
                            Form form = Activator.CreateInstance(type) as Form;
                            if (form != null)
                            {
                                form.ShowDialog();
                            }
                        }
                        else
                        {
                            // The last two constructor arguments are always passed as empty
                            // strings.
                            object[] objArr = new object[] { skinProjectName, skinName, string.Empty, string.Empty };
                            Form form = Activator.CreateInstance(type, objArr) as Form;
                            if (form != null)
                            {
                                form.ShowDialog();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 显示控件的属性窗体
        /// </summary>
        /// <param name="SelectObject">控件对象</param>
        /// <param name="skinProjectName">皮肤对应的程序集名称</param>
        /// <param name="SkinControlstyles">皮肤对应的样式名称列表</param>
        /// <returns>ture：确定；false：取消</returns>
        public static bool ShowUIPropertyForm(object SelectObject, string skinProjectName, string[] SkinControlstyles)
        // 开始 显示控件的属性窗体
        {
            // Non-controls are rejected here with false, so every later cast to Control is valid.
            if (!(SelectObject is Control)) return false;
            Control TheControl = (Control)SelectObject;
            string CtrlTypeName = TheControl.GetType().ToString();
            // Keeps only the simple type name after the last dot, e.g. "ControlLibrary.UIButton"
            // becomes "UIButton"; a name with no dot stays whole, since LastIndexOf returns -1.
            CtrlTypeName = CtrlTypeName.Substring(CtrlTypeName.LastIndexOf(".") + 1);

            // 如果是 UINote 则调用相应函数显示相应属性项=====================================开始
            assistPropertyLibraryButton.Text = AssistPropertyLibraryButtonState.GetColors;
            // The colors are fetched before any branch, so even the UINote path refreshes
            // CustomColors. The Tag must hold an int array or null at this point, or the cast on
            // the next line throws.
            assistPropertyLibraryButton.PerformClick();
            CustomColors = (int[])assistPropertyLibraryButton.Tag;
            // UINote uses its own editor and always reports true; it never reaches the step that
            // writes the colors back.
            if (CtrlTypeName == "UINote")
            {
                UINote TheUINote = (UINote)TheControl;
                TheUINote.ShowEditor();//显示 UINote 相应的图片编辑窗口
                return true;// 结束 显示控件的属性窗体
            }
            // 如果是 UINote 则调用相应函数显示相应属性项=====================================结束

            // 如果是 TabControl 或其内的 TabPage 则调用相应函数显示相应属性项===============开始
            if (CtrlTypeName == "TabPage")
            {
                // A TabPage is edited through its parent: the editor is looked up as
                // "UITabControlForm" and receives the parent control. A TabPage not inside a
                // UITabControl returns false.
                Control TheParent = (Control)SelectObject;
                if (TheParent.Parent is UITabControl)
                {
                    CtrlTypeName = "UITabControl";
                    TheControl = TheControl.Parent;
                }
                else
                {
                    return false;
                }
            }
            else if (CtrlTypeName.Contains("ContextMenuStrip"))
            {
                // Any type whose name contains "ContextMenuStrip", including subclasses, shares
                // the single UIContextMenuStripForm.
                CtrlTypeName = "UIContextMenuStrip";
            }
            // 如果是 TabControl 或其内的 TabPage 则调用相应函数显示相应属性项===============结束
            Type t = Type.GetType("PropertyLibrary." + CtrlTypeName + "Form");
            if (t != null)
            {
                object[] ObjARGS = new object[1];
                ObjARGS[0] = TheControl;
                // The editor must have a constructor taking the control and must derive from
                // UIPropertyForm, or this cast throws.
                UIPropertyForm TheUIPropertyForm = (UIPropertyForm)Activator.CreateInstance(t, ObjARGS);//这种方式对需要传入参数的构造函数有效
                TheUIPropertyForm.ShowDialog();

                // The editor signals confirmation by leaving the string "True" in its Tag; any
                // other Tag, including null, counts as cancel.
                bool b = (string)TheUIPropertyForm.Tag == bool.TrueString;
                if (b)
                {
                    // Only on confirmation are the saved custom colors handed back through the
                    // same button, this time with the SetColors command.
                    assistPropertyLibraryButton.Text = AssistPropertyLibraryButtonState.SetColors;
                    assistPropertyLibraryButton.Tag = CustomColors;
                    assistPropertyLibraryButton.PerformClick();
                }
                return b;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 显示锚定编辑窗体
        /// </summary>
        /// <param name="TheObjIn">输入值，应为AnchorStyles枚举类型</param>
        /// <param name="TheObjOut">输出值，应为AnchorStyles枚举类型</param>
        /// <returns>true:确定;false:取消</returns>
        public static bool ShowAnchorForm(object TheObjIn, ref object TheObjOut)
        // 开始 显示锚定编辑窗体
        {
            // Expects a boxed AnchorStyles; a null input returns false and leaves TheObjOut
            // unchanged.
            if (TheObjIn == null) return false;
            AnchorStyles VarIn = (AnchorStyles)TheObjIn;
            AnchorForm TheAnchorForm = new AnchorForm(VarIn);
            TheAnchorForm.ShowDialog();
            // Closing the dialog without changing the anchors also returns false and leaves
            // TheObjOut untouched, so callers cannot tell an unchanged confirm from a cancel.
            if (VarIn == TheAnchorForm.ReturnAnchorStyles)
            {
                return false;
            }
            TheObjOut = TheAnchorForm.ReturnAnchorStyles;
            return true;

        }
            // 结束 显示锚定编辑窗体



        /// <summary>
        /// 显示对齐设置窗体
        /// </summary>
        /// <param name="senderControl">参照控件</param>
        public static void ShowAlignSettingForm(Control senderControl)
        // 开始 显示对齐设置窗体
        {
            // Shown modeless with Show, so this returns at once while the form stays open;
            // BringToFront keeps it above the calling window.
            AlignSettingForm TheAlignSettingForm = new AlignSettingForm(senderControl);
            TheAlignSettingForm.Show();
            TheAlignSettingForm.BringToFront();
        }
            // 结束 显示对齐设置窗体

        /// <summary>
        /// ContentAlignment类型对应的字符串
        /// </summary>
        /// <param name="type">ContentAlignment类型</param>
        /// <returns>对应的字符串</returns>
        public static string ContentAlignmentToStr(ContentAlignment type)
        {
            // Only the nine single-position values map to a label; combined flags or undefined
            // values fall to the default text.
            switch (type)
            {
                case ContentAlignment.TopLeft: return "左上";
                case ContentAlignment.TopCenter: return "中上";
                case ContentAlignment.TopRight: return "右上";
                case ContentAlignment.MiddleLeft: return "左中";
                case ContentAlignment.MiddleCenter: return "正中";
                case ContentAlignment.MiddleRight: return "右中";
                case ContentAlignment.BottomLeft: return "左下";
                case ContentAlignment.BottomCenter: return "中下";
                case ContentAlignment.BottomRight: return "右下";
                default: return "(未知)";
            }
        }

        public static Color GetAgainstColor(Color ColorIn)
        {
            // Inverts each channel and forces alpha to 255, e.g. (10, 200, 255) becomes (245, 55,
            // 0). A transparent input therefore yields an opaque color.
            return Color.FromArgb(255 - ColorIn.R, 255 - ColorIn.G, 255 - ColorIn.B);
        }

        /// <summary>
        /// 把 Color 转换为 16 进制 RGB 的字符串样式
        /// </summary>
        /// <param name="ColorIn"></param>
        /// <returns>为 string.Empty时表示没有颜色</returns>
        public static string Get16IntColor(Color ColorIn)
        // 开始 把 Color 转换为 16 进制的字符串样式
        {
            // Transparent maps to the empty string, which GetColorFrom16Int turns back into
            // Color.Transparent. Alpha is dropped for every other color.
            if (ColorIn == Color.Transparent) return string.Empty;
            string TheColorStr = "";
            string TempStr = "";
            // Convert.ToString with base 16 gives lowercase digits without padding, so single
            // digits get a leading zero, e.g. R=255, G=8, B=0 gives "ff0800".
            TempStr = Convert.ToString(ColorIn.R, 16);
            if (TempStr.Length <= 1) TempStr = "0" + TempStr;
            TheColorStr = TheColorStr + TempStr;

            TempStr = Convert.ToString(ColorIn.G, 16);
            if (TempStr.Length <= 1) TempStr = "0" + TempStr;
            TheColorStr = TheColorStr + TempStr;

            TempStr = Convert.ToString(ColorIn.B, 16);
            if (TempStr.Length <= 1) TempStr = "0" + TempStr;
            TheColorStr = TheColorStr + TempStr;

            return TheColorStr;
        }
        // 结束 把 Color 转换为 16 进制的字符串样式

        /// <summary>
        /// 把 16 进制 RGB 字符串转换为 Color
        /// </summary>
        /// <param name="ColorRGBStr">6位16进制数的字符串用以表示颜色，样式如：00F5FF，为string.Empty时返回Color.Transparent</param>
        /// <returns></returns>
        public static Color GetColorFrom16Int(string ColorRGBStr)
        // 开始 把 16 进制 RGB 字符串转换为 Color
        {
            try
            {
                // A null input is not equal to string.Empty. It fails on Length below and is
                // caught, so it returns White.
                if (ColorRGBStr == string.Empty) return Color.Transparent;
                int r;
                int g;
                int b;
                // Only exactly six characters are parsed, as RRGGBB pairs in either letter case.
                // Other lengths, and invalid hex digits caught below, both give White.
                if (ColorRGBStr.Length == 6)
                {
                    r = Convert.ToInt32(ColorRGBStr.Substring(0, 2), 16);
                    g = Convert.ToInt32(ColorRGBStr.Substring(2, 2), 16);
                    b = Convert.ToInt32(ColorRGBStr.Substring(4, 2), 16);
                    return Color.FromArgb(r, g, b);
                }
                else
                {
                    return Color.White;
                }
            }
            catch
            {
                return Color.White;
            }
        }
        // 结束 把 16 进制 RGB 字符串转换为 Color        

        /// <summary>
        /// 显示颜色选择窗体
        /// </summary>
        /// <param name="DefaultColor">颜色选择窗体中的初始颜色</param>
        /// <returns>选中的颜色</returns>
        public static Color SetColor(Color DefaultColor)
        // 开始 显示颜色选择窗体
        {
            // On any result other than OK, the original DefaultColor is returned unchanged; the
            // form is disposed in both cases.
            UIDColorPaletteForm TheUIDColorPaletteForm = new UIDColorPaletteForm();
            TheUIDColorPaletteForm.Color = DefaultColor;//设置颜色编辑窗口初值
            if (TheUIDColorPaletteForm.ShowDialog() == DialogResult.OK) DefaultColor = TheUIDColorPaletteForm.Color;
            TheUIDColorPaletteForm.Dispose();
            return DefaultColor;
        }
        // 结束 显示颜色选择窗体

        /// <summary>
        /// 显示字体选择窗体
        /// </summary>
        /// <param name="DefaultFont">输入的默认字体</param>
        /// <returns>用户选择的字体，或输入的默认字体</returns>
        public static Font SetFont(Font DefaultFont)
        // 开始 显示字体选择窗体
        {
            // Cancel returns the same DefaultFont instance that was passed in; OK returns the font
            // chosen in the dialog.
            FontDialog TheFontDialog = new FontDialog();
            TheFontDialog.Font = DefaultFont;
            Font TheFont;
            if (TheFontDialog.ShowDialog() == DialogResult.OK) TheFont = TheFontDialog.Font;
            else TheFont = DefaultFont;
            TheFontDialog.Dispose();
            return TheFont;
        }
        // 结束 显示字体选择窗体

        /// <summary>
        /// 获取指定UI的指定属性的值
        /// </summary>
        /// <param name="ObjectIn">输入的UI对象</param>
        /// <param name="AttName">该对象的属性名称</param>
        /// <returns></returns>
        public static object GetUIValue(object ObjectIn, string AttName)
        // 开始 获取指定UI的指定属性的值
        {
            try
            {
                //根据UI对象类型得到 PropertyDescriptorCollection 属性节点集合
                Attribute[] attrs = new Attribute[] { DesignOnlyAttribute.No };
                // The DesignOnlyAttribute.No filter keeps only properties that are not marked
                // design-time only.
                PropertyDescriptorCollection ps = TypeDescriptor.GetProperties(ObjectIn, attrs);
                //根据名称查找是否含有该属性，找到则返回该属性值，否则返回null
                PropertyDescriptor TheProperty = ps.Find(AttName, false);
                // The name lookup is case-sensitive. A missing property, an error while reading
                // and a property whose value is null all return null, so callers cannot tell them
                // apart.
                if (TheProperty != null) return TheProperty.GetValue(ObjectIn);
                else return null;
            }
            catch
            {
                return null;
            }
        }
        // 结束 获取指定UI的指定属性的值

        /// <summary>
        /// 设置指定UI的指定属性的值
        /// </summary>
        /// <param name="ObjectIn">UI对象</param>
        /// <param name="AttName">属性名称</param>
        /// <param name="Value">指定值</param>
        /// <returns></returns>
        public static bool SetUIValue(object ObjectIn, string AttName, object Value)
        // 开始 设置指定UI的指定属性的值
        {
            try
            {
                //根据UI对象类型得到 PropertyDescriptorCollection 属性节点集合
                Attribute[] attrs = new Attribute[] { DesignOnlyAttribute.No };
                // Uses the same filter as GetUIValue, so a property readable there is also found
                // here.
                PropertyDescriptorCollection ps = TypeDescriptor.GetProperties(ObjectIn, attrs);
                //根据名称查找是否含有该属性，找到则返回，否则返回null
                PropertyDescriptor TheProperty = ps.Find(AttName, false);
                if (TheProperty != null)
                {
                    // Errors thrown by the property setter, such as a value of the wrong type, are
                    // caught and reported as false rather than propagated.
                    TheProperty.SetValue(ObjectIn, Value);
                    return true;
                }
                else return false;
            }
            catch
            {
                return false;
            }
        }
        // 结束 设置指定UI的指定属性的值

        /// <summary>
        /// 把 键值（Keys）转换为字符串，如 Ctr + Alt + F1 之类
        /// </summary>
        /// <param name="KeysIn">键值（Keys）</param>
        /// <returns></returns>
        public static string KeysToStr(Keys KeysIn)
        // 开始 把 键值（Keys）转换为字符串，如 Ctr + Alt + F1 之类
        {
            string keyStr = "";            
            // Each modifier flag found is appended and then subtracted out (Control 131072, Shift
            // 65536, Alt 262144), so only the key code is left for the final ToString. Modifiers
            // always appear in the order Ctrl, Shift, Alt.
            if ((KeysIn & Keys.Control) == Keys.Control)
            {
                keyStr += " + Ctrl";
                KeysIn = KeysIn - 131072;
            }
            if ((KeysIn & Keys.Shift) == Keys.Shift)
            {
                keyStr += " + Shift";
                KeysIn = KeysIn - 65536;
            }
            if ((KeysIn & Keys.Alt) == Keys.Alt)
            {
                keyStr += " + Alt";
                KeysIn = KeysIn - 262144;
            }
            keyStr += " + " + KeysIn.ToString();
            // Drops the leading " + " that the first piece always starts with. For example, F1 |
            // Shift | Control gives "Ctrl + Shift + F1", while Control alone gives "Ctrl + None".
            keyStr = keyStr.Substring(3);
            return keyStr;
        }
        // 结束 把 键值（Keys）转换为字符串，如 Ctr + Alt + F1 之类


        /// <summary>
        /// 查找组件
        /// </summary>
        /// <param name="container">容器</param>
        /// <param name="findName">欲查找的名称</param>
        /// <returns>能找到则返回相应组件，否则返回null</returns>
        public static Component FindComponent(IContainer container, string findName)
        {
            // Returns the first component whose site name matches exactly and case-sensitively;
            // every component in the container must be sited, because Site is dereferenced without
            // a check.
            foreach (Component com in container.Components)
            {
                if (com.Site.Name == findName)
                {
                    return com;
                }
            }
            return null;
        }

        /// <summary>
        /// 确保指定组件在容器中名称唯一
        /// </summary>
        /// <param name="container">容器</param>
        /// <param name="Name">组件名称</param>
        public static void FixControlName(IContainer container, string Name)
        {
            string name1 = Name;
            // When the name is taken, the component already holding it is the one renamed, not a
            // new one.
            Component c = FindComponent(container, name1);
            if (c != null)
            {
                int i = 0;
                // Digits accumulate on the name instead of replacing each other: "button1" tries
                // "button10", then "button101", then "button1012", until a free name is found.
                do
                {
                    name1 += i.ToString();
                    i++;
                }
                while (FindComponent(container, name1) != null);
                c.Site.Name = name1;
            }
        }

        /// <summary>
        /// 为某类型组件推测一个的最佳的名称建议
        /// </summary>
        /// <param name="container">组件所在的容器</param>
        /// <param name="usedname">禁用名称的集合</param>
        /// <param name="type">组件类型</param>
        /// <returns></returns>
        public static string FindBestName(IContainer container, ArrayList usedname, Type type)
        {
            // Collects the lowest and highest numeric suffixes used by components of exactly this
            // type and by the names in usedname, then suggests a number just below or above that
            // range.
            ComponentCollection coms = container.Components;
            int startNo = int.MaxValue;
            int endNo = int.MinValue;
            int i = 0;
            for (int k = 0; k < coms.Count; k++)
            {
                Component c = coms[k] as Component;
                // An exact type match is used, so subclasses of type do not count.
                if (c != null && c.GetType() == type)
                {
                    i++;
                    string name1 = c.Site.Name;
                    if (name1.StartsWith(type.Name))
                    {
                        try
                        {
                            // A name equal to the bare type name has an empty suffix, so the parse
                            // throws; that is only traced, and the name adds nothing to the range.
                            int a = int.Parse(name1.Substring(type.Name.Length));
                            if (a < startNo)
                            {
                                startNo = a;
                            }
                            if (a > endNo)
                            {
                                endNo = a;
                            }
                        }
                        catch(Exception exp)
                        {
                            System.Diagnostics.Trace.WriteLine(exp.ToString());
                        }
                    }
                }
            }
            for (int k = 0; k < usedname.Count; k++)
            {
                // The counter counts every reserved name, even one that does not start with the
                // type name.
                i++;
                string name1 = (string)usedname[k];
                if (name1.StartsWith(type.Name))
                {                    
                    try
                    {
                        int a = int.Parse(name1.Substring(type.Name.Length));
                        if (a < startNo)
                        {
                            startNo = a;
                        }
                        if (a > endNo)
                        {
                            endNo = a;
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Diagnostics.Trace.WriteLine(exp.ToString());
                    }
                }
            }
            // When no numeric suffix was parsed, startNo is still greater than endNo and the
            // suggestion falls back to suffix 1.
            if (i == 0 || startNo > endNo)
            {
                return type.Name + 1;
            }
            else
            {
                // Prefers the gap below the lowest number, otherwise one past the highest. For
                // example, Button3 and Button5 give Button2, while Button1 and Button4 give
                // Button5. Gaps in the middle are never used.
                if (startNo > 1)
                {
                    int num1 = startNo - 1;
                    return type.Name + num1;
                }
                else
                {
                    int num2 = endNo + 1;
                    return type.Name + num2;
                }
            }
        }
    }

    /// <summary>
    /// Command strings written to the assist button's Text to tell its click handling whether to
    /// read the custom colors into Tag or to apply them from Tag.
    /// </summary>
    public class AssistPropertyLibraryButtonState
    {
        public const string GetColors = "获取自定义颜色";
        public const string SetColors = "设置自定义颜色";
    }    
}
