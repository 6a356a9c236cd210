/*
 * Opens, creates, copies, saves and closes design documents, and keeps the editing toolbars in
 * step with the current selection. Each document is a HostControl docked in its own TabPage of
 * mainTabControl, and the page's Tag is a TabControlPagesTag holding the file path. CheckFileName
 * looks up open documents by that path, and SaveProject writes the path back after saving. Every
 * opening path adds and selects the page before handing the loader that page, the tab control and
 * the status label. Command recording is switched off while a document is built and switched back
 * on in finally.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using System.Windows.Forms;
using System.IO;



using ControlLibrary;
using HostLoaderLibrary;
using ToolboxLibrary;
using PropertyLibrary;
using SolutionManager;
using PictureLibrary;
using System.Diagnostics;

namespace UIEditer
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        #region 文本输入控件使用系统编辑快捷键

        /// <summary>
        /// 文本输入控件获得焦点时，暂停菜单的复制、剪切、粘贴、删除快捷键，失去焦点后恢复
        /// </summary>
        private void SetControlUseSystemEditCommand(object TheVCL) {
            // ToolStripTextBox and ToolStripComboBox are not Controls, so they use GotFocus and
            // LostFocus; any other Control uses Enter and Leave. Each call adds the handlers
            // again, so calling it twice for one object subscribes twice.
            if (TheVCL is ToolStripTextBox) {
                ToolStripTextBox textBox = (ToolStripTextBox)TheVCL;
                textBox.GotFocus += new EventHandler(TheControl_GotFocus);
                textBox.LostFocus += new EventHandler(TheControl_LostFocus);
                return;
            }
            if (TheVCL is ToolStripComboBox) {
                ToolStripComboBox comboBox = (ToolStripComboBox)TheVCL;
                comboBox.GotFocus += new EventHandler(TheControl_GotFocus);
                comboBox.LostFocus += new EventHandler(TheControl_LostFocus);
                return;
            }
            if (TheVCL is Control) {
                Control theControl = (Control)TheVCL;
                theControl.Enter += new EventHandler(TheControl_GotFocus);
                theControl.Leave += new EventHandler(TheControl_LostFocus);
            }
        }

        //恢复菜单快捷键，原快捷键保存在菜单项的Tag中
        private void TheControl_LostFocus(object sender, EventArgs e) {
            // Each menu item's Tag must already hold a boxed Keys value; any other Tag makes the
            // unboxing cast throw.
            copyMenuItem.ShortcutKeys = (Keys)copyMenuItem.Tag;
            cutMenuItem.ShortcutKeys = (Keys)cutMenuItem.Tag;
            pasteMenuItem.ShortcutKeys = (Keys)pasteMenuItem.Tag;
            deleteMenuItem.ShortcutKeys = (Keys)deleteMenuItem.Tag;
        }

        //暂停菜单快捷键
        private void TheControl_GotFocus(object sender, EventArgs e) {
            // With the menu shortcuts cleared, keys such as Ctrl+C reach the focused text box
            // instead of running the designer's copy, cut, paste and delete commands.
            copyMenuItem.ShortcutKeys = Keys.None;
            cutMenuItem.ShortcutKeys = Keys.None;
            pasteMenuItem.ShortcutKeys = Keys.None;
            deleteMenuItem.ShortcutKeys = Keys.None;
        }

        #endregion

        #region 拖放打开uid文件

        /// <summary>
        /// 允许向指定控件拖放uid文件以打开
        /// </summary>
        private void MakeDragDropUidFileEnabled(Control EnabledControl) {
            // A null control is ignored. Both the tab page and the host get these handlers, so a
            // file can be dropped anywhere on the document area.
            if (EnabledControl == null) return;

            EnabledControl.AllowDrop = true;
            EnabledControl.DragEnter += new DragEventHandler(MakeDragDropUidFileEnabled_DragEnter);
            EnabledControl.DragDrop += new DragEventHandler(MakeDragDropUidFileEnabled_DragDrop);
        }

        /// <summary>
        /// Only paths ending in .uid (any case, through ToLower) are handled, and other dropped
        /// files are skipped without notice. Files that are already open and exceptions are
        /// collected into one message shown after the loop, so one bad file does not stop the rest.
        /// OpenProject(string) reports a load failure by returning false rather than throwing.
        /// </summary>
        private void MakeDragDropUidFileEnabled_DragDrop(object sender, DragEventArgs e) {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files == null) return;

            string errors = "";
            foreach (string file in files) {
                if (!file.ToLower().EndsWith(".uid")) continue;

                try {
                    // CheckFileName compares exact path strings, so the same file reached through
                    // a differently cased path counts as not open.
                    if (CheckFileName(file) == -1) {
                        OpenProject(file);
                    } else {
                        errors = errors + "文件 " + file + " 已经处于打开状态.\n";
                    }
                } catch (Exception ex) {
                    errors = errors + ex.Message + "\n";
                }
            }

            if (errors != "") {
                MessageBox.Show(errors, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Any file drop is offered the Copy effect here; the .uid filter is applied only on drop.
        /// </summary>
        private void MakeDragDropUidFileEnabled_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion

        #region 关于快捷模版的工具栏=============================================


        //快速创建按钮的点击处理
        private void assistOpenTempaleButton_Click(object sender, System.EventArgs e) {
            // The template file path is carried in the button's Tag.
            string filename = (string)assistOpenTempaleButton.Tag;

            try {
                // Recording stays off while the new document is built, and finally switches it
                // back on even if loading throws.
                memuCommand.CanRecordCommand = false;

                // The counter grows on every attempt, including failed ones, and supplies the
                // number in the new tab's title.
                _formCount++;
                // The template is loaded like a file, but its tag gets no path, so it is treated
                // as an unsaved document and CheckFileName never matches it.
                HostControl host = _hostSurfaceManager.GetNewHost(filename);


                //将设计器环境，绑定到控制箱
                mainToolbox.DesignerHost = host.DesignerHost;




                string shellText = "未命名" + _formCount.ToString();
                TabPage page = new TabPage(shellText);
                MakeDragDropUidFileEnabled(page);

                TabControlPagesTag tag = new TabControlPagesTag();
                page.Tag = tag;
                // The design surface is expected three levels down:
                // host.Controls[0].Controls[0].Controls[0] must be a UIForm, or the cast throws
                // and the catch below takes over.
                host.Controls[0].PreviewKeyDown += new PreviewKeyDownEventHandler(MainForm_PreviewKeyDown);
                ((ControlLibrary.UIForm)host.Controls[0].Controls[0].Controls[0]).IsDrawGrid = showGridMenuItem.Checked;
                MakeDragDropUidFileEnabled(host);
                host.Parent = page;
                host.Dock = DockStyle.Fill;


                // The page is added and selected before the loader is wired, because the loader's
                // CurrentTabPage is read back through CurrentDocumentsDesignIndex.
                this.mainTabControl.TabPages.Add(page);
                mainTabControl.SelectedIndex = mainTabControl.TabPages.Count - 1;

                //这一块是非常关键的一个交换数据的位置，在创建VCL的时候，必须将控件和页面进行必要的匹配
                BasicHostLoader loader = ((BasicHostLoader)host.HostSurface.Loader);
                loader.CurrentTabPage = mainTabControl.TabPages[CurrentDocumentsDesignIndex];
                loader.CurrentTabControl = mainTabControl;
                loader.ControlStatusLabel = this.controlDataStatusLabel;


                // Maps the loaded theme name to the combo index: "标准" gives 0, "蜂鸟" gives 1, and
                // any other value falls back to 0.
                switch (((BasicHostLoader)host.HostSurface.Loader).FormTheme) {
                    case ("标准"): {
                            this.themeToolStripComboBox.SelectedIndex = 0;
                            break;
                        }
                    case ("蜂鸟"): {
                            this.themeToolStripComboBox.SelectedIndex = 1;
                            break;
                        }
                    default: {
                            this.themeToolStripComboBox.SelectedIndex = 0;
                            break;
                        }
                }

                memuCommand.ReflashUndoRedoButton();

            } catch (Exception ex) {

                // Failures are only written to the trace. If the error comes after the page is
                // added, the page stays in the tab control.
                Trace.WriteLine(ex.ToString());
            } finally {
                memuCommand.CanRecordCommand = true;
            }
        }
















        #endregion
        /// <summary>
        /// 打开按钮点击后的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            // Passes a null EventArgs, so openMenuItem_Click must not rely on its second argument.
            openMenuItem_Click(sender, null);
        }


        #region 预处理键盘动作与快捷键


        /// <summary>
        /// The step is 1, or PreviewKeyDownLargeChange when Ctrl is held. Shift with Up/Down
        /// changes the height and Shift with Left/Right changes the width; plain arrows move the
        /// control. For example, Ctrl+Shift+Right calls MicoMove_Width(PreviewKeyDownLargeChange),
        /// and Up alone calls MicoMove_Top(-1).
        /// </summary>
        private void MainForm_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {
            int Inc = 1;

            if (e.Control) {
                Inc = PreviewKeyDownLargeChange;
            }

            // The Shift cases must be tested before the plain arrow cases, or a Shift+arrow would
            // move the control instead of resizing it.
            if (e.KeyCode == System.Windows.Forms.Keys.Up && e.Shift) {
                memuCommand.MicoMove_Height(-Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Down && e.Shift) {
                memuCommand.MicoMove_Height(Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Left && e.Shift) {
                memuCommand.MicoMove_Width(-Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Right && e.Shift) {
                memuCommand.MicoMove_Width(Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Up) {
                memuCommand.MicoMove_Top(-Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Down) {
                memuCommand.MicoMove_Top(Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Left) {
                memuCommand.MicoMove_Left(-Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Right) {
                memuCommand.MicoMove_Left(Inc);
            } else if (e.KeyCode == System.Windows.Forms.Keys.Return && this.propertyGrid1.SelectedObject != null) {
                memuCommand.ShowPropertyForms();
            }
        }
        #endregion

        /// <summary>
        /// 新建页面，这是一个重要的过程，会导致设计区域被重构。
        /// </summary>
        public void NewProject() {


            // Unlike the file-opening paths, any exception here shows one generic error box, and
            // recording resumes in finally.
            try {
                memuCommand.CanRecordCommand = false;


                //当目前选中的页面正打开着一个非常规文件的时候的异常处理
                //如果产生错误，则System.Windows.Forms.MessageBox.Show，并且不执行该功能。

                _formCount++;
                // The new form is built from the UIForm type, using the theme currently shown in
                // the theme combo box.
                HostControl host = _hostSurfaceManager.GetNewHost(typeof(ControlLibrary.UIForm), HostLoaderLibrary.LoaderType.WindowsForm, this.themeToolStripComboBox.Text);
                BasicHostLoader loader = ((BasicHostLoader)host.HostSurface.Loader);
                // Sets the root form's DisplayName to "主窗体" through the SetObjectValue helper, by
                // property name.
                ControlLibrary.Command.SetObjectValue(loader.DesignerForm, "DisplayName", "主窗体");

                // The title uses the counter and no file path is stored, so the document stays
                // unsaved until SaveProject gives it one.
                AddTabForNewHost("未命名" + _formCount.ToString(), host);

                // These steps mirror the file-opening paths: arrow-key handling, grid drawing from
                // the menu check state, drop support, and then loader wiring to the selected page.
                host.Controls[0].PreviewKeyDown += new PreviewKeyDownEventHandler(MainForm_PreviewKeyDown);
                ((ControlLibrary.UIForm)host.Controls[0].Controls[0].Controls[0]).IsDrawGrid = showGridMenuItem.Checked;
                MakeDragDropUidFileEnabled(host);
                loader.CurrentTabPage = mainTabControl.TabPages[CurrentDocumentsDesignIndex];
                loader.CurrentTabControl = mainTabControl;

                loader.ControlStatusLabel = this.controlDataStatusLabel;   //状态栏
                memuCommand.ReflashUndoRedoButton();


            } catch {

                MessageBox.Show("无法创建一个新的文件", "新建文件出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } finally {
                memuCommand.CanRecordCommand = true;
            }
        }

        /// <summary>
        /// 新建一个副本项目
        /// </summary>
        private void NewCurrentProject() {

            //当目前选中的页面正打开着一个非常规文件的时候的异常处理
            //如果产生错误，则System.Windows.Forms.MessageBox.Show，并且不执行该功能。
            if (CurrentDocumentsDesignIndex == -1) return;

            // Saves the current document, then offers a Save dialog for a copy in the same folder.
            // The saved file is copied to the chosen path and the copy is opened in its own tab.
            try {
                BasicHostLoader loader = ((BasicHostLoader)CurrentDocumentsHostControl.HostSurface.Loader);
                string oldpath = loader.FileName;
                // The message only informs the user; SaveProject still runs next. If the loader
                // still has no file name afterwards, the method stops.
                if (oldpath == null || oldpath == "") {
                    MessageBox.Show("当前文件尚未保存，请先保存!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                SaveProject(CurrentDocumentsDesignIndex, false);
                oldpath = loader.FileName;
                if (oldpath == null || oldpath == "")
                    return;


                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = "uid";

                saveFileDialog1.Filter = "uid文件(*.uid)|*.uid";
                // For example, C:\a\form.uid gives C:\a\复件 form.uid, and the ".uid" is stripped
                // for the dialog, which shows C:\a\复件 form. EndsWith is case sensitive here, so an
                // upper-case ".UID" is kept.
                string oldname = Path.GetDirectoryName(oldpath) + "\\复件 " + Path.GetFileName(oldpath);
                if (oldname.EndsWith(".uid")) saveFileDialog1.FileName = oldname.Substring(0, oldname.Length - 4);
                else saveFileDialog1.FileName = oldname;

                saveFileDialog1.InitialDirectory = Directory.GetParent(oldpath).FullName;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    string newfile = saveFileDialog1.FileName;
                    // The extension is added back when the chosen name lacks it, so "C:\a\复件 form"
                    // becomes "C:\a\复件 form.uid".
                    if (!newfile.EndsWith(".uid")) {
                        newfile += ".uid";
                    }
                    // The copy is taken from the file just saved, so it holds the current edits.
                    // An existing file at the target is overwritten.
                    File.Copy(oldpath, newfile, true);
                    OpenProject(newfile);
                   
                    // The solution tree is refreshed only when GetSolutionPath returns null or an
                    // empty string.
                    if(mainSolutionBox.GetSolutionPath() == null || mainSolutionBox.GetSolutionPath() == "")
                        mainSolutionBox.RefleshTreeView();


                }

                return;
            } catch {
                MessageBox.Show("无法创建一个新的文件", "新建文件出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } finally {
                memuCommand.CanRecordCommand = true;
            }
            return;
        }


        /// <summary>
        /// 打开一个指定的工程
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool OpenProject(string fileName) {
            // Returns true when the document is loaded and shown, and false after any exception,
            // which is written only to the trace. The steps match the template handler, except
            // that the tag stores the path and the recent list and usage record are updated.
            try {
                memuCommand.CanRecordCommand = false;

                //当目前选中的页面正打开着一个非常规文件的时候的异常处理
                //如果产生错误，则System.Windows.Forms.MessageBox.Show，并且不执行该功能。

                _formCount++;
                HostControl host = _hostSurfaceManager.GetNewHost(fileName);


                //将设计器环境，绑定到控制箱
                mainToolbox.DesignerHost = host.DesignerHost;




                string shellText = Path.GetFileNameWithoutExtension(fileName);

                TabPage page = new TabPage(shellText);
                MakeDragDropUidFileEnabled(page);

                TabControlPagesTag tag = new TabControlPagesTag();
                page.Tag = tag;
                // With the path stored, CheckFileName can find this page later, which stops the
                // same file from being opened twice.
                tag.path = fileName;
                host.Controls[0].PreviewKeyDown += new PreviewKeyDownEventHandler(MainForm_PreviewKeyDown);
                ((ControlLibrary.UIForm)host.Controls[0].Controls[0].Controls[0]).IsDrawGrid = showGridMenuItem.Checked;
                MakeDragDropUidFileEnabled(host);
                host.Parent = page;
                host.Dock = DockStyle.Fill;

                this.mainTabControl.TabPages.Add(page);
                mainTabControl.SelectedIndex = mainTabControl.TabPages.Count - 1;
                BasicHostLoader loader = ((BasicHostLoader)host.HostSurface.Loader);
                loader.CurrentTabPage = mainTabControl.TabPages[CurrentDocumentsDesignIndex];
                loader.CurrentTabControl = mainTabControl;
                loader.ControlStatusLabel = this.controlDataStatusLabel;

                memuCommand.ReflashUndoRedoButton();

                LatelyOpenedList.Add(fileName);

                FileInfo fi = new FileInfo(fileName);
                // Appends "|name(sizeKB)" to the usage record. The size uses integer division by
                // 1000, so a 2,500-byte file gives "|form(2KB)" and a 999-byte file gives "0KB".
                userRecord.fileNames += "|";
                userRecord.fileNames += (Path.GetFileNameWithoutExtension(fileName));
                userRecord.fileNames += "(";
                userRecord.fileNames += ((fi.Length / 1000).ToString());
                userRecord.fileNames += "KB)";
                userRecord.openProject++;

                // The theme combo box shows the loader's theme text as is, while the template
                // handler maps the theme to an index.
                themeToolStripComboBox.Text = loader.FormTheme;
            } catch (Exception ex) {

                Trace.WriteLine(ex.ToString());

                return false;
            } finally {
                memuCommand.CanRecordCommand = true;
            }

            return true;
        }



        /// <summary>
        /// 打开一个项目，不会导致设计区被重构。
        /// </summary>
        /// <returns>#t=成功,otherwise失败</returns>
        public bool OpenProject() {


            // Lets the user pick several files. Each file that is already open is listed and
            // skipped, and every other file goes through the same steps as OpenProject(string),
            // inline.
            OpenFileDialog openFileDlg = new OpenFileDialog();

            openFileDlg.DefaultExt = "uid";
            openFileDlg.Multiselect = true;
            openFileDlg.Filter = "uid文件(*.uid)|*.uid";
            DialogResult dlgResult = openFileDlg.ShowDialog();
            string yetOpen = "";
            if (dlgResult == DialogResult.OK) {
                foreach (string TheFile in openFileDlg.FileNames) {
                    // Each skipped file adds a line such as "\"C:\\a.uid\" \n" to the message
                    // shown after the loop.
                    if (CheckFileName(TheFile) != -1) {

                        yetOpen += "\"";
                        yetOpen += TheFile;
                        yetOpen += "\" ";
                        yetOpen += "\n";
                        continue;
                    }


                    // Each file has its own try, so one failed load is traced and the remaining
                    // files still open.
                    try {
                        memuCommand.CanRecordCommand = false;

                        //当目前选中的页面正打开着一个非常规文件的时候的异常处理
                        //如果产生错误，则System.Windows.Forms.MessageBox.Show，并且不执行该功能。

                        _formCount++;
                        HostControl host = _hostSurfaceManager.GetNewHost(TheFile);


                        //将设计器环境，绑定到控制箱
                        mainToolbox.DesignerHost = host.DesignerHost;




                        string shellText = Path.GetFileNameWithoutExtension(TheFile);

                        TabPage page = new TabPage(shellText);
                        MakeDragDropUidFileEnabled(page);

                        TabControlPagesTag tag = new TabControlPagesTag();
                        page.Tag = tag;
                        tag.path = TheFile;
                        host.Controls[0].PreviewKeyDown += new PreviewKeyDownEventHandler(MainForm_PreviewKeyDown);
                        ((ControlLibrary.UIForm)host.Controls[0].Controls[0].Controls[0]).IsDrawGrid = showGridMenuItem.Checked;
                        MakeDragDropUidFileEnabled(host);
                        host.Parent = page;
                        host.Dock = DockStyle.Fill;

                        this.mainTabControl.TabPages.Add(page);
                        mainTabControl.SelectedIndex = mainTabControl.TabPages.Count - 1;



                        BasicHostLoader loader = ((BasicHostLoader)host.HostSurface.Loader);
                        loader.CurrentTabPage = mainTabControl.TabPages[CurrentDocumentsDesignIndex];
                        loader.CurrentTabControl = mainTabControl;
                        loader.ControlStatusLabel = this.controlDataStatusLabel;

                       
                        memuCommand.ReflashUndoRedoButton();

                        LatelyOpenedList.Add(TheFile);

                        FileInfo fi = new FileInfo(TheFile);
                        userRecord.fileNames += "|";
                        userRecord.fileNames += (Path.GetFileNameWithoutExtension(TheFile));
                        userRecord.fileNames += "(";
                        userRecord.fileNames += ((fi.Length / 1000).ToString());
                        userRecord.fileNames += "KB)";
                        userRecord.openProject++;

                        themeToolStripComboBox.Text = loader.FormTheme;
                    } catch (Exception ex) {

                        Trace.WriteLine(ex.ToString());
                    } finally {
                        memuCommand.CanRecordCommand = true;
                    }



                }
                if (yetOpen != string.Empty) {
                    MessageBox.Show("文件 " + yetOpen + "已经处于打开状态.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                // Returns true whenever the dialog is confirmed, even if every file was skipped or
                // failed; false means the dialog was cancelled.
                return true;
            }

            return false;
        }



        /// <summary>
        /// 用户点击文件保存至或者关闭项目时，先检查是否包含编辑器，如果有则关闭所有编辑器;再执行保存动作
        /// </summary>
        private void ClaseAllUINodeEditorForm(TabPage TheTabPage) {

            // The UIForm is expected four levels below the page; page.Controls[0] is the
            // HostControl, as SaveProject assumes. Any exception, including a page with a
            // different layout, is swallowed, so this never stops a save or close.
            try {
                UIForm _theform = (UIForm)TheTabPage.Controls[0].Controls[0].Controls[0].Controls[0];

                // Walks the components of the container the form is sited in, not its Controls
                // collection, and calls CloseEditor on each UINote.
                foreach (Component c in _theform.Container.Components) {

                    if (c is ControlLibrary.UINote) {
                        UINote _uinote = (UINote)c;
                        _uinote.CloseEditor();
                    }
                }
            } catch { ;}

            return;
        }


        /// <summary>
        /// 用户点击文件保存至或者关闭项目时，先检查是否包含编辑器，如果有则保存关闭所有编辑器;再执行后续动作
        /// </summary>
        private void SaveAllUINode(TabPage TheTabPage) {

            // Notes are saved before the main document, so their edits are included in it.
            // Errors are passed on to the caller, and the document save does not go ahead.
            UIForm _theform = (UIForm)TheTabPage.Controls[0].Controls[0].Controls[0].Controls[0];

            // Walks the components of the form's site container, not its Controls, and saves each
            // UINote found there.
            foreach (Component c in _theform.Container.Components) {

                if (c is ControlLibrary.UINote) {
                    UINote _uinote = (UINote)c;

                    //在存储主文档前自动存储当前编辑内容。
                    _uinote.SaveNote();
                }
            }

            return;
        }
        /// <summary>
        /// 检查一个文件是否已经打开，如果已经打开则返回其页面下标
        /// </summary>
        /// <param name="newPath"></param>
        /// <returns>已经打开的TabPage下标，如果新文件，则不写入容器，并返回-1</returns>
        private int CheckFileName(string newPath) {
            // Scans the pages in order and returns the first one whose stored path equals newPath
            // (case sensitive). Every page must carry a TabControlPagesTag, or the cast or
            // tag.path throws. Unsaved pages have no path and never match.
            for (int i = 0; i < this.mainTabControl.TabPages.Count; i++) {
                TabControlPagesTag tag = (TabControlPagesTag)this.mainTabControl.TabPages[i].Tag;
                if (newPath.Equals(tag.path)) {

                    return i;
                }
            }

            return -1;
        }








        /// <summary>
        /// tag.path + "" turns a null path into "" for the comparison below. Notes are saved first,
        /// and an exception from them stops the save. The save dialog starts in the solution
        /// folder, and afterwards the loader's file name is copied back to the tag so CheckFileName
        /// sees the new path.
        /// </summary>
        private void SaveProject(int index, bool forceFilePrompt) {

            TabControlPagesTag tag = (TabControlPagesTag)this.mainTabControl.TabPages[index].Tag;
            string oldpath = tag.path + "";
            SaveAllUINode(this.mainTabControl.TabPages[index]);
            HostControl host = (HostControl)this.mainTabControl.TabPages[index].Controls[0];
            ((BasicHostLoader)host.HostSurface.Loader).SaveDlgInitialDirectory = mainSolutionBox.GetSolutionPath();
            ((BasicHostLoader)host.HostSurface.Loader).Save(forceFilePrompt);
            tag.path = ((BasicHostLoader)host.HostSurface.Loader).FileName;
            SetPathStatusLabel();
            // The recent list is updated only when the path changed, ignoring case. For example,
            // the first save of an untitled page goes from "" to "C:\x.uid" and is added; saving
            // again to the same path is not.
            if (oldpath.ToLower() != (tag.path + "").ToLower()) {

                LatelyOpenedList.Add(tag.path);
            }
        }

        //关闭一个项目
        private bool CloseProject(int index) {
            // The loader's Close decides whether closing goes ahead. The page is removed only on
            // true, and the result is returned so a caller closing many pages can stop.
            HostControl host = (HostControl)this.mainTabControl.TabPages[index].Controls[0];
            bool result = ((BasicHostLoader)host.HostSurface.Loader).Close();
            if (result) {
                this.mainTabControl.TabPages.Remove(this.mainTabControl.TabPages[index]);
            }
            return result;
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e) {

            // With no current document (-1), the toolbar Save does nothing. Otherwise it saves
            // without forcing the file prompt.
            if (CurrentDocumentsDesignIndex == -1) return;

            SaveProject(CurrentDocumentsDesignIndex, false);
        }

        //找子窗台测试专用
        private void toolStripButton3_Click(object sender, System.EventArgs e) {
            if (CurrentDocumentsDesignIndex == -1) return;
            string s = "";
            // Shows the control tree below the current page's first control in a DebugForm.
            s = FindControl(this.mainTabControl.TabPages[CurrentDocumentsDesignIndex].Controls[0]);
            DebugForm debugForm = new DebugForm();
            debugForm.setText(s);
            debugForm.ShowDialog();
        }

        //遍历子窗台

        private string FindControl(Control control) {

            // Depth first, each child adds a "Type:Name" line followed by its own descendants. A
            // control with no children gives an empty string, and a null control gives the
            // placeholder text.
            string strInFo = "";
            if (control == null) {
                strInFo = "下一层：\n\n\n";
                return strInFo;
            }

            foreach (Control tc in control.Controls) {
                strInFo += tc.GetType().ToString();
                strInFo += ":";
                strInFo += tc.Name;
                strInFo += "\n";

                strInFo += FindControl(tc);
            }


            return strInFo;
        }

        //找出当前窗体

        public UIForm FindCurrentForm() {
            // Returns null when no document is current. Otherwise it returns the first UIForm
            // among the children of the control three levels below the page, or null if there is
            // none.
            if (CurrentDocumentsDesignIndex == -1) return null;
            Control c = this.mainTabControl.TabPages[CurrentDocumentsDesignIndex].Controls[0].Controls[0].Controls[0];
            foreach (Control _temp in c.Controls) {

                if (_temp is UIForm) {
                    return (UIForm)_temp;

                }
            }
            return null;
        }



        //找到代码窗口
        private void toolStripButton4_Click(object sender, System.EventArgs e) {
            if (CurrentDocumentsDesignIndex == -1) return;

            HostControl host = CurrentDocumentsHostControl;
            // Joins the loader's GetCode output and FindObject("") into one string for the debug
            // dialog.
            string s1 = ((BasicHostLoader)host.HostSurface.Loader).GetCode();
            s1 += ((BasicHostLoader)host.HostSurface.Loader).FindObject("");
            DebugForm debugForm = new DebugForm();
            debugForm.setText(s1);
            debugForm.ShowDialog();
        }




        private void toolStripButton5_Click(object sender, System.EventArgs e) {
            try {

                // Creates a Button through the designer host. It then asks the root designer, when
                // it is an IToolboxUser, to pick toolbox entry 1, which needs at least two items
                // in the list. Every exception is swallowed.
                IDesignerHost idesignerHost = (IDesignerHost)mainToolbox.DesignerHost.GetService(typeof(IDesignerHost));
                idesignerHost.CreateComponent(typeof(System.Windows.Forms.Button));
                IToolboxUser itoolboxUser = ((IDesigner)idesignerHost.GetDesigner(idesignerHost.RootComponent)) as IToolboxUser;
                if (itoolboxUser != null) {
                    itoolboxUser.ToolPicked((System.Drawing.Design.ToolboxItem)mainToolbox.ToolsListBox.Items[1]);
                }

            } catch {
                ;
            };
        }

        private void AdvanceToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // The menu check state shows or hides the right splitter and panel together, and the
            // layers panel is refreshed afterwards.
            this.splitter_Right.Visible = AdvanceToolStripMenuItem.Checked;
            this.rightPanel.Visible = AdvanceToolStripMenuItem.Checked;
            this.layersPanel.Flush();
        }


        /// <summary>
        /// 读入当前所选择控件的常用属性
        /// </summary>
        public void ReadCommonPropertyValue() {

            // With no selection, the status label is cleared, and the null display text makes the
            // overload blank and disable the toolbar fields.
            if (this.propertyGrid1.SelectedObject == null) {
                this.controlDataStatusLabel.Text = "";
                ReadCommonPropertyValue(null, null, new Size(0, 0), new Point(0, 0),false ,false );
                return;
            }
            // Only a Control has a location and size. Any other selected object resets
            // controlPoint and controlSize to zero, so the toolbar shows 0 values.
            if (this.propertyGrid1.SelectedObject is Control) {
                Control theControl = (Control)this.propertyGrid1.SelectedObject;
                if (theControl.Location != controlPoint) controlPoint = theControl.Location;
                if (theControl.Size != controlSize) controlSize = theControl.Size;
            } else {
                controlPoint = new Point(0, 0);
                controlSize = new Size(0, 0);
            }


            // _value stays "" unless the object has a browsable Text property, so the text field
            // shows empty for objects without one.
            object _value= "";
            object _displayText=GetObjectValue(this.propertyGrid1.SelectedObject, "DisplayText");
            bool HasTextAttrib =memuCommand.HasBrowAbleAttriv(this.propertyGrid1.SelectedObject,"Text");
            if ( HasTextAttrib){
                _value=GetObjectValue(this.propertyGrid1.SelectedObject, "Text");
            }
            // Passing whether the selection is a Form keeps the Left and Top fields disabled for
            // the root form.
            ReadCommonPropertyValue(_value, _displayText, controlSize, controlPoint,this.propertyGrid1.SelectedObject is Form, HasTextAttrib );
        }

        /// <summary>
        /// 在状态栏显示当前所选择控件的类型、位置和大小
        /// </summary>
        private void SetStatusLabelText(object textValue, object displayTextValue, Size size,Point  point ) {


            // Nothing is written when the label or the display text is missing. Point (10,20) and
            // size (75,23) give "类型:X   位置:(10,20)   大小:(75,23)", where X is the display text.
            if (this.controlDataStatusLabel == null ||displayTextValue == null )return;
            this.controlDataStatusLabel.Text = "类型:" + displayTextValue.ToString()
                + "   位置:(" + point.X.ToString()  + "," + point.Y.ToString () + ")"
                + "   大小:(" + size.Width  .ToString()  + "," + size.Height .ToString ()  + ")";
        }




        private void ReadCommonPropertyValue(object textValue, object displayTextValue, Size size, Point point, bool IsForm,bool HasTextAttrib) {

            //当没有选择任何控件的时候不这是任何信息并且禁止修改。
            if (this.controlDataStatusLabel == null ||displayTextValue == null) {
                // A null display text means nothing is selected: every field is blanked and
                // disabled.
                this.typeToolStripLabel.Text = "";
                this.leftToolStripTextBox.Text = "";
                this.topToolStripTextBox.Text = "";
                this.widthToolStripTextBox.Text = "";
                this.heightToolStripTextBox.Text = "";
                this.textToolStripTextBox.Text = "";
                ReadCommonPropertyState(false, IsForm,false);
                return;
            }

            // The state is set first, and then the fields are filled. A null text value shows as
            // an empty text field.
            ReadCommonPropertyState(true, IsForm,HasTextAttrib);
            this.typeToolStripLabel.Text = displayTextValue.ToString();
            this.leftToolStripTextBox.Text = point.X.ToString();
            this.topToolStripTextBox.Text = point.Y.ToString();
            this.widthToolStripTextBox.Text = size.Width.ToString();
            this.heightToolStripTextBox.Text = size.Height.ToString();
            if (textValue != null) {
                this.textToolStripTextBox.Text = textValue.ToString();
            } else {
                this.textToolStripTextBox.Text = "";
            }
        }

        private void ReadCommonPropertyState(bool state, bool IsForm, bool HasTextAttrib) {
            // For a form, Left and Top are always disabled. Width, Height and the property and
            // event buttons follow state, and Text is enabled only when state is true and the
            // object has a browsable Text. For example, a selected form with Text has Left and Top
            // off and the others on.
            if (IsForm) {
                this.leftToolStripTextBox.Enabled = false;
                this.topToolStripTextBox.Enabled = false;
            } else {
                this.leftToolStripTextBox.Enabled = state;
                this.topToolStripTextBox.Enabled = state;
            }
            this.widthToolStripTextBox.Enabled = state;
            this.heightToolStripTextBox.Enabled = state;
            this.textToolStripTextBox.Enabled = !state ? false :HasTextAttrib;
            propertyToolStripButton.Enabled = state;
            eventToolStripButton.Enabled = state;
        }
    }
}
