using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 加密解密: the passwords and SID kept in the config files, and the DIY files' lines. DES over
    /// UTF-8 text, written as Base64; an empty or null text stays empty.
    /// </summary>
    public class EncryptDecrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("XBMBKey8");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("XBMBIV08");

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] bytes = Convert.FromBase64String(text);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
