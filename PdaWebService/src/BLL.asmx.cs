/*
 * Allocates per-table bill header numbers and formats them into bill IDs from rules stored in the
 * database. GetBillInIDValue advances a counter row in Sys_BillInIDValue and returns 0 on any
 * failure. GetBillIDValue builds the ID from the Sys_BillIDRule rows for the table's view. Each
 * call creates its own OperateDB.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
namespace PdaWebService
{
public class BLL
{
    /// <summary>
    /// 获得单据头编号最大值
    /// </summary>
    /// <param name="tableName">表名称</param>
    public static int GetBillInIDValue(string tableName)
    {
        int InBillIDValue = 0;
        OperateDB db = new OperateDB();
        try
        {
            // The read and the write run on their own connections, not in this transaction, so
            // the write only succeeds while the stored value is still the one read: a request that
            // lost the race to another gets 0, never the other's number.
            db.SqlDataAccess.BeginTransaction();
            object obj = db.SqlDataAccess.GetObject(string.Format("Select InBillIDValue from Sys_BillInIDValue Where TableName='{0}'", SqlText(tableName)));
            // There is no counter row for this table yet, so numbering starts at 1 and the row is
            // created.
            if (obj == null || obj == DBNull.Value)
            {
                InBillIDValue = 1;
                db.SqlDataAccess.ExecuteSql(string.Format("Insert into Sys_BillInIDValue(TableName,InBillIDValue) values('{0}',{1})", SqlText(tableName), InBillIDValue));
            }
            else
            {
                // Example: a stored 41 yields 42, and the update matches only a row that still
                // holds 41.
                InBillIDValue = QConvert.ToInt32(obj) + 1;
                if (db.SqlDataAccess.ExecuteSql(string.Format("Update  Sys_BillInIDValue Set InBillIDValue={0} Where TableName='{1}' and InBillIDValue={2}", InBillIDValue, SqlText(tableName), InBillIDValue - 1)) == 0)
                    throw new InvalidOperationException(tableName);
            }
            db.SqlDataAccess.Commit();
        }
        catch (Exception)
        {
            // Failures reach callers as 0 plus a rollback, never as an exception.
            InBillIDValue = 0;
            db.SqlDataAccess.Rollback();
        }
        return InBillIDValue;
    }
    /// <summary>
    /// 获得单号
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <param name="inBillIDValue">单据头编号</param>
    public static string GetBillIDValue(string tableName, object inBillIDValue)
    {
        if (inBillIDValue == null) return "";
        OperateDB db = new OperateDB();
        // Rules are keyed by the table name plus "View", so table StockIn uses FunctionID
        // StockInView.
        DataTable dt = db.SqlDataAccess.GetDataTableBySQL(string.Format("Select * from Sys_BillIDRule Where FunctionID='{0}'", SqlText(tableName + "View")));
        string billid = "";
        foreach (DataRow dr in dt.Rows)
        {
            string ShortCode = QConvert.ToString(dr["ShortCode"]).Trim();
            string DataFomat = QConvert.ToString(dr["DataFomat"]).Trim();
            bool IsUseDept = QConvert.ToBoolean(dr["IsUseDept"]);
            bool IsUseUserID = QConvert.ToBoolean(dr["IsUseUserID"]);
            int SerialNumberLenght = QConvert.ToInt32(dr["SerialNumberLenght"]);

            billid += ShortCode;
            // An empty pattern skips the date; otherwise the current local time is formatted with
            // it, so yyyyMMdd adds eight digits.
            if (DataFomat.Length > 0) billid += DateTime.Now.ToString(DataFomat);
            if (IsUseDept) billid += UserInfo.DeptID;
            if (IsUseUserID) billid += UserInfo.UserID;
            billid += FlowCode.ConvertFlowCode(inBillIDValue.ToString(), SerialNumberLenght);
        }
        // Reached when no rule produced any text, such as when no rows matched.
        if (billid == "") return inBillIDValue.ToString();
        return billid;
    }

    private static string SqlText(string value)
    {
        // Doubles single quotes, so it's becomes it''s inside the quoted SQL literal; null becomes
        // an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }
}
}
