using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 收集主窗体及其“打开窗体”(OpenUID)响应所链接的全部uid文档，供预览和生成的exe按路径取出
    /// （XmlDocument不可序列化，故以XML文本保存）
    /// </summary>
    [Serializable]
    public class FileCollection
    {
        private Hashtable documents = new Hashtable();  //uid文件路径 -> 文档的XML文本
        private string mainFormFileName;                //主窗体的uid文件路径

        public FileCollection()
        {
        }
        //记录主窗体文档
        public void ReadMainFormDocument(string fileName, XmlDocument document)
        {
            mainFormFileName = fileName;
            documents[fileName] = document.OuterXml;
        }
        //读取文档中OpenUID响应链接的uid文件，以及这些文件再链接的文件
        public void ReadDocument(XmlDocument document)
        {
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                if (!node.Name.Equals("Event") || ((XmlElement)node).GetAttribute("property") != "OpenUID")
                    continue;
                string path = node.InnerText;
                if (path.StartsWith("http") || documents.ContainsKey(path))
                    continue;
                XmlDocument linkDocument = new XmlDocument();
                try
                {
                    linkDocument.LoadXml("<DOCUMENT_ELEMENT>" + File.ReadAllText(path) + "</DOCUMENT_ELEMENT>");
                }
                catch (Exception)
                {
                    continue;//链接的文件无法打开时，预览时再提示
                }
                documents[path] = linkDocument.OuterXml;
                ReadDocument(linkDocument);
            }
        }
        //主窗体的文档（生成的原型程序UIDesignerDemo用）
        public XmlDocument GetMainFormDocument()
        {
            return GetDocument(mainFormFileName);
        }
        //按路径取出文档，没有时返回null
        public XmlDocument GetDocument(string fileName)
        {
            string xml = documents[fileName] as string;
            if (xml == null)
                return null;
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }
    }
}
