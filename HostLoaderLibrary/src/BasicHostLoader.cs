using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 设计文档的装载器：把.uid文件读入设计界面，并把设计界面写回.uid文件。
    /// .uid文件是没有根元素的一串顶层元素：&lt;Object type name children parent&gt;（内含&lt;Property&gt;和子&lt;Object&gt;），
    /// 之后是&lt;Event&gt;和&lt;BitmapOfEvent&gt;；读取时外面包上&lt;DOCUMENT_ELEMENT&gt;（与DemoHostLoader读取的格式相同）
    /// </summary>
    public class BasicHostLoader : BasicDesignerLoader
    {
        private IDesignerLoaderHost host;
        private Type rootComponentType;
        private string fileName = "";               //文件路径，新建尚未保存时为""
        private string formTheme;                   //界面风格（"标准"/"蜂鸟"），保存在根Object的theme属性中
        private bool dirty;                         //是否有尚未保存的修改
        private bool recordingModify;               //已经调用UICommandNode.Begin(Modify)，等待修改完成
        private bool disposed;
        internal ICollection loadErrors;            //装载失败的原因
        private XmlDocument _xmlDocument;           //DOCUMENT_ELEMENT下只有Object节点
        private XmlDocument _xmlDocumentWithEvent;  //Object节点，加上Event节点和BitmapOfEvent节点
        private XmlDocument eventDocument = new XmlDocument();              //Event、BitmapOfEvent节点所属的文档
        private ArrayList eventArrayList = new ArrayList();                 //所有控件的Event节点
        private ArrayList bitmapOfEventArrayList = new ArrayList();         //BitmapOfEvent节点（带EventID属性）
        private ArrayList delayedProperties;        //装载时最后才设置的属性：引用其他组件的属性和Anchor
        private static readonly Attribute[] propertyAttributes = new Attribute[] { DesignOnlyAttribute.No };

        public string SaveDlgInitialDirectory;      //保存对话框的初始目录
        public TabPage CurrentTabPage;              //文档所在的Tab页（标题后的" *"表示尚未保存）
        public TabControl CurrentTabControl;
        public ToolStripStatusLabel ControlStatusLabel;     //状态栏中显示控件位置和大小的标签

        // 通知图层面板：添加/删除控件（Tag为该控件），修改控件文字/父容器（Tag为该控件）
        public Timer ObjectLayerTimerMain = new Timer();
        public Timer ObjectLayerTimerModify = new Timer();
        public string ObjectLayerTimerEventTypeMain;         //"AddComponent"或"RemoveComponent"
        public string ObjectLayerTimerEventTypeModify;       //"ModifyComponentText"或"ModifyComponentParent"

        public static int nChangeTimes = 0;                  //设计界面上的修改次数（使用统计）

        // 打开.uid文件
        public BasicHostLoader(string fileName)
            : this()
        {
            this.fileName = fileName;
        }

        // 新建文档：根组件为rootComponentType，界面风格为theme
        public BasicHostLoader(Type rootComponentType, string theme)
            : this()
        {
            this.rootComponentType = rootComponentType;
            this.formTheme = theme;
        }

        private BasicHostLoader()
        {
            ObjectLayerTimerMain.Interval = 10;
            ObjectLayerTimerModify.Interval = 10;
        }

        #region 属性

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string GetCurrentFileName()
        {
            return fileName;
        }

        public XmlDocument xmlDocument
        {
            get { return _xmlDocument; }
        }

        public XmlDocument xmlDocumentWithEvent
        {
            get { return _xmlDocumentWithEvent; }
        }

        public ArrayList EventArrayList
        {
            get { return eventArrayList; }
        }

        public ArrayList BitmapOfEventArrayList
        {
            get { return bitmapOfEventArrayList; }
        }

        public string FormTheme
        {
            get { return formTheme; }
        }

        // 被设计的根窗体
        public Control DesignerForm
        {
            get { return host == null ? null : host.RootComponent as Control; }
        }

        public void SetFormTheme(string theme)
        {
            formTheme = theme;
            SetModified();
        }

        #endregion

        #region 装载

        protected override void PerformLoad(IDesignerSerializationManager designerSerializationManager)
        {
            host = this.LoaderHost;
            if (rootComponentType != null)
            {
                host.CreateComponent(rootComponentType);
            }
            else
            {
                ReadFile(fileName);
            }
            PerformFlush(designerSerializationManager);
        }

        protected override void OnEndLoad(bool successful, ICollection errors)
        {
            base.OnEndLoad(successful, errors);
            if (!successful)
            {
                loadErrors = new ArrayList(errors);
                return;
            }
            IComponentChangeService cs = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
            cs.ComponentChanging += new ComponentChangingEventHandler(OnComponentChanging);
            cs.ComponentChanged += new ComponentChangedEventHandler(OnComponentChanged);
            cs.ComponentAdded += new ComponentEventHandler(OnComponentAdded);
            cs.ComponentRemoving += new ComponentEventHandler(OnComponentRemoving);
            cs.ComponentRename += new ComponentRenameEventHandler(OnComponentRename);
            ISelectionService ss = (ISelectionService)host.GetService(typeof(ISelectionService));
            ss.SelectionChanged += new EventHandler(DesingerLoader_DesingerHost_SelectionChanged);
        }

        private void ReadFile(string fileName)
        {
            string text = File.ReadAllText(fileName);
            XmlDocument document = new XmlDocument();
            document.LoadXml("<DOCUMENT_ELEMENT>" + text + "</DOCUMENT_ELEMENT>");
            delayedProperties = new ArrayList();
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                if (node.Name.Equals("Object"))
                {
                    // 第一个Object是根窗体，它带有界面风格
                    if (host.RootComponent == null && node.Attributes["theme"] != null)
                    {
                        formTheme = node.Attributes["theme"].Value;
                    }
                    ReadObject(node);
                }
                else if (node.Name.Equals("Event"))
                {
                    eventArrayList.Add(eventDocument.ImportNode(node, true));
                }
                else if (node.Name.Equals("BitmapOfEvent"))
                {
                    bitmapOfEventArrayList.Add(eventDocument.ImportNode(node, true));
                }
            }
            // 所有组件都已建立，再设置引用其他组件的属性和Anchor（窗体大小已定，Anchor不会移动控件）
            ArrayList delayed = delayedProperties;
            delayedProperties = null;
            foreach (object[] item in delayed)
            {
                ReadProperty((XmlNode)item[0], item[1]);
            }
        }

        // 按Object节点建立组件（连同子控件）；名字已被占用时（如粘贴）由设计界面另起一个名字
        internal object ReadObject(XmlNode node)
        {
            XmlAttribute typeAttr = node.Attributes["type"];
            if (typeAttr == null)
            {
                return null;
            }
            Type type = Type.GetType(typeAttr.Value);
            if (type == null)
            {
                throw new TypeLoadException("无法载入类型" + typeAttr.Value);
            }
            XmlAttribute nameAttr = node.Attributes["name"];
            object instance;
            if (typeof(IComponent).IsAssignableFrom(type))
            {
                if (nameAttr == null || host.Container.Components[nameAttr.Value] != null)
                {
                    instance = host.CreateComponent(type);
                }
                else
                {
                    instance = host.CreateComponent(type, nameAttr.Value);
                }
            }
            else
            {
                instance = Activator.CreateInstance(type);
            }

            XmlAttribute childAttr = node.Attributes["children"];
            IList childList = null;
            if (childAttr != null)
            {
                PropertyDescriptor childProp = TypeDescriptor.GetProperties(instance)[childAttr.Value];
                if (childProp != null)
                {
                    childList = childProp.GetValue(instance) as IList;
                }
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.Equals("Object"))
                {
                    if (childList != null)
                    {
                        childList.Add(ReadObject(childNode));
                    }
                }
                else if (childNode.Name.Equals("Property"))
                {
                    ReadProperty(childNode, instance);
                }
            }
            return instance;
        }

        private void ReadProperty(XmlNode node, object instance)
        {
            XmlAttribute nameAttr = node.Attributes["name"];
            // Name就是组件在设计界面中的名字，建立组件时已经给出
            if (nameAttr == null || nameAttr.Value == "Name")
            {
                return;
            }
            if (delayedProperties != null && (nameAttr.Value == "Anchor" || node.SelectSingleNode(".//Reference") != null))
            {
                delayedProperties.Add(new object[] { node, instance });
                return;
            }
            PropertyDescriptor prop = TypeDescriptor.GetProperties(instance)[nameAttr.Value];
            if (prop == null)
            {
                return;
            }
            if (prop.Attributes.Contains(DesignerSerializationVisibilityAttribute.Content))
            {
                object value = prop.GetValue(instance);
                if (value is IList)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        XmlAttribute itemTypeAttr = childNode.Attributes["type"];
                        if (!childNode.Name.Equals("Item") || itemTypeAttr == null)
                        {
                            continue;
                        }
                        Type itemType = Type.GetType(itemTypeAttr.Value);
                        object item;
                        if (itemType != null && ReadValue(childNode, TypeDescriptor.GetConverter(itemType), out item) && item != null)
                        {
                            try
                            {
                                ((IList)value).Add(item);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name.Equals("Property"))
                        {
                            ReadProperty(childNode, value);
                        }
                    }
                }
            }
            else
            {
                object value;
                if (ReadValue(node, prop.Converter, out value))
                {
                    try
                    {
                        prop.SetValue(instance, value);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private bool ReadValue(XmlNode node, TypeConverter converter, out object value)
        {
            try
            {
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    if (childNode.NodeType == XmlNodeType.Text)
                    {
                        value = converter.ConvertFromInvariantString(node.InnerText);
                        return true;
                    }
                    else if (childNode.Name.Equals("Binary"))
                    {
                        byte[] bytes = Convert.FromBase64String(childNode.InnerText);
                        if (GetConversionSupported(converter, typeof(byte[])))
                        {
                            value = converter.ConvertFrom(null, CultureInfo.InvariantCulture, bytes);
                        }
                        else
                        {
                            value = new BinaryFormatter { Binder = new UidSerializationBinder(false) }.Deserialize(new MemoryStream(bytes));
                        }
                        return true;
                    }
                    else if (childNode.Name.Equals("InstanceDescriptor"))
                    {
                        value = ReadInstanceDescriptor(childNode);
                        return value != null;
                    }
                    else if (childNode.Name.Equals("Reference"))
                    {
                        value = host.Container.Components[childNode.Attributes["name"].Value];
                        return true;
                    }
                    else
                    {
                        value = null;
                        return false;
                    }
                }
                // 空元素表示null
                value = null;
                return true;
            }
            catch (Exception)
            {
                value = null;
                return false;
            }
        }

        private object ReadInstanceDescriptor(XmlNode node)
        {
            XmlAttribute memberAttr = node.Attributes["member"];
            if (memberAttr == null)
            {
                return null;
            }
            byte[] bytes = Convert.FromBase64String(memberAttr.Value);
            MemberInfo member = UidSerializationBinder.CheckMember((MemberInfo)new BinaryFormatter { Binder = new UidSerializationBinder(true) }.Deserialize(new MemoryStream(bytes)));
            object[] arguments = null;
            if (member is MethodBase)
            {
                ParameterInfo[] parameters = ((MethodBase)member).GetParameters();
                arguments = new object[parameters.Length];
                int index = 0;
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    if (childNode.Name.Equals("Argument"))
                    {
                        object argument;
                        if (!ReadValue(childNode, TypeDescriptor.GetConverter(parameters[index].ParameterType), out argument))
                        {
                            return null;
                        }
                        arguments[index++] = argument;
                    }
                }
                if (index != parameters.Length)
                {
                    return null;
                }
            }
            object value = new InstanceDescriptor(member, arguments).Invoke();
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.Equals("Property"))
                {
                    ReadProperty(childNode, value);
                }
            }
            return value;
        }

        private bool GetConversionSupported(TypeConverter converter, Type conversionType)
        {
            return (converter.CanConvertFrom(conversionType) && converter.CanConvertTo(conversionType));
        }

        #endregion

        #region 写出

        // 每次都从设计界面重新生成xmlDocument和xmlDocumentWithEvent
        public override void Flush()
        {
            PerformFlush(null);
        }

        protected override void PerformFlush(IDesignerSerializationManager designerSerializationManager)
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("DOCUMENT_ELEMENT"));
            IComponent root = host.RootComponent;
            Hashtable nametable = new Hashtable(host.Container.Components.Count);
            XmlElement rootNode = WriteObject(document, nametable, root);
            if (formTheme != null)
            {
                rootNode.SetAttribute("theme", formTheme);
            }
            document.DocumentElement.AppendChild(rootNode);
            // 不在根窗体控件树中的组件（如右键菜单、菜单项）作为顶层Object
            foreach (IComponent comp in host.Container.Components)
            {
                if (comp != root && !nametable.ContainsKey(comp))
                {
                    document.DocumentElement.AppendChild(WriteObject(document, nametable, comp));
                }
            }
            _xmlDocument = document;

            XmlDocument documentWithEvent = (XmlDocument)document.CloneNode(true);
            foreach (XmlNode node in eventArrayList)
            {
                documentWithEvent.DocumentElement.AppendChild(documentWithEvent.ImportNode(node, true));
            }
            foreach (XmlNode node in bitmapOfEventArrayList)
            {
                documentWithEvent.DocumentElement.AppendChild(documentWithEvent.ImportNode(node, true));
            }
            _xmlDocumentWithEvent = documentWithEvent;
        }

        private XmlElement WriteObject(XmlDocument document, IDictionary nametable, object value)
        {
            XmlElement node = document.CreateElement("Object");
            node.SetAttribute("type", value.GetType().AssemblyQualifiedName);
            IComponent component = value as IComponent;
            if (component != null && component.Site != null && component.Site.Name != null)
            {
                node.SetAttribute("name", component.Site.Name);
                nametable[value] = component.Site.Name;
            }
            Control control = value as Control;
            if (control != null)
            {
                node.SetAttribute("children", "Controls");
            }
            // 父容器（控件的Parent，菜单项所属的菜单或上级菜单项）
            IComponent parent = null;
            if (control != null)
            {
                parent = control.Parent;
            }
            else if (value is ToolStripItem)
            {
                ToolStripItem item = (ToolStripItem)value;
                parent = item.OwnerItem != null ? (IComponent)item.OwnerItem : item.Owner;
            }
            if (IsDesignedComponent(parent))
            {
                node.SetAttribute("parent", parent.Site.Name);
            }

            if (component == null)
            {
                WriteValue(document, value, node);
                return node;
            }
            if (control != null)
            {
                foreach (Control child in control.Controls)
                {
                    if (IsDesignedComponent(child))
                    {
                        node.AppendChild(WriteObject(document, nametable, child));
                    }
                }
            }
            // 运行时(DemoHostLoader)按Name属性而不是name特性给控件命名
            if (component.Site != null)
            {
                XmlElement nameNode = document.CreateElement("Property");
                nameNode.SetAttribute("name", "Name");
                nameNode.InnerText = component.Site.Name;
                node.AppendChild(nameNode);
            }
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value, propertyAttributes);
            WriteProperties(document, properties, value, node, "Property");
            return node;
        }

        private bool IsDesignedComponent(IComponent component)
        {
            return component != null && component.Site != null && component.Site.Container == host.Container;
        }

        private void WriteProperties(XmlDocument document, PropertyDescriptorCollection properties, object value, XmlNode parent, string elementName)
        {
            foreach (PropertyDescriptor prop in properties)
            {
                // Name已经写出；子控件已经作为子Object写出
                if (prop.Name == "Name" || (prop.Name == "Controls" && value is Control))
                {
                    continue;
                }
                try
                {
                    if (!prop.ShouldSerializeValue(value))
                    {
                        continue;
                    }
                    XmlElement node = document.CreateElement(elementName);
                    node.SetAttribute("name", prop.Name);
                    DesignerSerializationVisibilityAttribute visibility = (DesignerSerializationVisibilityAttribute)prop.Attributes[typeof(DesignerSerializationVisibilityAttribute)];
                    switch (visibility.Visibility)
                    {
                        case DesignerSerializationVisibility.Visible:
                            if (!prop.IsReadOnly && WriteValue(document, prop.GetValue(value), node))
                            {
                                parent.AppendChild(node);
                            }
                            break;
                        case DesignerSerializationVisibility.Content:
                            object propValue = prop.GetValue(value);
                            if (propValue is IList)
                            {
                                WriteCollection(document, (IList)propValue, node);
                            }
                            else if (propValue != null)
                            {
                                WriteProperties(document, TypeDescriptor.GetProperties(propValue, propertyAttributes), propValue, node, elementName);
                            }
                            if (node.ChildNodes.Count > 0)
                            {
                                parent.AppendChild(node);
                            }
                            break;
                    }
                }
                catch (Exception)
                {
                    // 无法写出的属性略过
                }
            }
        }

        private void WriteCollection(XmlDocument document, IList list, XmlNode parent)
        {
            foreach (object obj in list)
            {
                if (obj == null)
                {
                    continue;
                }
                XmlElement node = document.CreateElement("Item");
                node.SetAttribute("type", obj.GetType().AssemblyQualifiedName);
                if (WriteValue(document, obj, node))
                {
                    parent.AppendChild(node);
                }
            }
        }

        private bool WriteValue(XmlDocument document, object value, XmlNode parent)
        {
            // 空值写为空元素
            if (value == null)
            {
                return true;
            }
            if (value is IComponent && IsDesignedComponent((IComponent)value))
            {
                XmlElement referenceNode = document.CreateElement("Reference");
                referenceNode.SetAttribute("name", ((IComponent)value).Site.Name);
                parent.AppendChild(referenceNode);
                return true;
            }
            TypeConverter converter = TypeDescriptor.GetConverter(value);
            if (GetConversionSupported(converter, typeof(string)))
            {
                parent.InnerText = (string)converter.ConvertTo(null, CultureInfo.InvariantCulture, value, typeof(string));
            }
            else if (GetConversionSupported(converter, typeof(byte[])))
            {
                byte[] data = (byte[])converter.ConvertTo(null, CultureInfo.InvariantCulture, value, typeof(byte[]));
                parent.AppendChild(WriteBinary(document, data));
            }
            else if (GetConversionSupported(converter, typeof(InstanceDescriptor)))
            {
                InstanceDescriptor descriptor = (InstanceDescriptor)converter.ConvertTo(null, CultureInfo.InvariantCulture, value, typeof(InstanceDescriptor));
                parent.AppendChild(WriteInstanceDescriptor(document, descriptor, value));
            }
            else if (value.GetType().IsSerializable)
            {
                MemoryStream stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, value);
                parent.AppendChild(WriteBinary(document, stream.ToArray()));
            }
            else
            {
                return false;
            }
            return true;
        }

        private XmlElement WriteBinary(XmlDocument document, byte[] value)
        {
            XmlElement node = document.CreateElement("Binary");
            node.InnerText = Convert.ToBase64String(value);
            return node;
        }

        private XmlElement WriteInstanceDescriptor(XmlDocument document, InstanceDescriptor descriptor, object value)
        {
            XmlElement node = document.CreateElement("InstanceDescriptor");
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, descriptor.MemberInfo);
            node.SetAttribute("member", Convert.ToBase64String(stream.ToArray()));
            foreach (object argument in descriptor.Arguments)
            {
                XmlElement argumentNode = document.CreateElement("Argument");
                if (WriteValue(document, argument, argumentNode))
                {
                    node.AppendChild(argumentNode);
                }
            }
            if (!descriptor.IsComplete)
            {
                WriteProperties(document, TypeDescriptor.GetProperties(value, propertyAttributes), value, node, "Property");
            }
            return node;
        }

        // .uid文件的内容：xmlDocumentWithEvent去掉DOCUMENT_ELEMENT根元素
        public string GetCode()
        {
            Flush();
            StringBuilder code = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            using (XmlWriter writer = XmlWriter.Create(code, settings))
            {
                foreach (XmlNode node in _xmlDocumentWithEvent.DocumentElement.ChildNodes)
                {
                    node.WriteTo(writer);
                }
            }
            return code.ToString();
        }

        // 列出名字中含有findName的组件（名字:类型）
        public string FindObject(string findName)
        {
            string result = "";
            foreach (IComponent comp in host.Container.Components)
            {
                if (comp.Site != null && comp.Site.Name.Contains(findName))
                {
                    result += comp.Site.Name + ":" + comp.GetType().FullName + "\n";
                }
            }
            return result;
        }

        #endregion

        #region 保存和关闭

        public void Save()
        {
            Save(false);
        }

        // 保存到文件；没有文件名或forceFilePrompt时先让用户选择文件名
        public void Save(bool forceFilePrompt)
        {
            try
            {
                if (fileName == null || fileName == "" || forceFilePrompt)
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.DefaultExt = "uid";
                    dlg.Filter = "uid文件(*.uid)|*.uid";
                    dlg.InitialDirectory = SaveDlgInitialDirectory;
                    dlg.FileName = fileName;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dlg.FileName;
                }
                File.WriteAllText(fileName, GetCode());
                dirty = false;
                if (CurrentTabPage != null)
                {
                    CurrentTabPage.Text = Path.GetFileNameWithoutExtension(fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存文件出错：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 另存一份到path（如模板），文档本身的文件名不变
        public void Save(string path)
        {
            if (path == null || path == "")
            {
                return;
            }
            try
            {
                File.WriteAllText(path, GetCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存文件出错：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 关闭前询问是否保存修改；选择取消（或没有保存成功）时返回false
        public bool Close()
        {
            if (!dirty)
            {
                return true;
            }
            string name = fileName != "" ? Path.GetFileName(fileName) : (CurrentTabPage != null ? CurrentTabPage.Text.TrimEnd(' ', '*') : "");
            switch (MessageBox.Show("“" + name + "”已经修改，是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    Save(false);
                    return !dirty;
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        // 关闭文档：停止跟踪设计界面的变化，并释放设计界面（其中的组件和视图）
        public override void Dispose()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            ObjectLayerTimerMain.Enabled = false;
            ObjectLayerTimerModify.Enabled = false;
            if (host != null)
            {
                IComponentChangeService cs = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
                if (cs != null)
                {
                    cs.ComponentChanging -= new ComponentChangingEventHandler(OnComponentChanging);
                    cs.ComponentChanged -= new ComponentChangedEventHandler(OnComponentChanged);
                    cs.ComponentAdded -= new ComponentEventHandler(OnComponentAdded);
                    cs.ComponentRemoving -= new ComponentEventHandler(OnComponentRemoving);
                    cs.ComponentRename -= new ComponentRenameEventHandler(OnComponentRename);
                }
                ISelectionService ss = (ISelectionService)host.GetService(typeof(ISelectionService));
                if (ss != null)
                {
                    ss.SelectionChanged -= new EventHandler(DesingerLoader_DesingerHost_SelectionChanged);
                }
            }
            DesignSurface surface = host == null ? null : (DesignSurface)host.GetService(typeof(DesignSurface));
            base.Dispose();
            if (surface != null)
            {
                surface.Dispose();
            }
        }

        #endregion

        #region 响应(Event)

        // 控件的所有Event节点（副本，修改后用SetControlEvent写回）
        public ArrayList GetControlEvent(string source)
        {
            ArrayList events = new ArrayList();
            foreach (XmlNode node in eventArrayList)
            {
                if (((XmlElement)node).GetAttribute("source") == source)
                {
                    events.Add(node.CloneNode(true));
                }
            }
            return events;
        }

        // 用events替换控件source的所有Event节点（跳过空位），按响应窗体列表的次序加入
        // （type末尾的序号，如together2、03onebyone2），预览与保存都按此次序执行
        public void SetControlEvent(ArrayList events, string source)
        {
            for (int i = eventArrayList.Count - 1; i >= 0; i--)
            {
                if (((XmlElement)eventArrayList[i]).GetAttribute("source") == source)
                {
                    eventArrayList.RemoveAt(i);
                }
            }
            foreach (XmlNode node in events.OfType<XmlElement>().OrderBy(e => int.Parse("0" + Regex.Match(e.GetAttribute("type"), @"\d*$").Value)))
            {
                if (node != null)
                {
                    eventArrayList.Add(node.OwnerDocument == eventDocument ? node : eventDocument.ImportNode(node, true));
                }
            }
            SetModified();
        }

        #endregion

        #region 设计界面的变化

        // 文档已修改：Tab页标题后加" *"
        private void SetModified()
        {
            dirty = true;
            if (CurrentTabPage != null && !CurrentTabPage.Text.EndsWith(" *"))
            {
                CurrentTabPage.Text += " *";
            }
        }

        private void OnComponentChanging(object sender, ComponentChangingEventArgs e)
        {
            // 记录修改前的属性，修改完成后(ControlModifyDelayAction)记入撤消列表
            if (memuCommand.CanRecordCommand)
            {
                memuCommand.UICommandNode.Begin(memuCommand.UICommandNode.CommandAction.Modify);
                recordingModify = true;
            }
        }

        private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            SetModified();
            nChangeTimes++;
            if (recordingModify)
            {
                recordingModify = false;
                memuCommand.UICommandNode.ControlModifyDelayAction();
            }
            Control control = e.Component as Control;
            if (control == null)
            {
                return;
            }
            if (ControlStatusLabel != null)
            {
                PropertyDescriptor displayText = TypeDescriptor.GetProperties(control)["DisplayText"];
                ControlStatusLabel.Text = "类型:" + (displayText != null ? displayText.GetValue(control) : control.GetType().Name)
                    + "   位置:(" + control.Left.ToString() + "," + control.Top.ToString() + ")"
                    + "   大小:(" + control.Width.ToString() + "," + control.Height.ToString() + ")";
                // 主窗体的快捷属性栏（类型、X、Y、W、H、文本）同样跟随移动和改变大小
                Form mainForm = ControlLibrary.Command.TheMainForm;
                if (mainForm != null) mainForm.GetType().GetMethod("ReadCommonPropertyValue", Type.EmptyTypes).Invoke(mainForm, null);
            }
            string member = e.Member == null ? "" : e.Member.Name;
            if (member == "Text" || member == "DisplayText")
            {
                ObjectLayerTimerEventTypeModify = "ModifyComponentText";
            }
            else if (member == "Parent" || member == "Controls")
            {
                ObjectLayerTimerEventTypeModify = "ModifyComponentParent";
            }
            else
            {
                return;
            }
            ObjectLayerTimerModify.Tag = control;
            ObjectLayerTimerModify.Enabled = true;
        }

        private void OnComponentAdded(object sender, ComponentEventArgs e)
        {
            SetModified();
            // 添加控件记入撤消列表（其间引发的属性修改不再单独记录）
            if (memuCommand.CanRecordCommand || recordingModify)
            {
                recordingModify = false;
                memuCommand.UICommandNode.ControlAddAction();
            }
            if (e.Component is Control)
            {
                ObjectLayerTimerEventTypeMain = "AddComponent";
                ObjectLayerTimerMain.Tag = e.Component;
                ObjectLayerTimerMain.Enabled = true;
            }
        }

        private void OnComponentRemoving(object sender, ComponentEventArgs e)
        {
            SetModified();
            Control control = e.Component as Control;
            if (control != null)
            {
                // 图层面板按被删除控件Tag中的名字找到它的父容器（右键菜单列在窗体之下）
                if (control.Parent != null || control is ContextMenuStrip)
                {
                    control.Tag = (control.Parent ?? DesignerForm).Name;
                }
                ObjectLayerTimerEventTypeMain = "RemoveComponent";
                ObjectLayerTimerMain.Tag = control;
                ObjectLayerTimerMain.Enabled = true;
            }
        }

        private void OnComponentRename(object sender, ComponentRenameEventArgs e)
        {
            SetModified();
        }

        // 选择改变：通知memuCommand并在属性表中显示所选的组件
        private void DesingerLoader_DesingerHost_SelectionChanged(object sender, EventArgs e)
        {
            ISelectionService ss = (ISelectionService)host.GetService(typeof(ISelectionService));
            ICollection selected = ss.GetSelectedComponents();
            object[] comps = new object[selected.Count];
            selected.CopyTo(comps, 0);
            memuCommand.SetPro(ss.PrimarySelection, comps);
            PropertyGrid propertyGrid = (PropertyGrid)host.GetService(typeof(PropertyGrid));
            if (propertyGrid != null)
            {
                propertyGrid.SelectedObjects = comps;
            }
        }

        #endregion
    }
}
