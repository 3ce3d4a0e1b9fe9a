/*
 * Draws EAN-13 and EAN-8 barcodes as bitmaps from digit strings. EANBase cleans the input to
 * exactly DataLength digits, appends the mod-10 check digit from CalcParity, and asks the
 * subclass's Modules for a string of '1' bar and '0' space modules. Encode paints that string at
 * two pixels per module, with a quiet margin on each side and the digits printed underneath.
 */
using System;
using System.Drawing;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// EAN条码(商品条码生成用): 模10校验位与条码图像. 数据位按 A(奇)/B(偶)/C(右侧) 字符集编码,
    /// 两侧和中间为保护符.
    /// </summary>
    public abstract class EANBase
    {
        private static readonly string[] codeA = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] codeB = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
        private static readonly string[] codeC = { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" };

        /// <summary>数据位数(不含校验位)</summary>
        protected abstract int DataLength { get; }

        /// <summary>校验位: 自右向左权重3、1交替, 模10</summary>
        public int CalcParity(string digits)
        {
            digits = Digits(digits);
            int sum = 0;
            // Weights alternate 3,1,3… starting from the rightmost digit. For EAN-8 data 1234567:
            // 7·3+6+5·3+4+3·3+2+1·3 = 60, so the check digit is (10-0)%10 = 0. The outer %10 turns
            // a would-be 10 into 0.
            for (int i = digits.Length - 1, w = 3; i >= 0; i--, w = 4 - w)
                sum += (digits[i] - '0') * w;
            return (10 - sum % 10) % 10;
        }

        /// <summary>条码图像(数据位后补校验位)</summary>
        public Image Encode(string digits)
        {
            digits = Digits(digits);
            string code = digits + CalcParity(digits);
            string bars = Modules(code);
            const int module = 2, quiet = 10, barHeight = 60, textHeight = 16;
            // Width is modules×2 plus 10 pixels on each side. EAN-13 has 95 modules and gives 210
            // pixels; EAN-8 has 67 modules and gives 154 pixels.
            Bitmap bmp = new Bitmap(bars.Length * module + quiet * 2, barHeight + textHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                for (int i = 0; i < bars.Length; i++)
                    if (bars[i] == '1') g.FillRectangle(Brushes.Black, quiet + i * module, 0, module, barHeight);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                g.DrawString(code, font, Brushes.Black, new RectangleF(0, barHeight, bmp.Width, textHeight), sf);
            }
            return bmp;
        }

        /// <summary>条空模块串('1'条,'0'空)</summary>
        protected abstract string Modules(string code);

        /// <summary>
        /// c must be a digit character. The table is chosen by even (B when true, A otherwise) and
        /// indexed by c - '0'.
        /// </summary>
        protected static string Left(char c, bool even) { return (even ? codeB : codeA)[c - '0']; }
        protected static string Right(char c) { return codeC[c - '0']; }

        private string Digits(string value)
        {
            value = (value ?? "").Trim();
            foreach (char c in value)
                if (c < '0' || c > '9') throw new FormatException("条码只能是数字: " + value);
            // Longer input keeps its first DataLength digits and shorter input is left-padded with
            // zeros, so "123" becomes "0000123" for EAN-8. Any non-digit has already thrown before
            // this point.
            if (value.Length > DataLength) value = value.Substring(0, DataLength);
            return value.PadLeft(DataLength, '0');
        }
    }

    /// <summary>EAN-13: 首位决定左侧6位的奇偶字符集</summary>
    public class EAN13 : EANBase
    {
        private static readonly string[] parity = { "AAAAAA", "AABABB", "AABBAB", "AABBBA", "ABAABB", "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA" };
        protected override int DataLength { get { return 12; } }

        protected override string Modules(string code)
        {
            // The first digit gets no bars of its own; it only picks which of the next six digits
            // use set B.
            string p = parity[code[0] - '0'];
            string s = "101";
            for (int i = 1; i <= 6; i++) s += Left(code[i], p[i - 1] == 'B');
            s += "01010";
            for (int i = 7; i <= 12; i++) s += Right(code[i]);
            return s + "101";
        }
    }

    /// <summary>EAN-8: 左侧4位A字符集, 右侧4位C字符集</summary>
    public class EAN8 : EANBase
    {
        protected override int DataLength { get { return 7; } }

        protected override string Modules(string code)
        {
            string s = "101";
            for (int i = 0; i < 4; i++) s += Left(code[i], false);
            s += "01010";
            for (int i = 4; i < 8; i++) s += Right(code[i]);
            return s + "101";
        }
    }
}
