/*
 * Rebuilds a working demo window from an XML description and replays the interactions scripted in
 * it. ReadFile turns top-level Object nodes into controls through reflection and TypeDescriptor,
 * and keeps Event and BitmapOfEvent nodes. Later passes then link context menus, drop-down items
 * and event handlers by name, and last apply the deferred Anchor values. When a wired control
 * raises an event, ExecuteEvent finds Event nodes by source name and action and keeps step
 * counters for numbered chains; it opens pages, files or other forms, shows message boxes, closes
 * the form or changes properties. Two timers run capture as a small state machine held in their
 * Tag: show the form from the message loop, capture it, then save, copy or preview the image.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;

using ControlLibrary;
using PropertyLibrary;
using ImageProcess;
using Command = ControlLibrary.Command;

namespace HostLoaderLibrary
{
    //demo host loader base
    public class DemoHostLoader
    {
        #region Private variable(s)
        /// <summary>
        /// Passed unchanged to ImagePreviewForm.SaveProjectBitmap when CaptureType is 2; only
        /// CaptureImage sets it.
        /// </summary>
        private int nImageExportFileStyle;//图像导出格式
        /// <summary>
        /// The document the form was last built from. ReadFile replaces it; the file-name
        /// constructor loads into it without building anything.
        /// </summary>
        private XmlDocument xmlDocument;
        /// <summary>
        /// Drives CaptureImage. Its Tag holds the step (0 show, 1 capture and close, 2 deliver) and
        /// advances by one per Tick.
        /// </summary>
        private System.Windows.Forms.Timer captureTimer;
        /// <summary>
        /// Saves a template capture to TemplateBitmapPath, using the same Tag step counter with
        /// steps 0 and 1 only.
        /// </summary>
        private System.Windows.Forms.Timer bitmapTimer;
        /// <summary>
        /// Root of the demo. ReadObject replaces it with the Form created from the document, and
        /// every control lookup by name starts here.
        /// </summary>
        private UIForm baseForm;
        /// <summary>
        /// Set by an OpenUID action while one ExecuteEvent pass runs, and raised to the top when
        /// that pass ends; reset to null when each pass starts.
        /// </summary>
        private UIForm curNewForm;//current new Form
        /// <summary>
        /// Raw Event XmlNodes in document order. ExecuteEvent scans them on every fired event, so
        /// their order decides which matching node runs first.
        /// </summary>
        private ArrayList eventArrayList;//event record of host action , like Button_Click
        /// <summary>
        /// Holds DictionaryEntry(control, action) pairs for controls, and for tool strip items the
        /// items themselves with the action in their Tag, so each name and action pair gets one
        /// handler.
        /// </summary>
        private ArrayList eventObjectArrayList;//add event target object , like a button's event
        /// <summary>
        /// BitmapOfEvent nodes, handed to PropertyValueList.SetValue by ChangeProperty actions.
        /// </summary>
        private ArrayList bitmapInEventArrayList;//record Bitmap in event
        private ArrayList menuStripArrayList;//record menuStrip in demo
        private ArrayList contextMenuStripArrayList;//record ContextMenuStrip in demo
        private ArrayList toolStripArrayList;//record toolStrip in demo
        private ArrayList statusStripArrayList;//record StatusStrip in demo
        private ArrayList controlHasContextMenuStripArrayList;//record control that has context menu strip
        private ArrayList buttonArrayList;//buttons in demo
        /// <summary>
        /// One RecordOfExcuteEvent per source name and action. Its index is the last sequence step
        /// that ran, or -1 before the first.
        /// </summary>
        private ArrayList recordOfEventArrayList;//record event to tell whether event is end
        /// <summary>
        /// Every ToolStripItem created by ReadObject, whether attached or not. It is searched by
        /// name when drop-down children and item Click events are linked after all objects exist.
        /// </summary>
        private ArrayList toolStripItemArrayList;//store all toolstripitems which in demo
        private string templateBitmapPath;
        /// <summary>
        /// Each entry is a two-item ArrayList: the target instance first, then its Anchor Property
        /// node.
        /// </summary>
        private ArrayList AnchorList;//Record controls with anchor
        /// <summary>
        /// While true, ReadProperty queues Anchor instead of applying it. ReadFile turns it on for
        /// the build and off before replaying the queue.
        /// </summary>
        private bool AnchorRecording;//anchor recording enabled
        /// <summary>
        /// Captured at step 1 of captureTimer and used at step 2.
        /// </summary>
        private Bitmap projectBitmap;
        /// <summary>
        /// 0 shows a preview, 1 copies to the clipboard, 2 saves to fileName; set by CaptureImage.
        /// </summary>
        private int CaptureType;
        /// <summary>
        /// OpenUID actions need this for link checks and for popping forms; only the constructor
        /// that takes it sets it.
        /// </summary>
        private BasicDemoHostLoader basicDemoHostLoader;
        #endregion
        /// <summary>
        /// The save target for CaptureType 2, and the file the string constructor loads.
        /// </summary>
        public string fileName = "";
        /// <summary>
        /// One preview form shared by every capture that ends in preview mode.
        /// </summary>
        private ImageProcess.ImagePreviewForm imageForm = new ImageProcess.ImagePreviewForm();
        private ImageProcess.ImageCapture imageCapture = new ImageProcess.ImageCapture();

        #region Constructor

        public DemoHostLoader()
        {
            Initialization();
        }
        public DemoHostLoader(BasicDemoHostLoader basicDemo)
        {
            Initialization();
            basicDemoHostLoader = basicDemo;
        }
        /// <summary>
        /// Keeps the given document as CurrentXmlDocument without building it; ReadFile must be
        /// called to create the form.
        /// </summary>
        public DemoHostLoader(XmlDocument document)
        {
            Initialization();
            xmlDocument = document;
        }
        /// <summary>
        /// Loads the XML into the fresh document but does not build the form. A load failure only
        /// shows the exception text and leaves the document empty.
        /// </summary>
        public DemoHostLoader(string strFileName)
        {
            fileName = strFileName;
            Initialization();
            try
            {
                xmlDocument.Load(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        //init
        void Initialization()
        {
            // All lists and both timers are created here, so each constructor starts from the same
            // empty state; ReadFile later only clears them.
            xmlDocument = new XmlDocument();
            baseForm = new UIForm();

            captureTimer = new System.Windows.Forms.Timer();
            // Tag is the step counter of the tick state machine. It must start at 0 so that the
            // first Tick shows the form.
            captureTimer.Tag = 0;
            captureTimer.Tick += new EventHandler(captureTimer_Tick);
            captureTimer.Enabled = false;
            // A 1 ms interval lets the next step run as soon as the message loop is free. The
            // timer stays disabled until a capture starts.
            captureTimer.Interval = 1;

            bitmapTimer = new System.Windows.Forms.Timer();
            bitmapTimer.Tag = 0;
            bitmapTimer.Tick += new EventHandler(bitmapTimer_Tick);
            bitmapTimer.Enabled = false;
            bitmapTimer.Interval = 1;


            eventArrayList = new ArrayList();
            eventObjectArrayList = new ArrayList();
            menuStripArrayList = new ArrayList();
            contextMenuStripArrayList = new ArrayList();
            controlHasContextMenuStripArrayList = new ArrayList();
            toolStripArrayList = new ArrayList();
            statusStripArrayList = new ArrayList();
            buttonArrayList = new ArrayList();
            AnchorList = new ArrayList();
            recordOfEventArrayList = new ArrayList();
            bitmapInEventArrayList = new ArrayList();
            toolStripItemArrayList = new ArrayList();
        }
        #endregion

        #region Timer
        // The next Tick captures and closes the shown form. Mono raises no Tick while a Tick handler
        // is still running, so the modal form is shown from the message loop, not inside the handler.
        // Mono raises Ticks between pending paints, so the timer runs again only once the form is
        // shown and its paints (the form's and its controls') are done.
        private void ShowBaseFormFromMessageLoop(System.Windows.Forms.Timer timer)
        {
            baseForm.StartPosition = FormStartPosition.CenterScreen;
            // Reading Handle creates the window handle, which BeginInvoke needs before it can post
            // a call to the message loop.
            IntPtr handle = baseForm.Handle;
            // The Tag has already moved to the capture step, so pausing here keeps that step from
            // running against a form that is not on screen yet.
            timer.Enabled = false;
            baseForm.Shown += delegate { Application.DoEvents(); timer.Enabled = true; };
            // ShowDialog blocks until the form closes, so it runs as a posted call; the capture
            // Tick later closes the form from inside that modal loop.
            baseForm.BeginInvoke(new MethodInvoker(delegate { baseForm.ShowDialog(); }));
        }
        //show the demo form, then capture it and save it as template bitmap
        private void bitmapTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if ((int)bitmapTimer.Tag == 0)
                {
                    // The path is given after the save dialog has closed; under Mono the timer
                    // can tick inside that dialog's message loop first.
                    if (templateBitmapPath == null) return;
                    // Advanced before showing, so the first Tick after the Shown handler
                    // re-enables the timer takes the capture branch.
                    bitmapTimer.Tag = (int)bitmapTimer.Tag + 1;
                    ShowBaseFormFromMessageLoop(bitmapTimer);
                }
                else if ((int)bitmapTimer.Tag == 1)
                {
                    bitmapTimer.Tag = (int)bitmapTimer.Tag + 1;
                    // The capture uses the rectangle chosen from the form's border style while the
                    // form is still displayed.
                    Bitmap bitmap = imageCapture.Capture(baseForm.Handle, GetCaptureRectangle());
                    // Reset and stopped before Close and Save, so a later enable starts again from
                    // showing the form.
                    bitmapTimer.Tag = 0;
                    bitmapTimer.Enabled = false;
                    baseForm.Close();
                    // Written after the form closes. A save failure lands in the catch below,
                    // which only resets the timer.
                    bitmap.Save(templateBitmapPath);
                }
            }
            catch
            {
                // Any failure puts the machine back at step 0 and stops it, so the next enable
                // begins by showing the form.
                bitmapTimer.Tag = 0;
                bitmapTimer.Enabled = false;
            }
        }
        //show the demo form, capture it and export the image
        private void captureTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if ((int)captureTimer.Tag == 0)
                {
                    captureTimer.Tag = (int)captureTimer.Tag + 1;
                    ShowBaseFormFromMessageLoop(captureTimer);
                }
                else if ((int)captureTimer.Tag == 1)
                {
                    captureTimer.Tag = (int)captureTimer.Tag + 1;
                    projectBitmap = imageCapture.Capture(baseForm.Handle, GetCaptureRectangle());
                    // Clipboard mode stops the timer right after a successful copy, so step 2
                    // never runs. If the copy fails the timer keeps running, and step 2 falls into
                    // the preview branch.
                    if (CaptureType == 1)
                    {
                        try
                        {
                            Clipboard.SetData(DataFormats.Bitmap, projectBitmap);
                            captureTimer.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("复制图像失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Closing ends the modal ShowDialog posted at step 0. In save and preview
                    // modes the timer is still enabled and fires step 2 next.
                    baseForm.Close();
                }
                else if ((int)captureTimer.Tag == 2)
                {
                    captureTimer.Tag = (int)captureTimer.Tag + 1;
                    // Save mode writes projectBitmap to fileName in the chosen format; every other
                    // mode that reaches here shows the image in the shared preview form.
                    if (CaptureType == 2)
                    {
                        try
                        {
                            ImageProcess.ImagePreviewForm.SaveProjectBitmap(projectBitmap, fileName, nImageExportFileStyle);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("复制图像失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        imageForm.FormBitmap = projectBitmap;
                        imageForm.SetImage();
                        imageForm.ShowDialog();
                    }
                    // Reset to step 0 and stopped, so CaptureImage can start another round.
                    captureTimer.Tag = 0;
                    captureTimer.Enabled = false;
                }
            }
            catch
            {
                captureTimer.Tag = 0;
                captureTimer.Enabled = false;
            }
        }
        //area of baseForm to capture, depending on its border style
        private Rectangle GetCaptureRectangle()
        {
            // The rectangle is relative to the form's handle. Its origin moves left by the frame
            // border height and up by caption plus frame border, with per-style corrections, and
            // its size is the window's desktop bounds. With a 4-pixel border and a 23-pixel
            // caption: Sizable gives (-4, -27), FixedSingle (-3, -26), a tool window (-2, -15).
            Rectangle rect = new Rectangle();
            if (BaseForm.FormBorderStyle == FormBorderStyle.FixedToolWindow || BaseForm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
            {
                rect.X = -SystemInformation.FrameBorderSize.Height + 2;
                rect.Y = -SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 12;
                rect.Height = baseForm.DesktopBounds.Height;
                rect.Width = baseForm.DesktopBounds.Width;
            }
            else if (BaseForm.FormBorderStyle == FormBorderStyle.None)
            {
                // A borderless form has no caption or frame, so only its client area is taken.
                rect = BaseForm.ClientRectangle;
            }
            else if (BaseForm.FormBorderStyle == FormBorderStyle.FixedSingle)
            {
                rect.X = -SystemInformation.FrameBorderSize.Height + 1;
                rect.Y = -SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 1;
                rect.Height = baseForm.DesktopBounds.Height;
                rect.Width = baseForm.DesktopBounds.Width;
            }
            else
            {
                rect.X = -SystemInformation.FrameBorderSize.Height;
                rect.Y = -SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;
                rect.Height = baseForm.DesktopBounds.Height;
                rect.Width = baseForm.DesktopBounds.Width;
            }
            return rect;
        }
        #endregion

        #region  Properties
        /// <summary>
        /// Replacing the form here redirects every name lookup, event wiring and capture to the new
        /// form.
        /// </summary>
        public UIForm BaseForm
        {
            get { return baseForm; }
            set { baseForm = value; }
        }
        /// <summary>
        /// Setting it does not rebuild the form; ReadFile does that.
        /// </summary>
        public XmlDocument CurrentXmlDocument
        {
            get { return xmlDocument; }
            set { xmlDocument = value; }
        }
        /// <summary>
        /// Write-only. It replaces the list of Event nodes that setEvent and ExecuteEvent scan.
        /// ReadFile clears whichever list is set here, so set it after ReadFile to keep its
        /// contents.
        /// </summary>
        public ArrayList EventArrayList
        {
            set { eventArrayList = value; }
        }

        /// <summary>
        /// Lets callers watch or stop a running capture; CaptureImage is what starts it.
        /// </summary>
        public System.Windows.Forms.Timer CaptureTimer
        {
            get { return captureTimer; }

        }
        /// <summary>
        /// Enabling this timer starts a template capture. It idles at step 0 until
        /// TemplateBitmapPath is non-null.
        /// </summary>
        public System.Windows.Forms.Timer BitmapTimer
        {
            get { return bitmapTimer; }
        }
        public string TemplateBitmapPath
        {
            get { return templateBitmapPath; }
            set { templateBitmapPath = value; }
        }
        #endregion

        #region tools
        //Transform index to MessageBoxButtons
        public static MessageBoxButtons getMessageBoxButtons(int index)
        {
            switch (index)
            {
                case 0:
                    return MessageBoxButtons.OK;
                case 1:
                    return MessageBoxButtons.OKCancel;
                case 2:
                    return MessageBoxButtons.RetryCancel;
                case 3:
                    return MessageBoxButtons.YesNo;
                case 4:
                    return MessageBoxButtons.YesNoCancel;
                case 5:
                    return MessageBoxButtons.AbortRetryIgnore;
                default:
                    return MessageBoxButtons.OK;
            }

        }



       //Transform string to MessageBoxIcon
        public static MessageBoxIcon getMessageBoxIcon(string text)
        {
            switch (text.Trim())
            {
                case "提示":
                    return MessageBoxIcon.Asterisk;
                case "错误":
                    return MessageBoxIcon.Error;
                case "警告":
                    return MessageBoxIcon.Warning;
                case "询问":
                    return MessageBoxIcon.Question;
                case "无":
                    return MessageBoxIcon.None;
                default:
                    return MessageBoxIcon.Asterisk;
            }
        }
        //Find ToolStripItem in toolStripItemArrayList
        private ToolStripItem FindToolStripItemFromArrayList(string name)
        {
            foreach (ToolStripItem c in toolStripItemArrayList)
                if (c.Name == name)
                    return c;
            return null;
        }
        //find control from Controls 
        private Control FindControl(Control parentControl, string findName)
        {
            foreach (Control c in parentControl.Controls)
            {
                if (c.Name == findName)
                    return c;
                else if (c.HasChildren)
                {
                    Control tc = FindControl(c, findName);
                    if (tc != null)
                        return tc;
                }
            }
            return null;
        }
        //find toolstripitem in baseForm
        private ToolStripItem FindToolStripItem(Control parentControl, string findName)
        {
            // Only MenuStrip and ContextMenuStrip controls placed directly in
            // parentControl.Controls are looked at, not those in nested containers; their item
            // trees are searched through FindSubToolStripItem.
            foreach (Control c in parentControl.Controls)
            {
                if (c is MenuStrip)
                    foreach (ToolStripItem tsi in (c as MenuStrip).Items)
                    {
                        if (tsi.Name == findName)
                            return tsi;
                        if (tsi is ToolStripDropDownItem && (tsi as ToolStripDropDownItem).HasDropDownItems)
                        {
                            ToolStripItem tsit = FindSubToolStripItem(tsi as ToolStripDropDownItem, findName);
                            if (tsit != null) return tsit;
                        }
                    }
                else if (c is ContextMenuStrip)
                    foreach (ToolStripItem tsi in (c as ContextMenuStrip).Items)
                    {
                        if (tsi.Name == findName)
                            return tsi;
                        if (tsi is ToolStripDropDownItem && (tsi as ToolStripDropDownItem).HasDropDownItems)
                        {
                            ToolStripItem tsit = FindSubToolStripItem(tsi as ToolStripDropDownItem, findName);
                            if (tsit != null) return tsit;
                        }
                    }

            }
            return null;
        }
        /// <summary>
        /// Recurses through drop-down items depth first; items without drop-down children are only
        /// compared by name.
        /// </summary>
        private ToolStripItem FindSubToolStripItem(ToolStripDropDownItem item, string findName)
        {
            foreach (ToolStripItem c in item.DropDownItems)
            {
                if (c.Name == findName)
                    return c;
                if ((c is ToolStripDropDownItem) && (c as ToolStripDropDownItem).HasDropDownItems)
                {
                    ToolStripItem tsit = FindSubToolStripItem(c as ToolStripDropDownItem, findName);
                    if (tsit != null)
                        return tsit;
                }
            }
            return null;
        }
        #endregion

        //Demo Interface
        //Create instance by Reflecting
        public object GetInstanceByName(string className)
        {
            // className must be a name Type.GetType can resolve. An unknown name gives a null
            // type, so Activator throws, and the error is rethrown with the class name and the
            // original exception as inner exception.
            object o = null;
            try
            {
                o = Activator.CreateInstance(Type.GetType(className));
            }
            catch (Exception e)
            {
                throw new Exception("动态创建实例失败 \n\n=> " + className, e);
            }
            return o;
        }

        /*%读取指定判断类型转换格式 *
        *Param*            *Description*
        *converter        要转换格式
        *conversionType   判断格式
        *返回包含转换格式的bool类型*/
        private bool GetConversionSupported(TypeConverter converter, Type conversionType)
		{
			// True only when the converter can turn the type into the value and back. ReadValue
			// uses it to decide whether Binary data goes through the converter or through
			// BinaryFormatter.
			return (converter.CanConvertFrom(conversionType) && converter.CanConvertTo(conversionType));
		}
        /*%读取文件流 *
        *Param*            *Description*
        *filename        要读取的文件路径及文件名*/
        public void ReadFile(string filename)
        {
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(filename);
                string xmlText = reader.ReadToEnd();
                // The file text is wrapped in one root element, so a file holding several
                // top-level Object and Event nodes parses as a single document whose
                // DocumentElement is this wrapper.
                xmlText = "<DOCUMENT_ELEMENT>" + xmlText + "</DOCUMENT_ELEMENT>";
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(xmlText);
                ReadFile(xd);
            }
            catch (Exception e)
            {
                // Parse errors and errors thrown out of ReadFile(XmlDocument) end up in this
                // message box; the finally block still closes the reader.
                MessageBox.Show(e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }
        /*%读取文件（核心内容主程序） *
        *Param*            *Description*
        *xmldocument      指定读取的xml文档*/
        public void ReadFile(XmlDocument xmldocument) //load by xmlDocument
        {
            // Stored first, so CurrentXmlDocument reflects the new document even if building stops
            // partway.
            CurrentXmlDocument = xmldocument;
            string type = null;
            //Clear history memory
            menuStripArrayList.Clear();
            contextMenuStripArrayList.Clear();
            controlHasContextMenuStripArrayList.Clear();
            toolStripArrayList.Clear();
            statusStripArrayList.Clear();
            buttonArrayList.Clear();
            eventObjectArrayList.Clear();
            eventArrayList.Clear();
            AnchorList.Clear();
            recordOfEventArrayList.Clear();
            toolStripItemArrayList.Clear();
            bitmapInEventArrayList.Clear();

            // Anchor values are held back while building, so controls get their size and position
            // before anchoring ties them to the parent's edges; otherwise size changes later in
            // the load could move or stretch them.
            AnchorRecording = true;
            //reflect and get surface of Form
            foreach (XmlNode node in xmldocument.DocumentElement.ChildNodes)
            {
                if (type == null)
                {
                    type = node.Attributes["type"].Value;
                }
                // Each top-level node is handled on its own: a failure in one Object is swallowed,
                // and the remaining nodes still load.
                if (node.Name.Equals("Object"))
                {
                    try
                    {
                        ReadObject(node);
                    }
                    catch (Exception e) { }
                }
                else if (node.Name.Equals("Event"))
                {
                    try
                    {
                        // Event nodes are only stored here. Wiring waits until every control and
                        // tool strip item exists, because ReadEvent looks them up by name.
                        eventArrayList.Add(node);
                    }
                    catch (Exception e) { }
                }
                else if (node.Name.Equals("BitmapOfEvent"))
                {
                    try
                    {
                        ReadBitmapOfEvent(node);
                    }
                    catch (Exception ex) { }
                }
            }
                try
                {
                    // Pass 2: each control whose ContextMenuStrip property was read holds that
                    // menu's name in Tag. The name is matched against the created
                    // ContextMenuStrips, and with duplicate names the last match wins.
                    if (controlHasContextMenuStripArrayList.Count > 0)
                    {
                        foreach (Control c in controlHasContextMenuStripArrayList)
                        {
                            foreach (ContextMenuStrip cs in contextMenuStripArrayList)
                            {
                                if (cs.Name == (String)c.Tag)
                                {
                                    c.ContextMenuStrip = cs;
                                }
                            }
                        }
                    }
                }
                catch (Exception e) { }
                try
                {
                    // Pass 3: each ToolStripMenuItem whose DropDownItems were recorded as names
                    // gets those items added in the recorded order. This runs after all items
                    // exist, because a child item's Object node may come after its parent's.
                    if (toolStripItemArrayList.Count > 0)
                    {
                        foreach (ToolStripItem tsi in toolStripItemArrayList)
                        {
                            if (tsi is ToolStripMenuItem && tsi.Tag is ToolStripItemNameRecord)
                            {
                                ToolStripItemNameRecord record = (ToolStripItemNameRecord)tsi.Tag;
                                for (int i = 0; i < record.Count; i++)
                                {
                                    string s = record.GetName(i);
                                    ToolStripItem item;
                                    try
                                    {
                                        if (s != null)
                                        {
                                            // When no item has the name, the null reaches AddRange
                                            // and throws, and the inner catch skips only that
                                            // name.
                                            item = FindToolStripItemFromArrayList(s);
                                            (tsi as ToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[] { item });
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                // The name record is removed from Tag, which frees the Tag for the
                                // action string AllowAddEvent stores there for item Click events.
                                tsi.Tag = null;
                            }
                        }
                    }
                }
                catch (Exception e) { }
                try
                {
                    // Pass 4: events are wired after both passes above, so that controls and tool
                    // strip items can all be found by the source name.
                    if (eventArrayList.Count > 0)
                    {
                        foreach (XmlNode eventNode in eventArrayList)
                        {
                            ReadEvent(eventNode);
                        }
                    }

                }
                catch (Exception e) { }
                // Pass 5: recording is turned off first, so ReadProperty applies the queued Anchor
                // nodes directly instead of queuing them again.
                AnchorRecording = false;
                try
                {
                    if (AnchorList.Count > 0)
                    {
                        for (int i = 0; i < AnchorList.Count; i++)
                        {
                            ArrayList ar = (ArrayList)AnchorList[i];
                            ReadProperty((XmlNode)(ar[1]), ar[0]);
                            ar.Clear();
                        }
                        AnchorList.Clear();
                    }
                }
                catch (Exception e) { }
        }
        //add event to baseForm
        public void setEvent()
        {
            // Rewires every stored Event node. AllowAddEvent refuses any control name and action
            // already wired, so repeated calls add no second handler.
            for (int i = 0; i < eventArrayList.Count; i++)
            {
                ReadEvent((XmlNode)eventArrayList[i]);
            }
        }
        /*%读取事件信息* Param* Description
        *eventNode*/
        private void ReadBitmapOfEvent(XmlNode eventNode)
        {
            bitmapInEventArrayList.Add(eventNode);
        }
        private object ReadObject(XmlNode node)
        {
            // A node with no type attribute, or with a type Type.GetType cannot resolve, yields
            // null, and none of its child nodes are read.
            XmlAttribute xa = node.Attributes["type"];
            if (xa == null)
                return null;
            Type type = Type.GetType(xa.Value);
            if (type == null)
                return null;
            XmlAttribute name = node.Attributes["name"];
            // The type needs a public parameterless constructor. The instance is filed by kind
            // before its properties are read, so that later lookups of menus, buttons and items by
            // name can find it.
            object value = Activator.CreateInstance(type);
            // A Form from the document becomes the new base form; the cast requires it to be a
            // UIForm, and the design grid is turned off. Other kinds go into the lists that later
            // lookups search, with MenuStrip and ContextMenuStrip tested before the ToolStripItem
            // and general ToolStrip checks.
            if (value is Form)
            {
                baseForm = (UIForm)value;
                baseForm.IsDrawGrid = false;
            }
            else if (value is UIButton)
                buttonArrayList.Add(value);
            else if (value is MenuStrip)
                menuStripArrayList.Add((MenuStrip)value);
            else if (value is ContextMenuStrip)
                contextMenuStripArrayList.Add((ContextMenuStrip)value);
            else if (value is ToolStripItem)
                toolStripItemArrayList.Add((ToolStripItem)value);
            else if (value is ToolStrip)
                toolStripArrayList.Add((ToolStrip)value);
            else if (value is StatusStrip)
                statusStripArrayList.Add((StatusStrip)value);

            // children names a property of the new object whose IList value receives the child
            // objects. parent names a strip or menu item to attach to when there is no such list.
            XmlAttribute childrenName = node.Attributes["children"];
            XmlAttribute parent = node.Attributes["parent"];

            IList children = null;
            if (childrenName != null)
            {
                PropertyDescriptor childrenProperty = TypeDescriptor.GetProperties(value)[childrenName.Value];
                if (childrenProperty != null)
                    children = childrenProperty.GetValue(value) as IList;
            }

            // Child nodes are applied in document order, so a Property node sees only the children
            // created before it. Child Objects are skipped entirely when no children list was
            // found.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.Equals("Object"))
                {
                    if (childrenName != null && children != null)
                    {
                        object o = ReadObject(childNode);
                        children.Add(o);
                    }
                }
                else if (childNode.Name.Equals("Property"))
                    ReadProperty(childNode, value);
            }

            // Attachment by parent name is tried in a fixed order: MenuStrips, ContextMenuStrips,
            // ToolStrips, StatusStrips, then menu items already placed in the base form's menus.
            // The first name match takes the object and returns it at once.
            if (children == null && baseForm != null && parent != null)
            {
                if (menuStripArrayList.Count != 0)
                {
                    foreach (MenuStrip ms in menuStripArrayList)
                    {
                        if (ms.Name == parent.Value)
                        {
                            ms.Items.AddRange(new ToolStripItem[] { (ToolStripItem)value });
                            return value;
                        }
                    }
                }
                if (contextMenuStripArrayList.Count != 0)
                {
                    foreach (ContextMenuStrip cms in contextMenuStripArrayList)
                    {
                        if (cms.Name == parent.Value)
                        {
                            cms.Items.AddRange(new ToolStripItem[] { (ToolStripItem)value });
                            return value;
                        }
                    }
                }
                if (toolStripArrayList.Count != 0)
                {
                    foreach (ToolStrip ts in toolStripArrayList)
                    {
                        if (ts.Name == parent.Value)
                        {
                            ts.Items.AddRange(new ToolStripItem[] { (ToolStripItem)value });
                            return value;
                        }
                    }
                }
                if (statusStripArrayList.Count != 0)
                {
                    foreach (StatusStrip ss in statusStripArrayList)
                    {
                        if (ss.Name == parent.Value)
                        {
                            ss.Items.AddRange(new ToolStripItem[] { (ToolStripItem)value });
                            return value;
                        }
                    }
                }
                if (parent != null)
                {
                    // Falls back to a menu item of that name already in the base form's menus,
                    // searched at any depth.
                    ToolStripItem item = FindToolStripItem(baseForm, parent.Value);
                    if (item != null && value is ToolStripItem && item != null)
                    {
                        (item as ToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[] { (ToolStripItem)value });
                        return value;
                    }
                }
            }
            // A Button whose BackColor is still the default control color is switched to the
            // visual-style background, so it draws like a standard button instead of with a plain
            // filled color.
            if (value is Button)
            {
                Color objControlBackColor = (Color)Command.GetObjectValue(value, "BackColor");//判断按钮颜色问题
                if (objControlBackColor == SystemColors.Control)
                {
                    Command.SetObjectValue(value, "UseVisualStyleBackColor", true);
                }
            }
            return value;
        }

        /* %按键事件 *
        *Param* Description
        *sender*/
        void baseForm_KeyDown(object sender, KeyEventArgs e)
        {
            //按F11预览效果
            if (e.KeyCode == Keys.F11)
                previewImage(sender);
        }
        /*%用于按F11事件的信息*/
        private void previewImage(object sender)
        {
            // Captures the window twice: once with a rectangle widened by frame and caption, like
            // GetCaptureRectangle's default case, and once as the client area alone. It then shows
            // both in a non-modal preview and closes the form; a sender that is not a UIForm only
            // gets a notice.
            ImageProcess.ImagePreviewForm previewform = new ImageProcess.ImagePreviewForm();
            ImageProcess.ImageCapture imagecapture = new ImageCapture();
            if (sender is UIForm)
            {
                UIForm uf = (UIForm)sender;
                Rectangle rect = new Rectangle();
                rect.X = -SystemInformation.FrameBorderSize.Height + 0;
                rect.Y = -SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 0;
                rect.Height = uf.DesktopBounds.Height;
                rect.Width = uf.DesktopBounds.Width;
                Bitmap bitmap = imagecapture.Capture(uf.Handle, rect);
                previewform.FormBitmap = bitmap;

                bitmap = imagecapture.Capture(uf.Handle, uf.ClientRectangle);
                previewform.ClientBitmap = bitmap;

                previewform.SetImage();
                previewform.Show();
                uf.Close();
            }
            else
            {
                MessageBox.Show("不支持的类型:" + sender.GetType().ToString() + "，无法生成相应界面", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        void baseForm_DoubleClick(object sender, EventArgs e)
        {
            // Lists the type and name of each direct child of the base form, one per line, then
            // previews the form as F11 does.
            string objectStr = "";
            foreach (Control objDemoControl in baseForm.Controls)
            {
                objectStr += objDemoControl.GetType().ToString() + ":";
                objectStr += objDemoControl.Name;
                objectStr += "\n";
            }
            DebugForm debugForm = new DebugForm();
            debugForm.setText(objectStr);
            previewImage(sender);
        }

        /*%读取属性*
        *Param* Description
        *node*
         *instance*/
        private void ReadProperty(XmlNode node, object instance)
        {
            XmlAttribute xa = node.Attributes["name"];
            if (xa == null)
                return;
            // While the build runs, Anchor is queued as an [instance, node] pair for ReadFile's
            // last pass and nothing else is done with it.
            if (AnchorRecording && xa.Value == "Anchor")
            {
                ArrayList ar = new ArrayList();
                ar.Add(instance);
                ar.Add(node);
                AnchorList.Add(ar);
                return;
            }
            // The first child's name attribute names the button. Only UIButtons created so far are
            // searched, so the button's Object node must come before this Property node. The
            // generic handling below still runs for this property afterwards.
            if (xa.Value == "AcceptButton")
            {
                if (instance is Form)
                {
                    string appendName = node.ChildNodes[0].Attributes["name"].Value;
                    foreach (UIButton b in buttonArrayList)
                    {
                        if (b.Name == appendName)
                        {
                            (instance as Form).AcceptButton = b;
                            break;
                        }
                    }
                }
            }
            if (xa.Value == "CancelButton")
            {
                if (instance is Form)
                {
                    string appendName = node.ChildNodes[0].Attributes["name"].Value;
                    foreach (UIButton b in buttonArrayList)
                    {
                        if (b.Name == appendName)
                        {
                            (instance as Form).CancelButton = b;
                            break;
                        }
                    }
                }
            }
            // For a ToolStripItem, DropDownItems are kept as names in a ToolStripItemNameRecord in
            // Tag, since the child items may not exist yet; ReadFile's third pass resolves them. A
            // Tag of any other kind is replaced by a fresh record.
            if (instance is ToolStripItem)
            {
                if (xa.Value == "DropDownItems")
                {
                    foreach (XmlNode node1 in node)
                    {
                        try
                        {
                            XmlAttribute dropDownItemName = ((XmlElement)node1.ChildNodes[0]).Attributes["name"];
                            string name = dropDownItemName.Value;
                            ToolStripItemNameRecord record;
                            if (((ToolStripItem)instance).Tag == null)
                            {
                                record = new ToolStripItemNameRecord();
                            }
                            else if (((ToolStripItem)instance).Tag is ToolStripItemNameRecord)
                            {
                                record = ((ToolStripItemNameRecord)((ToolStripItem)instance).Tag);
                            }
                            else
                            {
                                record = new ToolStripItemNameRecord();
                            }
                            record.InsertRecord(name);
                            ((ToolStripItem)instance).Tag = record;

                        }
                        catch (Exception e) { }
                    }
                }
            }
            // Any other name is resolved through TypeDescriptor; a name the instance does not
            // expose is dropped without notice.
            PropertyDescriptor pd = TypeDescriptor.GetProperties(instance)[xa.Value];
            if (pd == null)
                return;
            // Content-visible properties are filled in place rather than assigned: list items are
            // converted and added, and other objects get their nested Property nodes, such as a
            // Button's FlatAppearance settings.
            if (pd.Attributes.Contains(DesignerSerializationVisibilityAttribute.Content))
            {
                object value = pd.GetValue(instance);
                if (value is IList)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name.Equals("Item"))
                        {
                            XmlAttribute xa2 = childNode.Attributes["type"];
                            if (xa2 != null)
                            {
                                Type itemType = Type.GetType(xa2.Value);
                                if (itemType != null)
                                {
                                    object item;
                                    // Each Item is converted with the converter of its own
                                    // declared type, so one list can hold mixed types; a failed
                                    // conversion or a failed Add drops only that item.
                                    if (ReadValue(childNode, TypeDescriptor.GetConverter(itemType), out item))
                                    {
                                        try
                                        {
                                            ((IList)value).Add(item);
                                        }
                                        catch (Exception e) { }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name.Equals("Property"))
                            ReadProperty(childNode, value);
                    }
                }
            }
            else
            {
                // a property
                object value;
                // Plain property: the converted value is assigned. A failed conversion leaves the
                // property untouched, and a Property node with no child nodes assigns null.
                if (ReadValue(node, pd.Converter, out value))
                {
                    try
                    {
                        pd.SetValue(instance, value);
                    }
                    catch (Exception e) { };
                }
                
                XmlAttribute nameofProperty = node.Attributes["name"];
                // A ContextMenuStrip is linked later by name: the control is recorded, and the
                // first child's name is stored in Tag for ReadFile's second pass, replacing any
                // Tag set from the document.
                if (nameofProperty != null && nameofProperty.Value == "ContextMenuStrip" && instance is Control)
                {
                    controlHasContextMenuStripArrayList.Add((Control)instance);
                    ((Control)instance).Tag = node.FirstChild.Attributes["name"].Value;
                }
            }
        }

        /*%当前属性的值*
        *Param*                Description
        *node
        *converter
        *  value*/
        private bool ReadValue(XmlNode node, TypeConverter converter, out object value)
        {
            try
            {
                // Only the first child node decides the result, since every branch returns. Text
                // converts the node's whole InnerText with the invariant culture, Binary holds
                // base64 data, InstanceDescriptor rebuilds an object, and anything else fails. A
                // node with no children succeeds with null.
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
                        // The bytes go through the converter only when it converts both to and
                        // from byte[]; otherwise they are deserialized with BinaryFormatter
                        // through UidSerializationBinder.
                        if (GetConversionSupported(converter, typeof(byte[])))
                            value = converter.ConvertFrom(null, CultureInfo.InvariantCulture, bytes);
                        else
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            bf.Binder = new UidSerializationBinder(false);
                            MemoryStream ms = new MemoryStream(bytes);
                            value = bf.Deserialize(ms);
                        }
                        return true;
                    }
                    else if (childNode.Name.Equals("InstanceDescriptor"))
                    {
                        value = ReadInstanceDescriptor(childNode);
                        return (value != null);
                    }
                    else
                    {
                        value = null;
                        return false;
                    }
                }
                value = null;
                return true;
            }
            catch (Exception e)
            {
                // Any conversion or decoding error reports false with a null value, so callers
                // skip the property instead of failing.
                value = null;
                return false;
            }
        }

        /*%实例描述*
        *Param*            *Description*
        *node           node节点*/
        private object ReadInstanceDescriptor(XmlNode node)
        {
            // The member attribute holds a base64 BinaryFormatter stream of a MemberInfo, such as
            // a constructor, method, field or property; without it nothing is built.
            XmlAttribute xa = node.Attributes["member"];
            if (xa == null)
                return null;
            byte[] bytes = Convert.FromBase64String(xa.Value);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new UidSerializationBinder(true);
            MemoryStream stream = new MemoryStream(bytes);
            MemberInfo member = UidSerializationBinder.CheckMember((MemberInfo)formatter.Deserialize(stream));
            object[] arguments = null;
            // For a constructor or method, Argument children are read in order with the converter
            // of the matching parameter type. With two parameters and one Argument, index ends at
            // 1, the count check fails and null is returned. With three Arguments, parameters[2]
            // throws and the calling ReadValue reports failure.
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
            // Invoke calls the constructor or method with the arguments, or reads the field or
            // property. The resulting object then receives its nested Property nodes.
            InstanceDescriptor descriptor = new InstanceDescriptor(member, arguments);
            object value = descriptor.Invoke();
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.Equals("Property"))
                    ReadProperty(childNode, value);
            }
            return value;
        }

        /*%为Demo控件添加事件 *
        *Param*            *Description*
        *controlNode       Demo控件含有node节点要添加的事件源*/
        public void ReadEvent(XmlNode controlNode)
        {
            // action is the trigger label and source the name of a control or item. The base form
            // is matched by its own name, and other controls by searching the form's control tree.
            string action = ((XmlElement)controlNode).GetAttribute("action");
            string name = ((XmlElement)controlNode).GetAttribute("source");
            Control c;
            if (name.Equals(BaseForm.Name))
                c = BaseForm;
            else
                c = FindControl(baseForm, name);
            // Most triggers accept a bare label and the same label followed by its English name in
            // parentheses. Each distinct action string is wired once per control name through
            // AllowAddEvent, which also creates a sequence record for it. Unknown actions are
            // ignored.
            if (c != null)
            {
                //find a way to add a event
                switch (action)//the event
                {
                    default:
                        break;
                    case "单击":
                    case "单击(Click)":
                        if (AllowAddEvent(c, action))
                        {
                            c.Click += new EventHandler(control_Click);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "双击":
                    case "双击(DoubleClick)":
                        if (AllowAddEvent(c, action))
                        {
                            c.DoubleClick += new EventHandler(control_DoubleClick);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "鼠标进入":
                    case "鼠标进入(MouseEnter)":
                        if (AllowAddEvent(c, action))
                        {
                            c.MouseEnter += new EventHandler(control_MouseEnter);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "鼠标悬停":
                    case "鼠标悬停(MouseHover)":
                        if (AllowAddEvent(c, action))
                        {
                            c.MouseHover += new EventHandler(control_MouseHover);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "鼠标离开":
                    case "鼠标离开(MouseLeave)":
                        if (AllowAddEvent(c, action))
                        {
                            c.MouseLeave += new EventHandler(control_MouseLeave);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "进入(Enter)":
                        if (AllowAddEvent(c, action))
                        {
                            c.Enter += new EventHandler(control_Enter);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "离开(Leave)":
                        if (AllowAddEvent(c, action))
                        {
                            c.Leave += new EventHandler(control_Leave);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "得到焦点(GotFocus)":
                        if (AllowAddEvent(c, action))
                        {
                            c.GotFocus += new EventHandler(control_GotFocus);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "失去焦点(LostFocus)":
                        if (AllowAddEvent(c, action))
                        {
                            c.LostFocus += new EventHandler(control_LostFocus);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "Move":
                        if (AllowAddEvent(c, action))
                        {
                            c.Move += new EventHandler(control_Move);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "Paint":
                        if (AllowAddEvent(c, action))
                        {
                            c.Paint += new PaintEventHandler(control_Paint);
                            AddRecordOfEvent(name, action);
                        }
                        break;
                    case "Resize":
                        if (AllowAddEvent(c, action))
                        {
                            c.Resize += new EventHandler(control_Resize);
                            AddRecordOfEvent(name, action);
                        }
                        break;


                }
            }
            // A name not found among the controls is tried as a tool strip item, where only the
            // combined Click label is wired; a name matching neither is ignored.
            if (c == null)
            {
                ToolStripItem item = FindToolStripItemFromArrayList(name);
                if (item == null)
                {
                    return;
                }
                switch (action)
                {
                    case "单击(Click)":
                        if (AllowAddEvent(item, action))
                        {
                            item.Click += new EventHandler(control_Click);
                            AddRecordOfEvent(name, action);
                        }
                        break;

                }
            }
        }

        private void control_LostFocus(object sender, EventArgs e)
        {
            // The focus, mouse and double-click handlers ignore events from a SkinForm while the
            // pointer is over its title bar, so moving or clicking the title bar fires no demo
            // actions.
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "失去焦点(LostFocus)");
        }
        private void control_GotFocus(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "得到焦点(GotFocus)");
        }
        private void control_Leave(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "离开(Leave)");
        }
        private void control_Enter(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "进入(Enter)");
        }
        private void control_MouseHover(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            // Both label forms are run because an Event node may use either, and ExecuteEvent
            // matches the action text exactly.
            ExecuteEvent(sender, "鼠标悬停(MouseHover)");
            ExecuteEvent(sender, "鼠标悬停");
        }
        private void control_MouseLeave(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "鼠标离开(MouseLeave)");
            ExecuteEvent(sender, "鼠标离开");
        }
        private void control_MouseEnter(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "鼠标进入(MouseEnter)");
            ExecuteEvent(sender, "鼠标进入");
        }
        /// <summary>
        /// Keeps at most one record per name and action; a repeated call leaves the existing record
        /// and its progress untouched. New records start at -1, meaning no step has run.
        /// </summary>
        private void AddRecordOfEvent(string name, string action)//Record Event
        {
            foreach (RecordOfExcuteEvent record in recordOfEventArrayList)
            {
                if (record.objectName.Equals(name) && record.action.Equals(action))
                {
                    return;
                }
            }
            RecordOfExcuteEvent ree = new RecordOfExcuteEvent();
            ree.objectName = name;
            ree.action = action;
            ree.index = -1;
            recordOfEventArrayList.Add(ree);
        }
        //Allow User add one event 
        private bool AllowAddEvent(Control control, string action)
        {
            // Matching uses the control's Name and the exact action text. A new pair is recorded
            // and allowed; a repeated pair is refused.
            foreach (object o in eventObjectArrayList)
            {
                if (o is DictionaryEntry && ((Control)((DictionaryEntry)o).Key).Name == control.Name && (string)((DictionaryEntry)o).Value == action)
                    return false;
            }
            eventObjectArrayList.Add(new DictionaryEntry(control, action));
            return true;
        }
        //Allow User add one event 
        private bool AllowAddEvent(ToolStripItem item, string action)
        {

            // Items share the list with the controls' pairs but carry the action in Tag. A repeat
            // of the same name and action is refused; otherwise Tag is set to the action and the
            // item is recorded.
            foreach (object o in eventObjectArrayList)
            {
                if (o is ToolStripItem && (o as ToolStripItem).Name == item.Name && (string)(o as ToolStripItem).Tag == action)
                    return false;
            }
            item.Tag = action;
            eventObjectArrayList.Add(item);
            return true;
        }
        /// <summary>
        /// Resize, Paint and Move skip the title-bar check and use only their English label.
        /// </summary>
        private void control_Resize(object sender, EventArgs e)
        {
            ExecuteEvent(sender, "Resize");
        }
        private void control_Paint(object sender, PaintEventArgs e)
        {
            ExecuteEvent(sender, "Paint");
        }
        private void control_Move(object sender, EventArgs e)
        {
            ExecuteEvent(sender, "Move");
        }
         private void control_DoubleClick(object sender, EventArgs e)
        {
            if (isClickOnSkinFormTitleBar(sender))
            {
                return;
            }
            ExecuteEvent(sender, "双击(DoubleClick)");
            ExecuteEvent(sender, "双击");
        }
         /// <summary>
         /// Unlike DoubleClick, Click has no title-bar check, and it serves both controls and tool
         /// strip items.
         /// </summary>
         private void control_Click(object sender, EventArgs e)
        {
            ExecuteEvent(sender, "单击(Click)");
            ExecuteEvent(sender, "单击");
        }
        /// <summary>
        /// 判断按钮是否在鼠标指针所在的SkinForm的标题栏上
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private bool isClickOnSkinFormTitleBar(object sender)
        {
            if (sender is SkinForm)
            {
                Rectangle rectTitleBar = new Rectangle();
                // RectTitleBar is read through Command.GetObjectValue and tested against the
                // current pointer position converted to the form's client coordinates.
                rectTitleBar = (Rectangle)Command.GetObjectValue(sender, "RectTitleBar");
                if (isMousePointerInArea((SkinForm)sender, Control.MousePosition, rectTitleBar))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 判断鼠标指针是否在SkinForm的某区域
        /// </summary>
        /// <param name="skinForm"></param>
        /// <param name="mousePosition"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        private bool isMousePointerInArea(SkinForm skinForm, Point mousePosition, Rectangle area)
        {
            try
            {
                // Any exception during the conversion counts as outside the area.
                return area.Contains(skinForm.PointToClient(mousePosition));
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        //execute a event
        //!!!!!!!!!!!WARNING!!!!!!!!!!!
        //This is super method, its the core of the demohostloader
        //If you wanna to Edit this part for what you want 
        //make sure you really understand what it does
        private void ExecuteEvent(object sender, string action)
        {
            // Only controls and tool strip items can be matched, since both expose a Name.
            if (!(sender is Control || sender is ToolStripItem))
                return;
            // Cleared so that only a form opened during this pass is raised to the top afterwards.
            curNewForm = null;
            foreach (object eventNode in eventArrayList)
            {
                if (!(eventNode is XmlNode))
                    return;
                XmlNode node = (XmlNode)eventNode;
                string sourceName = ((XmlElement)node).GetAttribute("source");
                string actionName = ((XmlElement)node).GetAttribute("action");
                // Name is read as a property, so one path serves both Control and ToolStripItem
                // senders.
                string name = (string)Command.GetObjectValue(sender, "Name");
                
                if (name == sourceName && action == actionName)
                {
                    //Solve the multi events problem
                    int eventSeq = 0;
                    int executeSeq = 0;
                    // The type attribute sets how matching nodes run. 'together<N>' runs on every
                    // trigger. '<two digits>onebyone<N>' is step N of a chain that restarts after
                    // that many steps. A plain number is step N, run once. Anything unparsable
                    // counts as step 0. Example: '03onebyone1' gives executeSeq 3 from its first
                    // two characters and eventSeq 1 from the text after index 10.
                    string strEventOrder = ((XmlElement)node).GetAttribute("type");
                    if (strEventOrder.StartsWith("together"))
                        eventSeq = Convert.ToInt32(strEventOrder.Substring(8));
                    else if(strEventOrder.Contains("onebyone"))
                    {
                        eventSeq=Convert.ToInt32(strEventOrder.Substring(10));
                        executeSeq=Convert.ToInt32(strEventOrder.Substring(0,2));
                    }
                    else
                    {
                        try
                        {
                            eventSeq = Convert.ToInt32(strEventOrder);
                        }
                        catch
                        {
                            eventSeq = 0;
                        }
                    }
                    //when the event requires to work by sequence
                    if (!strEventOrder.StartsWith("together")&&eventSeq>=0)
                    {
                        int i = 0;
                        for ( i = 0; i < recordOfEventArrayList.Count; i++)
                        {
                            RecordOfExcuteEvent record=new RecordOfExcuteEvent();
                            record = (RecordOfExcuteEvent)recordOfEventArrayList[i];
                            //advance the record when it is this event's turn
                            if (sourceName.Equals(record.objectName) && actionName.Equals(record.action) && record.index + 1 == eventSeq)
                            {
                                record.index = record.index + 1;
                                //support the max execution
                                recordOfEventArrayList[i] = record;
                                ExecuteEvent(node);
                                //when the event trigered the max time * which should end the event chain
                                if (record.index + 1 == executeSeq)
                                {
                                    // Steps 0, 1 and 2 with executeSeq 3 play out as follows:
                                    // three triggers run steps 0, 1 and 2, and since 2 plus 1
                                    // equals 3 the index resets to -1, so the fourth trigger
                                    // starts at step 0 again. A plain number leaves executeSeq at
                                    // 0, which never matches here, so its steps run once each.
                                    record.index = -1;
                                    recordOfEventArrayList[i] = record;
                                }
                                return;
                            }
                        }
                    }
                    else
                    {
                        // together nodes and negative-step nodes run at once and the scan goes on,
                        // so all such nodes for one trigger run in document order.
                        ExecuteEvent(node);
                    }
                }
            }
            // A form opened by an OpenUID action during this pass is kept above the demo and given
            // focus.
            if (curNewForm != null)
            {
                curNewForm.TopMost = true;
                curNewForm.Focus();
            }
        }
        
        /*%执行事件*
        *Param*            *Description*
        *node                Demo控件含有node节点要添加的事件源*/
        private void ExecuteEvent(XmlNode node)
        {
            // enable set to false skips the node; a missing enable attribute reads as empty text,
            // so the node runs.
            string enabled = ((XmlElement)node).GetAttribute("enable");
            if (enabled.Equals("false"))
                return;
            string dest = ((XmlElement)node).GetAttribute("dest");//目标窗口
            string property = ((XmlElement)node).GetAttribute("property");//属性区域
            string value = node.InnerText;
            string solution = ((XmlElement)node).GetAttribute("solution");//Messagebox的标题名称
            // The literal text null in dest marks an action without a target; the node's inner
            // text is the action's argument.
            if (property.Equals("OpenUID") && dest.Equals("null"))
            {
                string destHost = value;
                // A value starting with http is handed to the shell. Anything else is a link name
                // for basicDemoHostLoader, which must be set, and the form it pops becomes
                // curNewForm, raised after the pass.
                if (destHost.StartsWith("http"))
                {
                    Process.Start(destHost);
                }
                else
                {
                    if (!basicDemoHostLoader.CheckLink(destHost))
                        return;
                    System.Threading.Thread.Sleep(10);
                    try
                    {
                        curNewForm = basicDemoHostLoader.PopForm();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "无法响应", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else if (property.Equals("OpenWeb") && dest.Equals("null"))
            {
                string url = value;
                try
                {
                    Process.Start(url);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (property.Equals("OpenOtherFile") && dest.Equals("null"))
            {
                string file = value;
                // The file is tried as given, then by its file name alone in the application's
                // startup directory: a missing path ending in manual.pdf falls back to StartupPath
                // plus \manual.pdf. If neither exists, a not-found notice is shown.
                if (File.Exists(file))
                {
                    Process.Start(file);
                    return;
                }

                string startupFile = Application.StartupPath + "\\" + Path.GetFileName(file);

                if (File.Exists(startupFile))
                {
                    Process.Start(startupFile);
                    return;
                }
                else
                {
                    MessageBox.Show(fileName);
                }
                MessageBox.Show("无法找到文件 \"" + file + "\"", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (property.Equals("ShowMessage"))
            {
                int typeIndex = 0;
                string s1 = "提示";//default
                // dest packs the buttons and the icon. Its first character is the index for
                // getMessageBoxButtons, the second is skipped, and the text from the third
                // character on is the icon label. For example, 3 followed by the question label
                // gives YesNo with a Question icon. With dest null the box has OK and the default
                // label; the title comes from solution.
                if (dest != "null")
                {
                    typeIndex = Convert.ToInt16(dest.Substring(0, 1));
                    s1 = dest.Substring(2);
                }
                MessageBox.Show(value, solution, DemoHostLoader.getMessageBoxButtons(typeIndex), DemoHostLoader.getMessageBoxIcon(s1));
            }
            else if (property.Equals("Close") && dest.Equals("null"))
            {
                BaseForm.Close();
            }
            else if (property.Equals("ChangeProperty"))
            {
                // The value text is parsed into a change list. Each entry's control is looked up
                // by name in the base form and given its new values, with the stored BitmapOfEvent
                // nodes available for image values.
                ChangePropertyList cpl = Command.ReadChangePropertyList(value);
                if (cpl != null)
                {
                    Control objControl;
                    foreach (PropertyValueList pvl in cpl.changeArrayList)
                    {
                        objControl = Command.FindControl(BaseForm, pvl.objectName);
                        pvl.SetValue(objControl, bitmapInEventArrayList);
                    }
                }
            }
        }

        private bool ReadValue(TypeConverter converter, string strValue, out object value)
        {
            // Converts a plain string with the invariant culture; any conversion error gives false
            // and null.
            try
            {
                value = converter.ConvertFromInvariantString(strValue);
                return true;
            }
            catch (Exception e)
            {
                value = null;
                return false;
            }
        }

        private string GetFullDirection(string path, string name)
        {
            // A backslash goes between path and name unless path is its own drive root, which
            // already ends in one. ('C:\', 'a.xml') gives C:\a.xml, and ('C:\demo', 'a.xml') gives
            // C:\demo\a.xml.
            string root = Directory.GetDirectoryRoot(path);
            if (root == path)
                return path + name;
            return path + "\\" + name;
        }
        //显示预览窗口并返回预览窗口的句柄
        public UIForm GetPreviewFormHwnd(XmlDocument document)
        {
            // Rebuilds the form from the document and returns the form itself, centered but not
            // shown.
            ReadFile(document);
            baseForm.StartPosition = FormStartPosition.CenterScreen;
            return baseForm;
        }
        /* Capture Image by xmldocument
        %输出图片格式以及导出图片范围 *
        *Param*
        *document要导出内容的文档对象（绘图界面Demo的保存结果）
        *capturetype图像导出位置标识（0就地显示,1剪贴板，2自定义保存）
        *n图像导出格式类型*/
        public void CaptureImage(XmlDocument document, int capturetype,int n)
        {
            // Mode and format are stored before the build; the timer is then reset to step 0 and
            // started. The capture happens in later Ticks, so a message loop must be running, and
            // this call returns before the image exists.
            nImageExportFileStyle = n;
            CaptureType = capturetype;
            ReadFile(document);
            captureTimer.Tag = 0;
            captureTimer.Enabled = true;
        }

        public void RefreshDemoHost(XmlDocument document)
        {
            // Rebuilds the demo form and its events from the new document, replacing the base
            // form.
            ReadFile(document);
        }
    }
}
