using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 流水号: the serial part of bill numbers and barcodes. MakeFlowCode gives the next serial,
    /// ConvertFlowCode pads a serial with leading zeros to the rule's length.
    /// </summary>
    public class FlowCode
    {
        /// <summary>
        /// 生成下一个流水号: the serial plus 1, worked on the digits so that long serials do not
        /// overflow ("0099" gives "0100", "999" gives "1000", "" gives "1").
        /// </summary>
        /// <param name="flowCode">当前流水号(数字)</param>
        public static string MakeFlowCode(string flowCode)
        {
            char[] digits = (flowCode ?? "").Trim().ToCharArray();
            if (digits.Length == 0) return "1";
            for (int i = 0; i < digits.Length; i++)
            {
                if (digits[i] < '0' || digits[i] > '9') throw new FormatException("流水号只能是数字：" + flowCode);
            }
            for (int i = digits.Length - 1; i >= 0; i--)
            {
                if (digits[i] != '9')
                {
                    digits[i]++;
                    return new string(digits);
                }
                digits[i] = '0';
            }
            return "1" + new string(digits);
        }

        /// <summary>
        /// 流水号补位: left-pads the serial with '0' to the given length; a longer serial or a
        /// length of 0 leaves it as it is ("7", 4 gives "0007").
        /// </summary>
        /// <param name="flowCode">流水号</param>
        /// <param name="length">流水号位数</param>
        public static string ConvertFlowCode(string flowCode, int length)
        {
            string code = (flowCode ?? "").Trim();
            if (length <= 0) return code;
            return code.PadLeft(length, '0');
        }
    }
}
