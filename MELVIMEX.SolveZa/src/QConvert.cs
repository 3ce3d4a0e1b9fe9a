using System;
using System.Data;
using System.Globalization;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 类型转换: values from grids, rows and text boxes to plain types. Null, DBNull and text that
    /// does not convert give the type's empty value (0, "", false) instead of an exception. The
    /// methods are extension methods too, so x.ToInt32() and QConvert.ToInt32(x) are the same call.
    /// </summary>
    public static class QConvert
    {
        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim() == "";
        }

        public static int ToInt32(this object value)
        {
            if (IsEmpty(value)) return 0;
            try { return Convert.ToInt32(value); }
            catch (FormatException) { return (int)ToDecimal(value); }
            catch (InvalidCastException) { return 0; }
            catch (OverflowException) { return 0; }
        }

        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return value.ToString();
        }

        public static decimal ToDecimal(this object value)
        {
            if (IsEmpty(value)) return 0;
            decimal result;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value); }
                catch (Exception) { return 0; }
            }
            return decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        public static bool ToBoolean(object value)
        {
            if (IsEmpty(value)) return false;
            string text = value.ToString().Trim();
            if (text == "1") return true;
            if (text == "0") return false;
            bool result;
            return bool.TryParse(text, out result) && result;
        }

        /// <summary>
        /// A date value as text (yyyy-MM-dd HH:mm:ss), "" when the value is empty or no date: callers
        /// test the text for "" and assign it to date columns.
        /// </summary>
        public static string ToDateTime(object value)
        {
            if (IsEmpty(value)) return "";
            DateTime date;
            if (value is DateTime) date = (DateTime)value;
            else if (!DateTime.TryParse(value.ToString().Trim(), out date)) return "";
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static float ToSingle(object value)
        {
            return (float)ToDecimal(value);
        }

        public static double ToDouble(object value)
        {
            return (double)ToDecimal(value);
        }

        /// <summary>
        /// 数量格式: the number with SysParameter.FormatNumber decimals.
        /// </summary>
        public static string ToFormatNumber(object value)
        {
            return ToFormatNumber(value, SysParameter.FormatNumber);
        }

        public static string ToFormatNumber(object value, int decimals)
        {
            return Math.Round(ToDecimal(value), decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals);
        }

        /// <summary>
        /// 金额格式: the number with SysParameter.FormatNumberMoney decimals.
        /// </summary>
        public static string ToFormatNumberMoney(object value)
        {
            return ToFormatNumber(value, SysParameter.FormatNumberMoney);
        }

        /// <summary>
        /// The DbType of a parameter for a DataColumn of this .NET type (string for anything else).
        /// </summary>
        public static DbType ConvertToDbTypeFromSQLDataType(this Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
                case TypeCode.String: return DbType.String;
            }
            if (type == typeof(Guid)) return DbType.Guid;
            if (type == typeof(byte[])) return DbType.Binary;
            return DbType.String;
        }

        /// <summary>
        /// The .NET type name (for Type.GetType) of a SQL Server column type name such as "int",
        /// "nvarchar" or "datetime"; unknown names give System.String.
        /// </summary>
        public static string ConvertDatabaseTypeToNetType(this string sqlTypeName)
        {
            switch ((sqlTypeName ?? "").Trim().ToLower())
            {
                case "bit": return "System.Boolean";
                case "tinyint": return "System.Byte";
                case "smallint": return "System.Int16";
                case "int": return "System.Int32";
                case "bigint": return "System.Int64";
                case "real": return "System.Single";
                case "float": return "System.Double";
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney": return "System.Decimal";
                case "date":
                case "datetime":
                case "datetime2":
                case "smalldatetime": return "System.DateTime";
                case "uniqueidentifier": return "System.Guid";
                case "binary":
                case "varbinary":
                case "image":
                case "timestamp": return "System.Byte[]";
                default: return "System.String";
            }
        }

        /// <summary>
        /// 去掉末尾的逗号("'A','B'," -> "'A','B'"); 其他结尾原样返回
        /// </summary>
        public static string RemoveEndWithString(string value)
        {
            if (value == null) return "";
            return value.EndsWith(",") ? value.Substring(0, value.Length - 1) : value;
        }

        /// <summary>
        /// 比较数组中的值是否互不相同: false when two entries are equal; empty entries and "0"
        /// (nothing chosen) are not compared
        /// </summary>
        public static bool CompareMethod(string[] values)
        {
            if (values == null) return true;
            for (int i = 0; i < values.Length - 1; i++)
            {
                string a = values[i] == null ? "" : values[i].Trim();
                if (a.Length == 0 || a == "0") continue;
                for (int j = i + 1; j < values.Length; j++)
                {
                    if (values[j] != null && values[j].Trim() == a) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// SQL服务器名("主机", "主机\实例", "主机,端口")中主机的IPv4地址; 已是地址时原样返回
        /// </summary>
        public static string TranferServerNameToIP(string serverName)
        {
            string host = (serverName ?? "").Trim();
            int index = host.IndexOfAny(new char[] { '\\', ',' });
            if (index >= 0)
                host = host.Substring(0, index);
            if (host == "." || host.ToLower() == "(local)")
                host = "localhost";
            return StringOperation.IsValidIP(host) ? host : StringOperation.GetServerIP(host);
        }

        /// <summary>
        /// 选择列: a bool column "SelectDataColumn" (default false) that list grids add as their tick-box column
        /// </summary>
        public static DataColumn AddSelectDataColumn()
        {
            DataColumn column = new DataColumn("SelectDataColumn", typeof(bool));
            column.DefaultValue = false;
            return column;
        }
    }
}
