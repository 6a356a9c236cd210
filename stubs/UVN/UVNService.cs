// Stand-in: the client of the UVN version-control server, which can't be had here. It is compiled into
// UISkinEngine.dll, the only caller. The work folder comes from the appSettings key
// "UVNWorkFolderPathOnline" of the program's .config, empty by default. With no work folder there is no
// server to commit to: the engine's save has already written the skin locally, so a commit only checks
// that the folder and the files added to it are there, and keeps the committed folder in Committed.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace UIDesigner.UVN
{
    public class UVNService
    {
        private readonly List<string> m_AddedPaths = new List<string>();

        /// <summary>
        /// 已提交的目录（替身服务器的提交记录）
        /// </summary>
        public static readonly List<string> Committed = new List<string>();

        /// <summary>
        /// 在线工作目录（设置项 UVNWorkFolderPathOnline，默认为空）
        /// </summary>
        public string WorkFolderPathOnline
        {
            get { return ConfigurationManager.AppSettings["UVNWorkFolderPathOnline"] ?? string.Empty; }
        }

        /// <summary>
        /// 目录存在且位于工作目录之下时可以操作
        /// </summary>
        public bool CheckFolderCanOperation(string folder)
        {
            return Directory.Exists(folder) && folder.StartsWith(WorkFolderPathOnline, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 把新建或修改的文件、目录加入下一次提交
        /// </summary>
        public void Add(string path)
        {
            m_AddedPaths.Add(path);
        }

        /// <summary>
        /// 提交目录：没有服务器，只确认目录与加入的文件都在
        /// </summary>
        public bool CommitToServer(object owner, string folder, bool showDialog)
        {
            bool committed = CheckFolderCanOperation(folder) && m_AddedPaths.TrueForAll(path => File.Exists(path) || Directory.Exists(path));
            if (committed)
                Committed.Add(folder);
            m_AddedPaths.Clear();
            return committed;
        }
    }
}
