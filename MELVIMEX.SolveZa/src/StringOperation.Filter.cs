/*
 * Checks the length of a query filter before it is passed to a stored procedure, and converts
 * objects to text with null and DBNull treated as empty.
 */
using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 字符串操作: 查询条件长度检查(统计报表把过滤条件整段传给存储过程)
    /// </summary>
    public static partial class StringOperation
    {
        /// <summary>存储过程过滤条件参数可容纳的最大长度(nvarchar(4000))</summary>
        public const int MaxFilterLength = 4000;

        /// <summary>
        /// 过滤条件超长: 提示并返回true(调用者不再查询); 否则返回false
        /// </summary>
        public static bool MaxStringLenght(this string strWhere)
        {
            // A null filter or one of up to 4000 characters passes. A filter of 4001 characters
            // shows the warning and returns true.
            if (strWhere == null || strWhere.Length <= MaxFilterLength) return false;
            MsgBox.ShowMsgOKWarning("查询条件太长，请减少选择的查询条件后再查询！");
            return true;
        }

        /// <summary>对象转字符串: null/DBNull 为空串</summary>
        public static string ObjectToString(object value)
        {
            // DBNull must be checked separately, because its ToString is not called here.
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }
    }
}
