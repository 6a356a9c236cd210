using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 把保存为XML（&lt;DOCUMENT_ELEMENT&gt;下的&lt;Object&gt;）的控件重新建到设计器中，名称在容器内唯一，并选中它们。
    /// 粘贴时建到指定的容器中并按粘贴次数错开位置；撤消删除/恢复添加时建回各自原来的父控件中。
    /// </summary>
    public class WriteToControl
    {
        private const int PasteOffset = 10;     //每次粘贴错开的像素
        private IDesignerHost host;

        // 粘贴：xml中的控件建到container中，位置错开pasteCount次
        public WriteToControl(string xml, Control container, int pasteCount)
        {
            host = (IDesignerHost)memuCommand.FormInActiveHostControl.Site.GetService(typeof(IDesignerHost));
            ArrayList controls = new ArrayList();
            foreach (XmlNode node in LoadObjects(xml))
            {
                Control control = ReadObject(node) as Control;
                if (control == null)
                    continue;
                control.Location = new Point(control.Left + pasteCount * PasteOffset, control.Top + pasteCount * PasteOffset);
                container.Controls.Add(control);
                controls.Add(control);
            }
            memuCommand.SelectHostControlObjs(controls.ToArray());
        }
        // 撤消删除或恢复添加：控件按原名建回记录中的父控件
        public WriteToControl(memuCommand.UICommandNode.UICommandElement element)
        {
            host = (IDesignerHost)memuCommand.FormInActiveHostControl.Site.GetService(typeof(IDesignerHost));
            ArrayList controls = new ArrayList();
            foreach (XmlNode node in LoadObjects(element.XML))
            {
                Control parent = element.GetParent(((XmlElement)node).GetAttribute("name")) as Control;
                Control control = ReadObject(node) as Control;
                if (control == null)
                    continue;
                (parent ?? memuCommand.FormInActiveHostControl).Controls.Add(control);
                controls.Add(control);
            }
            memuCommand.SelectHostControlObjs(controls.ToArray());
        }

        private static XmlNodeList LoadObjects(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement.SelectNodes("Object");
        }
        // 建立组件（名称已被占用时另起一个），读出属性和子控件
        private object ReadObject(XmlNode node)
        {
            XmlAttribute typeAttribute = node.Attributes["type"];
            if (typeAttribute == null)
                return null;
            Type type = host.GetType(typeAttribute.Value) ?? Type.GetType(typeAttribute.Value);
            if (type == null)
                return null;
            object instance;
            if (typeof(IComponent).IsAssignableFrom(type))
            {
                XmlAttribute nameAttribute = node.Attributes["name"];
                string name = memuCommand.FindBestName(host.Container, type, nameAttribute == null ? "" : nameAttribute.Value);
                instance = host.CreateComponent(type, name);
            }
            else
            {
                instance = Activator.CreateInstance(type);
            }
            IList children = null;
            XmlAttribute childrenAttribute = node.Attributes["children"];
            if (childrenAttribute != null)
            {
                PropertyDescriptor childrenProperty = TypeDescriptor.GetProperties(instance)[childrenAttribute.Value];
                if (childrenProperty != null)
                    children = childrenProperty.GetValue(instance) as IList;
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.Equals("Object") && children != null)
                {
                    object child = ReadObject(childNode);
                    if (child != null)
                        children.Add(child);
                }
                else if (childNode.Name.Equals("Property"))
                {
                    ReadProperty(childNode, instance);
                }
            }
            return instance;
        }
        // 名称由设计器给定，不从XML中读
        private void ReadProperty(XmlNode node, object instance)
        {
            XmlAttribute nameAttribute = node.Attributes["name"];
            if (nameAttribute == null || nameAttribute.Value == "Name")
                return;
            PropertyDescriptor property = TypeDescriptor.GetProperties(instance)[nameAttribute.Value];
            if (property == null)
                return;
            if (property.Attributes.Contains(DesignerSerializationVisibilityAttribute.Content))
            {
                object value = property.GetValue(instance);
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    if (value is IList && childNode.Name.Equals("Item"))
                    {
                        Type itemType = childNode.Attributes["type"] == null ? null : Type.GetType(childNode.Attributes["type"].Value);
                        object item;
                        if (itemType != null && ReadValue(childNode, TypeDescriptor.GetConverter(itemType), out item))
                            ((IList)value).Add(item);
                    }
                    else if (!(value is IList) && childNode.Name.Equals("Property"))
                    {
                        ReadProperty(childNode, value);
                    }
                }
            }
            else
            {
                object value;
                if (ReadValue(node, property.Converter, out value))
                {
                    try
                    {
                        property.SetValue(instance, value);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        // 值可以是文本、<Binary>或<InstanceDescriptor>
        private bool ReadValue(XmlNode node, TypeConverter converter, out object value)
        {
            value = null;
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
                        if (converter.CanConvertFrom(typeof(byte[])) && converter.CanConvertTo(typeof(byte[])))
                            value = converter.ConvertFrom(null, CultureInfo.InvariantCulture, bytes);
                        else
                            value = new BinaryFormatter().Deserialize(new MemoryStream(bytes));
                        return true;
                    }
                    else if (childNode.Name.Equals("InstanceDescriptor"))
                    {
                        value = ReadInstanceDescriptor(childNode);
                        return value != null;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private object ReadInstanceDescriptor(XmlNode node)
        {
            XmlAttribute memberAttribute = node.Attributes["member"];
            if (memberAttribute == null)
                return null;
            byte[] bytes = Convert.FromBase64String(memberAttribute.Value);
            MemberInfo member = (MemberInfo)new BinaryFormatter().Deserialize(new MemoryStream(bytes));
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
                            return null;
                        arguments[index++] = argument;
                    }
                }
                if (index != parameters.Length)
                    return null;
            }
            object value = new InstanceDescriptor(member, arguments).Invoke();
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.Equals("Property"))
                    ReadProperty(childNode, value);
            }
            return value;
        }
    }
}
