/*
 * Manages storage place records, one row each, on top of DataObjectBase. NewBill or
 * LoadDataByInObjectIDSql fills a DataSet table and points Record at it. SaveBill then writes that
 * table in a transaction, and the parameterless delete takes its key from Record's first row.
 * Every delete is a soft delete that sets Dr to 1.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：存放地
	#region FA_StoragePlace
	public class FA_StoragePlace : DataObjectBase
	{
		public const string TABLENAME = "FA_StoragePlace";
		public const string PRIMARYKEY = "InStoragePlaceID";
		public const string INObjectID = PRIMARYKEY;
		public const string ObjectID = "StoragePlaceID";
		public const string SELECT_BY_INBillID = "select * from FA_StoragePlace where InStoragePlaceID = @InStoragePlaceID";
		public const string DELETE_BY_INBillID = @"update FA_StoragePlace  set Dr=1  "+
									   " where InStoragePlaceID = @InStoragePlaceID";
		public FA_StoragePlace()
		{
			//设定关联数据对象
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName=TABLENAME;
			dor.BillID=ObjectID;
			dor.RelParam = INObjectID;
			dor.PrimaryKey = INObjectID;
			dor.LoadData_By_RelSql = SELECT_BY_INBillID;
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation=dor;
		}

		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectValue,new string[1]{TABLENAME},dsSource);
			Record = dsSource.Tables[TABLENAME] ;
			// Marks the loaded rows Unchanged, so only later edits count as changes.
			dsSource.AcceptChanges();
		}

		public override int DeleteByInObjectID(int inObjectValue)
		{
			int rows = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);
			return rows;
		}


		public override int DeleteByInObjectID()
		{
            int rows = 0;
			if(Record.Rows.Count<=0)
				return 0;
			// Deletes the storage place whose ID is in Record's first row; a Record with no rows
			// gives 0.
			rows = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InStoragePlaceID"]));
			return rows;
		}
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int rows=0;
			if (deleteBill == null)
				return rows;
			foreach (object o in deleteBill)
			{
				// Each element is converted with QConvert.ToInt32, and the affected row counts are
				// summed; a null list returns 0.
				rows =  rows+base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return rows;
		}
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int rows=0;
			foreach (object o in inObjectValues)
			{
				rows = rows+base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return rows;
		}
			
		/// <summary>
		/// 取得全部记录
		/// </summary>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}

		/// <summary>
		/// 取一个空的单据（包括表头和表体）
		/// </summary>
		/// <param name="dsFA_StoragePlace"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_StoragePlace)
		{
			//清空数据
			foreach (DataTable dt in dsFA_StoragePlace.Tables)
			{
				// Clears every table in the DataSet, not only FA_StoragePlace.
				dt.Rows.Clear();
			}

			// The internal ID is assigned before the number, because the number is built from that
			// ID.
			DataRow dr = dsFA_StoragePlace.Tables[TABLENAME].NewRow();
			//表主键
			dr["InStoragePlaceID"] =  Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			//生成对应单号，根据相应的单号生成规则
			dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InStoragePlaceID"]);

			//制单人
			dr["DoBillUser"] = UserInfo.InUserID;
            //操作公司
            dr["InCompanyID"] = UserInfo.InCompanyID;
			//单据日期
			dr["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

			dsFA_StoragePlace.Tables[TABLENAME].Rows.Add(dr);
			// SaveBill works on this table, so NewBill or a load must run before saving.
			Record = dsFA_StoragePlace.Tables[TABLENAME];	//记下单据指针

			return true;

		}

		public virtual int SaveBill()
		{
			int rows = 0;
			try
			{
				BeginTransaction();
				rows = Save();		//保存单据
				Commit();
				// AcceptChanges runs only after Commit, so the row states are reset only once the
				// database holds the data.
				Record.DataSet.AcceptChanges();
				return rows;
			}
			catch (Exception ee)
			{
				// RejectChanges undoes unsaved DataSet edits, including removing a row added by
				// NewBill. The transaction is then rolled back and the exception rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ee;
			}
		}
	}

	#endregion

}
