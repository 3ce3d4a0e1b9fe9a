/*
 * Manages client records and their detail rows. A client and its non-deleted Base_ClientDtl rows
 * are loaded into a caller's DataSet, and a new client is created with generated IDs and defaults.
 * Header and details are saved in one transaction. Deletes are soft: one SQL batch sets Dr=1 on
 * the details and on the client, and stamps the client with an upload status and an empty OldID.
 * Record holds the header table, LowerLever["Base_ClientDtl"].Record holds the detail table, and
 * the remaining methods read or adjust single columns such as Balance and NeedPayMoney by client
 * ID.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_Client表的数据逻辑层
	/// </summary>
	public class Base_Client : DataObjectBase
	{
		#region 静态变量

		/// <summary>
		/// 数据表名
		/// </summary>
        public const string TABLENAME = "Base_Client";
		/// <summary>
		/// 主键名
		/// </summary>
		public const string PRIMARYKEY ="InClientID";
		/// <summary>
		///内码单号
		/// </summary>
        public const string INObjectID = "InClientID";
		/// <summary>
		/// 表单编号名
		/// </summary>
        public const string ObjectID = "ClientID";

		/// <summary>
		/// 根据 内码单号查询SQL
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_Client where InClientID = @InClientID";

	    /// <summary>
	    /// 根据 InBillID删除SQL
	    /// </summary>
	    public const string DELETE_BY_INBillID = "update Base_Client  set Dr=1,UploadStatus='删除后同步',OldID='' where InClientID = @InClientID";

		#endregion

		#region 构造方法

		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_Client()
		{
		    // The registered DELETE_BY_INBillID marks only the Base_Client row. The delete methods
		    // below pass their own batch, which also marks the detail rows.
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
			// The batch returns two result sets: the client row first, then its detail rows joined
			// through InClientID and limited to rows whose Dr is 0 or null.
			string strSql=@"select * from Base_Client where InClientID = @InClientID select Base_ClientDtl.* from Base_ClientDtl  inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID  and (Base_ClientDtl.Dr=0 or Base_ClientDtl.Dr is null)";
            // The table-name array must list the names in the same order as the two selects, so
            // the first result fills Base_Client and the second fills Base_ClientDtl.
            LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[] { TABLENAME, "Base_ClientDtl" }, dsSource);	
            Record = dsSource.Tables[TABLENAME];
			// The detail table is handed to the lower-level object so that SaveBill can save it
			// after the header.
			LowerLever["Base_ClientDtl"].Record = dsSource.Tables["Base_ClientDtl"];
            dsSource.AcceptChanges();
        }
		/// <summary>
		/// 根据内码单号删除
		/// </summary>
		/// <param name="inObjectIDValue">内码单号值</param>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{

			// This overload returns what the base delete affected, so callers can use its result as
			// a row count.
			int iResult=0;
			// The batch marks the detail rows first, through a join on the client, and then the
			// client row; both statements use the same @InClientID value.
			string sql=@"update Base_ClientDtl  set Dr=1   from Base_ClientDtl inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID update Base_Client  set Dr=1,UploadStatus='删除后同步',OldID='' where InClientID = @InClientID";
			iResult = base.DeleteByInObjectID(sql,inObjectIDValue);
			return iResult;
		}

  		/// <summary>
        /// 根据 当前单据 的索引 删除该单据 
        /// </summary>
        /// <returns>是否成功删除该单据</returns>
        public override int DeleteByInObjectID()
        {
			int iResult=0;
            // Only the first row's InClientID is used as the client to delete.
            if (Record.Rows.Count <= 0)
                return 0;

			string sql=@"update Base_ClientDtl  set Dr=1   from Base_ClientDtl inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID update Base_Client  set Dr=1,UploadStatus='删除后同步',OldID='' where InClientID = @InClientID";
		    iResult = base.DeleteByInObjectID(sql,QConvert.ToInt32(Record.Rows[0]["InClientID"]));

            return iResult;
        }
		#endregion

		#region 单数据表操作函数

		/// <summary>
		/// 根据 InBillIDValues 删除 多个单据
		/// </summary>
		/// <returns>是否成功删除多个单据</returns>
		public int DeleteByInObjectID(ArrayList  deleteBill)
		{
			int iRes=0;
			// This is the same two-statement batch as the single-ID overload, so every client in
			// the list loses its detail rows as well.
			string sql=@"update Base_ClientDtl  set Dr=1   from Base_ClientDtl inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID update Base_Client  set Dr=1,UploadStatus='删除后同步',OldID='' where InClientID = @InClientID";

			if (deleteBill == null)
				return iRes;

			foreach(object oKey in deleteBill)
			{
				// Each key goes through the base overload that takes SQL and an ID; the per-key
				// results are summed, and a null list returns 0.
				iRes += DeleteByInObjectID(sql,QConvert.ToInt32(oKey));
			}

			return iRes;
		}

		/// <summary>
		/// 根据 InBillIDValues 删除 多个单据
		/// </summary>
		/// <returns>是否成功删除多个单据</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int iRes=0;
			string sql=@"update Base_ClientDtl  set Dr=1   from Base_ClientDtl inner join Base_Client on Base_ClientDtl.InClientID = Base_Client.InClientID where  Base_Client.InClientID = @InClientID update Base_Client  set Dr=1,UploadStatus='删除后同步',OldID='' where InClientID = @InClientID";

			foreach(object oKey in inObjectIDValues)
			{
				// Each ID is deleted in a separate call, with the returned counts added into iRes.
				iRes += DeleteByInObjectID(sql,QConvert.ToInt32(oKey));
			}

			return iRes;
		}

		/// <summary>
		/// 获取 所以单据编号
		/// </summary>
		/// <returns>存储 所有Base_Client单据编号 的表格</returns>
		public DataTable GetAllBill()
		{
            return GetDataObjects();
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsBase_Client">用于放置新建单据的数据集</param>
		/// <returns>是否新建成功</returns>
		public bool NewBill(DataSet  dsBase_Client)
		{
			// Rows are removed from every table in the data set, including any detail table,
			// before the new client row is built.
			foreach(DataTable dataTable in dsBase_Client.Tables)
			{
				dataTable.Rows.Clear();
			}

			DataRow drNewRow = dsBase_Client.Tables[TABLENAME].NewRow();
			//初始化新建对象的默认值

			//初始化内码单号
			drNewRow["InClientID"] = Sys_BillInIDValueManager.GetBillInIDValue(Base_Client.TABLENAME); 
			//初始化单号
			drNewRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drNewRow["InClientID"]); 
			drNewRow["DiscountRate"] = 10;  //折扣率
			drNewRow["PriceType"] =0;		//价格类型：0无，1最近一次进价，2参考售价
			// The company, salesperson and creator columns all come from the logged-in UserInfo.
			drNewRow["InComID"] = UserInfo.InCompanyID;  //公司ID
			drNewRow["SaleUser"] = UserInfo.InUserID;	//业务员
			drNewRow["DoBillUser"] = UserInfo.InUserID;  //制单人
			drNewRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);  //制单时间
            // The money columns start at 0 rather than null. The update methods below also treat
            // null as 0 through isnull.
            drNewRow["NeedPayMoney"] = 0;               //应收款
            drNewRow["Balance"] = 0;                    //余额
			drNewRow["IsUseAdvPay"] = false;				//是否使用预付款
            
			//可将该单据加入数据集在界面上进行显示
			dsBase_Client.Tables[TABLENAME].Rows.Add(drNewRow);
			Record = dsBase_Client.Tables[TABLENAME];

			return true;
		}

		/// <summary>
		/// 保存当前单据
		/// </summary>
		/// <returns>是否成功保存</returns>
		public virtual int SaveBill()
		{
			int iRes=0;
			
			try
			{
				BeginTransaction();
				// The header is saved before the details, inside the same transaction, so both
				// commit or roll back together.
				iRes = base.Save();

                // NewBill sets only Record, so when no detail table was attached it is taken from
                // the header's data set by name: Base_Client plus Dtl.
                if (LowerLever["Base_ClientDtl"].Record == null)
                {
                    LowerLever["Base_ClientDtl"].Record = Record.DataSet.Tables[TABLENAME + "Dtl"];
                }
                // GetChanges(DataRowState.Added) returns null when no rows were added, so the loop
                // runs only if at least one detail row is new, and then it visits every row.
                if (LowerLever["Base_ClientDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_ClientDtl"].Record.Rows)
                    {
                        // RowState is tested first, so deleted rows are never read. A new row
                        // whose SysNo is still 0 gets a number from GetBillSysNoValue for the
                        // detail table.
                        if(dr.RowState==DataRowState.Added&&QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            //新加行,并且SYSNO未赋值
                            dr["SysNo"] = GetBillSysNoValue(TABLENAME + "Dtl");
                        }
                        // Deleted rows are skipped because their values cannot be set. Every other
                        // detail row gets the header's InClientID, so it points at the client just
                        // saved.
                        if (dr.RowState!= DataRowState.Deleted)
                            dr["InClientID"] = Record.Rows[0]["InClientID"];
                    }
                    
                }
                
                // The details are written through the base Save with the detail table, still
                // inside the open transaction.
                base.Save(LowerLever["Base_ClientDtl"].Record);

   				Commit();
				// AcceptChanges on the whole data set marks both the header and the detail rows
				// Unchanged after the commit.
				Record.DataSet.AcceptChanges();

				return iRes;
			}
			catch (Exception ex)
			{
				// Rejecting the changes puts both tables back to their last accepted state, the
				// rollback undoes the database writes, and the exception is rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}

		#endregion
	
	    #region 注册类方法

        /// <summary>
        /// 修改客户余额
        /// </summary>
        /// <param name="inClientID">客户内码</param>
        /// <param name="paymentMoney">欠款金额</param>
        /// <param name="isRatify">True 单据审核 False 单据反审核</param>
        /// <returns></returns>
        public int UpdateBalance(int inClientID, decimal paymentMoney, bool isRatify)
        {
            string sql = "";
            if (isRatify)
            {
                // When isRatify is true the amount is added, and when it is false the amount is
                // subtracted; a null Balance counts as 0. From null, 50 gives 50 on ratify and -50
                // on reverse. The values are formatted into the SQL text, not passed as
                // parameters.
                sql = string.Format("Update Base_Client set Balance=isnull(Balance,0)+{0} where InClientID={1}", paymentMoney, inClientID);
            }
            else
            {
                sql = string.Format("Update Base_Client set Balance=isnull(Balance,0)-{0} where InClientID={1}", paymentMoney, inClientID);
            }
            return DataAccess.ExecuteSql(sql);
        }
        /// <summary>
        /// 修改客户应收款
        /// </summary>
        /// <param name="inClientID">客户内码</param>
        /// <param name="paymentMoney">欠款金额</param>
        /// <param name="isRatify">True 单据审核 False 单据反审核</param>
        /// <returns></returns>
        public int UpdateNeedPayMoney(int inClientID, decimal paymentMoney, bool isRatify)
        {
            string sql = "";
            if (isRatify)
            {
                // This follows the same rule as UpdateBalance but on NeedPayMoney: ratify adds the
                // amount and reverse subtracts it, starting from 0 when the column is null.
                sql = string.Format("Update Base_Client set NeedPayMoney=isnull(NeedPayMoney,0)+{0} where InClientID={1}", paymentMoney, inClientID);
            }
            else
            {
                sql = string.Format("Update Base_Client set NeedPayMoney=isnull(NeedPayMoney,0)-{0} where InClientID={1}", paymentMoney, inClientID);
            }
            return DataAccess.ExecuteSql(sql);
        }

        /// <summary>
        /// 查询客户应收款
        /// </summary>
        /// <param name="inClientID">客户内码</param>
        /// <returns></returns>
        public decimal GetNeedPayMoney(int inClientID)
        {
            string sql = string.Format("select NeedPayMoney from  Base_Client where InClientID={0}", inClientID);
            // The single value read is converted by QConvert.ToDecimal before being returned.
            object obj = DataAccess.GetObject(sql);
            return QConvert.ToDecimal(obj);
        }
        /// <summary>
        /// 查询客户余额
        /// </summary>
        /// <param name="inClientID">客户内码</param>
        /// <returns></returns>
        public decimal GetBalance(int inClientID)
        {
            string sql = string.Format("select Balance from  Base_Client where InClientID={0}", inClientID);
            object obj = DataAccess.GetObject(sql);
            return QConvert.ToDecimal(obj);
            
        }
        /// <summary>
        /// 查询客户是否使用预付款
        /// </summary>
        /// <param name="inClientID">客户内码</param>
        /// <returns></returns>
        public bool GetIsUseAdvPay(int inClientID)
        {
            string sql = string.Format("select IsUseAdvPay from  Base_Client where InClientID={0}", inClientID);
            object obj = DataAccess.GetObject(sql);
            return QConvert.ToBoolean(obj);
        }

        /// <summary>
        /// 获取Base_Client表中的字段
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="inClientID">客户内码</param>
        /// <returns>字段值</returns>
        public object GetObject(string columnName, int inClientID)
        {
            // The column name goes through QuoteColumnName, and the client ID is an int formatted
            // into the query.
            string sql = string.Format("select {0} from Base_Client where inClientID={1}", QuoteColumnName(columnName), inClientID);
            return DataAccess.GetObject(sql);
        }

        /// <summary>
        /// 将字段名作为SQL标识符加上方括号
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <returns>带方括号的字段名</returns>
        private static string QuoteColumnName(string columnName)
        {
            // The name is wrapped in square brackets with any closing bracket doubled: Name
            // becomes [Name], a]b becomes [a]]b], and null becomes [].
            return "[" + (columnName ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 获取客户名称
        /// </summary>
        /// <param name="ClientID">客户编号</param>
        /// <returns></returns>
        public object GetClientName(string ClientID)
        {
            // Single quotes in the code are doubled before being placed in the literal, so O'Neil
            // becomes 'O''Neil'. Clients with Dr=1 are excluded.
            string sql = string.Format("select clientName from Base_Client where ClientID='{0}' and isNull(Dr,0)<>1 ", (ClientID ?? "").Replace("'", "''"));
            return DataAccess.GetObject(sql);
        }

        /// <summary>
        /// 获取零售客户的内码
        /// </summary>
        /// <returns></returns>
        public int GetSaleInClientID()
        {
                // This looks up the client whose ClientID equals the fixed literal and converts
                // the single value read to an int.
                string sql = string.Format("select inClientID from base_Client where ClientID='零售客户'");
                return QConvert.ToInt32(DataAccess.GetObject(sql));
            
        } 
	    #endregion      
	}
}
