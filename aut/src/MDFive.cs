using System;
using System.Text;
using System.Security.Cryptography;
namespace aut
{
    public class MDFive
    {

        public static string UserMd5(string str1)
        {
            string str2 = str1;
            string strResult = "";

            if (str1 + "" != "")
            {
                MD5 md5 = MD5.Create();
                byte[] bytes = md5.ComputeHash(Encoding.Unicode.GetBytes(str2));
                for (int i = 0; i < bytes.Length; i++)
                {
                    strResult += bytes[i].ToString("X");
                }
                md5.Clear();
            }
            return strResult;
        }


        /// <summary>
        /// 计算文件MD5
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>32位MD5文件码</returns>
        public static string FileMD5(string path)
        {
            System.IO.FileStream stream = null;
            System.Security.Cryptography.MD5CryptoServiceProvider MD5CSP = null;

            try
            {
                stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                MD5CSP = new System.Security.Cryptography.MD5CryptoServiceProvider();

                byte[] hash = MD5CSP.ComputeHash(stream);
                string md5 = BitConverter.ToString(hash);
                md5 = md5.Replace("-", "");

                if (md5.Length != 32)
                {
                    if (md5.Length > 32)
                        md5 = md5.Substring(0, 32);
                    else
                    {
                        while (md5.Length != 32)
                            md5 += "0";
                    }
                }

                return md5;
            }
            catch
            {
                return "";
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }

                if (MD5CSP != null)
                {
                    MD5CSP.Clear();
                }
            }
        }

    }
}
