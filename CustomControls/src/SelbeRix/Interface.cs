using System.Text;

namespace SelbeRix.Interface
{
    public static class Utility
    {
        /// <summary>
        /// 按格式串显示文本: # 取一个数字, ? 取一个字母, * 取任一字符, 其它字符原样插入。
        /// 格式用完后余下的文本接在后面;格式中占位符多于文本时到文本结束为止。
        /// </summary>
        public static string FormatString(string text, string format)
        {
            StringBuilder sb = new StringBuilder();
            int t = 0;
            foreach (char f in format)
            {
                if (t >= text.Length)
                    break;
                if (f == '#' || f == '?' || f == '*')
                {
                    char c = text[t];
                    if ((f == '#' && !char.IsDigit(c)) || (f == '?' && !char.IsLetter(c)))
                        break;
                    sb.Append(c);
                    t++;
                }
                else
                    sb.Append(f);
            }
            if (t < text.Length)
                sb.Append(text.Substring(t));
            return sb.ToString();
        }
    }
}
