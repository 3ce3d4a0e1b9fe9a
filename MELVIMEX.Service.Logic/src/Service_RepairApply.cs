/*
 * Stores and edits repair application bills: one header row in Service_RepairApply and its picture
 * rows in Service_RepairApplyPic. The constructor gives the base class the table, key and SQL it
 * needs. LoadDataByInObjectIDSql fills both tables in one batch and binds the header and picture
 * Records. NewBill resets a DataSet and adds a header with default values, and SaveBill then
 * writes the header and pictures in one transaction, filling in the picture keys. Deletes only set
 * Dr=1 on pictures, header and Sys_Ratify rows; there is also a barcode lookup into outbound stock
 * data and a setter for the IsFinish flag.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Service.Logic
{
	/// <summary>
	/// Summary description for Service_RepairApply.
	/// </summary>
	public class Service_RepairApply : DataObjectBase
	{
		#region 表名
        /// <summary>
        /// 表名
        /// </summary>	
        public const string TABLENAME = "Service_RepairApply";
		#endregion		

		#region 主键
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InRepairApplyID";
		#endregion

		#region 单据内码
        /// <summary>
        /// 单据内码
        /// </summary>
        public const string INObjectID = "InRepairApplyID";
		#endregion

		#region 单据号
        /// <summary>
        /// 单据号
        /// </summary>
        public const string ObjectID = "RepairApplyID";
		#endregion

		#region 根据单据内码取主数据的SQL语句
        /// <summary>
        /// 根据单据内码取数据的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Service_RepairApply where InRepairApplyID = @InRepairApplyID";
		#endregion		

		#region 根据单据内码删除主数据的SQL语句
        /// <summary>
        /// 根据单据内码删除主数据的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Service_RepairApply  set Dr=1   where InRepairApplyID = @InRepairApplyID update Sys_Ratify set Dr=1 where TableName='Service_RepairApply' and KeyColumnName='InRepairApplyID' and KeyColumnValue=@InRepairApplyID";
		#endregion

		#region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairApply()
        {
            // 主表部分
            DataObjectRelation DORelation;
            // The base class uses this relation to load or remove a header by its internal ID;
            // RelParam matches the @InRepairApplyID placeholder used in both statements, and
            // BillID names the column that holds the bill number.
            DORelation	=	new DataObjectRelation();
            DORelation.TableName			= TABLENAME;			//表名
            DORelation.BillID		= ObjectID;			//外键关联主数据单据号
            DORelation.RelParam				= "InRepairApplyID";		//相关参数
            DORelation.PrimaryKey			= "InRepairApplyID";			//主键
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 			//取主数据SQL
            DORelation.Delete_By_RelSql = DELETE_BY_INBillID;          //删除主数据SQL
            this.DORelation = DORelation;
        }
		#endregion
		#region 数据访问函数

		#region 取数函数
			/*************************每个单据类自行实现***************************/
        /// <summary>
        /// 根据内码取单据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
        {
            // Two SELECTs run as one batch, header first and pictures second; the picture query
            // keeps only rows whose Dr is 0 or null, so soft-deleted pictures never come back.
            string SQLInvStock = @"select * from Service_RepairApply where InRepairApplyID = @InRepairApplyID select Service_RepairApplyPic.* from Service_RepairApplyPic  inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID  and (Service_RepairApplyPic.Dr=0 or Service_RepairApplyPic.Dr is null)";
            // Result sets are matched to the names in this array by position, so the order must
            // follow the order of the two SELECTs.
            base.LoadDataByInObjectIDSql(SQLInvStock, inObjectIDValue, new string[] { TABLENAME,"Service_RepairApplyPic" }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Gives the picture child its own table reference so SaveBill can later find the
            // picture rows through LowerLever.
            LowerLever["Service_RepairApplyPic"].Record = dsSource.Tables["Service_RepairApplyPic"];
            // Marks all loaded rows Unchanged, so a later save sends only edits made after
            // loading.
            dsSource.AcceptChanges();
	}
		#endregion

		#region 删除函数
		/*************************每个单据类自行实现***************************/
        /// <summary>
        /// 根据内码删除单据
        ///  功能：删除数据库数据会关联出来的其他表数据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iReturn = 0;
            // One batch sets Dr=1 on every picture joined to the header, then on the header, then
            // on its Sys_Ratify rows keyed by table name, key column and ID; no row is physically
            // removed.
            iReturn = base.DeleteByInObjectID("update Service_RepairApplyPic  set Dr=1   from Service_RepairApplyPic inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID update Service_RepairApply  set Dr=1   where InRepairApplyID = @InRepairApplyID update Sys_Ratify set Dr=1 where TableName='Service_RepairApply' and KeyColumnName='InRepairApplyID' and KeyColumnValue=@InRepairApplyID", inObjectIDValue);
            return iReturn;
        }

        /// <summary>
        /// 删除当前操作的单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int iReturn = 0;
            // With nothing loaded or created there is no ID to delete, so the call reports 0.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            // Uses the ID of the first row of the current header table.
            iReturn = base.DeleteByInObjectID("update Service_RepairApplyPic  set Dr=1   from Service_RepairApplyPic inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID update Service_RepairApply  set Dr=1   where InRepairApplyID = @InRepairApplyID update Sys_Ratify set Dr=1 where TableName='Service_RepairApply' and KeyColumnName='InRepairApplyID' and KeyColumnValue=@InRepairApplyID", QConvert.ToInt32(Record.Rows[0]["InRepairApplyID"]));
            return iReturn;
        }

        /// <summary>
        /// 根据内码删除多个单据
        ///  功能：删除数据库数据会关联出来的其他表数据
        /// </summary>
        /// <param name="deleteBill">内码ID数组</param>
 		public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int iReturn = 0;
            // Each element is converted with QConvert.ToInt32 and deleted in its own call, and the
            // results are summed; an empty list returns 0.
            foreach (object obj in deleteBill)
            {
                    iReturn += base.DeleteByInObjectID("update Service_RepairApplyPic  set Dr=1   from Service_RepairApplyPic inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID update Service_RepairApply  set Dr=1   where InRepairApplyID = @InRepairApplyID update Sys_Ratify set Dr=1 where TableName='Service_RepairApply' and KeyColumnName='InRepairApplyID' and KeyColumnValue=@InRepairApplyID", QConvert.ToInt32(obj));
            }
            return iReturn;
        }

        /// <summary>
        /// 根据内码删除多个单据
        ///  功能：删除数据库数据会关联出来的其他表数据
        /// </summary>
        /// <param name="inObjectIDValues">内码ID数组</param>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int iReturn = 0;
            // Same loop as the ArrayList overload; each int is boxed to object only so that it
            // goes through the same conversion.
            foreach (object obj in inObjectIDValues)
            {
                    iReturn += base.DeleteByInObjectID("update Service_RepairApplyPic  set Dr=1   from Service_RepairApplyPic inner join Service_RepairApply on Service_RepairApplyPic.InRepairApplyID = Service_RepairApply.InRepairApplyID where  Service_RepairApply.InRepairApplyID = @InRepairApplyID update Service_RepairApply  set Dr=1   where InRepairApplyID = @InRepairApplyID update Sys_Ratify set Dr=1 where TableName='Service_RepairApply' and KeyColumnName='InRepairApplyID' and KeyColumnValue=@InRepairApplyID", QConvert.ToInt32(obj));
            }
            return iReturn;
        }
		#endregion
		#endregion
	
		#region 操作单据的方法
        /// <summary>
        /// 获取相关的所有单据
        /// </summary>
		public DataTable GetAllBill()
		{
			/*************************每个单据类自行实现***************************/
			return GetDataObjects();
		}

		/// <summary>
        /// 新建订单
        /// </summary>
        public bool NewBill(DataSet dsService_RepairApply)
        {
            if (dsService_RepairApply == null)
            {
                return false;
            }
            // Every table in the set is emptied, including the picture table, so the new bill
            // starts with no leftover rows.
            foreach (DataTable table in dsService_RepairApply.Tables)
            {
                table.Rows.Clear();
            }
            //构造new行值
            DataRow newRow = dsService_RepairApply.Tables[TABLENAME].NewRow();
            // The internal ID has to be assigned first because the bill-number rule takes it as an
            // input.
            newRow["InRepairApplyID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME); 
            newRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newRow["InRepairApplyID"]);
            newRow["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as strings in the system date format, all set to the current time.
            newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat); 
            newRow["RepairUser"] = UserInfo.InUserID; 
            newRow["InDeptID"] = UserInfo.InDeptID;
            newRow["InComID"] = UserInfo.InCompanyID;
            newRow["SignTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // These are fixed starting values for status and type fields; a new bill always begins
            // with them.
            newRow["RatifyState"] = 1;
            newRow["IsOver"] = 0;
            newRow["RepairType"] = 1;
            newRow["IsUrgency"] = 0;
            newRow["SalesTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["SendTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["LastRepairTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["ServiceDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
             //构造new行值
            dsService_RepairApply.Tables[TABLENAME].Rows.Add(newRow);
            // Binds the new Added row as the current record, which SaveBill and the parameterless
            // delete rely on.
            Record = dsService_RepairApply.Tables[TABLENAME];
            return true;
        }
		/// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int iReturn = 0;
            // Nothing to save when no bill has been loaded or created.
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }
            try
            {
                // The header and the pictures are written in one transaction, so either both are
                // kept or neither is.
                BeginTransaction();
                iReturn = Save();
                
                // After NewBill the picture Record was never bound, so it falls back to the
                // same-named table in the header's DataSet; a child must already be registered
                // under this key in LowerLever.
                if (LowerLever["Service_RepairApplyPic"].Record == null)
                {
                    LowerLever["Service_RepairApplyPic"].Record = Record.DataSet.Tables["Service_RepairApplyPic"];
                }
                
                // The keys are only filled in when at least one picture row is new.
                if (LowerLever["Service_RepairApplyPic"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Service_RepairApplyPic"].Record.Rows)
                    {
                        // New rows that still have a SysNo of 0 get one from GetBillSysNoValue.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                            dr["SysNo"] = GetBillSysNoValue("Service_RepairApplyPic");

                        // Deleted rows are skipped because ADO.NET refuses access to their current
                        // values; every other row gets the header's internal ID as its foreign
                        // key.
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InRepairApplyID"] = Record.Rows[0]["InRepairApplyID"];
                    }
                }
                Save(LowerLever["Service_RepairApplyPic"].Record);
                Commit();
                // This runs after the commit, so all rows become Unchanged and saving again does
                // not resend them.
                Record.DataSet.AcceptChanges();
                return iReturn;
            }
            catch (Exception ex)
            {
                // RejectChanges undoes every pending change in the set, including the user's own
                // unsaved edits and the keys assigned above, before the transaction is rolled back
                // and the error passed on.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }
        }
		#endregion
        #region 根据条码取信息
        public DataTable getTableInfoByBarCodeValue(string barCodeValue)
        {
            // Single quotes are doubled so that the value can sit inside the quoted literal; for
            // null, string.Format inserts an empty string.
            string safeBarCodeValue = barCodeValue == null ? null : barCodeValue.Replace("'", "''");
            // Follows a scanned barcode to the outbound detail row whose SysNo equals
            // InSaleOutStoID, then left joins the outbound header and goods to return goods ID,
            // PassDays, outbound bill and company, and bill time.
            string sqlStr = string.Format(@"SELECT CK_StorageOutBillDtl.inGoodsID,base_Goods.PassDays,InSaleOutStoID,CK_StorageOutBillDtl.InStorageOutBillID,CK_StorageOutBill.inCompanyID,CK_StorageOutBill.StorageBillTime FROM dbo.Code_OperationOutStorage left JOIN CK_StorageOutBillDtl ON CK_StorageOutBillDtl.SysNo=InSaleOutStoID LEFT JOIN CK_StorageOutBill ON CK_StorageOutBill.InStorageOutBillID=CK_StorageOutBillDtl.InStorageOutBillID LEFT JOIN base_Client ON base_Client.inClientID=CK_StorageOutBill.inCompanyID LEFT JOIN base_Goods ON base_Goods.inGoodsID=CK_StorageOutBillDtl.inGoodsID WHERE BarCodeValue='{0} '", safeBarCodeValue);
            return this.DataAccess.GetDataTableBySQL(sqlStr);
        }
        #endregion

        /// <summary>
        /// 更新维修申请单的处理状态
        /// </summary>
        /// <param name="inRepairApplyID">维修申请单内码</param>
        /// <param name="isFinish">维修结果单是否审核 (1已处理  0未处理)</param>
        public int UpdateService_RepairApplyState(int inRepairApplyID, bool isFinish)
        {
            // Writes 1 for true and 0 for false through parameters and returns whatever ExecuteSql
            // reports.
            return this.DataAccess.ExecuteSql("update Service_RepairApply set IsFinish=@IsFinish where InRepairApplyID=@InRepairApplyID",
                new System.Data.Common.DbParameter[] { new System.Data.SqlClient.SqlParameter("@IsFinish", isFinish ? 1 : 0),
                    new System.Data.SqlClient.SqlParameter("@InRepairApplyID", inRepairApplyID) });
        }
	}
}
