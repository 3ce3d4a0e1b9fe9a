/*
 * Represents a payable initialization bill in table CW_InitialMoney, following the same
 * DataObjectBase pattern as CW_ChargeOffSup. The constructor sets up the relation object. NewBill
 * or LoadDataByInObjectIDSql point Record at a table in the caller's DataSet, and SaveBill and the
 * parameterless delete act on it. InInitialID is the internal key used for loading and deleting,
 * and InitialID holds the display number derived from it. Deletion sets Dr=1 on the bill row and
 * on matching Sys_Ratify rows. Unlike CW_ChargeOffSup, loading keeps every column the select
 * returns.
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
	/// CW_InitialMoney 应付初始化单
	/// </summary>
	public class CW_InitialMoney : DataObjectBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CW_InitialMoney";
		/// <summary>
		/// 主键：InInitialID
		/// </summary>
		public const string PRIMARYKEY = "InInitialID";
		/// <summary>
		/// 账单ID列的字段名
		/// </summary>
		public const string INObjectID = "InInitialID";
		/// <summary>
		/// 账单ID
		/// </summary>
		public const string ObjectID = "InitialID";
		/// <summary>
		/// 通过单据ID查询初始单的SQL语句
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CW_InitialMoney where InInitialID = @InInitialID" ;
		/// <summary>
		/// 删除一个初始单的语句
		/// </summary>
		public const string DELETE_BY_INBillID = "update CW_InitialMoney " +
            " set Dr=1 " +
            "  where InInitialID = @InInitialID "+
                "update Sys_Ratify "+
                "set Dr=1 "+
                "where TableName='CW_InitialMoney' "+
                "and KeyColumnName='InInitialID' "+
                "and KeyColumnValue=@InInitialID";

		/// <summary>
		/// 查询所有的初始单
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}

		/// <summary>
		/// 新建一张应付初始单
		/// </summary>
		/// <param name="dsCW_InitialMoney"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCW_InitialMoney)
		{
			if(dsCW_InitialMoney == null)
				return false ;

			foreach (DataTable dt in dsCW_InitialMoney.Tables)
			{
				// Clearing every table leaves the DataSet with just the new bill once the row
				// below is added.
				dt.Rows.Clear() ;
			}


			DataRow drNew = dsCW_InitialMoney.Tables[CW_InitialMoney.TABLENAME].NewRow() ;
			// Column names come from INObjectID and ObjectID; the internal ID must be set before
			// the display number, which is generated from it.
			drNew[CW_InitialMoney.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(CW_InitialMoney.TABLENAME) ;
			drNew[CW_InitialMoney.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CW_InitialMoney.TABLENAME,drNew[CW_InitialMoney.INObjectID]) ;

			drNew["DoBillUser"] = UserInfo.InUserID ;
			drNew["InUserID"] = UserInfo.InUserID ;
			drNew["InDeptID"] = UserInfo.InDeptID ;
			drNew["InComID"] = UserInfo.InCompanyID ;
			// RatifyState starts at 1; InitialDate and DoBillDate both get today's date as a
			// string in SysParameter.DateFormat.
			drNew["RatifyState"] = 1;
			drNew["InitialDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			drNew["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);// 单据拟定日期

			dsCW_InitialMoney.Tables[CW_InitialMoney.TABLENAME].Rows.Add(drNew) ;

			// Record must point here before SaveBill, which returns 0 while Record is null.
			Record = dsCW_InitialMoney.Tables[CW_InitialMoney.TABLENAME] ;

			return true ;
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int impact = 0 ;

			if(Record == null)
				return 0 ;

			if(Record.Rows == null)
				return 0 ;

			try
			{
				BeginTransaction();

				impact = Save();

				Commit();
				// Rows are marked Unchanged only after the commit succeeds, so in-memory state
				// claims saved only for committed data.
				Record.DataSet.AcceptChanges() ;

				return impact ;
			}
			catch (Exception e)
			{
				// RejectChanges runs before Rollback and reverts the whole DataSet, a just-created
				// bill row included; the exception then goes on to the caller.
				Record.DataSet.RejectChanges() ;
				Rollback();
				throw e ;
			}
		}

		#region 构造函数
		// 构造函数
		public CW_InitialMoney()
		{
			// BillID is the display column InitialID; RelParam and PrimaryKey are the internal
			// InInitialID, which the SQL constants bind as @InInitialID.
			DataObjectRelation RelObj = new DataObjectRelation();

			RelObj.TableName = CW_InitialMoney.TABLENAME ;
			RelObj.BillID = CW_InitialMoney.ObjectID ;
			RelObj.RelParam = "InInitialID" ;
			RelObj.PrimaryKey = "InInitialID";
			RelObj.LoadData_By_RelSql = CW_InitialMoney.SELECT_BY_INBillID ;
			RelObj.Delete_By_RelSql = DELETE_BY_INBillID ;
			
			DORelation = RelObj ;
		}
		#endregion

		#region 父类方法重写


		/// <summary>
		/// 通过初始单ID（数字ID）检索单据
		/// </summary>
		/// <param name="inObjectIDValue">初始单ID（数字ID）</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			if(dsSource == null)
				return ;
			
			string selectSql = CW_InitialMoney.SELECT_BY_INBillID ;

			base.LoadDataByInObjectIDSql(selectSql,inObjectIDValue,new string[]{CW_InitialMoney.TABLENAME},dsSource);
			
			// Record now refers to the caller's table, so later SaveBill and parameterless delete
			// calls act on what was loaded; AcceptChanges leaves its rows without pending changes.
			Record = dsSource.Tables[CW_InitialMoney.TABLENAME] ;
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
			// Uses the InInitialID of Record's first row; 0 when Record is null or has no rows.
			impact = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InInitialID"]));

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
				// Each ID is converted with QConvert.ToInt32 and deleted separately; the result is
				// the sum, and null or empty input gives 0.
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

			foreach (object InObjectValue in inObjectIDValues)
			{
				impact += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(InObjectValue));
			}
			
			return impact ;
		}
		#endregion


	}
}
