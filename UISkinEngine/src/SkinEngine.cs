/*
 * Keeps a list of registered controls that implement ISkin and applies styles read from an XML
 * skin file to them through TypeDescriptor property descriptors. A skin is loaded by pack name or
 * by path; the loader fills a table keyed by control type name and then style name, whose entries
 * map property names to values. Registering a control, changing its style or refreshing looks up
 * that entry and writes each value, using the shared fields IS and ISkinProp for the control being
 * styled. A skin should be loaded before controls are registered, or refreshSkin called
 * afterwards. Edited styles are saved back to the skin file, committed through
 * UIDesigner.UVN.UVNService when the file lies in its online work folder, and the skin is
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using ControlLibrary;
using ConfigLibrary;
using System.IO;
using UIDLog;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace UISkinEngine
{
    /// <summary>
    /// 皮肤引擎
    /// </summary>
    public class SkinEngine
    {
        
       

      /// <summary>
      /// One registered control: the object, the type used to look up its styles, its handle and
      /// the style name to reapply on refresh.
      /// </summary>
      public struct SkinControls
        {
            public Object ctl;
            public Type ctltype;
            /// <summary>
            /// The handle is the key that removeControl, ChangeStyle(IntPtr) and Contains(Control)
            /// match entries by.
            /// </summary>
            public IntPtr ctlptr;
            public string CurrentStyle;
        }

        /// <summary>
        /// Name and file path of the skin last loaded successfully.
        /// </summary>
        public struct SkinInfo
        {
            public string SkinName;
            public string SkinFileName;
        }

        /// <summary>
        /// Holds struct copies, so changing a field of a looked-up entry has no effect until it is
        /// written back into the list.
        /// </summary>
        private List<SkinControls> ControlList;
        /// <summary>
        /// Filled by the XML loader: type name maps to a Hashtable of style names, and each style
        /// maps property names to values plus an "XMLMAP" entry holding its XML node.
        /// </summary>
        private Hashtable SkinControlsTable;
        /// <summary>
        /// Property descriptors of the control currently being styled; SetControlStyle and
        /// SetSkinProperty read it, so it must be refreshed for IS before they run.
        /// </summary>
        private PropertyDescriptorCollection ISkinProp;
        /// <summary>
        /// The control currently being styled; it is reassigned by every SetSkin call and passed to
        /// the loader on Load.
        /// </summary>
        private ISkin IS;
        /// <summary>
        /// 皮肤包 【方便以多重皮肤发布】
        /// key  ：皮肤包名称
        /// Value：皮肤包路径
        /// </summary>
        private Hashtable m_SkinPacks;

        /// <summary>
        /// Each read reopens the skin config and rebuilds the name-to-path table, so changes
        /// written by LoadXMLSkin show up on the next read.
        /// </summary>
        private Hashtable SkinPacks
        {
            get
            {
                Config.OpenSkinXML();
                Hashtable skinpacks = new Hashtable();
                Config.ReadAllNode(skinpacks);
                Config.CloseXML();
                return skinpacks;
            }
        }
        

        /// <summary>
        /// 皮肤文件路径
        /// </summary>
        public string SkinFilePah { get; set; }

        /// <summary>
        /// Returns a copy of the struct, so callers cannot change the engine's current skin through
        /// it.
        /// </summary>
        public SkinInfo CurrenSkin
        {
            get { return m_CurrenSkin; }
        }
        private SkinInfo m_CurrenSkin;

        /// <summary>
        /// 构造皮肤工程。
        /// </summary>
        public SkinEngine()
        {
            ControlList = new List<SkinControls>();
            // Placeholder instance handed to the XML loader when no control was given.
            IS = new SkinInstance();
            // Load(string) refuses to run while this snapshot is null.
            m_SkinPacks = SkinPacks;
        }

        /// <summary>
        /// 构造皮肤工程。
        /// </summary>
        /// <param name="skinInstance">对象实例</param>
        /// <param name="ip">对象实例句柄</param>
        /// <param name="tpye">对象实例类型对象</param>
        public SkinEngine(object skinInstance, IntPtr ip, Type tpye)
        {
            if (skinInstance != null && skinInstance is ISkin)
            {
                ControlList = new List<SkinControls>();
                // Registered before IS and m_SkinPacks are set; with no skin loaded yet
                // SkinControlsTable is null, so the control gets no style and is switched to
                // UseSkin = false.
                addControl((ISkin)skinInstance, ip, tpye);
                IS = skinInstance as ISkin;
                m_SkinPacks = SkinPacks;
            }
            else
            {
                throw (new ArgumentNullException("参数不能为空对象，且须为实现了ISkin接口！"));
            }
        }

        /// <summary>
        /// Returns the first non-comment node in the templates file whose name attribute equals the
        /// given name, or null when none matches.
        /// </summary>
        XmlNode GetSkinTemplate(string skinTemplateName)
        {
            XmlNode XmlTemplate = null;
            XmlNodeList controls = null;
            Config.OpenSkinTemplatesXML();
            Config.ReadSkinTemplateNode(ref controls);
            if (controls != null && controls.Count != 0)
            {
                foreach (XmlNode controlNode in controls)
                {
                    // Comment nodes are skipped because they carry no attributes to read.
                    if (controlNode.NodeType != XmlNodeType.Comment)
                    {
                        if (controlNode.Attributes["name"].Value.Equals(skinTemplateName))
                        {
                            XmlTemplate = controlNode;
                            break;
                        }
                    }
                }
            }
            return XmlTemplate;
        }

      

        /// <summary>
        /// Gives the control the list of style names for its type, then selects the requested
        /// style.
        /// </summary>
        private void SetControlStyle(ISkin IS, Type ctltype, string ControlStyle)
        {
            //设置ISkin接口样式列表

            ISkinProp["SkinControlStyles"].SetValue(IS, getSkinCtlStyles(ctltype));
            //当前皮肤样式
            object sskin = ISkinProp["SkinStyle"].GetValue(IS);
            // The style is written only when it differs, so a control already on that style is not
            // set again.
            if (sskin == null || !sskin.ToString().Equals(ControlStyle))
            {
                ISkinProp["SkinStyle"].SetValue(IS, ControlStyle);
            }
           
        }

        /// <summary>
        /// 清除对象
        /// </summary>
        public void Clear()
        {
            // After this every type lookup finds nothing until a new Load replaces the table, so
            // addControl registers without a style.
            ControlList.Clear();
            if (SkinControlsTable != null)
            {
                SkinControlsTable.Clear();
            }
        }



        /// <summary>
        /// 设置皮肤。
        /// </summary>
        /// <param name="sc"></param>
        /// <param name="ControlStyle">控件样式</param>
        /// <returns></returns>
        private bool SetSkin(SkinControls sc, string ControlStyle)
        {
            try {
                // Applies a style to a registered control: forms get the engine's skin name, an
                // empty style turns skinning off, and otherwise the style's values are written by
                // reflection.
                IS = ConvertToISkin(sc);
                //设置Form统一皮肤
                if (sc.ctltype.BaseType.Name == "Form" && IS.SkinName != m_CurrenSkin.SkinName)
                {
                    IS.SkinName = m_CurrenSkin.SkinName;
                }
                // An empty or null style means the control is drawn without a skin and the call
                // counts as success.
                if (!String.IsNullOrEmpty(ControlStyle))
                {
                    ISkinProp = getISkinGetProperties(IS);
                    // The control type's styles are looked up by type name, then the named style;
                    // no loaded skin or unknown style gives null.
                    Hashtable SskinCtlStyle = getSkinStyleProperty(getSkinControl(sc.ctltype), ControlStyle);
                    if (SskinCtlStyle == null)
                    {
                        // With no matching style the control drops to UseSkin = false and
                        // SetSkinProperty gets null, which ends in its catch, so false is returned
                        // after logging.
                        IS.UseSkin = false;
                    }
                    else
                    {
                        //设置样式。
                        SetControlStyle(IS, sc.ctltype, ControlStyle);
                    }
                    return SetSkinProperty(IS, SskinCtlStyle);
                }
                else
                {
                    IS.UseSkin = false;
                    return true;
                }
            }
            catch
            {
                // Any exception, such as a failed cast or a missing descriptor, is reported only
                // as false.
                return false;
            }

            
        }


       /// <summary>
        /// 设置皮肤（精简参数重载）
       /// </summary>
       /// <param name="sc"></param>
       /// <returns></returns>
        private bool SetSkin(SkinControls sc)
        {
            // Re-applies the style saved when the control was registered or last changed by
            // ChangeStyle.
            return SetSkin(sc, sc.CurrentStyle);
        }

        /// <summary>
        /// 设置对象皮肤属性。
        /// </summary>
        /// <param name="IS"></param>
        /// <param name="ctlProperty"></param>
        /// <returns></returns>
        private bool SetSkinProperty(ISkin IS, Hashtable ctlProperty)
        {
            try
            {
                // Copies each style entry onto the property of the same name on IS via the
                // descriptors in ISkinProp.
                foreach (DictionaryEntry skinstyle in ctlProperty)
                {
                    // The XMLMAP entry is the style's XML node, not a property; null values leave
                    // the current property value in place.
                    if (!skinstyle.Key.ToString().Equals(EngineEnvs.XMLMAP) && skinstyle.Value != null)
                    {
                        // A key with no matching property stops the loop here; values set before
                        // it stay applied and the method logs and returns false.
                        ISkinProp[skinstyle.Key.ToString()].SetValue(IS, skinstyle.Value);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLine( ex.Message);
                return false;

            }

        }


      

        /// <summary>
        /// 获取Skin控件列表。
        /// </summary>
        /// <param name="ctltype"></param>
        /// <returns>如成功则返回Hashtable。否则返回null</returns>
        private Hashtable getSkinControl(Type ctltype)
        {
            // Styles are keyed by the type's short Name, so same-named types from different
            // namespaces share one entry.
            if (SkinControlsTable != null)
                return (Hashtable)SkinControlsTable[ctltype.Name];
            else
                return null;
        }


        /// <summary>
        /// 获取对象样式列表。
        /// </summary>
        /// <param name="SkinControl"></param>
        /// <param name="Skinstyle"></param>
        /// <returns>如样式有效则返回Hashtable。否则返回null</returns>
        private Hashtable getSkinStyleProperty(Hashtable SkinControl, string Skinstyle)
        {
            //如果存在对象列表
            Hashtable skinctlstyle = null;
            // A missing or empty type table gives null whatever style is asked for.
            if (SkinControl != null && SkinControl.Count != 0)
            {
                //指定了样式
                if (!String.IsNullOrEmpty(Skinstyle))
                {
                    skinctlstyle = (Hashtable)SkinControl[Skinstyle];
                }
                //没指定样式
                else
                {
                    // With no style name the first value in Hashtable enumeration order is used,
                    // and that order is not defined.
                    IEnumerator ie = SkinControl.Values.GetEnumerator();
                    if (ie.MoveNext())
                    {
                        skinctlstyle = (Hashtable)ie.Current;
                    }
                }
            }
            return skinctlstyle;
        }

     

        private ISkin ConvertToISkin(SkinControls sc)
        {
            // The cast throws for a non-ISkin object; the addControl overloads only store ISkin
            // objects.
            return (ISkin)sc.ctl;
        }

        /// <summary>
        /// 获取ISkin属性列表
        /// </summary>
        /// <param name="IS"></param>
        /// <returns></returns>
        private PropertyDescriptorCollection getISkinGetProperties(ISkin IS)
        {
            return TypeDescriptor.GetProperties(IS);
        }

        /// <summary>
        /// 加载Xml皮肤文件。
        /// </summary>
        /// <param name="SkinName">皮肤名称</param>
        /// <param name="SkinPath">文件路径</param>
        /// <param name="IS"></param>
        private void LoadXMLSkin(string SkinName,string SkinPath,ISkin IS)
        {
            // The current skin name and path are only updated after a successful load.
            xmlloader = new SkinXMLLoader();
            // The out argument replaces SkinControlsTable even when the load fails.
            string s = xmlloader.LoadSkin(SkinPath, IS, out SkinControlsTable);
            m_LoadSucceeded = s.Equals(EngineEnvs.Succeed);
            if (m_LoadSucceeded)
            {
                m_CurrenSkin.SkinName = SkinName;
                m_CurrenSkin.SkinFileName = SkinPath;
                SkinFilePah = SkinPath;

                // Saving the name-to-path pair in the skin config lets a later Load(name) find
                // this file.
                Config.OpenSkinXML();
                Config.SetProperty(SkinName, SkinPath);
                Config.CloseXML();
            }

        }

        /// <summary>
        /// 添加Control对象
        /// </summary>
        /// <param name="t">Control对象。ISkin接口的实例</param>
        /// <param name="ip">Control对象。ISkin接口的实例句柄</param>
        /// <param name="tpye">Control对象。ISkin接口的实例类型</param>
        /// <param name="SkinStyle">指定皮肤样式</param>
        public void addControl(object t, IntPtr ip, Type tpye, string SkinStyle)
        {
            // Registers the control and styles it at once with the given style; a null or empty
            // style turns skinning off for it.
            if (t != null && t is ISkin)
            {
                SkinControls sc;
                sc.ctl = t;
                sc.ctltype = tpye;
                sc.ctlptr = ip;
                sc.CurrentStyle = SkinStyle;
                // There is no duplicate check: registering the same handle twice gives two
                // entries, and removeControl drops only the first.
                ControlList.Add(sc);
                SetSkin(sc);
            }
            else
            {
                Log.WriteLine( this, "对象类型" + tpye.FullName.ToString() + "未实现ISKin接口。");
            }
        }

        /// <summary>
        /// 添加Control对象
        /// </summary>
        /// <param name="t">Control对象。ISkin接口的实例</param>
        /// <param name="ip">Control对象。ISkin接口的实例句柄</param>
        /// <param name="tpye">Control对象。ISkin接口的实例类型</param>
        /// <param name="SkinStyle">指定皮肤样式</param>
        /// <param name="Immediately">是否立即重绘</param>
        public void addControl(object t, IntPtr ip, Type tpye, string SkinStyle, bool Immediately)
        {
            if (t != null && t is ISkin)
            {
                SkinControls sc;
                sc.ctl = t;
                sc.ctltype = tpye;
                sc.ctlptr = ip;
                sc.CurrentStyle = SkinStyle;
                ControlList.Add(sc);
                // When false the control is stored unstyled and picks up its style on the next
                // refreshSkin or ChangeStyle.
                if (Immediately)
                {
                    SetSkin(sc);
                }
            }
            else
            {
                Log.WriteLine( this, "对象类型" + tpye.FullName.ToString() + "未实现ISKin接口。");
            }

        }

        /// <summary>
        /// 添加Control对象
        /// </summary>
        /// <param name="t">Control对象。ISkin接口的实例</param>
        /// <param name="ip">Control对象。ISkin接口的实例句柄</param>
        /// <param name="tpye">Control对象。ISkin接口的实例类型</param>
        public void addControl(object t, IntPtr ip, Type tpye)
        {
            // With styles for this type it registers "Default"; otherwise null, which SetSkin
            // treats as drawing without a skin.
            string[] SkinStyles = getSkinCtlStyles(tpye);
            if (SkinStyles == null || SkinStyles.Length < 1)
            {
                addControl(t, ip, tpye, null);
            }
            else
            {
                addControl(t, ip, tpye, "Default");

            }
        }


        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="ip">Control对象。ISkin接口的实例句柄</param>
        /// <returns></returns>
        public bool removeControl(IntPtr ip)
        {
            // Removes the first entry whose handle matches and reports whether one was found.
            foreach (SkinControls sc in ControlList)
            {
                if (sc.ctlptr == ip)
                {
                    ControlList.Remove(sc);
                    // Returning right after Remove keeps the foreach from moving on over the
                    // changed list.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 更换样式
        /// </summary>
        /// <param name="ip">Control句柄</param>
        /// <param name="ctlstyle">如指定则为指定的样式，否则为默认样式</param>
        /// <returns></returns>
        public bool ChangeStyle(IntPtr ip, string ctlstyle)
        {
            // Only the first entry with this handle is restyled; an unknown handle returns false.
            foreach (SkinControls sc in ControlList)
            {
                if (sc.ctlptr == ip)
                {
                    return SetStoredStyle(sc, ctlstyle);
                }
            }
            return false;
        }

        /// <summary>
        /// 更换列表中一项的样式，并记入该项，refreshSkin 时沿用
        /// </summary>
        private bool SetStoredStyle(SkinControls sc, string ctlstyle)
        {
            // sc is a copy of the list entry, so the new style is stored back into the list.
            int index = ControlList.IndexOf(sc);
            sc.CurrentStyle = ctlstyle;
            ControlList[index] = sc;
            // The copy already holds the new style, so SetSkin applies the same value that was
            // stored.
            return SetSkin(sc, ctlstyle);
        }


        /// <summary>
        /// 更换样式
        /// </summary>
        /// <param name="obj">控件对象</param>
        /// <param name="ctlstyle">如指定则为指定的样式，否则为默认样式</param>
        /// <returns></returns>
        public bool ChangeStyle(object obj, string ctlstyle)
        {
            foreach (SkinControls sc in ControlList)
            {
                // Both operands are typed object, so this is a reference comparison.
                if (sc.ctl == obj)
                {
                    return SetStoredStyle(sc, ctlstyle);
                }
            }
            return false;
        }


        /// <summary>
        /// 更换样式
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="ctlstyle"></param>
        /// <returns></returns>
        public bool ChangeStyle(object[] objs, string ctlstyle)
        {
            // Results of the single-object calls are ignored; the method returns true even if no
            // object was registered.
            for (int i = 0; i < objs.Length;i++)
            {
                ChangeStyle(objs[i], ctlstyle);
            }
            return true;
        }


        /// <summary>
        /// 设置对象皮肤
        /// </summary>
        /// <param name="control">Control对象。ISkin接口的实例</param>
        /// <param name="ctlType">Control类型</param>
        /// <param name="ControlStyle">控件样式</param>
        /// <returns></returns>
        public bool SetSkin(object control, Type ctlType, string ControlStyle)
        {
            try
            {
                // Applies a style to any ISkin object, registered or not, without the Form skin
                // name rule, without changing UseSkin and without storing the style; IS and
                // ISkinProp are overwritten.
                if (control is ISkin)
                {
                    IS = control as ISkin;

                    ISkinProp = getISkinGetProperties(IS);

                    // A null or empty style takes the type's first style in enumeration order.
                    Hashtable sc_ctlstyle = getSkinStyleProperty(getSkinControl(ctlType), ControlStyle);
                    return SetSkinProperty(IS, sc_ctlstyle);
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取缩略图
        /// </summary>
        /// <param name="ctlType"></param>
        /// <param name="ControlStyle"></param>
        /// <returns></returns>
        public Image getThumbnailImage(Type ctlType, string ControlStyle)
        {
            // Null or empty style names give no image instead of falling through to the first
            // style.
            if (ControlStyle == null || ControlStyle == String.Empty)
            {
                return null;
            }
            Hashtable sc_ctlstyle = getSkinStyleProperty(getSkinControl(ctlType), ControlStyle);
            // The thumbnail is the style entry's SkinThumbnailImage value.
            return (Image)sc_ctlstyle["SkinThumbnailImage"];
        }


        /// <summary>
        /// 获取指定控件类型的所有样式列表
        /// </summary>
        /// <param name="ctltype">控件类型</param>
        /// <returns>所有样式</returns>
        public string[] getSkinCtlStyles(Type ctltype)
        {
            // Returns the type's style names sorted, or null when the type is unknown or has no
            // styles.
            Hashtable ht_ctlStytes = getSkinControl(ctltype);
            if (ht_ctlStytes == null)
            {
                return null;
            }

            String str = null;
            foreach (DictionaryEntry de in ht_ctlStytes)
            {
                // For styles "Default" and "Blue" this builds "Default,Blue,"; the trailing comma
                // is removed, then split and sorting give ["Blue", "Default"].
                str += (de.Key.ToString() + ",");
            }
            if (str != null)
            {
                str = str.Remove(str.Length - 1);
                String[] styleArr = str.Split(new char[] { ',' });
                Array.Sort(styleArr);

                return styleArr;
            }
           

            return null;
        }


        /// <summary>
        /// 获取所有样式的列表
        /// </summary>
        /// <param name="ctltype">控件类型</param>
        /// <returns>所有样式的缩略图列表</returns>
        public Hashtable getStylesThumbnailImage(Type ctltype)
        {
           
            // Maps every style name of the type to its thumbnail; null when the type has no styles
            // in the loaded skin.
            Hashtable ht_ctlStytes = getSkinControl(ctltype);
            Hashtable sct = new Hashtable();
            if(ht_ctlStytes==null)
            {
                return null;     
            }
            foreach (DictionaryEntry de in ht_ctlStytes)
            {
                sct.Add(de.Key.ToString(), getThumbnailImage(ctltype,de.Key.ToString() ));
            }
            return sct;
        }

        /// <summary>
        /// 获取当前皮肤文件的控件列表
        /// </summary>
        /// <returns>如找到则返回String[]。否则返回null</returns>
        public string[] getSkinControlList()
        {
            if (SkinControlsTable != null)
            {
                string str = null;
                foreach (DictionaryEntry de in SkinControlsTable)
                {
                    str += (de.Key.ToString() + ",");
                }
                // RemoveEmptyEntries drops the empty piece after the trailing comma; the type
                // names come back sorted.
                String[] Sarr = str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Array.Sort(Sarr);
                return Sarr;
            }
            return null;
        }

        /// <summary>
        /// 检测是否包含指定的控件类型
        /// </summary>
        /// <param name="ControlType">控件类型名称</param>
        /// <returns>包含返回真 否则假</returns>
        public bool Contains(string ControlType)
        {
            // ControlType must be the short type name, as the table is keyed by Type.Name.
            if (SkinControlsTable != null)
            {
                return SkinControlsTable.ContainsKey(ControlType);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 检测是否已添加控件到皮肤工程中。
        /// </summary>
        /// <param name="CT"></param>
        /// <returns></returns>
        public bool Contains(Control CT)
        {
            foreach (SkinControls sc in ControlList)
            {
                // Reading Control.Handle creates the window handle if the control has none yet.
                if (sc.ctlptr == CT.Handle)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 刷新全局皮肤
        /// </summary>
        /// <returns></returns>
        public bool refreshSkin()
        {

            // Reapplies each control's stored style with the current skin; per-control failures
            // are ignored and true is always returned.
            foreach (SkinControls sc in ControlList)
            {
                SetSkin(sc);
            }
            return true;
        }

        /// <summary>
        /// 加载指定名称的皮肤文件---自动寻找皮肤包中皮肤文件路径
        /// </summary>
        /// <param name="SkinName">指定的皮肤文件的名称</param>
        /// <returns></returns>
        public bool Load(string SkinName)
        {
            //加载配置列表中的皮肤文件。
            if (m_SkinPacks != null)
            {
                // The public SkinName is set before the load, even if it fails, and RemoveStyle
                // reloads by it.
                this.SkinName = SkinName;
                xmlloader = new SkinXMLLoader();
                //加载皮肤包列表信息
                m_SkinPacks = SkinPacks;
                // The pack path is first tried under the startup folder; the concatenation happens
                // before the as-cast, so a missing pack name still yields a string.
                string SkinPath = SkinXMLLoader.LocalPath(Application.StartupPath + @"\" + m_SkinPacks[SkinName] as string);
                // LoadLocal returning an empty string is treated as an unusable path.
                if (SkinPath == "")
                {
                    return false;
                }
                // If the file is not under the startup folder, the stored path is tried as given.
                if (File.Exists(SkinPath))
                {
                    SkinFilePah = SkinPath;
                    LoadXMLSkin(SkinName, SkinPath, IS);
                }
                else
                {

                    SkinPath = SkinXMLLoader.LocalPath(m_SkinPacks[SkinName] as string);
                    if (File.Exists(SkinPath))
                    {
                        SkinFilePah = SkinPath;
                        LoadXMLSkin(SkinName, SkinPath, IS);
                        return m_LoadSucceeded;
                    }
                    else
                    {
                        return false;
                    }
                }
                return m_LoadSucceeded;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 按类型加载皮肤文件。
        /// </summary>
        /// <param name="SkinName">皮肤名称</param>
        /// <param name="SkinPath">文件路径</param>
        /// <param name="LoadSkinType">加载方式</param>
        /// <returns></returns>
        public bool Load(string SkinName, string SkinPath, LoadSkinType LoadSkinType)
        {
            string skinPath = String.Empty;
            // Chooses how to build the file path; only AbsolutePath uses SkinPath unchanged.
            switch(LoadSkinType)
            { 
                case LoadSkinType.AbsolutePath:
                    skinPath = SkinPath;
                    break;
                case LoadSkinType.RelativePath:
                    skinPath = SkinXMLLoader.LocalPath(Application.StartupPath + "\\" + SkinPath);
                    break;
                case LoadSkinType.SkinName:
                    // The SkinName mode ignores SkinPath and looks the name up in the skin packs.
                    return Load(SkinName);
                case LoadSkinType.ProjectFolder:
                    // For example, a folder "C:\Proj" becomes "C:\Proj\Skin\Default.skin" before
                    // LocalPath.
                    skinPath = SkinXMLLoader.LocalPath(SkinPath + "\\Skin\\Default.skin");
                    break;
            }
            if (!File.Exists(skinPath))
            {
                return false;
            }

            // Success depends on the file existing and LoadXMLSkin loading it.
            LoadXMLSkin(SkinName, skinPath, IS);
            return m_LoadSucceeded;
        }

        /// <summary>
        /// 重新加载。
        /// </summary>
        /// <param name="SkinName">皮肤名称</param>
        /// <param name="Immediately">立即替换</param>
        /// <returns></returns>
        public bool ReLoad(string SkinName, bool Immediately)
        {
            // Returns whether the load succeeded; Immediately only decides whether registered
            // controls are restyled now.
            if (Load(SkinName))
            {
                if (Immediately)
                {
                    refreshSkin();
                    return true;
                }
                else
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Switches skinning on or off on every registered control without reapplying any style.
        /// </summary>
        public void UseSkin(bool UseSkin)
        {
            foreach (SkinControls sc in ControlList)
            {
                ISkin iSkin = sc.ctl as ISkin;
                iSkin.UseSkin = UseSkin;
            }
        }

        /// <summary>
        /// 重新加载。
        /// </summary>
        /// <param name="SkinName">皮肤名称</param>        
        /// <returns></returns>
        public bool ReLoad(string SkinName)
        {
            return ReLoad(SkinName, true);
        }

        /// <summary>
        /// True when the loaded skin has the named style for this type; an empty name is true when
        /// the type has any style at all.
        /// </summary>
        public bool CheckStyle(Type type,string styleName)
        {
            bool hasStyle = false;
            Hashtable sk_ct = getSkinControl (type);
            if (sk_ct != null)
            {
                Hashtable sck_styles = getSkinStyleProperty (sk_ct , styleName);
                if (sck_styles != null)
                {
                    hasStyle = true ;
                }
            }
            return hasStyle;
        }

        /// <summary>
        /// 皮肤Xml加载器
        /// </summary>
        private SkinXMLLoader xmlloader;

        /// <summary>
        /// 最近一次加载是否成功
        /// </summary>
        private bool m_LoadSucceeded;


        /// <summary>
        /// 当前皮肤名称
        /// </summary>
        public string SkinName;

        /// <summary>
        /// 删除皮肤
        /// </summary>
        /// <param name="typeName">对象名</param>
        /// <param name="skinName">样式名</param>
        public void RemoveStyle(string typeName, string skinName)
        {
            // Needs a prior Load so that xmlloader is set, and reloads the skin under the public
            // SkinName afterwards, restyling all controls.
            xmlloader.RemoveSkin(typeName, skinName);
            ReLoad(this.SkinName);
        }

        /// <summary>
        /// 保存ISkin样式
        /// </summary>
        /// <param name="selectObj">ISkin接口的对象</param>
        /// <returns></returns>
        public bool SaveStyle(object selectObj)
        {
            // Writes the object's current property values back into its style node in the loaded
            // skin document and saves the file.
            if (selectObj is ISkin)
            {                
                Type type = selectObj.GetType();
                ISkin iSkin = selectObj as ISkin;
               
                // The style table comes from the object's base type name, and the object's
                // SkinName is used as the style key.
                Hashtable sk_ct = getSkinStyleProperty(getSkinControl(type.BaseType), iSkin.SkinName);
                // The XMLMAP entry is the XML node the loader read this style from; writing to it
                // changes the loaded document.
                XmlNode skinctlNode = (XmlNode)sk_ct["XMLMAP"];
                // SaveSkin returns the image files it changed, which the service has to add before
                // committing.
                string[] change_imgs = xmlloader.SaveSkin(iSkin, skinctlNode, iSkin.SkinName);

                UIDesigner.UVN.UVNService uvnService = new UIDesigner.UVN.UVNService();
                
                // The service path is taken only when the skin file is a Default.skin inside the
                // service's online work folder.
                if (SkinFilePah.Contains(SkinXMLLoader.LocalPath("\\Default.skin"))&&SkinFilePah.Contains(uvnService.WorkFolderPathOnline))
                {
                    // The folder to check and commit is the skin file path without its
                    // "\Default.skin" part.
                    string skinFoleder = SkinFilePah.Replace(SkinXMLLoader.LocalPath("\\Default.skin"), string.Empty);
                    bool checkResult = uvnService.CheckFolderCanOperation(skinFoleder);
                    if (checkResult == true)
                    {
                        if (change_imgs != null && change_imgs.Length != 0)
                        {
                            foreach (string imgs in change_imgs)
                            {
                                uvnService.Add(imgs);
                            }
                        }
                        xmlloader.save(skinctlNode.OwnerDocument, this.CurrenSkin.SkinFileName);
                        // The file has already been saved by now; if the commit fails the method
                        // returns false without reloading.
                        if (uvnService.CommitToServer(null, skinFoleder, false))
                            return ReLoad(this.CurrenSkin.SkinName, false);
                    }

                }
                else
                {
                    // Outside the work folder the file is saved and reloaded with no service
                    // calls; controls are not restyled.
                    xmlloader.save(skinctlNode.OwnerDocument, this.CurrenSkin.SkinFileName);
                    return ReLoad(this.CurrenSkin.SkinName, false);
                }
            }
            return false;
        }

        /// <summary>
        /// 将ISkin样式另存为皮肤文件
        /// </summary>
        /// <param name="selectObj">ISkin接口的对象</param>
        /// <param name="styleName">另存皮肤的名称</param>
        /// <returns></returns>
        public bool SaveAsStyle(object selectObj, string styleName)
        {
            // Adds a new style named styleName for the object's base type, built from a template
            // and filled from the object, then saves the skin file.
            if (selectObj is ISkin)
            {
                Type type = selectObj.GetType();
                ISkin iSkin = selectObj as ISkin;
              
                // An empty style name fetches the type's first style; its node is used only to
                // reach the parent element the new style is added to.
                Hashtable sk_ct = getSkinStyleProperty(getSkinControl(type.BaseType), string.Empty);
                XmlNode skinctlNode = (XmlNode)sk_ct["XMLMAP"];
                // A base type named Button, for example, uses the template named "ButtonTemplate".
                XmlNode skinTempctlNode = GetSkinTemplate(type.BaseType.Name + "Template");
                // A deep clone is filled so that the template document itself stays unchanged.
                XmlNode skinAdddedTempNode = skinTempctlNode.CloneNode(true);
                string[] change_imgs = xmlloader.SaveSkin(iSkin, skinAdddedTempNode, styleName);
                // The clone belongs to the templates document, so it is imported into the skin
                // document before being appended.
                XmlNode newskinNode = skinctlNode.ParentNode.OwnerDocument.ImportNode(skinAdddedTempNode, true);
                skinctlNode.ParentNode.AppendChild(newskinNode);

                UIDesigner.UVN.UVNService uvnService = new UIDesigner.UVN.UVNService();

                // This check lower-cases the path before matching "\default.skin", so the file
                // name matches in any letter case.
                if (SkinFilePah.ToLower().Contains("\\default.skin") && SkinFilePah.Contains(uvnService.WorkFolderPathOnline))
                {
                    string skinFoleder = SkinFilePah.ToLower().Replace("\\default.skin", string.Empty);
                    bool checkResult = uvnService.CheckFolderCanOperation(skinFoleder);
                    if (checkResult == true)
                    {
                        if (change_imgs != null && change_imgs.Length != 0)
                        {
                            foreach (string imgs in change_imgs)
                            {
                                uvnService.Add(imgs);
                            }                   
                        }
                        xmlloader.save(skinctlNode.OwnerDocument, this.CurrenSkin.SkinFileName);
                        // As in SaveStyle, the file is already saved, and a failed commit returns
                        // false without reloading.
                        if (uvnService.CommitToServer(null, skinFoleder, false))
                            return ReLoad(this.CurrenSkin.SkinName, false);
                    }
                   
                }
                else
                {
                    xmlloader.save(skinctlNode.OwnerDocument, this.CurrenSkin.SkinFileName);
                    return ReLoad(this.CurrenSkin.SkinName, false);
                }               
            }
            return false;
        }
    }
}
