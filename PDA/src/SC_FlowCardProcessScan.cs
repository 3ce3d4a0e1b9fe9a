/*
 * Builds SQL text for the SC_FlowCardProcessScan table and runs it through one static _DB instance
 * shared by every method. Reads either check whether a SysNo exists or list a flow card's scans
 * with work post and goods names. Inserts happen only after a lookup by sysNo returns null, and
 * deletes target either one sysNo or a flow card, work post and barcode combination. Barcode
 * strings pass through EscapeSql before being placed inside quoted SQL literals.
 */
using System;
using System.Data;

namespace PDA
{
    /// <summary>
    ///   流程卡工序扫描 
    /// </summary>
    public static class SC_FlowCardProcessScan
    {
        #region 存在性查询,用参数sysNo值查询
        /// <summary>
        ///   存在性查询,用参数sysNo值查询
        /// </summary>
        /// <param name="sysNo"> 流程卡工序扫描ID </param>
        ///  <returns> 是否存在 </returns>
        public static bool JudgeBillExists(int sysNo)
        {
            bool bReturn = false;
            string strSql = String.Format(System.Globalization.CultureInfo.CurrentCulture, "Select SysNo from SC_FlowCardProcessScan Where SysNo='{0}'", sysNo);
            object obj = _DB.GetScalar(strSql);
            // A row counts as existing only when the scalar is neither null nor DBNull.Value; any
            // other value yields true.
            if (obj == null || obj == DBNull.Value) bReturn = false;
            else bReturn = true;
            return bReturn;
        }
        #endregion

        public static DataTable GetSC_FlowCardProcessScan(int inFlowCardID)
        {
            // Base_Goods is joined twice, under the aliases Main and Sub, so that MainInGoodsID
            // and SubInGoodsID each resolve to their own GoodsName. Left joins keep a scan row
            // even when its work post or goods row is absent; the joined names are then null.
            string strSql = string.Format(@"select SC_FlowCardProcessScan.*,WorkPostName,
                        Main.GoodsName as MainGoodsName,
                        Sub.GoodsName as SubGoodsName
                        from SC_FlowCardProcessScan 
                        left join SC_WorkPost on SC_FlowCardProcessScan.InWorkPostID=SC_WorkPost.InWorkPostID 
                        left join Base_Goods as Main on Main.InGoodsID=MainInGoodsID
                        left join Base_Goods as Sub on Sub.InGoodsID=SubInGoodsID
                        Where SC_FlowCardProcessScan.InFlowCardID = {0} ", inFlowCardID);

            return _DB.GetData(strSql);
        }

        #region Insert
        /// <summary>
        ///   添加新流程卡工序扫描
        /// </summary>
        /// <param name="sysNo"> 流程卡工序扫描ID </param>
        /// <param name="inFlowCardID"> 流程卡ID </param>
        /// <param name="InWorkPostID"> 工位ID </param>
        /// <param name="ScanUserID"> 扫描人 </param>
        /// <param name="BarCodeValue"> C_BarCodeValue----条码实例 </param>
        /// <param name="RelBarCodeValue"> 关联条码 </param>
        /// <param name="MainInGoodsID"> 主货品内码 </param>
        /// <param name="SubInGoodsID"> 子货品内码 </param>
        /// <param name="ScanDate"> 扫描时间 </param>
        /// <returns> 返回受影响的行</returns>
        public static int AddNewSC_FlowCardProcessScan(int sysNo, int inFlowCardID, int InWorkPostID, int ScanUserID,
          string BarCodeValue, string RelBarCodeValue, int MainInGoodsID, int SubInGoodsID, DateTime ScanDate)
        {
            string strSql = null;

            int iReturn = 0;

            // This lookup guards the insert. When it returns anything other than null, nothing is
            // inserted and the method returns 0.
            strSql = String.Format(System.Globalization.CultureInfo.CurrentCulture, "Select sysNo from SC_FlowCardProcessScan Where sysNo='{0}'", sysNo);
            object obj = _DB.GetScalar(strSql);

            if (obj == null)
            {
                // The Values list names no columns, so its nine values must follow the table's
                // column order. ScanDate is written as text in yyyy-MM-dd HH:mm:ss form, and both
                // barcodes are escaped first.
                strSql = String.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    @"Insert into SC_FlowCardProcessScan Values({0},{1},{2},{3},'{4}','{5}',{6},{7},'{8}')",
                    sysNo, inFlowCardID, InWorkPostID, ScanUserID, EscapeSql(BarCodeValue), EscapeSql(RelBarCodeValue), MainInGoodsID, SubInGoodsID, ScanDate.ToString("yyyy-MM-dd HH:mm:ss"));

                if (strSql.Length > 0) iReturn = _DB.ExecuteNonQuery(strSql);
            }

            // Returns the count from ExecuteNonQuery, or 0 when the pre-check found the sysNo.
            return iReturn;
        }
        #endregion

