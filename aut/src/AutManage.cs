using System;
using System.Text;
namespace aut
{
    public class AutManage
    {
        private string DM = "3DA576879001C77B442B9F8EF95C09D6";
        private string[] IPA = {
			"BD8616BBFB874134D532409F634C95F1",
			"E2B640A4A5B505B43712E0B3F4A65256",
			"92D852B859E7C9F5F4B38237E0E2FA59"};
        private string[] HN = { };
        private string[] sprecialUser = {
			"A9BBB8EBCE0A3B30A3C03A0CD524D693",
			"E8F67F160B7B7D3DC0ADA7CC01754041",
			"22C100EFE6D60FA7BBC585C8F22A7526"};
        private bool CheckAuthorization()
        {
            return true;
        }
        public static String MD5ToCode(string input)
        {
            string a = input;

            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bytValue, bytHash;
            bytValue = System.Text.Encoding.UTF8.GetBytes(a);
            bytHash = md5.ComputeHash(bytValue);
            md5.Clear();
            string sHash = "";
            for (int i = 0; i < bytHash.Length; i++)
            {
                sHash += bytHash[i].ToString("X").PadLeft(2, '0');
            }
            return sHash;
        }
        public bool CheckAuthorization(bool state)
        {
            return CheckAuthorization();
        }
        public static String MD5ToString(string input)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(input);
            bs = x.ComputeHash(bs);
            x.Clear();
            string result = System.Convert.ToBase64String(bs);
            return result;
        }
    }
}
