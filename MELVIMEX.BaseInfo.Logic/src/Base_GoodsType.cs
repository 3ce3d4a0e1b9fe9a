/*
 * Manages goods type records in the single table Base_GoodsType, whose rows form a tree through
 * ParentGoodsTypeID. NewBill creates one row with generated IDs, SaveBill saves inside a
 * transaction, and the delete methods mark rows with Dr=1. GetAllChild and GetAllInGoodsTypeID
 * walk the tree with one query per node and collect type IDs into a comma-separated string.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_GoodsType : DataObjectBase
	{
		public const string TABLENAME = "Base_GoodsType";		
		public const string PRIMARYKEY = "InGoodsTypeID";
		public const string INObjectID = PRIMARYKEY;
		public const string ObjectID = "GoodsTypeID";
		public const string SELECT_BY_INBillID = "select * from Base_GoodsType where InGoodsTypeID = @InGoodsTypeID";
		public const string DELETE_BY_INBillID = "update Base_GoodsType  set Dr=1   where InGoodsTypeID = @InGoodsTypeID";
		
		public DataTable   GetAllBill()
		{
			return GetDataObjects();
		}

		public bool NewBill(DataSet dsBase_GoodsType)
		{ 
			// Every table in the set is emptied, so any previously loaded type is dropped before
			// the new row goes in.
			foreach(DataTable dt in dsBase_GoodsType.Tables)
			{
				dt.Rows.Clear();
			}
							
			DataRow row = dsBase_GoodsType.Tables[TABLENAME].NewRow();
            // The internal ID comes first because the visible type number on the next line is
            // built from it.
            row["InGoodsTypeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);            
            row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row["InGoodsTypeID"]);   
			row["DoBillUser"] = UserInfo.InUserID;
			row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

			dsBase_GoodsType.Tables[TABLENAME].Rows.Add(row);
			Record = dsBase_GoodsType.Tables[TABLENAME];
			return true;
		}
								
		public virtual int SaveBill()
		{
			int rtn = 0;
			try
			{
				// Only this one table is saved. On failure, pending DataSet changes are rejected,
				// which removes newly added rows, and the transaction is rolled back before the
				// exception is rethrown.
				BeginTransaction();
				rtn = Save();
				Commit();
				Record.DataSet.AcceptChanges();
				return rtn;
			}
			catch(Exception ex)
			{
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
		/// <summary>
		/// 获取某一层下的所有商品类型的ID
		/// </summary>
		/// <param name="inGoodsTypeID">当前类型ID</param>
		/// <returns>当前类型ID下的所有类型ID集合表</returns>
		public DataTable GetAllChild(int inGoodsTypeID)
		{
			// Returns the direct children of the given type only, one level deep.
			string sql = string.Format("select  inGoodsTypeID from Base_GoodsType where ParentGoodsTypeID={0}", inGoodsTypeID);
			return DataAccess.GetDataTableBySQL(sql);
		}
		/// <summary>
		/// 按此方法，输出集合可能会有重复现象，请注意先判定是否已经存在此ID 
		/// </summary>
		/// <param name="sbInGoodsTypeID">返回集合</param>
		/// <param name="inGoodsTypeID">当前的类型ID</param>
		public StringBuilder GetAllInGoodsTypeID(StringBuilder sbInGoodsTypeID, int inGoodsTypeID)
		{
			// An ID of 0 ends the walk at once and returns the builder unchanged.
			if (inGoodsTypeID == 0)
				return sbInGoodsTypeID;
			DataTable dtChild = GetAllChild(inGoodsTypeID);
			// Each visited ID is written with a trailing comma. For example, type 5 with leaf
			// children 7 and 8 gives "5,7,8,", so the result ends with a comma.
			sbInGoodsTypeID.Append(inGoodsTypeID+",");

			foreach (DataRow dr in dtChild.Rows)
			{
				// A child with no children of its own is appended here. Otherwise the recursive
				// call appends that child and then its subtree. Each child costs one extra query,
				// and the recursion goes as deep as the tree.
				DataTable dtChild2 = GetAllChild(QConvert.ToInt32(dr["inGoodsTypeID"]));//判断是否已经是最底层
				if (dtChild2.Rows.Count == 0)
					sbInGoodsTypeID.Append(dr["inGoodsTypeID"].ToString() + ",");
				else
				{
					GetAllInGoodsTypeID(sbInGoodsTypeID, QConvert.ToInt32(dr["inGoodsTypeID"]));
				}
			}
			return sbInGoodsTypeID;
		}
		public Base_GoodsType()
		{
			DataObjectRelation doRel = new DataObjectRelation();
			doRel.TableName = TABLENAME;
			doRel.BillID = ObjectID;
			doRel.RelParam = INObjectID;
			doRel.PrimaryKey = PRIMARYKEY;
			doRel.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRel.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRel;		
		}

		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
            // Fills only the Base_GoodsType table of the given set, using the relation's
            // single-row select.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue,new string[] { Base_GoodsType.TABLENAME},dsSource);
            Record    =   dsSource.Tables[TABLENAME];			
			dsSource.AcceptChanges();
		}
 		
		/// <summary>
		/// Returns the number of rows the base delete changed.
		/// </summary>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int rtn = 0;
			rtn = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue) ;	
			return rtn;
		}

		public override int DeleteByInObjectID()
		{
			int rtn = 0;
			// With no loaded row, 0 is returned without a database call.
			if (Record.Rows.Count <= 0)
			{
				return 0;
			}
			rtn = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InGoodsTypeID"])) ;	
			return rtn;
		}

		public  int DeleteByInObjectID(ArrayList deleteBill)
		{
			int rtn = 0;
			if (deleteBill == null)
				return rtn;
			foreach(object itemId in deleteBill)
			{ 
				// Each ID is deleted by its own call, and the counts are summed. A null list
				// returns 0.
				rtn  +=base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(itemId)) ;	
			}
			return rtn;
		}

		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int rtn = 0;			
			foreach(object itemId in inObjectValues)
			{ 
				rtn  +=base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(itemId)) ;	
			}
			return rtn;
		}		
	}
}
