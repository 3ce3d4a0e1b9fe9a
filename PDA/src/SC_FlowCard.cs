/*
 * Builds SQL text with string.Format and runs it through one shared _DB instance against
 * SC_FlowCard and its SC_FlowCardSend and SC_FlowCardAccept tables. Strings pass through Escape
 * before going into quoted literals, while integer ids go in unquoted. Adding checks InFlowCardID
 * first, and deleting clears send and accept rows before the card row.
 */
using System;
using System.Data;
using System.Globalization;

namespace PDA
{
    public static class SC_FlowCard
    {

        private static DB _DB = new DB();

        /// <summary>
        /// 根据传入的流转卡号判断流转卡是否存在
        /// </summary>
        /// <param name="billIDValue">流转卡号</param>
        /// <returns>true=存在；false=不存在</returns>
        public static bool JudgeBillExists(string billIDValue)
        {
            string SQL = string.Format(CultureInfo.CurrentCulture, "Select FlowCardID from SC_FlowCard Where FlowCardID='{0}'", Escape(billIDValue));
            object recordCount = _DB.GetScalar(SQL);
            if (recordCount == null || recordCount == DBNull.Value)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 获取全部流转卡数据
        /// </summary>
        public static DataTable GetSC_FlowCard()
        {
            string SQL = string.Format("SELECT * FROM SC_FlowCard ORDER BY FlowCardID ASC ");
            return _DB.GetData(SQL);
        }

        /// <summary>
        /// 增加(FlowCard)新的记录
        /// </summary>
        /// <returns>新增的记录数</returns>
        public static int AddNewSC_FlowCard(int inFlowCardID, string FlowCardID, string FlowCardNo, string ManArrangerID, int inWorkOperationID, string WorkOperationName, string GoodsName, string MSPID, string ProcessingID, string SalesOrderID, int InGoodsID, int SysNo_ProcessingDtl)
        {
            string SQL = "";
            int RecordNum = 0;
            SQL = string.Format("Select FlowCardID from SC_FlowCard Where InFlowCardID={0}", inFlowCardID);
            object recordCount = _DB.GetScalar(SQL);
            // If a row already exists for this InFlowCardID, nothing is inserted and 0 is
            // returned.
            if (recordCount == null)
            {
                // Values are positional and follow the table's column order, so inWorkOperationID
                // goes last although it is the fifth parameter. WorkOperationName and GoodsName
                // call Replace directly and throw on null.
                SQL = string.Format("Insert into SC_FlowCard Values({0},'{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}',{9},{10},{11})", inFlowCardID, Escape(FlowCardID), Escape(FlowCardNo), Escape(ManArrangerID), WorkOperationName.Replace("'", "''"), GoodsName.Replace("'", "''"), Escape(MSPID), Escape(ProcessingID), Escape(SalesOrderID), InGoodsID, SysNo_ProcessingDtl, inWorkOperationID);
                if (SQL.Length > 0)
                    RecordNum = _DB.ExecuteNonQuery(SQL);
            }
            return RecordNum;
        }

        public static int DeleteFlowCardID(int inFlowCardID)
        {
            int num = 0;
            string SQL = "";
            SQL = string.Format("Delete from SC_FlowCardSend Where inFlowCardID={0}", inFlowCardID);
            // Counts from all three deletes are summed, e.g. 2 send rows, 1 accept row and 1 card
            // row return 4.
            num += _DB.ExecuteNonQuery(SQL);
            SQL = string.Format("Delete from SC_FlowCardAccept Where inFlowCardID={0}", inFlowCardID);
            num += _DB.ExecuteNonQuery(SQL);
            SQL = string.Format("Delete from SC_FlowCard Where inFlowCardID={0}", inFlowCardID);
            num += _DB.ExecuteNonQuery(SQL);
            return num;
        }

        private static string Escape(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted literal, so it's
            // becomes it''s; null stays null, which string.Format writes as empty.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
