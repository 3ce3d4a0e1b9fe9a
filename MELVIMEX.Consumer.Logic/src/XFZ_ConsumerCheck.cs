/*
 * Handles verification records for consumer complaints as a single-table bill on DataObjectBase,
 * with the same load, new, save and soft-delete pattern as XFZ_ConsumerAction but its own table
 * and keys. GetNeedConsumerAction also lists verification results that still call for an action,
 * by running a stored procedure. base.Record is set only by LoadDataByInObjectIDSql or NewBill, so
 * one of them must come before SaveBill or the parameterless delete.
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
	/// 消费者投诉核实
	/// </summary>
	public class XFZ_ConsumerCheck: DataObjectBase
	{
		#region 定义表名、关键字和常用Select、Update命令
		public new const String TABLENAME = "XFZ_ConsumerCheck";
		public new const String PRIMARYKEY = "InConsumerCheckID";
		public const String INObjectID = "InConsumerCheckID";
		public const String ObjectID = "ConsumerCheckID";
		public const String SELECT_BY_INBillID = "select * from XFZ_ConsumerCheck where InConsumerCheckID = @InConsumerCheckID";
		public const String DELETE_BY_INBillID = "update XFZ_ConsumerCheck  set Dr=1   where InConsumerCheckID = @InConsumerCheckID update Sys_Ratify set Dr=1 where TableName='XFZ_ConsumerCheck' and KeyColumnName='InConsumerCheckID' and KeyColumnValue=@InConsumerCheckID";
		#endregion
		
		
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
		/// <param name="dsXFZ_ConsumerCheck">装载单据数据的数据集合</param>
		/// <returns>成功返回true， 失败返回false</returns>
		public bool NewBill(DataSet dsXFZ_ConsumerCheck)
		{
			if (dsXFZ_ConsumerCheck == null)
			{
				return false;
			}
			
			foreach(DataTable tbl in dsXFZ_ConsumerCheck.Tables)
			{
				// Clearing every table first means the table holds only the new row once it is
				// added below.
				tbl.Rows.Clear();
			}
			DataRow drXFZ_ConsumerCheck = dsXFZ_ConsumerCheck.Tables[TABLENAME].NewRow() ;
			// A new inner ID is issued for this table name, and the bill number on the next line
			// is derived from it, so the two steps must stay in this order.
			drXFZ_ConsumerCheck[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			drXFZ_ConsumerCheck[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drXFZ_ConsumerCheck[INObjectID]);
			//暗码，未审核单据状态为1
			drXFZ_ConsumerCheck["RatifyState"] = 1;

            //--当前登陆用户
            drXFZ_ConsumerCheck["DoBillUser"]=UserInfo.InUserID;
            drXFZ_ConsumerCheck["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
                             
            //--当前登陆用户
            drXFZ_ConsumerCheck["CheckUser"]=UserInfo.InUserID;
            // CheckUser and CheckDate default to the logged-in user and the current time.
            // CheckDate is stored as a formatted string.
            drXFZ_ConsumerCheck["CheckDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);

            drXFZ_ConsumerCheck["InDeptID"] = UserInfo.InDeptID;
			drXFZ_ConsumerCheck["InComID"]= UserInfo.InCompanyID;
			dsXFZ_ConsumerCheck.Tables[TABLENAME].Rows.Add(drXFZ_ConsumerCheck);
			// SaveBill and the parameterless delete read this table through base.Record.
			base.Record = dsXFZ_ConsumerCheck.Tables[TABLENAME];
			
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
				// The save is wrapped in a transaction. After Commit, AcceptChanges makes the
				// written rows Unchanged.
				base.BeginTransaction() ;

				result = base.Save() ;

				base.Commit() ;
				base.Record.DataSet.AcceptChanges();
				return result ;
			}
			catch(Exception err)
			{
				// On failure the data set is reset to its last accepted state, the transaction is
				// rolled back and the exception is passed on.
				base.Record.DataSet.RejectChanges();
				base.Rollback() ;
				throw err ;
			}
		}
		
        #region 构造函数
		public XFZ_ConsumerCheck()
		{
			// The relation gives the base class this table's name, keys and SQL through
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
        #endregion

        #region 待投诉处理，根据投诉核实结果发起动作
		/// <summary>
		/// 获取核实结果为有效或需要处理的记录
		/// </summary>
		/// <returns></returns>
		public DataTable GetNeedConsumerAction()
		{
			// proc_XFZ_ConsumerIsTrue is called with no arguments, so this method passes no user
			// or company filter.
			return base.DataAccess.GetDataTableByProc("proc_XFZ_ConsumerIsTrue");
		}
        #endregion

		/// <summary>
		/// 根据单据内码装载单据数据
		/// </summary>
		/// <param name="inObjectIDValue">单据内码值</param>
		/// <param name="dsSource">装载单据数据的数据集合</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			if (dsSource == null)
			{
				return;
			}
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[]{TABLENAME},dsSource);
			base.Record = dsSource.Tables[TABLENAME] ;
			
			// Accepting the loaded rows makes them the baseline that SaveBill's RejectChanges
			// returns to.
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
			// The base delete result is thrown away, and 0 is returned in every case.
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return result;
		}
		
		/// <summary>
		/// 删除当前单据记录，将删除与当前单据关键字值相等的所有数据行
		/// </summary>
		/// <returns>成功返回1， 失败返回0</returns>
		public override int DeleteByInObjectID()
		{
			if(base.Record == null)
			{
				return 0;
			}
			if (base.Record.Rows == null)
			{
				return 0;
			}
			// An empty or missing table returns 0 without touching the database.
			if  (base.Record.Rows.Count <=0 )
			{
				return 0;
			}
			int result = 0;
			result = 0;
			// The key comes from the first loaded row only.
			result = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InConsumerCheckID"]));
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
			// Each entry is converted with QConvert.ToInt32 and deleted separately. The total of
			// the base results is returned, so an empty list gives 0.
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
			// The array overload sums the base results for each ID in the same way.
			foreach(int val in inObjectIDValues)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(val));
			
			}
			return result;
		}
		
	}
}
