/*
 * Shared static helpers for the PDA screens. They hold fixed SQL filter fragments that select the
 * other in and out bill types, a next-number lookup that reads the current maximum of a column
 * through one shared DB instance, in-place formatting of known quantity columns in a DataTable,
 * and two permission checks. The permission checks read the user-rights table kept in
 * SysParameter. They deny an action only when wireless mode is on and a matching row has the flag
 * cleared; in every other case they allow it.
 */
using System;
using System.Data;

namespace PDA
{
    public class PublicFuction
    {
        /// <summary>
        /// One DB instance shared by all static calls in this class; GetBillID is its only user
        /// here.
        /// </summary>
        private static DB _DB = new DB();

        /// <summary>
        /// {将其它出入库条据单据类型条件}
        /// </summary>
        public const string otherInStorageWhere = "(CK_StorageInBill.InBillTypeID in (33,54,57,75) or (CK_StorageInBill.InBillTypeID in(select InBillTypeID from Base_BillType where (IsSysBill=0 or IsSysBill is null) and FunctionID='CK_StorageInBillView' )))";
        /// <summary>
        /// Same filter as otherInStorageWhere without the table prefix, for queries where
        /// InBillTypeID needs no qualifier. A type matches if it is in the fixed list or is a
        /// non-system type (IsSysBill 0 or null) registered under the CK_StorageInBillView
        /// function.
        /// </summary>
        public const string otherInBillTypeID = "(InBillTypeID in (33,54,57,75) or (InBillTypeID in(select InBillTypeID from Base_BillType where (IsSysBill=0 or IsSysBill is null) and FunctionID='CK_StorageInBillView' )))";

        /// <summary>
        /// {将其它出入库条据单据类型条件}
        /// </summary>
        public const string otherOutStorageWhere = "(CK_StorageOutBill.InBillTypeID in (34,56,58,68,76) or (CK_StorageOutBill.InBillTypeID in(select InBillTypeID from Base_BillType where (IsSysBill=0 or IsSysBill is null) and FunctionID='CK_StorageOutBillView' ))) ";
        /// <summary>
        /// Outbound counterpart of otherInBillTypeID: the column is still named InBillTypeID, but
        /// user-defined types come from CK_StorageOutBillView.
        /// </summary>
        public const string otherOutBillTypeID = "(InBillTypeID in (34,56,58,68,76) or (InBillTypeID in(select InBillTypeID from Base_BillType where (IsSysBill=0 or IsSysBill is null) and FunctionID='CK_StorageOutBillView' ))) ";

        /// <summary>
        /// 获取下一个单据编号
        /// </summary>
        public static int GetBillID(string tableName, string columnname)
        {
            // The column and table names are spliced straight into the SQL text, so both arguments
            // must be real names, not values.
            string sql = string.Format("select max({0}) from {1}", columnname, tableName);
            int id = QConvert.ToInt32(_DB.GetScalar(sql));
            // The next number is the current maximum plus one; for example, if the largest stored
            // value is 120, this returns 121.
            return id + 1;
        }
        /// <summary>
        /// 格式化dt数据中{Quantity,virtualQuantity,FinishQuantity}列
        /// </summary>
        public static void FormatNumberQuantity(DataTable dt)
        {
            // Each listed column is rewritten in place using SysParameter.FormatNumber. Columns
            // missing from dt are skipped, so one call serves tables of different shapes.
            foreach (DataRow dr in dt.Rows)
            {
                if (dt.Columns.Contains("Quantity"))
                    dr["Quantity"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Quantity"]), SysParameter.FormatNumber);
                if (dt.Columns.Contains("virtualQuantity"))
                    dr["virtualQuantity"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["virtualQuantity"]), SysParameter.FormatNumber);
                if (dt.Columns.Contains("Quantity_Y"))
                    dr["Quantity_Y"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Quantity_Y"]), SysParameter.FormatNumber);
                if (dt.Columns.Contains("Quantity_N"))
                    dr["Quantity_N"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Quantity_N"]), SysParameter.FormatNumber);

                if (dt.Columns.Contains("FinishQuantity"))
                    dr["FinishQuantity"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["FinishQuantity"]), SysParameter.FormatNumber);

                if (dt.Columns.Contains("PaperQuantity"))
                    dr["PaperQuantity"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["PaperQuantity"]), SysParameter.FormatNumber);

                if (dt.Columns.Contains("StockAmount"))
                    dr["StockAmount"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["StockAmount"]), SysParameter.FormatNumber);

                if (dt.Columns.Contains("Qty"))
                    dr["Qty"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Qty"]), SysParameter.FormatNumber);
                if (dt.Columns.Contains("NotOutQty"))
                    dr["NotOutQty"] = QConvert.ToFormatNumber(QConvert.ToDecimal(dr["NotOutQty"]), SysParameter.FormatNumber);
            }
        }
        /// <summary>
        /// {作权限控制}-是否新增单据
        /// </summary>
        public static bool CanNewBill(string functionID)
        {
            // Starts as allowed; the right is withheld only when every check below passes and the
            // flag is off.
            bool canOperation = true;
            // Rights are enforced only in wireless mode and only when a non-empty rights table is
            // loaded; otherwise the method returns true.
            if (SysParameter.CommunicationWay.Equals("无线") && SysParameter.DtUserRight != null && SysParameter.DtUserRight.Rows.Count > 0)
            {
                // Only the first matching row is used; a function with no row in the table is
                // allowed.
                DataRow[] drs = SysParameter.DtUserRight.Select(string.Format("FunctionID='{0}'", functionID));
                if (drs != null && drs.Length > 0)
                {
                    // Example: in wireless mode, a row for this FunctionID with NewBill false
                    // makes the method return false.
                    if (!QConvert.ToBoolean(drs[0]["NewBill"]))
                    {
                        canOperation = false;
                    }
                }
            }
            return canOperation;
        }
        /// <summary>
        /// {作权限控制}-是否修改单据
        /// </summary>
        public static bool CanModifyBill(string functionID)
        {
            bool canOperation = true;
            // Same rule as CanNewBill, but it reads the ModifyBill flag.
            if (SysParameter.CommunicationWay.Equals("无线") && SysParameter.DtUserRight != null && SysParameter.DtUserRight.Rows.Count > 0)
            {
                DataRow[] drs = SysParameter.DtUserRight.Select(string.Format("FunctionID='{0}'", functionID));
                if (drs != null && drs.Length > 0)
                {
                    if (!QConvert.ToBoolean(drs[0]["ModifyBill"]))
                    {
                        canOperation = false;
                    }
                }
            }
            return canOperation;
        }

    }
}
