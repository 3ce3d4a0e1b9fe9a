using System;
using System.Text;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 汉字转拼音首字母(助记码): each GB2312 level-1 character becomes the upper-case first letter
    /// of its pinyin (by the GB2312 code ranges of each initial); letters and digits stay (upper-cased),
    /// other characters are left out.
    /// </summary>
    public static class ChineseToSpell
    {
        // GB2312 区位码 where each initial's characters begin (A B C D E F G H J K L M N O P Q R S T W X Y Z)
        private static readonly int[] areaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static Encoding gb2312;

        public static string GetChineseSpell(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                char initial = GetInitial(c);
                if (initial != '\0') sb.Append(initial);
            }
            return sb.ToString();
        }

        private static char GetInitial(char c)
        {
            try
            {
                if (gb2312 == null) gb2312 = Encoding.GetEncoding(936);
            }
            catch (Exception)
            {
                return '\0';
            }
            byte[] bytes = gb2312.GetBytes(c.ToString());
            if (bytes.Length < 2) return '\0';
            int code = bytes[0] * 256 + bytes[1];
            for (int i = 0; i < initials.Length; i++)
            {
                if (code >= areaCodes[i] && code < areaCodes[i + 1]) return initials[i];
            }
            return '\0';
        }
    }
}