        #region Delete

        ///<summary>
        ///删除流程卡工序扫描
        /// </summary>
        /// <returns> 返回受影响的行</returns>
        public static int DeleteSC_FlowCardProcessScan(int sysNo)
        {
            int iRecordsAffected = 0;
            // Only rows whose sysNo equals the argument are matched; the affected-row count is
            // returned unchanged.
            string strSql = String.Format(System.Globalization.CultureInfo.CurrentCulture, "Delete from SC_FlowCardProcessScan Where sysNo={0}", sysNo);
            iRecordsAffected = _DB.ExecuteNonQuery(strSql);
            return iRecordsAffected;
        }
        /// <summary>
        /// 删除关联子条码的扫描记录
        /// </summary>
        /// <param name="InFlowCardID"></param>
        /// <param name="InWorkPostID"></param>
        /// <param name="subBarCodeValue"></param>
        /// <param name="mainBarCodeValue"></param>
        /// <returns></returns>
        public static int DeleteSC_FlowCardSubProcessScan(int InFlowCardID,int InWorkPostID, string subBarCodeValue, string mainBarCodeValue)
        {
            int iRecordsAffected = 0;
            // Removes one sub barcode's scan at this flow card and work post: the sub barcode is
            // matched in BarCodeValue and its main barcode in RelBarCodeValue.
            string strSql = string.Format(System.Globalization.CultureInfo.CurrentCulture, "Delete from SC_FlowCardProcessScan Where InFlowCardID={0} and InWorkPostID={1} and BarCodeValue='{2}' and RelBarCodeValue='{3}' ", InFlowCardID,InWorkPostID, EscapeSql(subBarCodeValue), EscapeSql(mainBarCodeValue));
            iRecordsAffected = _DB.ExecuteNonQuery(strSql);
            return iRecordsAffected;
        }


        /// <summary>
        /// 删除无关联子条码的扫描记录
        /// </summary>
        /// <param name="InFlowCardID"></param>
        /// <param name="InWorkPostID"></param>
        /// <param name="mainBarCodeValue"></param>
        /// <returns></returns>
        public static int DeleteSC_FlowCardMainProcessScan(int InFlowCardID, int InWorkPostID,string mainBarCodeValue)
        {
            int iRecordsAffected = 0;
            // Only RelBarCodeValue is tested here, so every row at this card and post whose
            // related barcode is the main one is deleted, whatever its BarCodeValue.
            string strSql = string.Format(System.Globalization.CultureInfo.CurrentCulture, "Delete from SC_FlowCardProcessScan Where InFlowCardID={0} and InWorkPostID={1} and RelBarCodeValue='{2}' ", InFlowCardID, InWorkPostID, EscapeSql(mainBarCodeValue));
            iRecordsAffected = _DB.ExecuteNonQuery(strSql);
            return iRecordsAffected;
        }

        #endregion

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, e.g. a'b
            // becomes a''b. Null is returned as is, and String.Format renders it as an empty
            // string, giving ''.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Created once when the class is first used, then reused by every query and command above.
        /// </summary>
        private static DB _DB = new DB();
    }
}
