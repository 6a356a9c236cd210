using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 把保存为XML（DOCUMENT_ELEMENT下的Object节点）的控件重新建到设计器中，名称在容器内唯一，并选中它们。
    /// 粘贴时建到指定的容器中，按粘贴次数错开位置，并带上复制时控件的响应；撤消删除或恢复添加时建回原来的父控件中。
    /// </summary>
    public class WriteToControl
    {
        private const int PasteOffset = 10;     //每次粘贴错开的像素
        private BasicHostLoader loader = (BasicHostLoader)memuCommand.ActiveHostControl.HostSurface.Loader;
        private ArrayList addedComponents = new ArrayList();    //按建立的顺序记录新建的组件

        // 粘贴：xml中的控件建到container中，位置错开pasteCount次
        public WriteToControl(string xml, Control container, int pasteCount)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            ArrayList controls = ReadObjects(document, container, null);
            foreach (Control control in controls)
            {
                control.Location = new Point(control.Left + pasteCount * PasteOffset, control.Top + pasteCount * PasteOffset);
            }
            // 复制来的响应改用新控件的名称（组件按XML中Object的先后顺序建立）
            XmlNodeList objects = document.SelectNodes("//Object");
            if (memuCommand.eventArrayListWhenCoping != null && memuCommand.basicHostLoader != null && objects.Count == addedComponents.Count)
            {
                for (int i = 0; i < objects.Count; i++)
                {
                    string oldName = ((XmlElement)objects[i]).GetAttribute("name");
                    string newName = ((IComponent)addedComponents[i]).Site.Name;
                    ArrayList events = new ArrayList();
                    foreach (XmlElement eventNode in memuCommand.eventArrayListWhenCoping)
                    {
                        if (eventNode.GetAttribute("source") == oldName)
                        {
                            XmlElement newEvent = (XmlElement)eventNode.CloneNode(true);
                            newEvent.SetAttribute("source", newName);
                            events.Add(newEvent);
                        }
                    }
                    if (events.Count > 0)
                    {
                        memuCommand.basicHostLoader.SetControlEvent(events, newName);
                    }
                }
            }
            memuCommand.SelectHostControlObjs(controls.ToArray());
        }
        // 撤消删除或恢复添加：控件按原名建回记录中的父控件
        public WriteToControl(memuCommand.UICommandNode.UICommandElement element)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(element.XML);
            memuCommand.SelectHostControlObjs(ReadObjects(document, null, element).ToArray());
        }

        // 建立DOCUMENT_ELEMENT下的每个控件，加到container中（为null时加到element记录的父控件中）
        private ArrayList ReadObjects(XmlDocument document, Control container, memuCommand.UICommandNode.UICommandElement element)
        {
            ArrayList controls = new ArrayList();
            IComponentChangeService changeService = (IComponentChangeService)memuCommand.ActiveHostControl.HostSurface.GetService(typeof(IComponentChangeService));
            ComponentEventHandler onAdded = delegate(object sender, ComponentEventArgs e) { addedComponents.Add(e.Component); };
            changeService.ComponentAdded += onAdded;
            try
            {
                foreach (XmlNode node in document.DocumentElement.SelectNodes("Object"))
                {
                    Control control = loader.ReadObject(node) as Control;
                    if (control == null)
                        continue;
                    Control parent = container ?? element.GetParent(((XmlElement)node).GetAttribute("name")) as Control;
                    (parent ?? memuCommand.FormInActiveHostControl).Controls.Add(control);
                    controls.Add(control);
                }
            }
            finally
            {
                changeService.ComponentAdded -= onAdded;
            }
            return controls;
        }
    }
}
