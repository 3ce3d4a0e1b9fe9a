/*
 * Keeps trace-management records in the TraceManagement table and gives callers a manager over
 * them. The TraceManagement constructor describes the table to its DataObjectBase base: the key
 * InTraceID, the bill number column TraceID, and the SQL that loads rows and marks them deleted.
 * NewBill or LoadDataByInObjectIDSql fills a DataSet and points Record at its table, and SaveBill
 * and the parameterless delete then work on that Record. TraceManagementManager owns one
 * TraceManagement and passes calls to it. Its static methods call stored procedures to list
 * records and to run trace-back lookups by bar code into several tables of a caller's DataSet.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.TraceBack.Logic
{
	/// <summary>
	/// 说明:追踪管理
	/// </summary>
	public class TraceManagement : DataObjectBase
	{
		#region 内部参数

        public const string TABLENAME     = "TraceManagement";

        public const string PRIMARYKEY    = "InTraceID";

        public const string INObjectID = "InTraceID";
        public const string ObjectID      = "TraceID";

        public const string SELECT_BY_INBillID = "select * from TraceManagement where InTraceID = @InTraceID";
        /// <summary>
        /// Deleting sets Dr to 1 instead of removing the row, so rows stay in the table after any
        /// of the delete methods below.
        /// </summary>
        public const string DELETE_BY_INBillID = "update TraceManagement  set Dr=1   where InTraceID = @InTraceID";

        #endregion

		#region 方 法

        /// <summary>
        /// 查询 所有 单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
		/// 功 能 ：取建立新的 DataSet
		/// </summary>
		/// <param name="dsTraceManagement">数据容器</param>
		/// <returns>成功返回TRUE,失败返回FALSE</returns>
		public bool NewBill(DataSet dsTraceManagement)
		{
			// A null container is rejected with false before anything is changed.
			if(dsTraceManagement == null ) 
				return false;

			// 初始化
			foreach(DataTable tempTable in dsTraceManagement.Tables)
			{
				// Every table in the set is cleared, not only TraceManagement, so afterwards the
				// set holds just the new row.
				tempTable.Rows.Clear();
			}

			// The DataSet must already contain a table named TABLENAME. The string indexer returns
			// null for a missing table, and NewRow would then throw.
			DataRow drTraceManagement   = dsTraceManagement.Tables[TraceManagement.TABLENAME].NewRow();

			// The inner ID is assigned first because the bill number on the next line is built
			// from it.
			drTraceManagement[PRIMARYKEY] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			drTraceManagement[ObjectID]   = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drTraceManagement[PRIMARYKEY]);

			drTraceManagement["DoBillUser"]= UserInfo.InUserID;
			// The date is stored as text in the SysParameter.DateFormat pattern, not as a
			// DateTime.
			drTraceManagement["DoBillDate"]= DateTime.Now.ToString(SysParameter.DateFormat);
            drTraceManagement["TraceUser"] = UserInfo.InUserID;
            drTraceManagement["InDeptID"]  = UserInfo.InDeptID;
            drTraceManagement["InComID"] = UserInfo.InCompanyID;
			dsTraceManagement.Tables[TraceManagement.TABLENAME].Rows.Add(drTraceManagement);

			// Record must point at this table before SaveBill or the parameterless
			// DeleteByInObjectID is called, since both read only Record.
			Record = dsTraceManagement.Tables[TraceManagement.TABLENAME];

			return true;
		}
		/// <summary>
		/// 保存
		/// </summary>
		/// <returns>返回保存条数</returns>
		public virtual int SaveBill()
		{
			int saveRecords = 0;
			// With no Record there is nothing to save, so 0 is returned and no transaction is
			// opened.
			if(Record == null)
				return 0;
			if(Record.Rows == null)
				return 0;

			try
			{
				// The order matters: save inside the transaction, commit, and only then
				// AcceptChanges. Rows therefore stay marked as changed until the database has
				// accepted them.
				BeginTransaction();

				saveRecords = Save();				

				Commit();
				Record.DataSet.AcceptChanges();
                return saveRecords;
			}
			catch(Exception ex)
			{
				// RejectChanges undoes pending edits in the whole DataSet, which also removes a
				// row added by NewBill. The transaction is then rolled back and the exception
				// passed on to the caller.
				Record.DataSet.RejectChanges();
				Rollback();			
				throw ex;
			}
			
		}
		#endregion

		#region 构　造
		public TraceManagement()
		{
			// The relation tells the base class which table, key, bill number field and SQL
			// statements this object uses for its generic load and delete work.
			DataObjectRelation traceManagementRelation = new DataObjectRelation();
			//  当前表名
			traceManagementRelation.TableName = TABLENAME;
			//	 系统单据编号
            traceManagementRelation.BillID = ObjectID;
            //  当前表相关字段
            traceManagementRelation.RelParam = "InTraceID";
            //  数据表的主键字段
            traceManagementRelation.PrimaryKey = PRIMARYKEY;
			//	 按照相关字段查询当前表的SQL语句
            traceManagementRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			//	 按照相关字段删除主当前表SQL语句
            traceManagementRelation.Delete_By_RelSql   = DELETE_BY_INBillID;
			//	 数据关系赋值

            DORelation = traceManagementRelation;
		}
		#endregion

        #region 重写
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null) return;

            // Rows whose InTraceID matches are loaded into the TABLENAME table of dsSource.
            base.LoadDataByInObjectIDSql(TraceManagement.SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // AcceptChanges marks the loaded rows unchanged, so a later SaveBill writes only edits
            // made after loading.
            dsSource.AcceptChanges();
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            DeleteByInObjectID(TraceManagement.DELETE_BY_INBillID, inObjectIDValue);

            return result;
        }

        public override int DeleteByInObjectID()
        {
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;
            // An empty Record has no ID to delete by, so 0 is returned.
            if (Record.Rows.Count <= 0) return 0;

            int result = 0; ;
            // Only the first row's InTraceID is used. NewBill and LoadDataByInObjectIDSql both
            // leave at most one bill in Record.
            result = DeleteByInObjectID(TraceManagement.DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InTraceID"]));
            return result;
        }

        /// <summary>
        /// 重写父类的删除数据的方法
        /// </summary>
        /// <param name="deleteBill">传过来的InTraceID的数组集合</param>
        /// <returns>删除是否成功</returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            if (deleteBill == null) return 0;
            
            int result = 0;
            foreach (object intraceid in deleteBill)
            {
                // Each element is converted with QConvert.ToInt32 and the results of the calls are
                // added up. For example, three IDs whose calls each return 1 give 3.
                result += DeleteByInObjectID(TraceManagement.DELETE_BY_INBillID, QConvert.ToInt32(intraceid));
            }
            return result;
        }

        /// <summary>
        /// 重写父类的删除数据的方法
        /// </summary>
        /// <param name="inObjectIDValues">传过来的InTraceID的数组集合</param>
        /// <returns>删除是否成功</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null) return 0;
            int result = 0;
            // Same summing as the ArrayList overload; a null array returns 0 and an empty array
            // also gives 0.
            foreach (object intraceid in inObjectIDValues)
            {
                result += DeleteByInObjectID(TraceManagement.DELETE_BY_INBillID, QConvert.ToInt32(intraceid));
            }
            return result;
        }
        #endregion

	}

	/// <summary>
	/// 说明:数据表格管理器,维护数据库中 追踪管理的建模层的数据操作
	/// </summary>
	public class TraceManagementManager
	{
		#region 属性

		/// <summary>
		/// 追踪管理
		/// </summary>
        public TraceManagement TraceManagement
		{
			get { return _TraceManagement; }
		}
		private TraceManagement _TraceManagement = null;	// 追踪管理

		#endregion

		#region 构　造

		/// <summary>
		/// 构造
		/// </summary>
		public TraceManagementManager()
		{
			// All instance methods share this one object, so NewBill or LoadBill followed by
			// SaveBill or DeleteCurrentBill act on the same Record.
			_TraceManagement         = new TraceManagement();
		}
		#endregion

		#region 方 法

		/// <summary>
		/// 功能：加载单据
		/// </summary>
        /// <param name="inObjectIDValue">带加载的主对象</param>
        /// <param name="dsSource">数据容器</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {

            _TraceManagement.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
            return;
        }

        public void DeleteBill(
            int inObjectIDValue
            )
        {
            _TraceManagement.DeleteByInObjectID(inObjectIDValue);
            return;
        }

        public void DeleteBill(int[] inObjectIDValue)
		{
			_TraceManagement.DeleteByInObjectID(inObjectIDValue);
            return;
		}

		public bool DeleteCurrentBill()
		{
            // True only when the delete reports more than zero, so an empty Record gives false.
            return _TraceManagement.DeleteByInObjectID() > 0;
		}

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">要删除的单据的信息</param>
        /// <returns>true</returns>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The static delete uses a fresh instance, independent of any Record a manager has
            // loaded.
            TraceManagement tracemanagement = new TraceManagement();

            int i = tracemanagement.DeleteByInObjectID(deleteBills);

            return i>0;
        }

        #region 新单
        /// <summary>
        /// 新单
        /// 功 能 ：新单
        /// </summary>
        /// <param name="dsTraceManagement"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsTraceManagement)
        {
            return _TraceManagement.NewBill(dsTraceManagement);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>返回保存条数</returns>
        public bool SaveBill()
        {
            // The saved row count becomes a flag: 0, including the no-Record case, gives false.
            return _TraceManagement.SaveBill() > 0;
        }

        #endregion

		/// <summary>
		/// 取得单条数据
		/// </summary>
		/// <param name="addedCon"></param>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user's ID is passed with the extra condition, so results depend on who
			// is logged in.
			return _TraceManagement.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>返回条数集合</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // The procedure receives the user ID, the condition and an empty string as its three
            // arguments.
            return dao.GetDataTableByProc("pro_TraceManagement", new object[]{UserInfo.InUserID , condition, ""});
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">数据容器</param>
        /// <param name="inCrossCompanyID"></param>

        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // The result is loaded into the table named like the first table of dsList, so the set
            // needs at least one table.
            if (dsList == null) return;

            IDataAccess dao = DALFactory.GetDataAccess();

            // The arguments are, in order, company ID, user ID, the condition and the
            // cross-company ID.
            dao.LoadDataTableByProc(
                "pro_TraceManagement",
                dsList,
                dsList.Tables[0].TableName,
                new object[] { UserInfo.InCompanyID, 
        UserInfo.InUserID,condition,inCrossCompanyID});
        }

        #endregion

        #region 追踪回查
        /// <summary>
        /// (发出门店)
        /// 追踪回查
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="dsList"></param>
        public static void TracBackRecallClient(string barCodeValue, DataSet dsList)
        {
            if (dsList == null) return;

            IDataAccess dao = DALFactory.GetDataAccess();
            // The procedure's result sets fill, in order, the tables named like Tables[0] to
            // Tables[4]. dsList must hold at least five tables, or the indexing throws.
            dao.LoadDataTableByProc(
                "proc_TracBackRecallClient",
                dsList,
                new string[5] { dsList.Tables[0].TableName,
                dsList.Tables[1].TableName,
                dsList.Tables[2].TableName,
                dsList.Tables[3].TableName,
                dsList.Tables[4].TableName       
                    },
                 new object[2]{ barCodeValue,UserInfo.InCompanyID});
        }

        /// <summary>
        /// (收入门店)
        /// 追踪回查
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="dsList"></param>
        public static void TracBackRecallSupplier(string barCodeValue, DataSet dsList)
        {
            if (dsList == null) return;

            IDataAccess dao = DALFactory.GetDataAccess();
            // Same pattern for the receiving side with nine result sets, so dsList must hold at
            // least nine tables in the expected order.
            dao.LoadDataTableByProc(
                "proc_TracBackRecallSupplier",
                dsList,
                new string[9] { dsList.Tables[0].TableName,
                dsList.Tables[1].TableName,
                dsList.Tables[2].TableName,
                dsList.Tables[3].TableName,
                dsList.Tables[4].TableName, 
                dsList.Tables[5].TableName,
                dsList.Tables[6].TableName,
                dsList.Tables[7].TableName,
                dsList.Tables[8].TableName
            },
                 new object[2] { barCodeValue,UserInfo.InCompanyID});
        }
        #endregion
    }
}
