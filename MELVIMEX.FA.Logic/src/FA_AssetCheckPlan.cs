/*
 * Manages asset check plan records, one header row per plan, on top of DataObjectBase. NewBill or
 * LoadDataByInObjectIDSql fills a DataSet table and points Record at it. SaveBill then writes that
 * table inside a transaction, and the parameterless delete reads its key from Record's first row,
 * so one of the two fill methods must run first. The other delete overloads take IDs directly, and
 * every delete is a soft delete that sets Dr to 1.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：盘点计划
	#region FA_AssetCheckPlan
	public class FA_AssetCheckPlan : DataObjectBase
	{
		public const string TABLENAME = "FA_AssetCheckPlan";
		public const string PRIMARYKEY = "InAssetCheckPlanID";
		public const string INObjectID = PRIMARYKEY;
		public const string ObjectID = "AssetCheckPlanID";
		public const string SELECT_BY_INBillID = "select * from FA_AssetCheckPlan where InAssetCheckPlanID = @InAssetCheckPlanID";
		public const string DELETE_BY_INBillID = @"update FA_AssetCheckPlan  set Dr=1   "+ 									 
				   " where InAssetCheckPlanID = @InAssetCheckPlanID";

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
		/// <param name="dsFA_AssetCheckPlan"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_AssetCheckPlan)
		{
			// A null DataSet yields false and leaves Record as it was.
			if (dsFA_AssetCheckPlan == null) return false;
			//清空数据
			foreach (DataTable dt in dsFA_AssetCheckPlan.Tables)
			{
				// Clears every table in the DataSet, not only FA_AssetCheckPlan, so any other
				// tables sharing the set are emptied too.
				dt.Rows.Clear();
			}
			// The bill number below is built from the internal ID fetched just before it, so the
			// ID must be assigned first.
			DataRow dr = dsFA_AssetCheckPlan.Tables[TABLENAME].NewRow();
			//表主键
			dr["InAssetCheckPlanID"] =  Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			//生成对应单号，根据相应的单号生成规则
			dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InAssetCheckPlanID"]);

            dr["RatifyState"] = "1";
			//制单人
			dr["DoBillUser"] = UserInfo.InUserID;
			//单据日期
			dr["DoCheckDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//审核日期
			dr["CheckDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//计划日期
			dr["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            //操作人、操作部门、所在公司
			dr["InUserID"] = UserInfo.InUserID;//操作人
			dr["InDeptID"] = UserInfo.InDeptID;//操作部门
			dr["InComID"] = UserInfo.InCompanyID;//公司ID
			dr["Dr"] = 0;           //删除标志
			dr["Remark"] = "";//备注

			dsFA_AssetCheckPlan.Tables[TABLENAME].Rows.Add(dr);
			// SaveBill and the parameterless delete work on this table, so it must be set before
			// either is called.
			Record = dsFA_AssetCheckPlan.Tables[TABLENAME];	//记下单据指针
			return true;
		}

		public virtual int SaveBill()
		{
			int rows = 0;
			// With no Record, nothing is saved and 0 is returned.
			if (Record == null) return 0;
			if (Record.Rows == null) return 0;
			try
			{
				BeginTransaction();
				rows = Save();		//保存单据
				Commit();
				// AcceptChanges runs only after Commit, so the in-memory row states are reset only
				// once the database holds the data.
				Record.DataSet.AcceptChanges();
				return rows;
			}
			catch (Exception ee)
			{
				// On failure, RejectChanges undoes unsaved edits in the DataSet, which also
				// removes a row added by NewBill. The transaction is then rolled back and the
				// exception rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ee;
			}
		}
		public FA_AssetCheckPlan()
		{
			//设定关联数据对象
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName=TABLENAME;
			dor.BillID=ObjectID;
			dor.RelParam = "InAssetCheckPlanID";
			dor.PrimaryKey = "InAssetCheckPlanID";
			dor.LoadData_By_RelSql = SELECT_BY_INBillID;
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation=dor;
		}


		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			if(dsSource==null)
				return;
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[1]{TABLENAME},dsSource);
			Record = dsSource.Tables[TABLENAME] ;
			// Marks the loaded rows Unchanged, so only edits made after loading count as changes.
			dsSource.AcceptChanges();
		}

		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int rows = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);

			return rows;
		}


		public override int DeleteByInObjectID()
		{
			if(Record==null)
				return 0;
			if (Record.Rows ==null)
				return 0;
            if (Record.Rows.Count <= 0)
                return 0;

			int rows = 0;
			// Deletes the plan whose ID is in the first row of Record. Returns 0 when Record is
			// missing or has no rows.
			rows = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InAssetCheckPlanID"]));
			return rows;
		}
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if (deleteBill == null)
                return 0;

			int rows=0;
			foreach (object o in deleteBill)
			{
				// Each element is converted with QConvert.ToInt32, and the affected row counts are
				// summed; a null list returns 0.
				rows= rows+base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return rows;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues==null)
                return 0;

			int rows=0;
			foreach (object o in inObjectIDValues)
			{
				rows= rows+base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return rows;
		}
	}

	#endregion

}
