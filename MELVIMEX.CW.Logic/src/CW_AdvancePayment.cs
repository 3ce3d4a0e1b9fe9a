/*
 * Handles one advance-payment bill as a single header row with no detail table. The constructor
 * registers the table, key and SQL with the base data object. Loads fill the caller's DataSet and
 * point Record at the table, and deletes mark rows with Dr=1 instead of removing them. NewBill
 * needs a DataSet that already holds the CW_AdvancePayment table, and SaveBill then writes
 * whatever Record holds inside one transaction. Every delete overload uses the same statement,
 * which also flags the bill's Sys_Ratify rows, so approval records drop out with the bill.
 */
using System;
using System.Data;
using System.Collections;

using SolveZa = MELVIMEX.SolveZa;
using ListData = MELVIMEX.ListData;
using DataAccess = MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// 预付金登记单.
	/// </summary>
	public class CW_AdvancePayment:ListData.DataObjectBase
	{
		#region 常量：

        /// <summary>
        /// 当前逻辑对象对应表名
        /// </summary>
		public const string TABLENAME = "CW_AdvancePayment";
		/// <summary>
		/// 当前逻辑对象单据表主键
		/// </summary>
		public const string PRIMARYKEY = "InAdvancePaymentID";
		/// <summary>
		/// 预付金登记单内码字段
		/// </summary>
		public const string INObjectID = "InAdvancePaymentID";
		/// <summary>
		/// 预付金登记单单据编号字段
		/// </summary>
		public const string ObjectID = "AdvancePaymentID";
        /// <summary>
        /// 根据单据内码查询单据记录
        /// </summary>
		public const string SELECT_BY_INBillID = @"select * from CW_AdvancePayment where InAdvancePaymentID = @InAdvancePaymentID";
        /// <summary>
        /// 根据单据内码删除单据记录
        /// </summary>
		public const string DELETE_BY_INBillID = @"update CW_AdvancePayment  set Dr=1   where InAdvancePaymentID = @InAdvancePaymentID update Sys_Ratify set Dr=1 where TableName='CW_AdvancePayment' and KeyColumnName='InAdvancePaymentID' and KeyColumnValue=@InAdvancePaymentID";
		#endregion

        /// <summary>
        /// 构造函数
        /// </summary>
		public CW_AdvancePayment()
		{      
			// The relation tells the base class which table, bill number column and key to use;
			// RelParam names the @InAdvancePaymentID parameter that the SELECT and DELETE
			// statements bind.
			ListData.DataObjectRelation relInfo;
			relInfo=new ListData.DataObjectRelation();
			relInfo.TableName=TABLENAME;
			relInfo.BillID=ObjectID;
			relInfo.RelParam="InAdvancePaymentID";
			relInfo.PrimaryKey="InAdvancePaymentID";
			relInfo.LoadData_By_RelSql = SELECT_BY_INBillID;
			relInfo.Delete_By_RelSql=DELETE_BY_INBillID;
			base.DORelation=relInfo;
		}

		/// <summary>
		/// 根据单据内码查询单据记录
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// A null DataSet makes the load do nothing and leaves Record as it was.
			if (dsSource == null)
			{
				return;
			}

			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID
				,inObjectIDValue
				,new string[] {TABLENAME}
				,dsSource);

			// UploadStatus and OldID are removed from the loaded table when present, so saves made
			// from Record never carry those columns.
			if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus"))
				dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
			if (dsSource.Tables[TABLENAME].Columns.Contains("OldID"))
				dsSource.Tables[TABLENAME].Columns.Remove("OldID");

			// SaveBill and the no-argument delete both read Record, so it must point at the
			// freshly loaded table.
			Record = dsSource.Tables[TABLENAME];

			// Accepting changes marks the loaded rows Unchanged, so a save right after loading
			// writes nothing until the user edits something.
			dsSource.AcceptChanges();

		}

		/// <summary>
		/// 根据单据内码删除单据记录
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			// This overload returns 0 whatever the base call reports.
			int iRet=0;

			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);


			return iRet;
		}

		/// <summary>
		/// 删除单据，根据默认单据
		/// </summary>
		/// <returns>删除个数</returns>
		public override int DeleteByInObjectID()
		{
			// A null or empty Record means there is no current bill, so 0 is returned without
			// touching the database.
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


			// Only the first row's key is used, because the header table holds one bill at a time.
			iRet = base.DeleteByInObjectID(DELETE_BY_INBillID,SolveZa.QConvert.ToInt32(Record.Rows[0]["InAdvancePaymentID"]));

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


			// Each entry goes through QConvert.ToInt32 and the counts from the base deletes are
			// summed; an empty list gives 0.
			foreach (object oi in deleteBill)
			{
				iRet += base.DeleteByInObjectID(DELETE_BY_INBillID,SolveZa.QConvert.ToInt32(oi));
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
				iRet += base.DeleteByInObjectID(DELETE_BY_INBillID,SolveZa.QConvert.ToInt32(i));
			}

			return iRet;
		}

        /// <summary>
        /// 取得所有单据
        /// </summary>
        /// <returns>单据列表</returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCW_AdvancePayment">单据数据集</param>
        /// <returns>新建是否成功</returns>
	    public bool NewBill(DataSet dsCW_AdvancePayment)
	    {
            // A null DataSet returns false before any table is cleared.
            if (dsCW_AdvancePayment == null)
            {
                return false;
            }
            // 清除以前记录
            foreach (DataTable dt in dsCW_AdvancePayment.Tables)
            {
                // Every table in the DataSet is emptied, so a new bill never keeps rows from a
                // bill loaded earlier.
                dt.Rows.Clear();
            }
            // The internal id is taken first because the external bill number is generated from
            // it.
            DataRow drNew = dsCW_AdvancePayment.Tables[TABLENAME].NewRow();
            // 单据编号内码
            drNew["InAdvancePaymentID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // 单据编号（外部编号）
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InAdvancePaymentID"]);
            // 经办人
            drNew["DoBillUser"] = SolveZa.UserInfo.InUserID;
            // 业务员
            drNew["InUserID"] = SolveZa.UserInfo.InUserID;
            // 业务部门
            drNew["InDeptID"] = SolveZa.UserInfo.InDeptID;
            // 业务公司
            drNew["InComID"] = SolveZa.UserInfo.InCompanyID;

            // RatifyState starts at 1 for every new bill.
            drNew["RatifyState"] = 1;

            // Both dates are stored as text in the system date format, not as DateTime values.
            drNew["AdvancePaymentDate"] = DateTime.Now.ToString(SolveZa.SysParameter.DateFormat);
            drNew["DoBillDate"] = DateTime.Now.ToString(SolveZa.SysParameter.DateFormat);

            dsCW_AdvancePayment.Tables[TABLENAME].Rows.Add(drNew);

            // The new row is still in the Added state, so the next SaveBill inserts it.
            Record = dsCW_AdvancePayment.Tables[TABLENAME];


            return true;
	    }

		/// <summary>
		/// 保存当前单据数据
		/// </summary>
		/// <returns>OID,>0:保存成功，<0:保存失败</returns>
		public virtual int SaveBill()
		{
			int iRet = 0;
			// With no Record the method returns 0 and opens no transaction.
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
				BeginTransaction();
				iRet = base.Save();
                             

				Commit();
				// AcceptChanges runs only after a successful Commit; any earlier failure goes to
				// the catch block instead.
				Record.DataSet.AcceptChanges();
				return iRet;
			}
			catch(Exception error)
			{				
				// On failure the unsaved edits are discarded, then the transaction is rolled back
				// and the exception passed up.
				Record.DataSet.RejectChanges();

				Rollback();
				throw error;
			}

		}
	}
}
