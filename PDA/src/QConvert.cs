using System;
using System.Globalization;

namespace PDA
{
    /// <summary>
    /// 类型转换: the handheld's own copy of the client's converter (MELVIMEX.SolveZa.QConvert), whose
    /// rules it keeps: null, DBNull and text that does not convert give 0, "" or false
    /// instead of an exception.
    /// </summary>
    public static class QConvert
    {
        public static int ToInt32(object value)
        {
            return MELVIMEX.SolveZa.QConvert.ToInt32(value);
        }

        public static string ToString(object value)
        {
            return MELVIMEX.SolveZa.QConvert.ToString(value);
        }

        public static decimal ToDecimal(object value)
        {
            return MELVIMEX.SolveZa.QConvert.ToDecimal(value);
        }

        public static bool ToBoolean(object value)
        {
            return MELVIMEX.SolveZa.QConvert.ToBoolean(value);
        }

        public static string ToFormatNumber(object value, int decimals)
        {
            return MELVIMEX.SolveZa.QConvert.ToFormatNumber(value, decimals);
        }

        /// <summary>
        /// A date (or its text) as the text the local tables keep, "yyyy-MM-dd HH:mm:ss"; anything
        /// else gives "".
        /// </summary>
        public static string ToDateTime(object value)
        {
            DateTime result;
            if (value is DateTime)
                result = (DateTime)value;
            else if (!DateTime.TryParse(ToString(value).Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
                return "";
            return result.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
