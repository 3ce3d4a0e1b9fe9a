/*
 * Maps the asset check-repair header table onto DataObjectBase. The constructor registers the
 * table name, key, and the select and soft-delete statements. NewBill seeds a single fresh row in
 * the caller's DataSet and makes that table the current Record, and SaveBill writes Record inside
 * a transaction. Loading by internal ID fills the caller's DataSet and rebinds Record, so the
 * parameterless delete then acts on the loaded bill. No delete path removes rows: each one runs an
 * update that sets Dr to 1.
 */
namespace MELVIMEX.FA.Logic
{
	using System;
	using System.Data;
	using System.Collections;
	using MELVIMEX.SolveZa;
	using MELVIMEX.ListData;
	using MELVIMEX.DataBaseAccess;
	using MELVIMEX.SystemSet.Logic;

	/// <summary>
	/// 数据对象表FA_AssetCheckRepair
	/// </summary>
	public class FA_AssetCheckRepair: DataObjectBase
	{
		public const string TABLENAME="FA_AssetCheckRepair";
		public const string PRIMARYKEY="InAssetCheckRepairID";
		public const string INObjectID="InAssetCheckRepairID";
		public const string ObjectID="AssetCheckRepairID";
		public const string SELECT_BY_INBillID = @"select * from FA_AssetCheckRepair where InAssetCheckRepairID = @InAssetCheckRepairID";
		public const string DELETE_BY_INBillID = @"update FA_AssetCheckRepair  set Dr=1  
 where InAssetCheckRepairID = @InAssetCheckRepairID";

		public DataTable GetAllBill()
		{
			return GetDataObjects();						
		}

		public bool NewBill(DataSet dsFA_AssetCheckRepair)
		{
			if(dsFA_AssetCheckRepair==null)return false;
			// Every table in the DataSet is emptied, not only this one, so the new bill starts
			// without leftover rows from a previously loaded bill.
			foreach(DataTable dtb in dsFA_AssetCheckRepair.Tables)
				dtb.Rows.Clear();
			DataRow dr=dsFA_AssetCheckRepair.Tables[TABLENAME].NewRow();
			// The internal ID must be assigned first, because the display bill number on the next
			// line is generated from it.
			dr["InAssetCheckRepairID"]=Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[FA_AssetCheckRepair.ObjectID]=Sys_BillIDRuleManager.GetBillIDValue(FA_AssetCheckRepair.TABLENAME,dr["InAssetCheckRepairID"]);
			// RatifyState starts as the string "1". Both dates are stored as strings formatted
			// with SysParameter.DateFormat, not as DateTime values.
			dr["RatifyState"]="1";
			dr["DoBillUser"]=UserInfo.InUserID;
			dr["RepairDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr["InUserID"]=UserInfo.InUserID;
			dr["InDeptID"]=UserInfo.InDeptID;
			dr["InComID"]=MELVIMEX.SolveZa.UserInfo.InCompanyID;
			dr["Dr"]=0;
			dr["Remark"]="";

			dsFA_AssetCheckRepair.Tables[TABLENAME].Rows.Add(dr);
			// SaveBill and the parameterless delete both work on Record and return 0 while it is
			// null, so this assignment is what makes them usable after NewBill.
			base.Record=dsFA_AssetCheckRepair.Tables[TABLENAME];
			return true;
		}

		public virtual int SaveBill()
		{
			int val = 0;
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;
			try
			{
				BeginTransaction();
				val = Save();
				
				
				Commit();
				// AcceptChanges runs only after Commit succeeds. On failure, RejectChanges
				// restores the DataSet's rows before the rollback, and the exception is rethrown.
				Record.DataSet.AcceptChanges();
				return val;
			}
			catch(Exception ex)
			{
                Record.DataSet.RejectChanges();
				Rollback();
                throw ex;
			}
		}

		public FA_AssetCheckRepair()
		{
			DataObjectRelation DOR=new DataObjectRelation();
			DOR.TableName=TABLENAME;
			DOR.BillID=ObjectID;
			DOR.RelParam="InAssetCheckRepairID";
			DOR.PrimaryKey="InAssetCheckRepairID";
			DOR.LoadData_By_RelSql=SELECT_BY_INBillID;
			DOR.Delete_By_RelSql=DELETE_BY_INBillID;
			DORelation=DOR;
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			if(dsSource == null) return;
			string sqlString = SELECT_BY_INBillID;
		    base.LoadDataByInObjectIDSql(sqlString, inObjectIDValue, new string[]{TABLENAME}, dsSource);
			base.Record = dsSource.Tables[TABLENAME];
			// Marking the loaded rows Unchanged means a following SaveBill sends only edits made
			// after loading.
			dsSource.AcceptChanges();
		}

		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int val = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID  ,inObjectIDValue);

			return val;
		}

		public override int DeleteByInObjectID()
		{
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;
			if(Record.Rows.Count <= 0) return 0;
			int val = 0;
			// Only the first row of Record identifies the bill. If Record holds several rows, the
			// others are not deleted.
			val=base.DeleteByInObjectID(DELETE_BY_INBillID ,QConvert.ToInt32(Record.Rows[0]["InAssetCheckRepairID"]));

			return val;
		}

		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if(deleteBill == null) return 0;
			int val = 0;
			foreach(object obj in deleteBill)
			{
				// Each entry is converted with QConvert.ToInt32 and soft-deleted in its own call,
				// and the results returned by the base are summed.
				val += base.DeleteByInObjectID(DELETE_BY_INBillID , QConvert.ToInt32(obj));

			}
			return val;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues == null) return 0;
			int val = 0;
			foreach(int obj in inObjectIDValues)
			{
				val += base.DeleteByInObjectID(DELETE_BY_INBillID , QConvert.ToInt32(obj));

			}
			return val;
		}
	}
}
