/*
 * Produces random numeric codes in two ways. GetRandom() and GetRandom_OLD draw one integer below
 * a power of ten and return it as a long. GetRandom(int) builds a string of digits one character
 * at a time, using a Random seeded from four cryptographic bytes.
 */
using System;
using System.Text;
using System.Management ;
using System.Security.Cryptography;

namespace MELVIMEX.SolveZa
{
    public class RandomCode
    {
        public RandomCode()
        { }

        /// <summary>
        /// 生成4位随机代码
        /// </summary>
        /// <returns></returns>
        public static long GetRandom()
        {
            try
            {
                Random rd = new Random();

                int min = 0;
                // 10 to the power 4 is 10000, so Next(0, 10000) returns 0 to 9999. Returned as a
                // long, leading zeros are lost: a draw of 42 comes back as 42, not 0042.
                int max = int.Parse(System.Math.Pow(10, 4).ToString());//取随机数的位数
                return long.Parse(rd.Next(min, max).ToString());
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 生成指定长度的随机代码
        /// </summary>
        /// <param name="lenght">随机码长度</param>
        /// <returns></returns>
        public static long GetRandom_OLD(int lenght)
        {
            if (lenght <= 0) { throw new Exception("随机数长度指派错误，长度不能为0或负数"); }

            try
            {
                Random rd = new Random();

                int min = 0;
                // Lengths up to 9 fit in an int. A length of 10 gives 10000000000, which int.Parse
                // rejects with an OverflowException that the catch rethrows.
                int max = int.Parse(System.Math.Pow(10, lenght).ToString());
                return long.Parse(rd.Next(min, max).ToString());
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 生成指定长度的数字随机代码
        /// </summary>
        /// <param name="lenght">随机码长度</param>
        /// <returns></returns>
        public static string GetRandom(int lenght)
        {
            if (lenght <= 0) { throw new Exception("随机数长度指派错误，长度不能为0或负数"); }

            try
            {
                string strRandomResult = "";
                byte[] byRandomNumber = new byte[4];

                new RNGCryptoServiceProvider().GetBytes(byRandomNumber);
                // The four provider bytes become the seed, so each call starts its own sequence.
                // Each loop pass appends one digit, so length 3 gives a string such as 507, and
                // the first digit may be 0.
                Random rand = new Random(BitConverter.ToInt32(byRandomNumber, 0));

                string strSource = "0123456789";
                for (int i = 0; i < lenght; i++)
                {
                    strRandomResult += strSource.Substring(rand.Next(0, strSource.Length), 1);
                }
                return strRandomResult;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
