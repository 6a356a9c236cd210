using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UIDLog;

namespace ConfigLibrary
{
    /// <summary>
    /// 皮肤相关的配置文件：皮肤包列表、皮肤模板、皮肤控件类型。
    /// 先 Open 一个文件，读写后 CloseXML。
    /// 皮肤包列表与控件类型的每一项为 &lt;Property name="键" value="值"/&gt;；
    /// 模板文件的每个子节点为一个模板。
    /// </summary>
    public static class Config
    {
        #region 字段
        /// <summary>
        /// 皮肤包列表：皮肤包名称 -> 皮肤文件路径
        /// </summary>
        private static string SkinFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource", "SkinPacks.xml");
        /// <summary>
        /// 皮肤模板
        /// </summary>
        private static string SkinTemplatesFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource", "SkinTemplates.xml");
        /// <summary>
        /// 皮肤控件类型：显示文字 -> 类型名
        /// </summary>
        private static string SkinControlTypeFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource", "SkinControlTypes.xml");

        private static string ConfigFileName = null;
        private static XmlDocument ConfigXML = null;
        #endregion

        #region 开启和关闭配置文件
        public static bool OpenSkinXML()
        {
            return OpenXML(SkinFileName, "SkinPacks");
        }

        public static bool OpenSkinTemplatesXML()
        {
            return OpenXML(SkinTemplatesFileName, "SkinTemplates");
        }

        public static bool OpenSkinControlTypeXML()
        {
            return OpenXML(SkinControlTypeFileName, "SkinControlTypes");
        }

        /// <summary>
        /// 打开配置文件；文件不存在或不是 XML 时写入空的根节点
        /// </summary>
        private static bool OpenXML(string fileName, string rootName)
        {
            ConfigFileName = fileName;
            ConfigXML = new XmlDocument();
            try
            {
                ConfigXML.Load(fileName);
            }
            catch (Exception)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    ConfigXML = new XmlDocument();
                    ConfigXML.AppendChild(ConfigXML.CreateElement(rootName));
                    ConfigXML.Save(fileName);
                }
                catch (Exception error)
                {
                    Log.WriteLine(error.Message);
                    ConfigXML = null;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 关闭配置文件（SetProperty 已随时保存）
        /// </summary>
        public static void CloseXML()
        {
            ConfigXML = null;
            ConfigFileName = null;
        }
        #endregion

        #region Set
        /// <summary>
        /// 设置属性并保存文件；没有该键时新建
        /// </summary>
        public static void SetProperty(string name, string value)
        {
            if (ConfigXML == null)
            {
                return;
            }
            try
            {
                XmlElement targetElement = FindProperty(name);
                if (targetElement == null)
                {
                    targetElement = ConfigXML.CreateElement("Property");
                    targetElement.SetAttribute("name", name);
                    ConfigXML.DocumentElement.AppendChild(targetElement);
                }
                targetElement.SetAttribute("value", value);
                ConfigXML.Save(ConfigFileName);
            }
            catch (Exception error)
            {
                Log.WriteLine(error.Message);
            }
        }
        #endregion

        #region Read
        /// <summary>
        /// 读出全部键值
        /// </summary>
        public static void ReadAllNode(Hashtable table)
        {
            foreach (XmlElement element in Properties())
            {
                table[element.GetAttribute("name")] = element.GetAttribute("value");
            }
        }

        /// <summary>
        /// 读出全部键值
        /// </summary>
        public static void ReadAllNode(Dictionary<string, string> dictionary)
        {
            foreach (XmlElement element in Properties())
            {
                dictionary[element.GetAttribute("name")] = element.GetAttribute("value");
            }
        }

        /// <summary>
        /// 读出全部键（名称）
        /// </summary>
        public static void ReadAllNode(ArrayList names)
        {
            foreach (XmlElement element in Properties())
            {
                names.Add(element.GetAttribute("name"));
            }
        }

        /// <summary>
        /// 读出全部模板节点
        /// </summary>
        public static void ReadSkinTemplateNode(ref XmlNodeList nodes)
        {
            nodes = ConfigXML == null ? null : ConfigXML.DocumentElement.ChildNodes;
        }

        private static XmlElement FindProperty(string name)
        {
            foreach (XmlElement element in Properties())
            {
                if (element.GetAttribute("name") == name)
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// 根节点下带 name 属性的元素
        /// </summary>
        private static List<XmlElement> Properties()
        {
            List<XmlElement> elements = new List<XmlElement>();
            if (ConfigXML != null)
            {
                foreach (XmlNode node in ConfigXML.DocumentElement.ChildNodes)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null && element.HasAttribute("name"))
                    {
                        elements.Add(element);
                    }
                }
            }
            return elements;
        }
        #endregion
    }
}
