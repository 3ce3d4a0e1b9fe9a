/*
 * Answers permission questions from the current user's function-rights table. A function's row is
 * looked up by FunctionID, and the row being present means the function is granted. Single bill
 * rights are read from that row's flag columns. IsEnableCreate also tells the user when creating
 * is refused.
 */
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 权限控制: reads the logged-in user's function rights (SysParameter.UserRightFunction,
    /// one row per FunctionID with the NewBill/ModifyBill/DeleteBill... flags).
    /// </summary>
    public class RightControl
    {
        /// <summary>当前用户的某功能权限行, 没有时返回null</summary>
        public static DataRow GetFunctionRight(string functionID)
        {
            DataTable dt = SysParameter.UserRightFunction;
            // A missing table, a table without FunctionID or an empty id all count as no right, so
            // the checks below return false instead of throwing.
            if (dt == null || !dt.Columns.Contains("FunctionID") || string.IsNullOrEmpty(functionID)) return null;
            // Single quotes are doubled so an id such as a'b stays one literal in the filter. Only
            // the first matching row is used.
            DataRow[] rows = dt.Select(string.Format("FunctionID='{0}'", functionID.Replace("'", "''")));
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>用户是否拥有该功能(菜单/提醒)</summary>
        public static bool IsFunctionRight(string functionID)
        {
            return GetFunctionRight(functionID) != null;
        }

        /// <summary>某功能的一个权限标志(NewBill, ModifyBill, DeleteBill, PrintBill, ExportBill...)</summary>
        public static bool HasRight(string functionID, string rightColumn)
        {
            DataRow row = GetFunctionRight(functionID);
            if (row == null || !row.Table.Columns.Contains(rightColumn)) return false;
            return QConvert.ToBoolean(row[rightColumn]);
        }

        /// <summary>用户能否新建该功能的单据; 不能时提示</summary>
        public static bool IsEnableCreate(string functionID)
        {
            if (HasRight(functionID, "NewBill")) return true;
            MessageBox.Show("你没有权限新建此单据，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
    }
}
