using System;

namespace UIDUserInfo
{
    /// <summary>
    /// 当前登录用户的信息
    /// </summary>
    public class UserInfo
    {
        private static readonly UserInfo s_Info = new UserInfo();

        public static UserInfo Info
        {
            get { return s_Info; }
        }

        /// <summary>
        /// 用户名：当前登录系统的用户
        /// </summary>
        public string UserName
        {
            get { return Environment.UserName; }
        }
    }
}
