using System;
using System.Management;
using System.Reflection;
using System.Text;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 用户使用情况记录：主窗体在运行中累加，退出时通过UpdateSocket上传
    /// </summary>
    public class UserRecord
    {
        public string hostName;                     //主机名
        public DateTime startTime;                  //启动时间
        public string productVersion;               //版本号
        public string fileNames = "";               //打开过的文件：|名称(大小KB)
        public int openProject;                     //打开文件次数
        public int previewTimes;                    //预览次数
        public int openTemplate;                    //打开模板次数
        public int makeExe;                         //生成exe次数
        public int eventTimes;                      //设置响应次数
        public int openSolution;                    //打开项目管理次数
        public int openPictureLibrary;              //打开界面库次数
        public int toClipboradTimes;                //导出图片到剪贴板次数
        public int exportPictureTimes;              //导出图片到本地次数
        public int themeChangeTimesByCombo;         //切换界面风格次数
        public int nMenuQBarButtonTimes;            //菜单“访问官方Q吧”点击次数
        public int nMenuDALRIVIKBlogButtonTimers;   //关于窗口中博客链接点击次数
        public int nMenuCDCBlogButtonTimers;        //菜单博客链接点击次数
        public int nFormCDCBlogButtonTimers;        //主窗体博客图标点击次数
        public int nSolutionBoxClickTimes;          //项目管理器点击次数
        public int nLoaderClickTimes;               //设计器修改次数

        public UserRecord()
        {
        }
        //取得CPU序列号，取不到时返回空字符串
        public static string GetCpuID()
        {
            try
            {
                using (ManagementClass processor = new ManagementClass("Win32_Processor"))
                {
                    foreach (ManagementObject item in processor.GetInstances())
                    {
                        return item.Properties["ProcessorId"].Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
        //上传本次的使用记录（各项为 名称=值，以;分隔）
        public void ExcuteUploadUserRecord()
        {
            StringBuilder record = new StringBuilder();
            record.Append("cpuID=" + Uri.EscapeDataString(GetCpuID()) + ";");
            record.Append("endTime=" + Uri.EscapeDataString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ";");
            foreach (FieldInfo field in GetType().GetFields())
            {
                object value = field.GetValue(this);
                if (value is DateTime)
                    value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                record.Append(field.Name + "=" + Uri.EscapeDataString(Convert.ToString(value)) + ";");
            }
            foreach (FieldInfo field in typeof(UserDataReport).GetFields())
            {
                record.Append(field.Name + "=" + field.GetValue(null) + ";");
            }
            UpdateSocket.UpRecord(record.ToString());
        }
    }
}
