/*
 * Represents a payable charge-off bill stored in table CW_ChargeOffSup, built on DataObjectBase
 * with a relation object describing its table, key columns and SQL. A bill enters memory in one of
 * two ways. LoadDataByInObjectIDSql reads it by internal ID into a caller's DataSet, while NewBill
 * clears that DataSet and adds one stamped row. Both point Record at the table, and SaveBill and
 * the parameterless delete then act on Record. Deletion is soft: the SQL sets Dr=1 on the bill and
 * its Sys_Ratify rows instead of removing them, and the ID-based delete overloads work without
 * Record.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_ChargeOffSup 应付冲销单
	/// </summary>
	public class CW_ChargeOffSup : DataObjectBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CW_ChargeOffSup";
		/// <summary>
		/// 主键：InChargeOffSupID
		/// </summary>
		public const string PRIMARYKEY = "InChargeOffSupID";
		/// <summary>
		/// 账单ID列的字段名
		/// </summary>
		public const string INObjectID = "InChargeOffSupID";
		/// <summary>
		/// 账单ID
		/// </summary>
		public const string ObjectID = "ChargeOffSupID";
		/// <summary>
		/// 通过单据ID查询冲销单的SQL语句
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CW_ChargeOffSup where InChargeOffSupID = @InChargeOffSupID" ;
		/// <summary>
		/// 删除一个冲销单的语句
		/// </summary>
		public const string DELETE_BY_INBillID = "update CW_ChargeOffSup " +
            " set Dr=1 " +
            "  where InChargeOffSupID = @InChargeOffSupID "+
            "update Sys_Ratify "+
            "set Dr=1 "+
            "where TableName='CW_ChargeOffSup' "+
            "and KeyColumnName='InChargeOffSupID' "+
            "and KeyColumnValue=@InChargeOffSupID";




		#region 构造函数

		public CW_ChargeOffSup()
		{
			// BillID names the display-number column ChargeOffSupID; RelParam and PrimaryKey name
			// the internal numeric ID that the select and soft-delete constants bind as
			// @InChargeOffSupID.
			DataObjectRelation RelObj = new DataObjectRelation();

			RelObj.TableName = CW_ChargeOffSup.TABLENAME ;
			RelObj.BillID = CW_ChargeOffSup.ObjectID ;
			RelObj.RelParam = "InChargeOffSupID" ;
			RelObj.PrimaryKey = "InChargeOffSupID";
			RelObj.LoadData_By_RelSql = CW_ChargeOffSup.SELECT_BY_INBillID ;
			RelObj.Delete_By_RelSql = DELETE_BY_INBillID ;
			
			DORelation = RelObj ;
		}
		#endregion

		#region 父类方法重写


		/// <summary>
		/// 通过冲销单ID（数字ID）检索单据
		/// </summary>
		/// <param name="inObjectIDValue">冲销单ID（数字ID）</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			if(dsSource == null)
				return ;
			
			string selectSql = CW_ChargeOffSup.SELECT_BY_INBillID ;

			base.LoadDataByInObjectIDSql(selectSql,inObjectIDValue,new string[]{CW_ChargeOffSup.TABLENAME},dsSource);
			
			// Drops UploadStatus and OldID from the loaded table when present, so Record holds the
			// table without them.
			if(dsSource.Tables[CW_ChargeOffSup.TABLENAME].Columns.Contains("UploadStatus"))dsSource.Tables[CW_ChargeOffSup.TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[CW_ChargeOffSup.TABLENAME].Columns.Contains("OldID")) dsSource.Tables[CW_ChargeOffSup.TABLENAME].Columns.Remove("OldID");
            Record = dsSource.Tables[CW_ChargeOffSup.TABLENAME] ;
			// AcceptChanges marks the loaded rows Unchanged, so the DataSet starts with no pending
			// edits for this bill.
			dsSource.AcceptChanges() ;
		}

		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int impact = 0 ;
			impact = base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);

			return impact ;
		}

		public override int DeleteByInObjectID()
		{
			if(Record == null)
				return 0 ;

			if(Record.Rows == null)
				return 0 ;

			if(Record.Rows.Count <= 0)
				return 0 ;

			int impact = 0 ;
			// Deletes the bill in Record's first row, the one NewBill or LoadDataByInObjectIDSql
			// put there; 0 when no bill is held.
			impact = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InChargeOffSupID"]));

			return impact  ;
		}


		/// <summary>
		/// 一次删除多张（单张也可以）没有审核通过的单据
		/// </summary>
		/// <param name="deleteBill">单据ID列表</param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if(deleteBill == null)
				return 0 ;

			int impact = 0 ;

			foreach (object inBillID in deleteBill)
			{
				// One delete call per ID, each converted with QConvert.ToInt32; counts add up, so
				// three IDs that each report 1 give 3, and an empty list gives 0.
				impact += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inBillID));
			}
			
			return impact ;
		}

		/// <summary>
		/// 一次删除多张（单张也可以）没有审核通过的单据
		/// </summary>
		/// <param name="inObjectIDValues">数组 单据ID列表</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues == null) 
				return 0 ;

			int impact = 0 ;

			// Iterates as object so each int goes through the same QConvert.ToInt32 call as the
			// ArrayList overload.
			foreach (object InObjectValue in inObjectIDValues)
			{
				impact += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(InObjectValue));
			}
			
			return impact ;
		}
		#endregion

		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}

		
		/// <summary>
		/// 新建一张应付冲销单
		/// </summary>
		/// <param name="dsCW_ChargeOffSup"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCW_ChargeOffSup)
		{
			if(dsCW_ChargeOffSup == null)
				return false ;

			foreach (DataTable dt in dsCW_ChargeOffSup.Tables)
			{
				// Every table in the DataSet is emptied, so afterwards it holds only the new
				// header row.
				dt.Rows.Clear() ;
			}

			
			DataRow drNewCW_ChargeOffSup = dsCW_ChargeOffSup.Tables[CW_ChargeOffSup.TABLENAME].NewRow() ;

			// The internal ID is fetched first because the display number on the next line is
			// generated from it.
			drNewCW_ChargeOffSup["InChargeOffSupID"] = Sys_BillInIDValueManager.GetBillInIDValue(CW_ChargeOffSup.TABLENAME) ;
			drNewCW_ChargeOffSup["ChargeOffSupID"]= MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(CW_ChargeOffSup.TABLENAME,drNewCW_ChargeOffSup["InChargeOffSupID"]); ;

			drNewCW_ChargeOffSup["DoBillUser"] = UserInfo.InUserID ;
			drNewCW_ChargeOffSup["InUserID"] = UserInfo.InUserID ;
			drNewCW_ChargeOffSup["InDeptID"] = UserInfo.InDeptID ;
			drNewCW_ChargeOffSup["InComID"] = UserInfo.InCompanyID ;
			// New bills start with RatifyState 1 and today's date, formatted with
			// SysParameter.DateFormat.
			drNewCW_ChargeOffSup["RatifyState"] = 1;
			drNewCW_ChargeOffSup["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);// 单据拟定日期


			// The row enters in the Added state, so it stays a pending insert until SaveBill
			// commits.
			dsCW_ChargeOffSup.Tables[CW_ChargeOffSup.TABLENAME].Rows.Add(drNewCW_ChargeOffSup) ;

			Record = dsCW_ChargeOffSup.Tables[CW_ChargeOffSup.TABLENAME] ;

			return true ;
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int impact = 0 ;

			// Returns 0 without opening a transaction when no bill has been created or loaded.
			if(Record == null)
				return 0 ;

			if(Record.Rows == null)
				return 0 ;

			try
			{
				BeginTransaction();

				impact = Save();

				Commit();
				// AcceptChanges runs only after Commit, so rows are marked saved only once the
				// transaction has succeeded.
				Record.DataSet.AcceptChanges() ;

				return impact ;
			}
			catch (Exception e)
			{
				// RejectChanges discards every pending edit in the DataSet, including a row added
				// by NewBill, before the transaction is rolled back and the exception rethrown.
				Record.DataSet.RejectChanges() ;
				Rollback();
				throw e ;
			}
		}



	}
}
