/*
 * Reads a skin XML file into nested Hashtables and writes edited skin values back into XML nodes
 * and image files. LoadSkin wraps the file text in a DOCUMENT_ELEMENT root, takes the first Skin
 * element and passes it down through ReadObject, ReadStyle, ReadProperty and ReadValue. The result
 * maps object type to style name to property name to value, and each style's own XmlNode is kept
 * under "XMLMAP". LoadSkin also sets SkinPath and the file name that RemoveSkin rewrites, and
 * every image path is resolved against SkinPath, so LoadSkin has to run before the other calls.
 * SaveSkin copies an ISkin object's values into a style node, saves images into a folder named
 * after the new style, and returns the directories and files it created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Windows.Forms;

namespace UISkinEngine
{
    /// <summary>
    /// ControlSkin.xml文件解析器
    /// </summary>
    public class SkinXMLLoader
    {
        /// <summary>
        /// Directory of the last loaded skin file; every relative image path read or written is
        /// joined to it with a backslash.
        /// </summary>
        private string  m_SkinPath;
        public string SkinPath
        {
            get { return m_SkinPath; }
            set { m_SkinPath = value; }
        }
        /// <summary>
        /// Set only by LoadSkin and read by RemoveSkin. While it is still null, the StreamReader
        /// constructor in RemoveSkin throws, the catch absorbs it, and nothing is removed.
        /// </summary>
        private string m_SkinFileName;
        /// <summary>
        /// Holds the table from the last successful ReadObject. It stays null if no load has yet
        /// found a Skin element, and LoadSkin hands it back through its out parameter on every
        /// path.
        /// </summary>
        private Hashtable m_SkinControlsTable;

        public SkinXMLLoader()
        {   
            m_SkinControlsTable = null;
        }
 
        /// <summary>
        /// 删除一个皮肤
        /// </summary>
        /// <param name="typeName">对象类</param>
        /// <param name="skinName">皮肤名称</param>
        public void RemoveSkin(string typeName,string skinName)
        {
             // Create a StreamReader with the string to parse.
            StreamReader reader=null;
            ArrayList errors=new ArrayList();
            try
            {
                // The whole file is read and the reader disposed before parsing, because the same
                // file is written again by save when a match is found.
                reader=new StreamReader(m_SkinFileName);
                string Xmlathe = reader.ReadToEnd().Trim();
                //  close it when you don't need it anymore so that nothing will be reading the file
                reader.Dispose();

                // Need to include a document element
                if(!Xmlathe.StartsWith("<DOCUMENT_ELEMENT>"))
                {
                    // Gives the text a single root so that a file holding several top-level
                    // elements still parses. A file already saved by save starts with this tag and
                    // is not wrapped twice.
                    Xmlathe = "<DOCUMENT_ELEMENT>" + Xmlathe;
                }
                if(!Xmlathe.EndsWith("</DOCUMENT_ELEMENT>"))
                {
                    Xmlathe = Xmlathe + "</DOCUMENT_ELEMENT>";
                }

                XmlDocument doc = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external DTDs or entities
                // referenced by the file.
                doc.XmlResolver = null;
                doc.LoadXml(Xmlathe);
                // Only direct children named exactly "Skin" are searched. Below them, "object" and
                // "skinstyle" are matched case-insensitively, but the attribute values must match
                // typeName and skinName exactly.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    if (node.Name.Equals("Skin"))
                    {
                        foreach (XmlNode obj in node.ChildNodes)
                        {
                            // An object element without a type attribute throws here; the catch
                            // below ends the removal with nothing saved.
                            if (obj.Name.ToLower().Equals("object") && obj.Attributes["type"].Value.Equals(typeName))
                            {
                                for (int i = 0; i < obj.ChildNodes.Count; i++)
                                {

                                    XmlNode cctmsc = obj.ChildNodes[i];
                                    if (cctmsc.Name.ToLower().Equals("skinstyle") && cctmsc.Attributes["name"].Value.Equals(skinName))
                                    {
                                        // Only the first matching style is removed. The whole
                                        // document, including the added DOCUMENT_ELEMENT root, is
                                        // written back, and the return stops the loops over the
                                        // collection that was just changed.
                                        obj.RemoveChild(cctmsc);
                                        save(doc, m_SkinFileName);
                                        return;
                                    }
                                 

                                }
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                // Any failure, including a parse error, ends the call quietly; the reader is
                // disposed in case the exception came before the earlier Dispose.
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }

        /// <summary>
        /// 加载皮肤
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="objIskin"></param>
        /// <param name="SkinControlsTable"></param>
        /// <returns></returns>
        public string  LoadSkin(string fileName, object objIskin,out Hashtable SkinControlsTable)
        {
            // Create a StreamReader with the string to parse.
            StreamReader reader=null;
            ArrayList errors=new ArrayList();
            try
            {
                // Remembered so that a later RemoveSkin edits the same file.
                m_SkinFileName = fileName;
                reader =new StreamReader(fileName);
                // For a file at D:\Skins\Default.xml, SkinPath becomes D:\Skins, and image entries
                // such as "@image:Blue\\a.png" are loaded from D:\Skins\Blue\a.png.
                SkinPath= Directory.GetParent(fileName).ToString();

                string Xmlathe = reader.ReadToEnd().Trim();

                // Need to include a document element
                if(!Xmlathe.StartsWith("<DOCUMENT_ELEMENT>"))
                {
                    Xmlathe = "<DOCUMENT_ELEMENT>" + Xmlathe;
                }
                if(!Xmlathe.EndsWith("</DOCUMENT_ELEMENT>"))
                {
                    Xmlathe = Xmlathe + "</DOCUMENT_ELEMENT>";
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(Xmlathe);

                // Only the first Skin element is parsed; any later ones in the file are ignored.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    if (node.Name.Equals("Skin"))
                    {
                        m_SkinControlsTable = ReadObject(node,objIskin,errors);
                        SkinControlsTable = m_SkinControlsTable;
                        return "Succeed";
                    }
                }
               
                // With no Skin element the call still reports "Succeed", and the out table is
                // whatever an earlier load left, or null.
                SkinControlsTable = m_SkinControlsTable;
                return "Succeed";

            }
            catch(Exception ex)
            {
                // On failure the out table keeps its previous value; the messages collected in
                // errors so far are logged together with the exception message.
                SkinControlsTable = m_SkinControlsTable;
                errors.Add(ex.Message);
                UIDLog.Log.Write(this, errors);
                return "Error";
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }
        /// <summary>
        /// 从xmlnode中解析属性，object StyleName为控件的名称
        /// </summary>
        /// <param name="SkinNode"></param>
        /// <param name="objISkin"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public Hashtable ReadObject(XmlNode SkinNode,object objISkin, ArrayList errors)
        {
            // Keys are the type attribute of each child of the Skin element; the values are style
            // tables from ReadStyle.
            Hashtable SKStyle = new Hashtable();
            foreach (XmlNode node in SkinNode.ChildNodes)
            {
                // Text and comment nodes have null Attributes, and elements without a type
                // attribute are skipped.
                if (node.Attributes != null && node.Attributes["type"] != null)
                {
                    Hashtable temp = ReadStyle(node, objISkin, errors);
                    if (temp != null)
                    {
                        // Hashtable.Add throws on a type that appears twice; nothing here catches
                        // it, so LoadSkin returns "Error".
                        SKStyle.Add(node.Attributes["type"].Value, temp);
                    }
                }
            }
            return SKStyle;
        }
         /// <summary>
         /// 从xmlnode中解析控件样式名称，object StyleName为样式名称
         /// </summary>
         /// <param name="SkinNode"></param>
         /// <param name="objISkin"></param>
         /// <param name="errors"></param>
         /// <returns></returns>
        public Hashtable ReadStyle(XmlNode SkinNode, object objISkin, ArrayList errors)
        {
            // Keys are the name attribute of each style element; the values are property tables
            // from ReadProperty. A repeated style name throws from Add, just as a repeated type
            // does in ReadObject.
            Hashtable Pro = new Hashtable();
            foreach (XmlNode node in SkinNode.ChildNodes)
            {
                if (node.Attributes != null && node.Attributes["name"] != null)
                {
                    Hashtable temp = ReadProperty(node, objISkin, errors);
                    if (temp != null)
                    {
                        Pro.Add(node.Attributes["name"].Value, temp);
                    }
                }
            }
            return Pro;
        }
       

        /// <summary>
        /// 读取皮肤属性值
        /// </summary>
        /// <param name="Ctlnode"></param>
        /// <param name="objISkin"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public Hashtable ReadProperty(XmlNode Ctlnode, object objISkin, ArrayList errors)
        {

            Hashtable pro = new Hashtable();
            try
            {
                // Property names in the XML must match the property names that TypeDescriptor
                // reports for objISkin, for example SkinFont or SkinForeColor.
                PropertyDescriptorCollection propsAll = TypeDescriptor.GetProperties(objISkin);

                foreach (XmlNode node in Ctlnode.ChildNodes)
                {
                    // A child element without a name attribute throws on the lookup, and the catch
                    // returns the values read so far without the XMLMAP entry.
                    if (node.Attributes != null)
                    {
                        PropertyDescriptor pd = propsAll[node.Attributes["name"].Value];

                        if (pd == null)
                        {
                            // An unknown property is only noted in errors and skipped; the rest of
                            // the style still loads.
                            errors.Add(string.Format("Property {0} does not exist on {1}", node.Attributes["name"], "ISkin Interface"));
                        }
                        else
                        {
                            object value;
                            // A property whose value cannot be read is left out of the table
                            // rather than stored as null.
                            if (ReadValue(node, pd.Converter, errors, out value))
                            {
                                pro.Add(node.Attributes["name"].Value, value);
                            }
                        }
                    }
                }

                // Stores the style's own XmlNode beside its values, so the parsed table still
                // points at the XML it came from.
                pro.Add("XMLMAP", Ctlnode);
                return pro;
            }
            catch (System.Exception e)
            {
                // A failure mid-style, such as a repeated property name, keeps the properties
                // already added and drops the rest.
                UIDLog.Log.Write(e.Message);
                UIDLog.Log.Write(e.StackTrace);
                return pro;
            }
        }
   
        /// <summary>
        /// Only the first child that is not a comment decides the result, and the method returns as
        /// soon as that child is handled. An element with no children yields true with a null
        /// value, so the property is stored as null.
        /// </summary>
        private bool ReadValue(XmlNode node, TypeConverter converter, ArrayList errors, out object value)
        {
            try
            {
                foreach (XmlNode valueNode in node.ChildNodes)
                {
                    if (valueNode.NodeType == XmlNodeType.Comment)
                    {
                        //Do Nothing
                    }
                    else if (valueNode.NodeType == XmlNodeType.Text)
                    {
                        // Tests the text of the whole property element, not just this text node,
                        // and only when the property's converter is ImageConverter, so the
                        // "@image:" form works only for Image properties.
                        if(node.InnerText.Trim().StartsWith("@image:")&&converter.GetType().Name.Equals("ImageConverter"))
                        {
                            ControlLibrary.ImageInfo imageInfo = new ControlLibrary.ImageInfo();
                            imageInfo.ImageName = node.Attributes["name"].Value;
                            // Replace removes every "@image:" occurrence, so "@image:
                            // Blue\\btn.png" gives the path "Blue\\btn.png" after trimming.
                            imageInfo.ImagePath = node.InnerText.Replace("@image:", "").Trim();
                            string abs_ImagePath = LocalPath(SkinPath + "\\" + imageInfo.ImagePath);
                            Image IMG = Render.UIDGraphics.ImageHelper.GetImageFromFile(abs_ImagePath);
                            // The ImageInfo in Tag records the name and relative path, and the
                            // save methods read it back from Tag to decide whether to overwrite
                            // the original file.
                            IMG.Tag = imageInfo;
                            value = IMG;
                            return true;
                        }
                        else
                        {
                            // Every other text value is parsed with the invariant culture, for
                            // example "255, 0, 0" for a Color or "0, 0, 10, 10" for a Rectangle. A
                            // parse failure throws, and the catch turns it into false.
                            value = converter.ConvertFromInvariantString(node.InnerText);
                            return true;
                        }
                    }
                    else if (valueNode.Name.Equals("Binary"))
                    {
                        // A Binary child holds Base64 text, and it is accepted only when the
                        // converter can convert both from and to byte[].
                        byte[] bytes = System.Convert.FromBase64String(valueNode.InnerText);

                        if (GetConversionSupported(converter, typeof(byte[])))
                        {
                            value = converter.ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, bytes);
                            return true;
                        }
                        errors.Add(string.Format("Unsupported binary value for {0}", node.Attributes["name"].Value));
                        value = null;
                        return false;
                    }
                    else if (valueNode.Name.ToLower().Equals("image")&&converter.GetType().Name.Equals("CollectionConverter"))
                    {
                        value = GetImageList(node, errors);
                        return true;
                    }
                    else if (valueNode.Name.ToLower().Equals("icon") && converter.GetType().Name.Equals("CollectionConverter"))
                    {
                        value = GetIconList(node, errors);
                        return true;
                    }
                    else if (valueNode.Name.ToLower().Equals("string") && converter.GetType().Name.Equals("CollectionConverter"))
                    {
                        value = GetStringList(node, errors);
                        return true;
                    }
                    else
                    {
                        // Any other element, such as a collection child under a non-collection
                        // property, is reported and the property is skipped.
                        errors.Add(string.Format("Unexpected element type {0}", valueNode.Name));
                        value = null;
                        return false;
                    }
                }
                value = null;
                return true;
            }
            catch (System.Exception e)
            {
                UIDLog.Log.Write(e.Message);
                UIDLog.Log.Write(e.StackTrace);
                value = null;
                return false;
            }
        }
     
        /// <summary>
        /// Builds a List&lt;string&gt; from every non-comment child of the property element. A
        /// child without a name attribute throws, and the list gathered so far is returned.
        /// </summary>
        private System.Object GetStringList(XmlNode node, ArrayList errors)
        {
            List<string> items = new List<string>();
            try
            {
                foreach (XmlNode valueNode in node.ChildNodes)
                {
                    if (valueNode.NodeType != XmlNodeType.Comment)
                    {
                        if (valueNode.InnerText.Trim().ToLower() != null)
                        {
                            // Each entry packs the name attribute and the text, so <String
                            // name="Title">Hello</String> becomes "Title::Hello"; WriteIList
                            // splits on "::" to write it back.
                            items.Add(valueNode.Attributes["name"].Value + "::" + valueNode.InnerText.Trim());
                        }
                    }
                }
                items.TrimExcess();
                return items;
            }
            catch (System.Exception e)
            {
                UIDLog.Log.Write(e.Message);
                UIDLog.Log.Write(e.StackTrace);
                items.TrimExcess();
                return items;
            }
        }
        private System.Object GetIconList(XmlNode node, ArrayList errors)
        {
            List<ControlLibrary.SkinIcon> items = new List<ControlLibrary.SkinIcon>();
            try
            {
                foreach (XmlNode valueNode in node.ChildNodes)
                {
                    if (valueNode.NodeType != XmlNodeType.Comment)
                    {
                        // Each non-comment child becomes one SkinIcon. An "@icon:" text is loaded
                        // as an .ico file, and any other text is treated as an image path with
                        // "@image:" removed.
                        string str = valueNode.InnerText.Trim();
                        ControlLibrary.ImageInfo imageInfo = new ControlLibrary.ImageInfo();
                        imageInfo.ImageName = valueNode.Attributes["name"].Value;
                        if (str.StartsWith("@icon:"))
                        {

                            imageInfo.ImagePath = str.Replace("@icon:", "");
                            // Entries whose file does not exist under SkinPath are skipped without
                            // an error.
                            if (File.Exists(LocalPath(SkinPath + "\\" + imageInfo.ImagePath.Trim())))
                            {
                                ControlLibrary.SkinIcon skinIcon = new ControlLibrary.SkinIcon();
                                Icon icon = new Icon(LocalPath(SkinPath + "\\" + imageInfo.ImagePath.Trim()));
                                // The clone is kept in the SkinIcon and the loaded Icon is
                                // disposed.
                                skinIcon.Icon = (Icon)icon.Clone();
                                skinIcon.ImageInfo = imageInfo;
                                icon.Dispose();
                                items.Add(skinIcon);
                            }
                        }
                        else
                        {
                            imageInfo.ImagePath = str.Replace("@image:", "");
                            if (File.Exists(LocalPath(SkinPath + "\\" + imageInfo.ImagePath.Trim())))
                            {
                                ControlLibrary.SkinIcon skinIcon = new ControlLibrary.SkinIcon();
                                System.Drawing.Bitmap image = Render.UIDGraphics.ImageHelper.GetImageFromFile(LocalPath(SkinPath + "\\" + imageInfo.ImagePath.Trim())) as System.Drawing.Bitmap;
                                // A bitmap is turned into an icon through its HICON. If the loaded
                                // image is not a Bitmap, the null reference throws, and the icons
                                // built so far are returned.
                                skinIcon.Icon = Icon.FromHandle(image.GetHicon());
                                skinIcon.ImageInfo = imageInfo;
                                items.Add(skinIcon);
                            }
                        }
                    }
                }
                items.TrimExcess();
                return items;
            }
            catch (System.Exception e)
            {
                UIDLog.Log.Write(e.Message);
                UIDLog.Log.Write(e.StackTrace);
                items.TrimExcess();
                return items;
            }
        }
        private System.Object GetImageList(XmlNode node, ArrayList errors)
        {
            List<Image> items = new List<Image>();
            try
            {
                foreach (XmlNode valueNode in node.ChildNodes)
                {
                    // Children whose text does not start with "@image:" (checked
                    // case-insensitively) are skipped. A file that fails to load ends the loop,
                    // and the images read so far are returned.
                    if (valueNode.NodeType != XmlNodeType.Comment && valueNode.InnerText.Trim().ToLower().StartsWith("@image:"))
                    {
                        string str = valueNode.InnerText.Trim();
                        ControlLibrary.ImageInfo imageInfo = new ControlLibrary.ImageInfo();
                        imageInfo.ImageName = valueNode.Attributes["name"].Value;
                        imageInfo.ImagePath = str.Replace("@image:", "");
                        Image IMG = Render.UIDGraphics.ImageHelper.GetImageFromFile(LocalPath(SkinPath + "\\" + imageInfo.ImagePath));
                        // Tagged with its ImageInfo so that WriteImage can later find the original
                        // file and name.
                        IMG.Tag = imageInfo;
                        items.Add(IMG);
                    }
                }
                items.TrimExcess();
                return items;
            }
            catch (System.Exception e)
            {
                UIDLog.Log.Write(e.Message);
                UIDLog.Log.Write(e.StackTrace);
                items.TrimExcess();
                return items;
            }
        }

       


        /// <summary>
        /// 皮肤文件与其图片的路径以 "\" 分隔，换成本机的分隔符再读写文件
        /// </summary>
        internal static string LocalPath(string path)
        {
            // Null passes through. "Blue\\a.png" becomes "Blue/a.png" where the separator is '/',
            // and is unchanged on Windows.
            return null == path ? null : path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private bool GetConversionSupported(TypeConverter converter, Type conversionType)
        {
            // Requires both directions, so a value written as a string or bytes can also be read
            // back the same way.
            return converter.CanConvertFrom(conversionType) && converter.CanConvertTo(conversionType);
        }

         /// <summary>
         /// Folder name for images written during the current SaveSkin call. WritObjectImage may
         /// strip invalid file-name characters from it, and later writes in the same call then use
         /// the stripped name.
         /// </summary>
         private string m_NewStyleName;
        /// <summary>
        /// Matches each child of XN to an ISkin property by its name attribute and writes that
        /// property's current value into it. Image properties go to WritObjectImage, lists to
        /// WriteIList, and everything else is written as invariant-culture text. Only the XML is
        /// changed in memory here; image files are written to disk as a side effect.
        /// </summary>
        internal string[] SaveSkin(ControlLibrary.ISkin objISkin,XmlNode XN,string NewStyleName)
        {
            List<string> paths = new List<string>();
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(objISkin);
            m_NewStyleName = NewStyleName;
            foreach (XmlNode node in XN.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Comment&&node.Attributes!=null)
                {
                    // A non-comment child without a name attribute throws here, and nothing in
                    // this method catches it.
                    PropertyDescriptor pd = props[node.Attributes["name"].Value];
                    if (pd != null)
                    {
                        // Matches the declared type name exactly, so only properties typed Image
                        // take this branch; List<Image> falls to the IList branch below.
                        switch (pd.PropertyType.Name)
                        {
                            case "Image":
                                WritObjectImage(objISkin, node, pd, paths);
                                break;
                            default:
                                if (typeof(IList).IsAssignableFrom(pd.PropertyType))
                                {
                                    WriteIList(objISkin, node, pd, paths);
                                }
                                else
                                {
                                    object val = pd.GetValue((object)objISkin);
                                    // A null value, or one whose converter cannot round-trip
                                    // through string, leaves the node's existing text unchanged.
                                    TypeConverter converter = val == null ? null : TypeDescriptor.GetConverter(val);
                                    if (converter != null && GetConversionSupported(converter, typeof(string)))
                                    {
                                        node.InnerText = (string)converter.ConvertTo(null, System.Globalization.CultureInfo.InvariantCulture, val, typeof(string));
                                    }
                                }
                                break;
                            
                        }
                    }
                }

            }
            // The style's name attribute gets NewStyleName as passed, even when the image folder
            // uses a stripped form of it.
            XN.Attributes["name"].Value = NewStyleName;
            return paths.ToArray();
        }

        /// <summary>
        /// Rebuilds a list property's children from the current list, using the first non-comment
        /// child that has attributes as a template. For a template &lt;String
        /// name="old"&gt;z&lt;/String&gt; and the list "A::x", "B::y", the node ends up holding
        /// &lt;String name="A"&gt;x&lt;/String&gt; and &lt;String name="B"&gt;y&lt;/String&gt;.
        /// </summary>
        private void WriteIList(ControlLibrary.ISkin objISkin, XmlNode node, PropertyDescriptor pd,List<string>paths)
        {
            // A null list leaves the node untouched.
            IList value = (IList)pd.GetValue((object)objISkin);
            if (value != null)
            {
                XmlNode nodex = node.FirstChild;
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    nodex = node.ChildNodes[i];
                    if (nodex.NodeType != XmlNodeType.Comment && nodex.Attributes!=null)
                    {
                        break;
                    }
                }
                if (nodex == null)
                    return;
                // Clears every child, comments included, then puts the template back so that each
                // writer can clone it and append the clone through nodex.ParentNode.
                while (node.ChildNodes.Count > 0)
                {
                    node.RemoveChild(node.ChildNodes[0]);
                }
                node.PrependChild(nodex);
                foreach (object o in value)
                {
                    // Items are dispatched by runtime type name, and items of any other type are
                    // not written.
                    switch (o.GetType().Name)
                    {
                        case "Image":
                        case "Bitmap":
                            System.Drawing.Image image = o as System.Drawing.Image;
                            WriteImage(nodex, image, false, paths);
                            break;
                        case"SkinIcon":
                            ControlLibrary.SkinIcon skinIcon = o as ControlLibrary.SkinIcon;
                            WriteIcon(nodex, skinIcon, paths);
                             break;
                        case "String":
                            XmlNode nodeClone = nodex.Clone();
                            string tempstr = o as string;
                            // Empty parts are dropped, so "Title::" yields only a name and the
                            // clone keeps the template's text.
                            string[] strs = tempstr.Split(new string[]{"::"},StringSplitOptions.RemoveEmptyEntries);
                            if (strs != null)
                            {
                                    nodeClone.Attributes["name"].Value = strs[0];
                                    if (1 < strs.Length)
                                        nodeClone.InnerText = strs[1];
                                    nodex.ParentNode.AppendChild(nodeClone);
                            }
                            break;
                    }
                }
                // The template itself is removed once all items are appended, leaving exactly the
                // written entries.
                node.RemoveChild(nodex);
            }
        }

        private bool isImageinfo(Object obj)
        {
            // True only for a non-null ImageInfo; an icon without one is not written at all.
            return obj!=null &&(obj is ControlLibrary.ImageInfo);
        }

        private bool WriteIcon(XmlNode node,ControlLibrary.SkinIcon Icon,List<string> paths)
        {
            if (isImageinfo(Icon.ImageInfo))
            {
                // An icon with no recorded path is saved as a new image file in the style folder,
                // and its path becomes the style folder, a backslash, and the returned file name.
                if (string.IsNullOrEmpty(Icon.ImageInfo.ImagePath))
                {
                    Icon.ImageInfo.ImagePath = m_NewStyleName + "\\" + SaveIcon(Icon.Icon,Icon.ImageInfo, paths);
                }
                else
                {
                    // 编辑时新图标沿用原图标的信息，覆盖原文件（同 SaveIcon 存为图片）
                    try
                    {
                        // An icon with a recorded path overwrites that same file with its bitmap
                        // form; a save failure is only logged.
                        Icon.Icon.ToBitmap().Save(LocalPath(SkinPath + "\\" + Icon.ImageInfo.ImagePath));
                    }
                    catch (Exception e)
                    {
                        UIDLog.Log.WriteLine(e.Message);
                        UIDLog.Log.WriteLine(e.StackTrace);
                    }
                }
                XmlNode imgnode = node.Clone();
                // The template's name is replaced by ImageName when they differ, so in both
                // branches the appended entry carries ImageName and the "@image:" path.
                // GetIconList reads such non-"@icon:" entries back as images converted to icons.
                if (node.Attributes["name"].Value.Equals(Icon.ImageInfo.ImageName))
                {
                    imgnode.InnerText = "@image:" + Icon.ImageInfo.ImagePath;
                }
                else
                {
                    imgnode.Attributes["name"].Value = Icon.ImageInfo.ImageName;
                    imgnode.InnerText = "@image:" + Icon.ImageInfo.ImagePath;
                }
                node.ParentNode.AppendChild(imgnode);
                return true;
            }
            return false;
        }
        private bool WriteImage(XmlNode node, Image IMG, bool replaced, List<string> paths)
        {
            // An image whose ImageInfo path no longer exists on disk is saved as a new file in the
            // style folder. An image whose file does exist overwrites that file and keeps its old
            // relative path.
            if (isImageinfo(IMG.Tag))
            {
                XmlNode imgnode = node.Clone();
                ControlLibrary.ImageInfo imageInfo = (ControlLibrary.ImageInfo)IMG.Tag;
                string imgPath = LocalPath(SkinPath+"\\"+imageInfo.ImagePath);
                if (string.IsNullOrEmpty(imgPath) || !File.Exists(imgPath))
                {
                        // ImageInfo keeps only the file name returned by SaveImage, while the XML
                        // text also includes the style folder.
                        imageInfo.ImagePath = SaveImage(IMG, paths);
                        // The C# literal "\\\\" puts two backslash characters between the folder
                        // and the file name; LocalPath turns each one into a separator when the
                        // path is read.
                        imgnode.InnerText = "@image:" + m_NewStyleName + "\\\\" + imageInfo.ImagePath;
                        imgnode.Attributes["name"].Value = imageInfo.ImageName;
                }
                else
                {
                    // 编辑时新图片沿用原图片的信息，覆盖原文件（同 WritObjectImage）
                    try
                    {
                        // A failed overwrite is only logged, and the XML entry is written as if it
                        // had succeeded.
                        IMG.Save(imgPath);
                    }
                    catch (Exception e)
                    {
                        UIDLog.Log.WriteLine(e.Message);
                        UIDLog.Log.WriteLine(e.StackTrace);
                    }
                    if (node.Attributes["name"].Value.Equals(imageInfo.ImageName))
                    {
                        imgnode.InnerText = "@image:" + imageInfo.ImagePath;
                    }
                    else
                    {
                        imgnode.Attributes["name"].Value = imageInfo.ImageName;
                        imgnode.InnerText = "@image:" + imageInfo.ImagePath;
                    }
                }
                node.ParentNode.AppendChild(imgnode);
                return true;
            }
            else
            {
                // An untagged image gets a generated file name, and that same name is also used as
                // the entry's name attribute.
                string imagePath = SaveImage(IMG, paths);
                XmlNode imgnode = node.Clone();
                imgnode.InnerText = "@image:" + m_NewStyleName + "\\\\" + imagePath;
                imgnode.Attributes["name"].Value = imagePath;
                node.ParentNode.AppendChild(imgnode);
                return true;
            }
        }
        /// <summary>
        /// 保存如皮肤，如果不包含自定义信息则自动生成名称
        /// </summary>
        /// <param name="IMG"></param>
        /// <param name="paths"></param>
        /// <returns></returns>
        private string SaveImage(Image IMG,List<string> paths)
        {
            // Images go into SkinPath\m_NewStyleName. The folder is created on first use and added
            // to paths only when this call creates it.
            string imgPath = LocalPath(SkinPath+"\\"+m_NewStyleName);
            if (!Directory.Exists(imgPath))//若皮肤文件夹不存在则新建
            {
                Directory.CreateDirectory(imgPath);
                paths.Add(imgPath);
            }
            // A new GUID string, without an extension, is the file name unless the ImageInfo in
            // Tag carries an OriginalName.
            string imgName = Guid.NewGuid().ToString();
            // A Tag holding some other non-null type makes this cast throw.
            ControlLibrary.ImageInfo imageInfo=(ControlLibrary.ImageInfo)IMG.Tag;
            if (imageInfo!=null && !string.IsNullOrEmpty(imageInfo.OriginalName))
            {
                imgName = imageInfo.OriginalName;
            }
            imgPath = LocalPath(imgPath + "\\" + imgName);
            // Only files that did not exist before are added to paths, so paths lists what this
            // save created and not the files it overwrote.
            if (!File.Exists(imgPath))
            {
                paths.Add(imgPath);
            }
            try
            {
                IMG.Save(imgPath);
            }
            catch (Exception e)
            {
                UIDLog.Log.WriteLine(e.Message);
                UIDLog.Log.WriteLine(e.StackTrace);
            }
            // The name is returned even if the save failed, so the XML may point to a file that
            // was not written.
            return imgName;
        }
        private string SaveIcon(Icon icon, ControlLibrary.ImageInfo imageInfo, List<string> paths)
        {
            // Converts the icon to a bitmap tagged with the icon's ImageInfo, so SaveImage can
            // reuse its OriginalName.
            Image IMG = icon.ToBitmap();
            IMG.Tag = imageInfo;
            return SaveImage(IMG, paths);
        }

       
        private bool WritObjectImage(ControlLibrary.ISkin objISkin, XmlNode node, PropertyDescriptor pd,List<string> paths)
        {
            // A null or non-Image value leaves the node unchanged and returns false.
            System.Drawing.Image IMG = pd.GetValue((object)objISkin) as System.Drawing.Image;
            if (IMG == null)
                return false;
            // A Tag holding a type other than ImageInfo makes this cast throw, and nothing in this
            // method catches it.
            ControlLibrary.ImageInfo imageInfo= (ControlLibrary.ImageInfo)IMG.Tag;
            // The file is overwritten in place only when the image has an ImageInfo, its file
            // exists, and the node's name equals ImageName. Otherwise a new file is written under
            // the style folder.
            if (imageInfo != null && File.Exists(LocalPath(SkinPath + "\\" + imageInfo.ImagePath)) && node.Attributes["name"].Value.Equals(imageInfo.ImageName))
            {
                
                try
                {
                    IMG.Save(LocalPath(SkinPath + "\\" + imageInfo.ImagePath));
                }
                catch (Exception e)
                {
                    UIDLog.Log.WriteLine(e.Message);
                    UIDLog.Log.WriteLine(e.StackTrace);
                }
                node.InnerText = "@image:" + imageInfo.ImagePath;
                return true;
            }
            else
            {
                // Stripping invalid file-name characters, for example "Blue:Dark" to "BlueDark",
                // changes m_NewStyleName for the rest of this SaveSkin call.
                m_NewStyleName = FormatFileName(m_NewStyleName);
                string imgPath = LocalPath(FormatPath(SkinPath) + "\\" + m_NewStyleName);
                if (!Directory.Exists(imgPath))
                {
                    Directory.CreateDirectory(imgPath);
                    paths.Add(imgPath);
                }
                // Defaults to the style name plus "_Thumbnail", for example "BlueDark_Thumbnail",
                // unless OriginalName is set.
                string imgName = m_NewStyleName + "_Thumbnail";
                if (imageInfo != null && !string.IsNullOrEmpty(imageInfo.OriginalName))
                {
                    imgName = imageInfo.OriginalName;
                }
                imgPath = LocalPath(imgPath + "\\" + imgName);
                if (!File.Exists(imgPath))
                {
                    paths.Add(imgPath);
                }
                try
                {
                    IMG.Save(imgPath);
                }
                catch (Exception e)
                {
                    UIDLog.Log.WriteLine(e.Message);
                    UIDLog.Log.WriteLine(e.StackTrace);
                }
                // Writes a path relative to SkinPath, such as "@image:BlueDark" followed by two
                // backslashes and "BlueDark_Thumbnail", matching what ReadValue resolves.
                node.InnerText = "@image:" + m_NewStyleName +"\\\\" + imgName;
                return true;
            }
        }
        private string FormatFileName(string FileName)
        {
            // Every character that Path reports as invalid in a file name is removed, so both
            // "a/b" and "a:b" become "ab".
            char[] invalidchars=Path.GetInvalidFileNameChars();
            for (int i = 0; i < invalidchars.Length; i++)
            {
                if (FileName.Contains(invalidchars[i].ToString()))
                {
                    string temp = invalidchars[i].ToString();
                    FileName = FileName.Replace(temp, "");
                }
            }
            return FileName;
        }
        private string FormatPath(string path)
        {
            // Only warns: one message box is shown for each invalid character found, and the path
            // is returned unchanged.
            char[] invalidchars=Path.GetInvalidPathChars();
            for (int i = 0; i < invalidchars.Length; i++)
            {
                if (path.Contains(invalidchars[i].ToString()))
                {
                    MessageBox.Show("文件路径非法：" + path);
                }
            }
            return path;
        }
        /// <summary>
        /// Writes a value's invariant-culture text into parent. A null value counts as success and
        /// changes nothing; false means the value's converter cannot convert both to and from
        /// string.
        /// </summary>
        private bool WriteValue(object value, XmlNode parent)
        {
            if (value == null)
            {
                return true;
            }
		
			TypeConverter converter = TypeDescriptor.GetConverter(value);
			if (GetConversionSupported(converter, typeof(string)))
			{
				parent.InnerText = (string)converter.ConvertTo(null, System.Globalization.CultureInfo.InvariantCulture, value, typeof(string));
                
			}
			else
			{
				return false;
			}
			return true;
        }

        /// <summary>
        /// Writes the whole document to FileName. A failure is only logged and not rethrown, so
        /// callers such as RemoveSkin cannot tell whether the file was written.
        /// </summary>
        internal void  save(XmlDocument xmlDocument, string FileName)
        {
            try
            {
                xmlDocument.Save(FileName);
            }
            catch (Exception e)
            {
                UIDLog.Log.WriteLine(e.Message);
                UIDLog.Log.WriteLine(e.StackTrace);
            }
        }
    }
}
