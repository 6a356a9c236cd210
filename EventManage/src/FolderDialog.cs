using System.Windows.Forms;
using System.Drawing.Design;   
using System.Windows.Forms.Design;


namespace EventManage
{
    public class FolderDialog : FolderNameEditor                                     
    {
        public FolderDialog()
        {                        
        }    

        /// <summary>
        /// The finalizer releases the browser even when Dispose was never called.
        /// </summary>
        ~FolderDialog()
        {
            folderBrowser.Dispose();
        }
    
    
        /// <summary>
        /// 显示文件夹选择

        /// </summary>
        /// <returns>返回选择结果</returns>
        public DialogResult DisplayDialog()
        {
            return DisplayDialog("请选择一个文件夹");
        }

        /// <summary>
        /// 显示文件夹选择框
        /// </summary>
        /// <param name="description">文字标题</param>
        /// <returns>返回选择结果</returns>
        public DialogResult DisplayDialog(string description)
        {        
            // Setting the prompt on every call means the default text replaces any earlier custom
            // prompt.
            folderBrowser.Description = description;
            return folderBrowser.ShowDialog();
        }

        /// <summary>
        /// 取得路径
        /// </summary>
        public string DirectoryPath
        {
            get
            {
                // A cancelled dialog leaves the last confirmed folder here.
                return folderBrowser.SelectedPath;
            } 
        }

        /// <summary>
        /// 清理占用的资源
        /// </summary>
        public void Dispose()
        {
            folderBrowser.Dispose();
        }

        /// <summary>
        /// The field is created before any constructor body runs, so it is never null here.
        /// FolderNameEditor's nested FolderBrowser throws NotImplementedException on ShowDialog
        /// under Mono, so the Windows Forms FolderBrowserDialog is shown instead.
        /// </summary>
        private FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
    }
}
