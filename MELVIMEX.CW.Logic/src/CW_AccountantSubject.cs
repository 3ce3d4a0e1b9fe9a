/*
 * Wraps the CW_AccountantSubject table as a bill object. The constructor registers the table, key
 * and SQL with the base class, and the load, delete and save methods then drive that base class. A
 * record is loaded by InSubjectID into a caller-supplied DataSet and kept as Record. Deletion is a
 * soft delete that sets Dr=1 and tags the row for upload sync instead of removing it. NewBill,
 * SaveBill and the parameterless delete all work on the same Record, so a caller fills it through
 * NewBill or LoadDataByInObjectIDSql first. UpdateTotalMoney changes a subject's TotalMoney
 * directly in the database, outside Record.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Globalization;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;



namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// 类对象实体。
	/// </summary>
	public class CW_AccountantSubject:MELVIMEX.ListData.DataObjectBase
	{
		#region CW_AccountantSubject构造方法
		#region   **********		常量		**********
		/// <summary>
		/// 单据表名
		/// </summary>
		public const  string                              TABLENAME              = "CW_AccountantSubject";

		/// <summary>
		/// 对象编码
		/// </summary>
		public const  string                              PRIMARYKEY             = "InSubjectID";

		/// <summary>
		/// 单据主键
		/// </summary>
		public const  string                              INObjectID             = "InSubjectID";

		/// <summary>
		/// 单据主ID
		/// </summary>
		public const  string                              ObjectID               = "SubjectID";

 		/// <summary>
		///  的SQL语句,查询方式为全查询，传入参数@InSubjectID(InSubjectID);
		/// </summary>
		public const  string                              SELECT_BY_INBillID     = "select * from CW_AccountantSubject where InSubjectID = @InSubjectID";

		/// <summary>
		/// 注销  的SQL语句，传入参数@InSubjectID(InSubjectID);
		/// </summary>
		public const  string                              DELETE_BY_INBillID     = "update CW_AccountantSubject  set Dr=1,UploadStatus='删除后同步',OldID='' where InSubjectID = @InSubjectID";
		#endregion

		/// <summary>
		/// CW_AccountantSubject构造函数
		/// </summary>
		public CW_AccountantSubject()
		{
			//关系设置
			DataObjectRelation telerelation;
			// The relation tells the base class which table, key columns and SQL to use;
			// InSubjectID is both the primary key and the @InSubjectID parameter of the load and
			// delete statements.
			telerelation=new DataObjectRelation();

			telerelation.TableName                  = TABLENAME;
			telerelation.BillID                     = ObjectID;
			telerelation.RelParam                   = INObjectID;
			telerelation.PrimaryKey                 = PRIMARYKEY;
			telerelation.LoadData_By_RelSql         = SELECT_BY_INBillID;
			telerelation.Delete_By_RelSql           = DELETE_BY_INBillID;
			base.DORelation                         = telerelation;
		}
		#endregion
		#region LoadDataByInObjectIDSql 上下级之间的单据读取关系(SQL语句中) (InSubjectID)
		/// <summary>
		/// 上下级之间的单据读取关系(SQL语句中) (InSubjectID)
		/// </summary>
		/// <param name="inObjectIDValue">inObjectID的key值(InSubjectID)</param>
		/// <param name="dsSource">数据返回的Dataset</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// A null DataSet leaves Record as it was and runs no query.
			if(dsSource == null) return;

			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[]{TABLENAME},dsSource);

			//----把DataSet中各个表的数据 赋值到继承下来的类
			
			base.Record					= dsSource.Tables[TABLENAME];
			
			// Marks the freshly loaded rows Unchanged, so a later SaveBill sees only the caller's
			// edits as changes.
			dsSource.AcceptChanges();
		}
		#endregion
		#region DeleteByInObjectID 注销单据
		/// <summary>
		/// 注销单据
		/// </summary>
		/// <param name="inObjectIDValue">当前的主键值</param>
		/// <returns>返回删除的记录数</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iResult	= 0;

			// Passes the soft-delete statement, so the row stays in the table with Dr=1 and OldID
			// emptied.
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return iResult;
		}

		/// <summary>
		/// 注销单据
		/// </summary>
		/// <returns>返回影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			int iResult = 0;
			
			//判断是不是为空，数据一致性检验
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;
            // An empty Record means no bill is loaded, so nothing is deleted and 0 is returned.
            if (base.Record.Rows.Count <= 0)
                return 0;

            //如果不为空的话注销这个单据
            iResult = 0;
            // Only the first row's InSubjectID is used, matching the single row that NewBill
            // creates.
            iResult = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0]["InSubjectID"]));
            return iResult;
		}

		/// <summary>
		/// 注销单据，参数为QQKey主键的集合
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill==null) 
				return 0;

			//如果不为空的话注销这个单据
			int iResult = 0;
			// Each element is converted to an int and soft-deleted in turn, and the base call's
			// results are summed; a duplicate ID is simply marked again.
			foreach(Object inObjectIDValue in deleteBill)
			{
				iResult += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inObjectIDValue));

			}

			return iResult;
		}

		/// <summary>
		/// 注销单据,参数为ID集合
		/// </summary>
		/// <param name="inObjectIDValues">ID数组</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues==null) 
				return 0;
			
			//如果不为空的话注销这个单据
			int iResult = 0;
			// Same loop as the ArrayList overload; the ints are boxed to Object and converted
			// back.
			foreach(Object inObjectIDValue in inObjectIDValues)
			{
				iResult += base.DeleteByInObjectID(DELETE_BY_INBillID ,QConvert.ToInt32(inObjectIDValue));
			}

			return iResult;
		}


		#endregion
		#region 查询单据记录
        /// <summary>
        /// 单据记录
        /// </summary>
        /// <returns></returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		#endregion
		#region NewBill 新建单据
		/// <summary>
		/// 新建一个单据
		/// </summary>
		/// <param name="dsCW_AccountantSubject">对象集</param>
		public bool NewBill(DataSet dsCW_AccountantSubject)
		{
			// Returns false only for a null DataSet; the DataSet must also contain a table named
			// CW_AccountantSubject, or NewRow below fails on a null table.
			if(dsCW_AccountantSubject==null) return false;
			//清除DataSet中所有的数据
			foreach(DataTable dt in dsCW_AccountantSubject.Tables)
			{
				// Rows.Clear removes rows outright instead of marking them Deleted, so clearing
				// here never turns into deletes on the next save.
				dt.Rows.Clear();
			}

			// InSubjectID is filled before the bill number because the numbering rule is given the
			// new InSubjectID; swapping the two steps would pass it an unset cell. The creation
			// date is stored as text in SysParameter.DateFormat.
			DataRow drCW_AccountantSubject = dsCW_AccountantSubject.Tables[TABLENAME].NewRow();

			//单据主ID
			drCW_AccountantSubject["InSubjectID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);			
			//单据号
			drCW_AccountantSubject[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME 
				,drCW_AccountantSubject["InSubjectID"]);
            //操作员
            drCW_AccountantSubject["DoBillUser"] = UserInfo.InUserID;
            //制单日期
            drCW_AccountantSubject["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);


			dsCW_AccountantSubject.Tables[TABLENAME].Rows.Add(drCW_AccountantSubject);
			// Record must point at this table so that SaveBill inserts the new row.
			base.Record = dsCW_AccountantSubject.Tables[TABLENAME];

			return true;
		}
		#endregion
		#region SaveBill 保存单据
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>返回影响的行数</returns>
		public virtual  int SaveBill()
		{
			int iResult = 0;

			// Without a loaded or new bill there is nothing to save, so 0 is returned before any
			// transaction starts.
			if(base.Record == null) 
				return 0;

            if (base.Record.Rows == null) 
				return 0;

			// The save runs in one transaction. On success, AcceptChanges resets row states so a
			// second SaveBill does not resend them. On any failure, RejectChanges restores the
			// DataSet's last accepted values, the transaction is rolled back and the exception
			// goes on to the caller.
			try
			{
				//启动事务
                base.BeginTransaction();

				//保存主表
				iResult = base.Save();			
					
				//提交事务
				base.Commit();
				//保存结束把DataTable里的记录状态刷新
				base.Record.DataSet.AcceptChanges();

				return iResult;
			}
			catch(Exception eSaveBill)
			{
				//保存失败，把单据还原成原始状态
				base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw eSaveBill;
			}
		}
        #endregion

        /// <summary>
        /// Adds paymentMoney to TotalMoney when isRatify is true and subtracts it otherwise, so a
        /// reversal undoes an earlier addition. InvariantCulture keeps the decimal point as '.'
        /// whatever the thread culture, so the SQL literal parses, and isNull counts a NULL total
        /// as 0. Example: inSubjectID 7, paymentMoney 12.5 and isRatify true give
        /// TotalMoney=isNull(TotalMoney,0)+12.5 where inSubjectID=7. Returns the ExecuteSql result.
        /// </summary>
        public int UpdateTotalMoney(int inSubjectID, decimal paymentMoney, bool isRatify)
        {
            string sql = "";
            if (isRatify)
            {
                sql = string.Format(CultureInfo.InvariantCulture, "Update CW_AccountantSubject set TotalMoney=isNull(TotalMoney,0)+{0} where inSubjectID={1}", paymentMoney, inSubjectID);
            }
            else
            {
                sql = string.Format(CultureInfo.InvariantCulture, "Update CW_AccountantSubject set TotalMoney=isNull(TotalMoney,0)-{0} where inSubjectID={1}", paymentMoney, inSubjectID);
            }
            return DataAccess.ExecuteSql(sql);
        }
    }
}
