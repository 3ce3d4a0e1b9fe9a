/*
 * Handles the action record taken on a consumer complaint as a single-table bill built on
 * DataObjectBase. The constructor stores the table name, key columns and the load and delete SQL
 * in a DataObjectRelation, and the other methods pass the same constants back to the base class.
 * LoadDataByInObjectIDSql or NewBill must run first, because each points base.Record at the bill
 * table, and SaveBill and the parameterless delete work only on that table. Deleting does not
 * remove rows: the delete command flags them with Dr=1.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.Consumer.Logic
{
	/// <summary>
	/// 客户投诉处理
	/// </summary>
	public class XFZ_ConsumerAction: DataObjectBase
	{
		#region 定义表名、关键字和常用Select、Update命令
		public new const String TABLENAME = "XFZ_ConsumerAction";
		public new const String PRIMARYKEY = "InConsumerActionID";
		public const String INObjectID = "InConsumerActionID";
		public const String ObjectID = "ConsumerActionID";
		public const String SELECT_BY_INBillID = "select * from XFZ_ConsumerAction where InConsumerActionID = @InConsumerActionID";
		public const String DELETE_BY_INBillID = "update XFZ_ConsumerAction  set Dr=1   where InConsumerActionID = @InConsumerActionID update Sys_Ratify set Dr=1 where TableName='XFZ_ConsumerAction' and KeyColumnName='InConsumerActionID' and KeyColumnValue=@InConsumerActionID";
		#endregion
		public XFZ_ConsumerAction()
		{

			// The relation holds the table, the inner key used as the SQL parameter, the visible
			// bill number column and both SQL texts, and exposes them to the base class through
			// DORelation.
			DataObjectRelation relation = new DataObjectRelation();
			relation.TableName = TABLENAME ;
			relation.BillID = ObjectID ;
			relation.RelParam = INObjectID;
			relation.PrimaryKey = PRIMARYKEY ;
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			relation.Delete_By_RelSql = DELETE_BY_INBillID;
			this.DORelation = relation;

		} 
		
		/// <summary>
		/// 根据单据内码装载单据数据
		/// </summary>
		/// <param name="inObjectIDValue">单据内码值</param>
		/// <param name="dsSource">装载单据数据的数据集合</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// A null data set is ignored without error, and base.Record keeps whatever it held
			// before.
			if (dsSource == null)
			{
				return;
			}
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[]{TABLENAME},dsSource);
			base.Record = dsSource.Tables[TABLENAME] ;
			
			// AcceptChanges marks the loaded rows Unchanged, so a later RejectChanges in SaveBill
			// returns to this loaded state instead of discarding them.
			dsSource.AcceptChanges();
		}
		
		///<summary>
		/// 删除单据记录，将删除与指定关键字值相等的所有数据行
		///</summary>
		///<param name="inObjectIDValue">单据内码值</param>
		///<returns>始终返回0</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result = 0;
			// The base result is discarded, so callers get 0 whether or not a row matched.
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return result;
		}
		
		/// <summary>
		/// 删除当前单据记录，将删除与当前单据关键字值相等的所有数据行
		/// </summary>
		/// <returns>成功返回1， 失败返回0</returns>
		public override int DeleteByInObjectID()
		{
			// The three guards return 0 when nothing is loaded: no table, no row collection, or an
			// empty table.
			if(base.Record == null)
			{
				return 0;
			}
			if (base.Record.Rows == null)
			{
				return 0;
			}
			if  (base.Record.Rows.Count <=0 )
			{
				return 0;
			}
			int result = 0;
			result = 0;
			// Only the first row's InConsumerActionID is used. NewBill leaves exactly one row in
			// the table.
			result = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InConsumerActionID"]));
			return result;
		}

        
		/// <summary>
		/// 删除指定的单据记录，将删除所有参数指定的单据的数据行
		/// </summary>
		/// <param name="deleteBill">要删除的单据数组</param>
		/// <returns>成功返回>0， 失败返回0</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			
			int result=0;
			// Each element is converted with QConvert.ToInt32 and deleted in its own base call.
			// The results are summed, so an empty list gives 0.
			foreach(object val in deleteBill)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(val));
			
			}
			return result;
		}
		

		/// <summary>
		/// 根据内码删除单据,将删除所有参数指定数组中的有关单据
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0;
			}
			int result=0;
			foreach(int val in inObjectIDValues)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(val));
			
			}
			return result;
		}
		
		/// <summary>
		/// 装载所有的单据记录
		/// </summary>
		/// <returns>含有单据记录数据的数据表</returns>
		public DataTable GetAllBill()
		{
			return base.GetDataObjects();
		}
		
		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsXFZ_ConsumerAction">装载单据数据的数据集合</param>
		/// <returns>成功返回true， 失败返回false</returns>
		public bool NewBill(DataSet dsXFZ_ConsumerAction)
		{
			if (dsXFZ_ConsumerAction == null)
			{
				return false;
			}
			
			foreach(DataTable tbl in dsXFZ_ConsumerAction.Tables)
			{
				// Every table in the data set is emptied first, so the new bill starts with no
				// rows left over from an earlier one.
				tbl.Rows.Clear();
			}
			DataRow drXFZ_ConsumerAction = dsXFZ_ConsumerAction.Tables[TABLENAME].NewRow() ;
			// The inner ID must be fetched first, because GetBillIDValue takes it as its second
			// argument to build the bill number.
			drXFZ_ConsumerAction[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			drXFZ_ConsumerAction[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drXFZ_ConsumerAction[INObjectID]);
			//暗码，未审核单据状态为1
			drXFZ_ConsumerAction["RatifyState"] = 1;
            //--当前登陆用户
            drXFZ_ConsumerAction["DoBillUser"]=UserInfo.InUserID;
            // Dates are stored as text formatted with SysParameter.DateFormat. DoBillDate and
            // ActionDate each read the clock separately.
            drXFZ_ConsumerAction["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);


            //--当前登陆用户
            drXFZ_ConsumerAction["ActionUser"]=UserInfo.InUserID;
            drXFZ_ConsumerAction["ActionDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXFZ_ConsumerAction["InDeptID"] = UserInfo.InDeptID;
			drXFZ_ConsumerAction["InComID"]= UserInfo.InCompanyID;
			dsXFZ_ConsumerAction.Tables[TABLENAME].Rows.Add(drXFZ_ConsumerAction);
			// Pointing base.Record here lets SaveBill insert this row. The row stays Added until
			// SaveBill commits.
			base.Record = dsXFZ_ConsumerAction.Tables[TABLENAME];
			
			return true ;
		}


		
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>成功返回>0， 失败返回0</returns>
		public virtual int SaveBill()
		{
			int result = 0 ;
			if(base.Record == null) 
			{
				return 0 ;
			}
			if(base.Record.Rows == null) 
			{
				return 0 ;
			}
			try
			{
				// Save runs inside the transaction opened here. After Commit, AcceptChanges turns
				// the saved rows into Unchanged ones.
				base.BeginTransaction() ;

				result = base.Save() ;

				base.Commit() ;
				base.Record.DataSet.AcceptChanges();
				return result ;
			}
			catch(Exception err)
			{
				// RejectChanges returns the data set to its last accepted state, which removes a
				// row added by NewBill. The database transaction is then rolled back and the
				// exception is rethrown.
				base.Record.DataSet.RejectChanges();
				base.Rollback() ;
				throw err ;
			}
		}
		
	}
}
