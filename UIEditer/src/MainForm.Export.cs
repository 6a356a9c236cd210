/*
 * Exports a designed UI as a standalone executable and handles the main window's other menu,
 * toolbar and solution-panel events. MakeExe saves the project and copies template files into the
 * resource folder. MakeUIDesinerDemo then serializes the parsed .uid document into a temp file and
 * appends it, with a length trailer, to the copied template. ResourceCombination joins the DemoApp
 * file, the control library and that template into the chosen output, ending with two 12-byte
 * length fields built by LongToByteArray. The other handlers sync menu check marks, apply toolbar
 * display styles, pass results back to solution-box buttons through their Tag, push toolbar text
 * into properties of the selected designer object, and open the event editor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Drawing;

using System.Collections;
using System.Xml;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;

using HostLoaderLibrary;
using ToolboxLibrary;
using SolutionManager;
using PropertyLibrary;
using ControlLibrary;
using EventManage;
using GetScreenColor;
using ImageProcess;
using PictureLibrary;


using Button = System.Windows.Forms.Button;
using Debug = System.Diagnostics.Debug;
using ScrollEventArgs = System.Windows.Forms.ScrollEventArgs;

namespace UIEditer
{
    //***********************************************************************
    ////   主窗体                                                           ***
    //***********************************************************************

    public partial class MainForm
    {
        /// <summary>
        /// Writes to dstDemoAppFilePath the bytes of srcDemoAppFilePath, then dllFilePath, then
        /// uidesignerdemoFilePath, followed by a 12-byte field holding the library length and a
        /// 12-byte field holding the demo length. The final 24 bytes therefore locate both embedded
        /// parts from the end of the file. It returns false after a message box if a source is
        /// missing or cannot be opened or written, and true otherwise. Example: sizes of 1000, 300
        /// and 500 give an 1824-byte output, with the library at offset 1000, the demo at 1300 and
        /// the trailer at 1800.
        /// </summary>
        public bool ResourceCombination
            (string srcDemoAppFilePath,
              string uidesignerdemoFilePath, string dllFilePath,
              string dstDemoAppFilePath)
        {

            // All three inputs are checked up front. The destination does not have to exist,
            // because it is created further down.
            if (!File.Exists(srcDemoAppFilePath)
                || !File.Exists(uidesignerdemoFilePath)
                || !File.Exists(dllFilePath))
            {
                MessageBox.Show("丢失资源文件，操作无法继续进行", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return false;
            }

            FileStream srcfs = null, dllfs = null, uidesignerdemofs = null;

            try
            {
                // Opening can still fail after the existence check, for example when another
                // process holds a file. Such errors go to the catch below, which shows the message
                // and returns false.
                srcfs = new FileStream(srcDemoAppFilePath, FileMode.Open);
                dllfs = new FileStream(dllFilePath, FileMode.Open);
                uidesignerdemofs = new FileStream(uidesignerdemoFilePath, FileMode.Open);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // FileMode.Create truncates any existing file, so exporting again to the same path
            // replaces the earlier output.
            FileStream dstfs = new FileStream(dstDemoAppFilePath, FileMode.Create);

            // Each source is read whole into memory. The int casts limit each part to int.MaxValue
            // bytes.
            byte[] srcbyte = new byte[srcfs.Length];
            srcfs.Read(srcbyte, 0, (int)srcfs.Length);

            byte[] dllbyte = new byte[dllfs.Length];
            dllfs.Read(dllbyte, 0, (int)dllfs.Length);

            byte[] uidesignerdemobyte = new byte[uidesignerdemofs.Length];
            uidesignerdemofs.Read(uidesignerdemobyte, 0, (int)uidesignerdemofs.Length);

            // Pre-sizing to the three lengths plus 24 matches exactly what the writes below
            // produce.
            dstfs.SetLength(srcfs.Length + uidesignerdemofs.Length + dllfs.Length + 24);

            try
            {
                dstfs.Write(srcbyte, 0, (int)srcfs.Length);
                // The write order fixes the layout: host bytes, library, demo, then the library
                // length field before the demo length field. As a result, the demo length occupies
                // the last 12 bytes of the output.
                dstfs.Write(dllbyte, 0, (int)dllfs.Length);
                dstfs.Write(uidesignerdemobyte, 0, (int)uidesignerdemofs.Length);
                byte[] uidbyteArray = new byte[12];
                byte[] dllbyteArray = new byte[12];
                LongToByteArray(uidbyteArray, uidesignerdemofs.Length);
                LongToByteArray(dllbyteArray, dllfs.Length);
                dstfs.Write(dllbyteArray,0,12);
                dstfs.Write(uidbyteArray, 0, 12);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
                // The finally block closes every stream that was opened, including after a failed
                // write.
                if (dllfs != null) dllfs.Close();
                if (uidesignerdemofs != null) uidesignerdemofs.Close();
                if (srcfs != null) srcfs.Close();
                if (dstfs != null) dstfs.Close();
            }

            return true;
        }

        /// <summary>
        /// Encodes l as its decimal digits, storing one digit value (0 to 9, not the character
        /// code) per byte from index 0, and puts the digit count in byte 11. Bytes in between keep
        /// what the array held, which is zero for a fresh array. Example: 40960 gives 4, 0, 9, 6, 0
        /// in bytes 0 to 4 and 5 in byte 11. Values of up to 11 digits keep all their digits
        /// intact, and the array needs at least 12 elements.
        /// </summary>
        private void LongToByteArray(byte[] byteArray, long l)
        {
            string length = l.ToString();

            for (int i = 0; i<length.Length; ++i)
            {
                // Convert.ToByte on a one-character string parses it as a number, so "9" becomes
                // 9.
                byteArray[i] = Convert.ToByte(length.Substring(i, 1));
            }
           
            //若byteArray是12位，则最后一位包含这个bytearray的长度
            byteArray[11] = Convert.ToByte(length.Length);
        }

        /// <summary>
        /// Parses the .uid file at uidFileName into a FileCollection and serializes it with
        /// BinaryFormatter into a temp .rc file. It then appends those bytes to saveExePath,
        /// followed by a 12-byte field holding the exe's length before the append, which is the
        /// offset where the appended block starts. Parse errors are shown and then rethrown to the
        /// caller. Because the method appends, each call adds another block to whatever saveExePath
        /// already holds.
        /// </summary>
        private void MakeUIDesinerDemo(string uidFileName, string saveExePath)
        {
            StreamReader uistream = null;
            XmlDocument xmlDocument = null;
            FileCollection fileCol = null;

            try
            {
                #region //进行xml标记修改

                uistream = new StreamReader(uidFileName);

                string readstring = uistream.ReadToEnd();
                // Wrapping the text in one root element lets LoadXml accept content with several
                // top-level elements, which XML would otherwise reject.
                readstring = "<DOCUMENT_ELEMENT>" + readstring + "</DOCUMENT_ELEMENT>";

                xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(readstring);
                #endregion

                fileCol = new FileCollection();

                // The main-form part is read before the rest of the document, and both calls fill
                // the same fileCol.
                fileCol.ReadMainFormDocument(uidFileName, xmlDocument);

                fileCol.ReadDocument(xmlDocument);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                if (uistream != null) uistream.Close();
                if (xmlDocument != null) xmlDocument = null;
            }

            //把fileCol的内容写入临时rc文件中
            BinaryFormatter FileFormatter = new BinaryFormatter();

            //临时文件的名字
            string fileStreamName = System.IO.Path.GetTempPath() + "Creat_Exe_Temp." + "rc";

            //改变Stream的FileStream构造方法只允许一门打开一个Stream！！！
            int index = 0;
            FileStream FileStreamInstance = null;

            // Up to 11 opens are tried: the base name first, then Creat_Exe_Temp0.rc through
            // Creat_Exe_Temp9.rc, with each rename made after a failed open. Example: if the base
            // name is locked, the second try uses Creat_Exe_Temp0.rc and index becomes 1. If every
            // try fails, FileStreamInstance is still null when the loop ends.
            while (index <= 10)
            {
                try
                {
                    FileStreamInstance =
                        new FileStream(fileStreamName, FileMode.Create);
                }
                catch
                {
                    fileStreamName = System.IO.Path.GetTempPath() + "Creat_Exe_Temp" + index + "." + "rc";
                    index++;
                    continue;
                }
                break;
            }

            try
            {
                // BinaryFormatter needs fileCol and everything it references to be serializable.
                // Any serialization error is shown and rethrown.
                FileFormatter.Serialize(FileStreamInstance, fileCol);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (FileStreamInstance != null) FileStreamInstance.Close();
                throw;
            }
            finally
            {
                FileStreamInstance.Close();
            }

            //等待，保证系统能释放FileStreamInstance
            Thread.Sleep(10);
            // The file is reopened under fileStreamName, which carries any rename made by the
            // retry loop.
            FileStream fsFileStreamName = new FileStream(fileStreamName, FileMode.Open);
            FileStream fsSaveExePath = new FileStream(saveExePath, FileMode.Open);

            //把长度写入文本中
            byte[] byteArray = new byte[12];

            // The exe's length is captured before anything is appended, so the trailer records the
            // offset where the serialized block begins.
            LongToByteArray(byteArray, fsSaveExePath.Length);

            byte[] fileStreamNameByte = new byte[fsFileStreamName.Length];
            fsFileStreamName.Read(fileStreamNameByte, 0, (int)fsFileStreamName.Length);

            // The position is moved to the end so that the writes below append after the original
            // exe bytes.
            fsSaveExePath.Position = 0;
            fsSaveExePath.Position = fsSaveExePath.Length;
            // Extending by the block length plus 12 matches the two writes exactly. Example: a
            // 20000-byte exe and a 3000-byte block give 23012 bytes, with the block at offset
            // 20000. The final 12 bytes then hold the digits 2, 0, 0, 0, 0 and the count 5.
            fsSaveExePath.SetLength(fsSaveExePath.Length + fsFileStreamName.Length + 12);

            try
            {
                fsSaveExePath.Write(fileStreamNameByte, 0, (int)fsFileStreamName.Length);
                fsSaveExePath.Write(byteArray, 0, 12);
            }
            catch (Exception e)
            {
                // A write error is shown but not rethrown, so the caller goes on to the
                // combination step.
                MessageBox.Show(e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //由于写入中途可能出现错误，为了保证Stream能够关闭，进行try-catch操作
            if (fsFileStreamName != null) fsFileStreamName.Close();
            if (fsSaveExePath != null) fsSaveExePath.Close();
        }

        /// <summary>
        /// Runs the whole export. It makes sure the current project is saved, checks that the
        /// template files exist beside the application and asks for the output path. It then runs
        /// MakeUIDesinerDemo and ResourceCombination and finally selects the result in Explorer. An
        /// exception from the copy or build steps ends in a single error message box.
        /// </summary>
        private void MakeExe()
        {
            // An unsaved project first gets a notice. SaveProject runs in either case, and if the
            // project still has no path afterwards, the export stops.
            if (GetCurrentProjectPath() == "")
            {
                MessageBox.Show("导出原型前，请先保存当前文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            SaveProject(CurrentDocumentsDesignIndex, false);

            if (GetCurrentProjectPath() == "")
            {
                return;
            }

            //检查各个配置文件是否都存在
            string sourceUIDesignerDemoPath = Application.StartupPath + "\\UIDesignerDemo";
            string sourceControlLibraryPath = Application.StartupPath + "\\ControlLibrary.dll";

            if (!File.Exists(sourceUIDesignerDemoPath) || !File.Exists(sourceControlLibraryPath))
            {
                MessageBox.Show("一些配置文件丢失，请上官网寻求帮助或者重新安装软件", "错误"
                                , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string uiName = GetCurrentProjectName();

            // The project name may end with a " *" marker and a .uid extension, and both are
            // stripped in that order. Example: "Login.uid *" becomes "Login.uid" and then "Login".
            if (uiName.EndsWith(" *"))
            {
                uiName = uiName.Substring(0, uiName.Length - 2);
            }
            if (uiName.EndsWith(".uid"))
            {
                uiName = uiName.Substring(0, uiName.Length - 4);
            }

            SaveFileDialog ofd = new SaveFileDialog();

            ofd.DefaultExt = "exe";
            // The dialog starts in the solution folder and proposes the stripped project name.
            ofd.InitialDirectory = this.mainSolutionBox.GetSolutionPath();
            ofd.Filter = "可执行程序(*.exe)|*.exe";
            ofd.FileName = uiName;

            //源exe的路径
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string saveExePath = Path.GetDirectoryName(ofd.FileName);
                // completePath is rebuilt from uiName and is used only to select the file in
                // Explorer. The combined file itself is written to ofd.FileName.
                string completePath = saveExePath + "\\" + uiName + ".exe";

                // These resource-folder copies are the working files. The template copy receives
                // the appended .uid block, and it is then passed to ResourceCombination as the
                // demo part, with the library copy as the dll part.
                string sourceExePath = Application.StartupPath + "\\resource\\UIDesignerDemoWithUID.exe";
                string sourceDLLPath = Application.StartupPath + "\\resource\\ControlLibrary.dll";
                string sourceDemoAppPath = Application.StartupPath + "\\DemoApp";
                // The template is overwritten before each export, so MakeUIDesinerDemo appends to
                // a fresh copy each time. MakeUIDesinerDemo reads the saved .uid from the project
                // path, which is why SaveProject must already have run.
                try
                {
                    //把配置文件拷到Resource文件夹下
                    File.Copy(sourceUIDesignerDemoPath, sourceExePath, true);
                    File.Copy(sourceControlLibraryPath, sourceDLLPath, true);

                    //拷完文件后，修改文件目录下，UIDesignerDemoWithXXXX.exe和ControlLibrary.dll
                    //修改UIDesignerDemoWithUID.exe位于Resource文件夹下
                    MakeUIDesinerDemo(GetCurrentProjectPath(),
                                      sourceExePath);

                    //等待Rc文件写完
                    System.Threading.Thread.Sleep(10);

                    //把UIDesignerDemoWithUID.exe，ControlLibrary.dll,DemoApp合并到一起
                    if (false == this.ResourceCombination(sourceDemoAppPath, sourceExePath,
                                                     sourceDLLPath, ofd.FileName))
                    {
                        return;
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("导出原型过程中出现异常:" + err.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //弹出消息框显示导出原型成功。并且打开当前目录
                try
                {
                    // The success message and the Explorer launch share an empty catch, so a
                    // failure to start Explorer shows nothing.
                    MessageBox.Show("成功导出原型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Process.Start("Explorer.exe", "/select, " + completePath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Export needs an open design document, and -1 means none is open. The current page's UI
        /// nodes are written back first so the saved file matches the on-screen edits. The counter
        /// increases even when the export is cancelled or fails.
        /// </summary>
        private void makeExeMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CurrentDocumentsDesignIndex == -1)
            {
                return;
            }
            // 更新当前的UINode节点
            SaveAllUINode(this.mainTabControl.TabPages[CurrentDocumentsDesignIndex]);
            MakeExe();
            userRecord.makeExe++;
        }

        /// <summary>
        /// The three layout items behave as a radio group: each handler checks itself, unchecks the
        /// other two and applies its style. Icon-only also disables the select-to-show option and
        /// passes false, so every affected button shows only its image.
        /// </summary>
        private void topToolStripPanelContextMenuStrip_IconOnly_Click(object sender, System.EventArgs e)
        {
            ChangeToolDisplayStyle(ToolStripItemDisplayStyle.Image, TextImageRelation.TextBeforeImage, false);
            this.topToolStripPanelContextMenuStrip_IconOnly.Checked = true;
            this.topToolStripPanelContextMenuStrip_TextRight.Checked = false;
            this.topToolStripPanelContextMenuStrip_TextBottom.Checked = false;
            this.topToolStripPanelContextMenuStrip_SelectToShow.Enabled = false;
        }

        private void topToolStripPanelContextMenuStrip_TextRight_Click(object sender, System.EventArgs e)
        {
            // The text layouts keep the current select-to-show state. Listed items then show text
            // beside or below their icon, while the other items show only icons.
            ChangeToolDisplayStyle(ToolStripItemDisplayStyle.ImageAndText, TextImageRelation.ImageBeforeText, topToolStripPanelContextMenuStrip_SelectToShow.Checked);
            this.topToolStripPanelContextMenuStrip_IconOnly.Checked = false;
            this.topToolStripPanelContextMenuStrip_TextRight.Checked = true;
            this.topToolStripPanelContextMenuStrip_TextBottom.Checked = false;
            this.topToolStripPanelContextMenuStrip_SelectToShow.Enabled = true;
        }

        private void topToolStripPanelContextMenuStrip_TextBottom_Click(object sender, System.EventArgs e)
        {
            ChangeToolDisplayStyle(ToolStripItemDisplayStyle.ImageAndText, TextImageRelation.ImageAboveText, topToolStripPanelContextMenuStrip_SelectToShow.Checked);
            this.topToolStripPanelContextMenuStrip_IconOnly.Checked = false;
            this.topToolStripPanelContextMenuStrip_TextRight.Checked = false;
            this.topToolStripPanelContextMenuStrip_TextBottom.Checked = true;
            this.topToolStripPanelContextMenuStrip_SelectToShow.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the style from whichever layout item is checked, toggles the select-to-show
        /// check and reapplies the style. If no layout item is checked, the defaults of image only
        /// and image above text are used.
        /// </summary>
        private void topToolStripPanelContextMenuStrip_SelectToShow_Click(object sender, System.EventArgs e)
        {
            ToolStripItemDisplayStyle TStyle = ToolStripItemDisplayStyle.Image;
            TextImageRelation TIRelation = TextImageRelation.ImageAboveText;
            if(this.topToolStripPanelContextMenuStrip_IconOnly.Checked)
            {
                TStyle = ToolStripItemDisplayStyle.Image;
                TIRelation = TextImageRelation.TextBeforeImage;
            }else if(this.topToolStripPanelContextMenuStrip_TextRight.Checked)
            {
                TStyle = ToolStripItemDisplayStyle.ImageAndText; 
                TIRelation = TextImageRelation.ImageBeforeText;
            }else if(this.topToolStripPanelContextMenuStrip_TextBottom.Checked)
            {
                TStyle = ToolStripItemDisplayStyle.ImageAndText; 
                TIRelation = TextImageRelation.ImageAboveText;
            }

            this.topToolStripPanelContextMenuStrip_SelectToShow.Checked = !this.topToolStripPanelContextMenuStrip_SelectToShow.Checked;
            ChangeToolDisplayStyle(TStyle, TIRelation, topToolStripPanelContextMenuStrip_SelectToShow.Checked);
        }

        //根据传入的工具按钮显示方式，修改各个toolstrip的显示方式
        private void ChangeToolDisplayStyle(ToolStripItemDisplayStyle TStyle, TextImageRelation TIRelation, bool SelectToShow)
        {
            // Only these four strips are restyled, and within them only ToolStripButton and
            // ToolStripSplitButton items; other item types keep their style. In select-to-show
            // mode TStyle is ignored, and an item shows text only if ToolStripItemInSelectToShow
            // lists it. TIRelation is applied in both modes.
            ToolStrip[] toolStrip = new ToolStrip[4] { toolStrip_File, commonPropertyToolStrip, toolStrip_Make, toolStrip_Control };

            foreach(ToolStrip tools in toolStrip)
            {
                foreach (ToolStripItem toolItem in tools.Items)
                {
                    if(toolItem is ToolStripButton || toolItem is ToolStripSplitButton)
                    {
                        if(SelectToShow)
                        {
                            if(ToolStripItemInSelectToShow(toolItem))
                                toolItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                            else    
                                toolItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        }else
                        {
                            toolItem.DisplayStyle = TStyle;
                        }
                        toolItem.TextImageRelation = TIRelation;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the five toolbar items that keep their text in select-to-show mode. Items are
        /// compared by reference.
        /// </summary>
        private bool ToolStripItemInSelectToShow(ToolStripItem ToolStripItemIn)
        {
            if(ToolStripItemIn == this.toolStrip_Make_Preview ||
               ToolStripItemIn == this.toolStrip_Make_Capture ||
               ToolStripItemIn == this.toolStrip_Make_MakeExe ||
               ToolStripItemIn == this.propertyToolStripButton ||
               ToolStripItemIn == this.eventToolStripButton)
                return true;
            return false;
        }

        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            //在更改事件之前，判断当前的粘贴板中是否有可粘贴的内容
            if (memuCommand.ims == null) return;

            // If memuCommand.ims is null, the paste item keeps whatever Enabled state it had.
            // Otherwise its Enabled state follows ClipboardIsFill.
            if (memuCommand.ClipboardIsFill())
            {
                this.pasteMenuItem.Enabled = true;
            }
            else
            {
                this.pasteMenuItem.Enabled = false;
            }
        }

        private void controlToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
        {
            //根据是否锁定控件导致菜单置顶
            TabControlPagesTag tagTemp = (TabControlPagesTag)this.mainTabControl.SelectedTab.Tag;
            // Assumes a tab is selected and that its Tag is a TabControlPagesTag. All six dock
            // items are cleared, and one is re-checked only when Dock_TopMenuItem is enabled. In
            // that case the property grid's selection is cast to Control, and its Dock value
            // decides which item is checked.
            this.ControlsLock_MenuItem.Checked = tagTemp.IsLocked;

            Dock_TopMenuItem.Checked = false;
            Dock_LeftMenuItem.Checked = false;
            Dock_RightMenuItem.Checked = false;
            Dock_BottomMenuItem.Checked = false;
            Dock_FillMenuItem.Checked = false;
            Dock_NoneMenuItem.Checked = false;
            if (Dock_TopMenuItem.Enabled == true)
            {
                Control control = (Control)propertyGrid1.SelectedObject;
                switch (control.Dock)
                {
                    case DockStyle.Top:
                        Dock_TopMenuItem.Checked = true;
                        break;
                    case DockStyle.Left:
                        Dock_LeftMenuItem.Checked = true;
                        break;
                    case DockStyle.Right:
                        Dock_RightMenuItem.Checked = true;
                        break;
                    case DockStyle.Bottom:
                        Dock_BottomMenuItem.Checked = true;
                        break;
                    case DockStyle.Fill:
                        Dock_FillMenuItem.Checked = true;
                        break;
                    case DockStyle.None:
                        Dock_NoneMenuItem.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the about box with the product version. After the box closes, its click count is
        /// added to the usage record.
        /// </summary>
        private void aboutMenuItem_Click(object sender, System.EventArgs e)
        {
            UIDAboutForm aboutForm = new UIDAboutForm(Application.ProductVersion);
            aboutForm.ShowDialog();
            userRecord.nMenuDALRIVIKBlogButtonTimers += aboutForm.nDALRIVIKBlogClickTimes;
        }

        /// <summary>
        /// Opens the PDF help file next to the executable with the shell's default handler. If the
        /// file is missing nothing happens; if the launch fails, a message box is shown.
        /// </summary>
        private void vedioHelpMenuItem_Click(object sender, System.EventArgs e)
        {
            string filePath = Application.StartupPath + "\\UIDesigner使用帮助文档.pdf";

            if (System.IO.File.Exists(filePath) != false)
            {
                try
                {
                    System.Diagnostics.Process.Start(filePath);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("没有找到相关的帮助文档，请上官方QBar咨询", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            
        }

        #region ----解决方案管理函数集----

        /// <summary>
        /// Gives the solution box the splitter it works with and wires four of its buttons to
        /// handlers in this class. Those buttons carry file names in Tag or Text. The delete and
        /// edit handlers report back by writing "Opened" or "NotOpened" into the sender's Tag.
        /// </summary>
        private void solutionBox1_Load(object sender, System.EventArgs e)
        {
            //解决方案集管理器指定分割器
            mainSolutionBox.SetSplitter(toolboxPanelSplitte);

            //方法在这里实现
            mainSolutionBox.AssistOpenProject.Click += new EventHandler(AssistOpenProject_Click);
            mainSolutionBox.AssistEditProject.Click += new EventHandler(AssistEditProject_Click);
            mainSolutionBox.AssistDeleteProject.Click += new EventHandler(AssistDeleteProject_Click);
            mainSolutionBox.AssistChangeFilePathButton.Click += new EventHandler(AssistChangeFilePathButton_Click);
        }

        //更改解决方案
        private void AssistChangeFilePathButton_Click(object sender, System.EventArgs e)
        {
            // Tag holds the old file name and Text the new one. If the old file is open in a tab,
            // that tab is selected, and then both the current loader's FileName and the tab's
            // stored path are set to the new name. Files that are not open are left alone.
            string fileName = (string)((Button)sender).Tag;
            string newFileName = ((Button)sender).Text;

            //检查文件名是否已经存在
            int index = CheckFileName(fileName);
            if (index != -1)
            {
                this.mainTabControl.SelectedIndex = index;
                if (this.CurrentDocumentsHostControl != null)
                {
                    BasicHostLoader loader =
                        (BasicHostLoader)this.CurrentDocumentsHostControl.HostSurface.Loader;
                    loader.FileName = newFileName;
                    //修改选项卡标签处的文件名
                    TabControlPagesTag tabPagesTag =
                        (TabControlPagesTag)mainTabControl.TabPages[index].Tag;
                    tabPagesTag.path = newFileName;
                }
            }
        }

        /// <summary>
        /// Reports through Tag whether fileName is open. CheckFileName returns -1 when no tab holds
        /// the file, and the tab index otherwise.
        /// </summary>
        private void AssistDeleteProject_Click(object sender, System.EventArgs e)
        {
            string fileName = (string)((Button)sender).Tag;

            //检查文件名是否已经存在
            int index = CheckFileName(fileName);
            if (index != -1)
            {
                ((Button)sender).Tag = "Opened";
            }
            else
            {
                ((Button)sender).Tag = "NotOpened";
            }
        }

        /// <summary>
        /// Reports the same way as the delete handler, but takes the file name from the button's
        /// Text rather than its Tag.
        /// </summary>
        private void AssistEditProject_Click(object sender, System.EventArgs e)
        {
            string fileName = ((Button)sender).Text;
            string fileState = (string)((Button)sender).Tag;

            //检查文件名是否已经存在
            int index = CheckFileName(fileName);
            if (index != -1)
            {
                ((Button)sender).Tag = "Opened";
            }
            else
            {
                ((Button)sender).Tag = "NotOpened";
            }
        }

        /// <summary>
        /// If the file is already open, its tab is brought forward. Otherwise the file is loaded
        /// with OpenProject.
        /// </summary>
        private void AssistOpenProject_Click(object sender, System.EventArgs e)
        {
            string fileName = (string)((Button)sender).Tag;

            //检查文件名是否已经存在
            int index = CheckFileName(fileName);
            if (index != -1)
            {
                mainTabControl.SelectedIndex = index;
            }
            else
            {
                OpenProject(fileName);
            }
        }

        private void manageSolutionMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenSolutionManageForm();
        }

        //显示解决方案管理窗体
        private void OpenSolutionManageForm()
        {
            // The management form receives the solution box itself and works on it modally. The
            // usage counter increases after the form closes.
            ManageSolutionForm mf = new ManageSolutionForm(mainSolutionBox);
            mf.ShowDialog();
            this.userRecord.openSolution++;
        }

        #endregion

        /// <summary>
        /// Creates a new solution through the solution box.
        /// </summary>
        private void newSolutionMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mainSolutionBox.NewSolution();
        }

        private void leftToolStripTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter applies the typed Top value only while the selected object is the Form,
        /// and a non-integer clears the box. The KeyUp handler also sets Top on every key release
        /// for any selection.
        /// </summary>
        private void topToolStripTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //只有当当前编辑的是UI设计器表面的时候
            if (!(propertyGrid1.SelectedObject is System.Windows.Forms.Form)) return;

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    SetObjectValue(propertyGrid1.SelectedObject, "Top", Convert.ToInt32(topToolStripTextBox.Text));
                }
                catch
                {
                    topToolStripTextBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Width typed here is applied on Enter, and only for the Form. The KeyUp handler skips
        /// Forms, so other controls take the value on each key release instead.
        /// </summary>
        private void widthToolStripTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //只有当当前编辑的是UI设计器表面的时候
            if (!(propertyGrid1.SelectedObject is System.Windows.Forms.Form)) return;

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    SetObjectValue(propertyGrid1.SelectedObject, "Width", Convert.ToInt32(widthToolStripTextBox.Text));
                }
                catch
                {
                    widthToolStripTextBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Works like the width handler, for Height.
        /// </summary>
        private void heightToolStripTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //只有当当前编辑的是UI设计器表面的时候
            if (!(propertyGrid1.SelectedObject is System.Windows.Forms.Form)) return;

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    SetObjectValue(propertyGrid1.SelectedObject, "Height", Convert.ToInt32(heightToolStripTextBox.Text));
                }
                catch
                {
                    heightToolStripTextBox.Text = "";
                }
            }
        }

        private void textToolStripTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shows the command history, one line per action, and marks the entry at CommandIndex with
        /// " *". An index equal to the list length adds a final "*" line. Example: for actions A,
        /// B, C, index 1 gives "A", "B *", "C", while index 3 adds a "*" line after C.
        /// </summary>
        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {
            string Str = "";
            if (memuCommand.ims != null)
            {
                int cnt = 0;
                int index = memuCommand.FormActPageTag.CommandIndex;
                foreach (object O in memuCommand.FormActPageTag.CommandList)
                {
                    memuCommand.UICommandNode node = (memuCommand.UICommandNode)O;
                    Str += node.Action.ToString();
                    if (cnt == index)
                    {
                        Str += " *";
                    }
                    Str += "\n";
                    cnt++;
                }
                if (cnt == index)
                {
                    Str += "*";
                }
                MessageBox.Show(Str);
            }
        }

        /// <summary>
        /// Double-clicking the tab of a document with no stored path opens a rename dialog and
        /// applies the new text only if it is non-empty. A document that has a path is closed
        /// instead.
        /// </summary>
        private void mainTabControl_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.CurrentDocumentsDesignIndex == -1) return;
            HostLoaderLibrary.TabControlPagesTag tabPagesTag =
                (HostLoaderLibrary.TabControlPagesTag)this.mainTabControl.TabPages[CurrentDocumentsDesignIndex].Tag;
            string FileName = tabPagesTag.path;
            if (FileName == null || FileName == string.Empty)
            {
                string oldTitle = this.mainTabControl.TabPages[CurrentDocumentsDesignIndex].Text;
                ChangeTextForm ctForm = new ChangeTextForm(oldTitle);
                ctForm.ShowDialog();
                if (ctForm.newText != null && ctForm.newText != String.Empty)
                {
                    this.mainTabControl.TabPages[CurrentDocumentsDesignIndex].Text = ctForm.newText;
                }
            }
            else
            {
                CloseProject(this.CurrentDocumentsDesignIndex);
            }

        }

        #region ----事件集合相关代码----
        /// <summary>
        /// 打开编辑控件事件属性的窗口，并且在选择属性时执行响应的动作
        /// </summary>
        public void OpenSettingEventForm()
        {
            // 获得事件选择框当前选择的对象或者类型
            object SelectedObject = this.propertyGrid1.SelectedObject;
            // Nothing happens without an open document or a selected object.
            if (this.CurrentDocumentsDesignIndex == -1) return;
            if (SelectedObject == null) return;

            //首先将当前文档的HostControl获得
            HostLoaderLibrary.HostControl activeHostControl1 = this.CurrentDocumentsHostControl;

            //然后将改文档设计器装载器获得
            HostLoaderLibrary.BasicHostLoader activeLoader = (BasicHostLoader)activeHostControl1.HostSurface.Loader;
            //根据控件对象获得控件名称，然后关联到XmlDocument对象
            string controlName = (string)GetObjectValue(SelectedObject, "Name");
            //根据控件对象获得控件显示名称，然后发送到事件窗口
            string displayText = (string)GetObjectValue(SelectedObject, "DisplayText");
            // Name links the control to its event entries in the loader, while DisplayText and
            // Text are passed to the event form for display. All three are read by property name
            // through GetObjectValue.
            string text = (string)GetObjectValue(SelectedObject, "Text");
            //如果XMLDOCUMENT为null，则刷新它。。。
            if (activeLoader.xmlDocument == null)
            {
                // Flush is called when the loader's XmlDocument is missing, so that the document
                // exists before the event lookup and the later write-back.
                activeLoader.Flush();
            }
            //创建事件属性表单的那么
            EventManageForm emfControlEditingWithEvent
                = new EventManageForm(activeLoader, displayText, text, controlName);
            //初始化的一些案件
            emfControlEditingWithEvent.loader = activeLoader;
            emfControlEditingWithEvent.SolutionPath = this.mainSolutionBox.GetSolutionPath();
            //获得当前控件的所有事件列表
            System.Collections.ArrayList aitemCollection = null;
            aitemCollection = activeLoader.GetControlEvent(controlName);
            emfControlEditingWithEvent.eventArrayList = aitemCollection;
            //这里对菜单栏控件进行特殊处理，截断事件呼叫
            if (SelectedObject is UIContextMenuStrip)
            {
                // Context menus and main menus pass the strip itself plus a type label to the
                // form. Every other selection gets the general label.
                emfControlEditingWithEvent.eventContextMenuStrip = (ContextMenuStrip)SelectedObject;
                emfControlEditingWithEvent.controlType = "上下文菜单";
            }
            else if (SelectedObject is UIMenuStrip)
            {
                emfControlEditingWithEvent.eventMenuStrip = (MenuStrip)SelectedObject;
                emfControlEditingWithEvent.controlType = "主菜单";
            }
            else
            {
                emfControlEditingWithEvent.controlType = "一般项";
            }
            string temp = (string)GetObjectValue(SelectedObject, "Name");
            // StrSoucre goes in as the control name. After the dialog, it is read back as the name
            // under which the edited event list is saved.
            emfControlEditingWithEvent.StrSoucre = temp;
            emfControlEditingWithEvent.InitialzeForm();
            emfControlEditingWithEvent.ShowDialog();
            //temp 装载了被指定对象的名字
            temp = emfControlEditingWithEvent.StrSoucre;
            userRecord.eventTimes++;
            // The edited list is written back to the loader only when the form reports a change.
            // The usage counter increases either way.
            if (emfControlEditingWithEvent.IsModify == true)
            {
                //这样做是为了避免刷新装载器，这样的话还要继续进行对文档节点的保留
                //而不刷新又会造成事件节点添加的问题。。。这个随时间再议
                activeLoader.SetControlEvent(emfControlEditingWithEvent.eventArrayList, temp);
            }
            // Hands the property grid to memuCommand once the event dialog has closed.
            memuCommand.FormPropertyGrid = this.propertyGrid1;
        }
        private void EventMenuItem_Click(object sender, EventArgs e)
        {
            OpenSettingEventForm();
        }

        #endregion

        /// <summary>
        /// Opening the menu recomputes paste availability each time, so the item is simply
        /// re-enabled when the menu closes.
        /// </summary>
        private void editToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            this.pasteMenuItem.Enabled = true;
        }

        private void mainToolbox_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a solution through the solution box.
        /// </summary>
        private void AddSolutionMenuItem_Click(object sender, EventArgs e)
        {
            this.mainSolutionBox.AddSolution();
        }

        /// <summary>
        /// Opens the picture library manager and counts the visit.
        /// </summary>
        private void UILibraryMenuItem_Click(object sender, EventArgs e)
        {
            UILibraryForm.ManageUILibrary();
            this.userRecord.openPictureLibrary++;
        }

        private void toolboxBottomPanel_Click(object sender, EventArgs e)
        {

        }

        private void toolboxBottomPanel_DockChanged(object sender, EventArgs e)
        {
            
        }

        private void toolboxBottomPanel_ForeColorChanged(object sender, EventArgs e)
        {
            // If the top panel's parent Text is "TreeviewVisibleFalse", the solution box's
            // title-panel click runs instead and the method returns. Otherwise Tag, which must
            // hold a bool, picks the layout. False docks the bottom panel at the bottom, hides the
            // splitter and lets the top panel fill. True stacks the top panel and the splitter at
            // the top with the bottom panel filling, and hides the toolbox while re-docking.
            if (toolboxTopPanel.Parent.Text == "TreeviewVisibleFalse")
            {
                mainSolutionBox.ClickTitlePanel();
                return; 
            }
            if(!(bool)toolboxBottomPanel.Tag)
            {
                toolboxBottomPanel.Dock = DockStyle.Bottom;
                toolboxPanelSplitte.Visible = false;
                toolboxTopPanel.Dock = DockStyle.Fill;
            }
            else
            {
                this.mainToolbox.Hide();
                toolboxTopPanel.Dock = DockStyle.Top; 
                toolboxPanelSplitte.Dock = DockStyle.Top;
                toolboxBottomPanel.Dock = DockStyle.Fill;
                toolboxPanelSplitte.Visible = true;
                this.mainToolbox.Show();
            }
        }

        private void toolboxTopPanel_ForeColorChanged(object sender, EventArgs e)
        {
            
        }


        private void UpdateMenuItem_Click(object sender, System.EventArgs e)
        {
            // All projects are saved before the update check starts. The timer gets its marker Tag
            // before Start, so the tag is already set on the first tick.
            this.SaveAllProject();//升级前保存
            this.checkUpdateTimer.Tag = "手动升级";
            this.checkUpdateTimer.Start();
        }

        /// <summary>
        /// Both branches run the same steps. Saving at close is switched off while the modal update
        /// form is open. Unless the form closed with "ExcuteUpdateForm", saving is switched back on
        /// and this window is made visible again.
        /// </summary>
        private void ExcuteUpdate(bool isAuto)
        {
            if (isAuto)//自动升级
            {
                isNeedSaveWhenClosing = false;
                UpdateForm updateForm = new UpdateForm();
                updateForm.assistUpdateFormButton = this.assistUpdateFormButton;
                updateForm.ShowDialog();
                if (updateForm.closeType != "ExcuteUpdateForm")
                {
                    isNeedSaveWhenClosing = true;//升级没成功，需要保存
                }

                if (updateForm.closeType != "ExcuteUpdateForm")
                {
                    this.Visible = true;
                }

            }
            else //主动查看是否有新版本
            {
                isNeedSaveWhenClosing = false;
                UpdateForm updateForm = new UpdateForm();
                updateForm.assistUpdateFormButton = this.assistUpdateFormButton;
                updateForm.ShowDialog();
                if (updateForm.closeType != "ExcuteUpdateForm")
                {
                    isNeedSaveWhenClosing = true;//升级没成功，需要保存
                }


                if (updateForm.closeType != "ExcuteUpdateForm")
                {
                    this.Visible = true;
                }


            }
        }

        private void newCurrentMenuItem_Click(object sender, System.EventArgs e)
        {
            this.NewCurrentProject();
        }

        private void mainTabControl_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void mainTabControl_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void mainTabControl_MouseDown(object sender, MouseEventArgs e)
        {
           
        }




        /// <summary>
        /// Flushes the loader so its XmlDocument holds the current design, then has a new
        /// DemoHostLoader capture an image from it.
        /// </summary>
        private void ToClipboradToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentDocumentsDesignIndex == -1) return;

            //首先将当前文档的HostControl获得
            HostLoaderLibrary.HostControl activeHostControl1 = this.CurrentDocumentsHostControl;

            //然后将该文档设计器装载器获得
            HostLoaderLibrary.BasicHostLoader activeLoader = (BasicHostLoader)activeHostControl1.HostSurface.Loader;

            //再得到演示器对象
            HostLoaderLibrary.DemoHostLoader demoLoader = new HostLoaderLibrary.DemoHostLoader();

            activeLoader.Flush();
            //调用演示器的演示控件集代码
            demoLoader.CaptureImage(activeLoader.xmlDocument, 1, 0);
            this.userRecord.toClipboradTimes++;
        }


        /// <summary>
        /// Text is pushed to the selected object on every key release, with no Form check.
        /// </summary>
        private void textToolStripTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                SetObjectValue(propertyGrid1.SelectedObject, "Text", textToolStripTextBox.Text);
            }
            catch
            {
                leftToolStripTextBox.Text = "";
            }
        }

        /// <summary>
        /// Left is applied on every key release. A non-integer or a failed set clears the box.
        /// </summary>
        private void leftToolStripTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                SetObjectValue(propertyGrid1.SelectedObject, "Left", Convert.ToInt32(leftToolStripTextBox.Text));
            }
            catch
            {
                leftToolStripTextBox.Text = "";
            }
        }

        private void topToolStripTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                SetObjectValue(propertyGrid1.SelectedObject, "Top", Convert.ToInt32(topToolStripTextBox.Text));
            }
            catch
            {
                topToolStripTextBox.Text = "";
            }
        }

        /// <summary>
        /// Forms are skipped here, because their width is applied by the KeyDown handler on Enter.
        /// </summary>
        private void widthToolStripTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (propertyGrid1.SelectedObject is System.Windows.Forms.Form) return;
            try
            {
                SetObjectValue(propertyGrid1.SelectedObject, "Width", Convert.ToInt32(widthToolStripTextBox.Text));
            }
            catch
            {
                widthToolStripTextBox.Text = "";
            }
           
        }

        /// <summary>
        /// Forms are skipped here, because their height is applied by the KeyDown handler on Enter.
        /// </summary>
        private void heightToolStripTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (propertyGrid1.SelectedObject is System.Windows.Forms.Form) return;
            try
            {
                SetObjectValue(propertyGrid1.SelectedObject, "Height", Convert.ToInt32(heightToolStripTextBox.Text));
            }
            catch
            {
                heightToolStripTextBox.Text = "";
            }
            
        }
    }
}
