/*
 * Exposes fixed key and IV strings as static properties, three of which convert the first eight
 * characters to UTF-8 bytes on every read.
 */
using System.Text;

namespace PDA
{
    public sealed class SecretKey
    {
        public SecretKey() { }
        /// <summary>
        ///  密钥
        /// </summary>
        private static string _passWordEncrypt = "<KEY_01>";
        public static byte[] PassWordEncrypt
        {
            // Substring throws ArgumentOutOfRangeException for a string shorter than eight
            // characters; longer strings are cut.
            get { return Encoding.UTF8.GetBytes(_passWordEncrypt.Substring(0, 8)); }
        }
        /// <summary>
        /// 向量
        /// </summary>
        private static string _passWordIV = "<IV__01>";
        public static byte[] PassWordIV
        {
            get { return System.Text.Encoding.UTF8.GetBytes(_passWordIV.Substring(0, 8)); }
        }

        /// <summary>
        ///  密钥
        /// </summary>
        private static string _FileEncrypt = "<KEY_02>";
        public static string FileEncrypt
        {
            // Unlike the other properties, this returns the whole string without truncating it or
            // converting it to bytes.
            get { return _FileEncrypt; }
        }
        /// <summary>
        /// 向量
        /// </summary>
        private static string _FileIV = "<IV__02>";
        public static byte[] FileIV
        {
            get { return System.Text.Encoding.UTF8.GetBytes(_FileIV.Substring(0, 8)); }
        }
    }
}
