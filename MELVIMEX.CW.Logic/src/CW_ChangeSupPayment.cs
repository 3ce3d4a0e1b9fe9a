/*
 * Handles a payable-amount wizard bill: one CW_ChangeSupPayment header row plus
 * CW_ChangeSupPaymentDtl rows, each tying the bill to a stock-in bill. Loading runs one
 * two-statement query that fills both tables and points the header's and the detail object's
 * Record at them, so the code expects LowerLever to hold an object keyed "CW_ChangeSupPaymentDtl".
 * NewBill clears the DataSet and adds a header row. SaveBill writes the header and then the
 * details in one transaction, giving new details a SysNo and the header's id. Deletes set Dr=1 on
 * the details, the header and its Sys_Ratify rows in one batch.
 */
using System;
using System.Collections;
using System.Data;
using SolveZa = MELVIMEX.SolveZa;
using ListData = MELVIMEX.ListData;
using DataAccess = MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// 应付金额向导主表.
	/// </summary>
	public class CW_ChangeSupPayment:ListData.DataObjectBase
	{
		#region 常量：

        /// <summary>
        /// 当前逻辑对象对应表名
        /// </summary>
		public const string TABLENAME = "CW_ChangeSupPayment";
		/// <summary>
		/// 当前逻辑对象单据表主键
		/// </summary>
		public const string PRIMARYKEY = "InNeedPaymentID";
		/// <summary>
		/// 应付金额向导单据内码字段
		/// </summary>
		public const string INObjectID = "InNeedPaymentID";
		/// <summary>
		/// 应付金额向导单据编号字段
		/// </summary>
		public const string ObjectID = "NeedPaymentID";
        /// <summary>
        /// 根据单据内码查询单据记录
        /// </summary>
		public const string SELECT_BY_INBillID = @"select * from CW_ChangeSupPayment where InNeedPaymentID = @InNeedPaymentID";
        /// <summary>
        /// 根据单据内码删除单据记录
        /// </summary>
		public const string DELETE_BY_INBillID = @"update CW_ChangeSupPayment  set Dr=1   where InNeedPaymentID = @InNeedPaymentID update Sys_Ratify set Dr=1 where TableName='CW_ChangeSupPayment' and KeyColumnName='InNeedPaymentID' and KeyColumnValue=@InNeedPaymentID";
		#endregion

        /// <summary>
        /// 构造函数
        /// </summary>
		public CW_ChangeSupPayment()
		{
			// The relation's DELETE statement flags only the header and Sys_Ratify rows; the
			// delete overloads below pass their own statement that also flags the details.
			ListData.DataObjectRelation relInfo;
			relInfo=new ListData.DataObjectRelation();
			relInfo.TableName=TABLENAME;
			relInfo.BillID=ObjectID;
			relInfo.RelParam="InNeedPaymentID";
			relInfo.PrimaryKey="InNeedPaymentID";
			relInfo.LoadData_By_RelSql = SELECT_BY_INBillID;
			relInfo.Delete_By_RelSql=DELETE_BY_INBillID;
			base.DORelation=relInfo;
		}

		/// <summary>
		/// 根据单据内码查询单据及明细记录
		/// </summary>
		/// <param name="inObjectIDValue">单据内码</param>
		/// <param name="dsSource">数据集</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// A null DataSet makes the load do nothing.
			if (dsSource == null)
			{
				return;
			}

			// The first SELECT fills the header table and the second the detail table, in the
			// order of the name array. BillPaySumMoney is the stock-in bill's paid sum plus
			// chargeOffMoney, with null read as 0: 500 paid and no charge-off gives 500, while 500
			// and 120 give 620. The inner join drops detail rows whose stock-in bill is missing,
			// and soft-deleted details are skipped.
			base.LoadDataByInObjectIDSql(@"select * from CW_ChangeSupPayment where InNeedPaymentID = @InNeedPaymentID SELECT     CW_ChangeSupPaymentDtl.SysNo, CW_ChangeSupPaymentDtl.InNeedPaymentID, CW_ChangeSupPaymentDtl.inStorageInBillID,  CK_StorageInBill.StorageInBillID, CK_StorageInBill.TotalMainMoney, CK_StorageInBill.BillPaySumMoney+isNull(chargeOffMoney,0)  as BillPaySumMoney ,CW_ChangeSupPaymentDtl.ChangeMoney, CW_ChangeSupPaymentDtl.Remark FROM         CW_ChangeSupPaymentDtl INNER JOIN CK_StorageInBill ON CW_ChangeSupPaymentDtl.inStorageInBillID = CK_StorageInBill.InStorageInBillID  where  CW_ChangeSupPaymentDtl.InNeedPaymentID = @InNeedPaymentID  and (CW_ChangeSupPaymentDtl.Dr=0 or CW_ChangeSupPaymentDtl.Dr is null) "
				,inObjectIDValue
				,new string[] {TABLENAME, "CW_ChangeSupPaymentDtl"}
				,dsSource);

			Record = dsSource.Tables[TABLENAME];
			// The detail object gets the second table so SaveBill can save it without looking it
			// up again.
			LowerLever["CW_ChangeSupPaymentDtl"].Record = dsSource.Tables["CW_ChangeSupPaymentDtl"];

			// Accepting changes marks both loaded tables Unchanged, so nothing is written until
			// the user edits.
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 根据单据内码删除单据记录
		/// </summary>
		/// <param name="inObjectIDValue">单据内码</param>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			// This overload returns 0 whatever the base call reports. Its statement flags the
			// details first, through a join on the header, then the header, then Sys_Ratify, all
			// bound to @InNeedPaymentID.
			int iRet=0;

			base.DeleteByInObjectID(@"update CW_ChangeSupPaymentDtl  set Dr=1   from CW_ChangeSupPaymentDtl inner join CW_ChangeSupPayment on CW_ChangeSupPaymentDtl.InNeedPaymentID = CW_ChangeSupPayment.InNeedPaymentID where  CW_ChangeSupPayment.InNeedPaymentID = @InNeedPaymentID update CW_ChangeSupPayment  set Dr=1   where InNeedPaymentID = @InNeedPaymentID update Sys_Ratify set Dr=1 where TableName='CW_ChangeSupPayment' and KeyColumnName='InNeedPaymentID' and KeyColumnValue=@InNeedPaymentID",inObjectIDValue);

			return iRet;
		}

		/// <summary>
		/// 删除单据，根据默认单据
		/// </summary>
		/// <returns>删除个数</returns>
		public override int DeleteByInObjectID()
		{
			// A null or empty Record means there is no current bill, so 0 is returned.
			if (Record == null)
			{
				return 0;
			}
			if (Record.Rows == null)
			{
				return 0;
			}
			if (Record.Rows.Count <= 0)
			{
				return 0;
			}
			int iRet = 0;

			// The key comes from the first header row only.
			iRet = base.DeleteByInObjectID(@"update CW_ChangeSupPaymentDtl  set Dr=1   from CW_ChangeSupPaymentDtl inner join CW_ChangeSupPayment on CW_ChangeSupPaymentDtl.InNeedPaymentID = CW_ChangeSupPayment.InNeedPaymentID where  CW_ChangeSupPayment.InNeedPaymentID = @InNeedPaymentID update CW_ChangeSupPayment  set Dr=1   where InNeedPaymentID = @InNeedPaymentID update Sys_Ratify set Dr=1 where TableName='CW_ChangeSupPayment' and KeyColumnName='InNeedPaymentID' and KeyColumnValue=@InNeedPaymentID",SolveZa.QConvert.ToInt32(Record.Rows[0]["InNeedPaymentID"]));

			return iRet;
		}

		/// <summary>
		/// 批量删除单据
		/// </summary>
		/// <param name="deleteBill">单据列表</param>
		/// <returns>删除个数</returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			int iRet = 0;

			// Each entry goes through QConvert.ToInt32 and the counts are summed; a null list
			// gives 0.
			foreach (object oi in deleteBill)
			{
				iRet += base.DeleteByInObjectID(@"update CW_ChangeSupPaymentDtl  set Dr=1   from CW_ChangeSupPaymentDtl inner join CW_ChangeSupPayment on CW_ChangeSupPaymentDtl.InNeedPaymentID = CW_ChangeSupPayment.InNeedPaymentID where  CW_ChangeSupPayment.InNeedPaymentID = @InNeedPaymentID update CW_ChangeSupPayment  set Dr=1   where InNeedPaymentID = @InNeedPaymentID update Sys_Ratify set Dr=1 where TableName='CW_ChangeSupPayment' and KeyColumnName='InNeedPaymentID' and KeyColumnValue=@InNeedPaymentID",SolveZa.QConvert.ToInt32(oi));
			}

			return iRet;
		}

		/// <summary>
		/// 批量删除单据
		/// </summary>
		/// <param name="inObjectIDValues">单据内码集</param>
		/// <returns>删除个数</returns>
		public int DeleteByInObjectID(int [] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0;
			}
			int iRet = 0;

			foreach (int i in inObjectIDValues)
			{
				iRet += base.DeleteByInObjectID(@"update CW_ChangeSupPaymentDtl  set Dr=1   from CW_ChangeSupPaymentDtl inner join CW_ChangeSupPayment on CW_ChangeSupPaymentDtl.InNeedPaymentID = CW_ChangeSupPayment.InNeedPaymentID where  CW_ChangeSupPayment.InNeedPaymentID = @InNeedPaymentID update CW_ChangeSupPayment  set Dr=1   where InNeedPaymentID = @InNeedPaymentID update Sys_Ratify set Dr=1 where TableName='CW_ChangeSupPayment' and KeyColumnName='InNeedPaymentID' and KeyColumnValue=@InNeedPaymentID",SolveZa.QConvert.ToInt32(i));
			}

			return iRet;
		}

        /// <summary>
        /// 取得所有单据
        /// </summary>
        /// <returns>单据列表</returns>
        public System.Data.DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCW_ChangeSupPayment">单据数据集</param>
        /// <returns>新建是否成功</returns>
	    public bool NewBill(DataSet dsCW_ChangeSupPayment)
	    {
            // A null DataSet returns false before anything is cleared.
            if (dsCW_ChangeSupPayment == null)
            {
                return false;
            }
            // 清除以前记录
            foreach (DataTable dt in dsCW_ChangeSupPayment.Tables)
            {
                // Clearing every table also empties the detail table, so a new bill starts with no
                // lines.
                dt.Rows.Clear();
            }
            // The internal id is taken first because the bill number is generated from it.
            DataRow drNew = dsCW_ChangeSupPayment.Tables[TABLENAME].NewRow();
            // 单据编号内码
            drNew["InNeedPaymentID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // 单据编号（外部编号）
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InNeedPaymentID"]);
            // 经办人
            drNew["DoBillUser"] = SolveZa.UserInfo.InUserID;
            //单据日期
            drNew["DoBillDate"] = DateTime.Now.ToString(SolveZa.SysParameter.DateFormat);
            //交款日期
            drNew["PaymentDate"] = DateTime.Now.ToString(SolveZa.SysParameter.DateFormat);
            // 业务员
            drNew["InUserID"] = SolveZa.UserInfo.InUserID;
            // 业务部门
            drNew["InDeptID"] = SolveZa.UserInfo.InDeptID;
            // 业务公司
            drNew["InComID"] = SolveZa.UserInfo.InCompanyID;

            //单据状态
            drNew["RatifyState"] = 1;

            dsCW_ChangeSupPayment.Tables[TABLENAME].Rows.Add(drNew);

            Record = dsCW_ChangeSupPayment.Tables[TABLENAME];


            return true;
	    }

		/// <summary>
		/// 保存当前单据数据
		/// </summary>
		/// <returns>OID,>0:保存成功，<0:保存失败</returns>
		public virtual int SaveBill()
		{
			// With no Record the method returns 0 before taking a snapshot or opening a
			// transaction.
			int iRet = 0;
			if (Record == null)
			{
				return 0;
			}
			if (Record.Rows == null)
			{
				return 0;
			}

			// Snapshot of the user's edits, with row states, taken before anything is written.
			DataSet dsSnapshot = Record.DataSet.Copy();

			try
			{
				BeginTransaction();
				// The header is saved before the details, inside the same transaction.
				iRet = base.Save();


                // When no load has set the detail Record, as after NewBill, it is taken from the
                // header's DataSet so edits made there are still saved.
                if (LowerLever["CW_ChangeSupPaymentDtl"].Record == null)
                {
                    LowerLever["CW_ChangeSupPaymentDtl"].Record = Record.DataSet.Tables["CW_ChangeSupPaymentDtl"];
                }
                // Rows are stamped only when at least one detail row is Added; if the details were
                // only modified or deleted, their keys are left alone.
                if (LowerLever["CW_ChangeSupPaymentDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drChild in LowerLever["CW_ChangeSupPaymentDtl"].Record.Rows)
                    {
                        // A new row keeps any nonzero SysNo it already has; only a value that
                        // QConvert turns into 0 gets a fresh number.
                        if (drChild.RowState == DataRowState.Added && SolveZa.QConvert.ToInt32(drChild["SysNo"]).Equals(0))
                        {
                            drChild["SysNo"] = GetBillSysNoValue("CW_ChangeSupPaymentDtl");
                        }
                        // Deleted rows are skipped because writing to them would throw; every
                        // other row, new or not, gets the header's InNeedPaymentID.
                        if (drChild.RowState != DataRowState.Deleted)
                            drChild["InNeedPaymentID"] = Record.Rows[0]["InNeedPaymentID"];
                    }
                }
                //保存明细数据
                Save(LowerLever["CW_ChangeSupPaymentDtl"].Record);


				// Commit runs only after both the header and the detail saves succeed.
				Commit();
				// AcceptChanges runs only after the commit, so a failed save leaves the row states
				// for the snapshot restore.
				Record.DataSet.AcceptChanges();
				return iRet;
			}
			catch(Exception error)
			{				
				// The snapshot puts back the user's unsaved edits, undoing the SysNo and header id
				// values stamped above, so a retry starts from them; the error is then rethrown.
				Record.DataSet.Clear();
				Record.DataSet.Merge(dsSnapshot);
				// Rollback follows the restore, and then the exception is passed on.
				Rollback();
				throw error;
			}

		}
	}
}
