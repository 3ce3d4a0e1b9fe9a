/*
 * Keeps bill-type records in one table. It loads a record by its internal ID into a caller's
 * DataSet, creates a new record with generated IDs and defaults, and saves the record inside a
 * transaction. It marks records deleted by setting Dr=1 instead of removing rows. The
 * constructor's DataObjectRelation gives the base class the table, keys and SQL. Record is set by
 * LoadDataByInObjectIDSql or NewBill and is the table that SaveBill and the parameterless delete
 * act on, so one of those two must run first.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_BillType数据层
	/// </summary>
	public class Base_BillType : DataObjectBase
	{
		#region 已声明的变量
		
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string TABLENAME = "Base_BillType";

		/// <summary>
		/// 主键名
		/// </summary>
		public const string PRIMARYKEY="InBillTypeID";

		/// <summary>
		/// 内码单号
		/// </summary>
		public const string INObjectID = "InBillTypeID";

		/// <summary>
		/// 单号
		/// </summary>
		public const string ObjectID="BillTypeID";

		/// <summary>
		/// 根据内码查询SQL
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_BillType where InBillTypeID = @InBillTypeID";

		/// <summary>
		/// 根据内码删除SQL
		/// </summary>
		public const string DELETE_BY_INBillID="update Base_BillType  set Dr=1  where InBillTypeID = @InBillTypeID";

		#endregion

		#region 构造方法

		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_BillType()
		{
		    // RelParam and PrimaryKey both name InBillTypeID, the same column as the @InBillTypeID
		    // parameter in both registered SQL strings.
		    DORelation = new DataObjectRelation
		                     {
		                         TableName = TABLENAME,
		                         BillID = ObjectID,
		                         RelParam = INObjectID,
		                         PrimaryKey = PRIMARYKEY,
		                         LoadData_By_RelSql = SELECT_BY_INBillID,
		                         Delete_By_RelSql = DELETE_BY_INBillID
		                     };
		}

		#endregion

		#region 父类的重载方法

		/// <summary>
		/// 用 存储过程 和SQLCODE来读取 下层子表的数据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
            // A null data set returns without loading anything, and Record keeps whatever table it
            // pointed at before.
            if (dsSource == null)
                return;
            LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[1]{TABLENAME},dsSource);
			// Record now points at the table just filled, so SaveBill and the parameterless delete
			// work on the loaded row.
			Record = dsSource.Tables[TABLENAME];
			
			// AcceptChanges leaves every loaded row Unchanged, so only edits made after loading
			// count as changes on the next save.
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 根据内码值删除
		/// </summary>
		/// <param name="inObjectIDValue">内码值</param>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iResult = 0;

			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			
			return iResult;
		}

		/// <summary>
		/// 根据 当前单据 的索引 删除该单据 
		/// </summary>
		/// <returns>是否成功删除该单据</returns>
		public override int DeleteByInObjectID()
		{
			int iResult=0;

            // Without a loaded or new record there is nothing to delete, so 0 is returned;
            // otherwise only the first row's InBillTypeID is used.
            if (Record == null)
                return 0;
            if (Record.Rows == null)
                return 0;
            if (Record.Rows.Count <= 0)
                return 0;

			iResult = 0;
            iResult = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InBillTypeID"]));

			return iResult;
		}

		#endregion

		#region 单数据表操作函数

		/// <summary>
		/// 根据 InBillIDValues 删除 多个单据
		/// </summary>
		/// <returns>是否成功删除多个单据</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList  deleteBill)
		{
			int iRes = 0;

            if (deleteBill == null)
                return 0;
			
			// Each key is converted with QConvert.ToInt32 and soft-deleted in its own call; the
			// results are added up, so an empty list gives 0.
			foreach(object oKey in deleteBill)
			{
                iRes += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(oKey));
			}

			return iRes;
		}

		/// <summary>
		/// 根据 InBillIDValues 删除 多个单据
		/// </summary>
		/// <returns>是否成功删除多个单据</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int iRes = 0;

            if (inObjectIDValues == null)
                return 0;
			// This works like the ArrayList overload. The foreach boxes each int as object, and
			// QConvert.ToInt32 converts it back.
			foreach(object oKey in inObjectIDValues)
			{
                iRes += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(oKey));
			}

			return iRes;
		}

		/// <summary>
		/// 获取 所以单据编号
		/// </summary>
		/// <returns>存储 所有Base_BillType单据编号 的表格</returns>
		public DataTable GetAllBill()
		{
            return GetDataObjects();
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsBase_BillType">用于放置新建单据的数据集</param>
		/// <returns>是否新建成功</returns>
		public bool NewBill(DataSet dsBase_BillType)
		{
            if (dsBase_BillType == null)
                return false;
            // DataRowCollection.Clear removes the old rows from every table instead of marking
            // them Deleted, so a later save does not treat them as deletions.
            foreach (DataTable dataTable in dsBase_BillType.Tables)
			{
				dataTable.Rows.Clear();
			}

			// The data set must contain a table named TABLENAME; only that table gets the new row.
			DataRow drNewRow = dsBase_BillType.Tables[TABLENAME].NewRow();
			
			//目前没有添加做主从表添加的单据，因此单据初始化将直接从单表进行
			

			//初始化新建对象的默认值

			//初始化内码单号
            drNewRow["InBillTypeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME); 
			//初始化单号
            drNewRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drNewRow["InBillTypeID"]); 
            drNewRow["TypeCode"] = 1;				//类型代码（1：收入，-1：支出）
            drNewRow["IsSysBill"] = 0;              //是否系统数据
            // SysParameter.SID is compared with four fixed codes. The code that matches sets its
            // own flag column to 1, and the other flag columns stay unset.
            if (SysParameter.SID == "3000J") drNewRow["draterex3000J"] = 1;
            if (SysParameter.SID == "3000F") drNewRow["draterex3000F"] = 1;
            if (SysParameter.SID == "3000Z") drNewRow["draterex3000Z"] = 1;
            if (SysParameter.SID == "3000C") drNewRow["draterex3000C"] = 1;
            drNewRow["DoBillUser"] = UserInfo.InUserID;  //制单人
			// DoBillDate is stored as text formatted with SysParameter.DateFormat, not as a
			// DateTime value.
			drNewRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);  //制单时间
			
			//可将该单据加入数据集在界面上进行显示
			dsBase_BillType.Tables[TABLENAME].Rows.Add(drNewRow);
			// Record points at the table holding the new row, which is what SaveBill will write.
			Record = dsBase_BillType.Tables[TABLENAME];

			return true;
		}

		/// <summary>
		/// 保存当前单据
		/// </summary>
		/// <returns>是否成功保存</returns>
		public virtual int SaveBill()
		{
            // With no Record there is nothing to save, and 0 is returned without opening a
            // transaction.
            if (this.Record == null)
                return 0;
            if (this.Record.Rows == null)
                return 0;
			
			int iRes = 0;
			
			try
			{
				BeginTransaction();

                iRes = this.Save();
				 
				Commit();

				// AcceptChanges runs only after Commit succeeds, marking the saved rows Unchanged
				// so the next save does not write them again.
				Record.DataSet.AcceptChanges();

				return iRes;
			}
			catch(Exception exp)
			{
				// On any failure the in-memory edits are rejected and the transaction is rolled
				// back before the exception is rethrown, so the data set returns to its last
				// accepted state.
				Record.DataSet.RejectChanges();
				
				Rollback();

				throw exp;
				
			}
		}

		#endregion
	}
}
