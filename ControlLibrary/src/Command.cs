using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ControlLibrary
{
    /// <summary>
    /// 控件库的公共方法：按名读写控件属性、查找控件、"修改属性值"响应的文本读写。
    /// </summary>
    public static class Command
    {
        /// <summary>编辑器主窗体，由主程序启动时设置</summary>
        public static Form TheMainForm;

        /// <summary>
        /// 读取对象中名为 AttName 的非设计时属性；属性不存在或读取出错时返回 null。
        /// </summary>
        public static object GetObjectValue(object ControlIn, string AttName)
        {
            PropertyDescriptor objProperty = FindProperty(ControlIn, AttName, false);
            if (objProperty != null)
            {
                try
                {
                    return objProperty.GetValue(ControlIn);
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 设置对象中名为 AttName 的非设计时属性；成功返回 true。
        /// </summary>
        public static bool SetObjectValue(object ControlIn, string AttName, object Value)
        {
            return SetObjectValue(ControlIn, AttName, Value, false);
        }

        /// <summary>
        /// 设置对象中名为 AttName 的属性；designOnly 为 true 时只找设计时属性 (如 Locked)。成功返回 true。
        /// </summary>
        public static bool SetObjectValue(object ControlIn, string AttName, object Value, bool designOnly)
        {
            PropertyDescriptor objProperty = FindProperty(ControlIn, AttName, designOnly);
            if (objProperty != null)
            {
                try
                {
                    objProperty.SetValue(ControlIn, Value);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        private static PropertyDescriptor FindProperty(object ControlIn, string AttName, bool designOnly)
        {
            if (ControlIn == null)
                return null;
            System.Attribute[] filter = new System.Attribute[1];
            filter[0] = new DesignOnlyAttribute(designOnly);
            return TypeDescriptor.GetProperties(ControlIn, filter).Find(AttName, false);
        }

        /// <summary>
        /// 在 root 及其所有子控件中找名为 name 的控件，找不到返回 null。
        /// </summary>
        public static Control FindControl(Control root, string name)
        {
            if (root == null || string.IsNullOrEmpty(name))
                return null;
            if (root.Name == name)
                return root;
            Control[] found = root.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// 把修改列表写成响应 (Event) 的文本：
        /// &lt;ChangePropertyList&gt;&lt;Object name="控件名"&gt;&lt;Property name="属性名"&gt;值&lt;/Property&gt;...&lt;/Object&gt;...&lt;/ChangePropertyList&gt;。
        /// 值用其类型转换器转成不变区域性文本；不能转成文本的值 (如图片) 写成 &lt;Binary&gt;base64&lt;/Binary&gt;。
        /// 没有要保存的修改时返回 ""。
        /// </summary>
        public static string WriteChangePropertyList(ChangePropertyList list)
        {
            if (list == null || list.changeArrayList == null)
                return "";
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ChangePropertyList");
            foreach (PropertyValueList pvl in list.changeArrayList)
            {
                if (pvl == null || pvl.Count == 0)
                    continue;
                XmlElement obj = doc.CreateElement("Object");
                obj.SetAttribute("name", pvl.objectName);
                for (int i = 0; i < pvl.Count; i++)
                {
                    XmlElement prop = doc.CreateElement("Property");
                    prop.SetAttribute("name", pvl.propertyArrayList[i].ToString());
                    object value = pvl.valueArrayList[i];
                    if (value is string)
                    {
                        prop.InnerText = (string)value;
                    }
                    else if (value != null)
                    {
                        TypeConverter converter = TypeDescriptor.GetConverter(value);
                        if (converter.CanConvertFrom(typeof(string)))
                        {
                            prop.InnerText = converter.ConvertToInvariantString(value);
                        }
                        else
                        {
                            XmlElement binary = doc.CreateElement("Binary");
                            binary.InnerText = Convert.ToBase64String((byte[])converter.ConvertTo(value, typeof(byte[])));
                            prop.AppendChild(binary);
                        }
                    }
                    obj.AppendChild(prop);
                }
                root.AppendChild(obj);
            }
            if (!root.HasChildNodes)
                return "";
            return root.OuterXml;
        }

        /// <summary>
        /// 读回 WriteChangePropertyList 写的文本；值为文本 (string) 或 &lt;Binary&gt; 的字节 (byte[])。
        /// 文本不能识别时返回 null。
        /// </summary>
        public static ChangePropertyList ReadChangePropertyList(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(text);
            }
            catch (XmlException)
            {
                return null;
            }
            if (doc.DocumentElement.Name != "ChangePropertyList")
                return null;
            ChangePropertyList list = new ChangePropertyList();
            foreach (XmlNode obj in doc.DocumentElement.SelectNodes("Object"))
            {
                PropertyValueList pvl = new PropertyValueList();
                pvl.objectName = obj.Attributes["name"].Value;
                foreach (XmlNode prop in obj.SelectNodes("Property"))
                {
                    pvl.propertyArrayList.Add(prop.Attributes["name"].Value);
                    XmlNode binary = prop.SelectSingleNode("Binary");
                    if (binary != null)
                        pvl.valueArrayList.Add(Convert.FromBase64String(binary.InnerText));
                    else
                        pvl.valueArrayList.Add(prop.InnerText);
                }
                list.changeArrayList.Add(pvl);
            }
            return list;
        }
    }
}
