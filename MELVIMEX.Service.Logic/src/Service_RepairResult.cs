/*
 * Handles repair result bills: a Service_RepairResult header with Service_RepairResultDtl detail
 * rows. The manager creates both objects and links them through LowerLever and HigherUp, so header
 * loads and saves can reach the detail. Most manager methods pass straight to the header or detail
 * object and turn the returned count into true when it is above zero. The static LoadData methods
 * run the stored procedure pro_Service_RepairResult for the current user's company and user. The
 * header class works like the repair application: it loads in one batch, creates new bills with
 * defaults, saves header and detail in one transaction, and deletes by setting Dr=1.
 */
namespace MELVIMEX.Service.Logic
{
    using System;
    using System.Collections;
    using System.Data;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using MELVIMEX.SystemSet.Logic;

    /// <summary>
    /// Summary description for Service_RepairResultManager.
    /// </summary>
    public class Service_RepairResultManager
    {
        #region 单据实体属性
        public Service_RepairResult Service_RepairResult { get { return this._Service_RepairResult; } }
        public Service_RepairResultDtl Service_RepairResultDtl { get { return this._Service_RepairResultDtl; } }
        #endregion

        #region 变量声明
        private Service_RepairResult _Service_RepairResult = null;
        private Service_RepairResultDtl _Service_RepairResultDtl = null;
        #endregion
        #region 操作订单的方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairResultManager()
        {
            // Both objects are created together so that they form one linked pair for this
            // manager's lifetime.
            _Service_RepairResult = new Service_RepairResult();
            _Service_RepairResultDtl = new Service_RepairResultDtl();
            // These key strings must match the ones Service_RepairResult uses when it indexes
            // LowerLever, or the load and save lookups fail.
            _Service_RepairResult.LowerLever.Add("Service_RepairResultDtl", _Service_RepairResultDtl);
            _Service_RepairResultDtl.HigherUp.Add("Service_RepairResult", _Service_RepairResult);
        }

        /// <summary>
        /// 取单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <param name="dsSource">单据DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // The header load also binds the detail Record through the link set up in the
            // constructor.
            _Service_RepairResult.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The count returned by the header is not passed back to the caller.
            _Service_RepairResult.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Service_RepairResult.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前操作的单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Returns false when nothing is loaded, since the header's delete then returns 0.
            return _Service_RepairResult.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A fresh header object with no linked detail is enough here, because this overload
            // only runs fixed SQL by ID.
            Service_RepairResult _Service_RepairResult = new Service_RepairResult();
            int iReturn = _Service_RepairResult.DeleteByInObjectID(deleteBills);
            return iReturn > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsService_RepairResult)
        {
            return _Service_RepairResult.NewBill(dsService_RepairResult);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // The result reflects only the count from the header's Save.
            return _Service_RepairResult.SaveBill() > 0;
        }

        /// <summary>
        /// 按条件取数
        /// </summary>
        /// <param name="addedCon">过滤条件</param>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Filters by the current user's ID together with the caller's condition.
            return _Service_RepairResult.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 操作明细的方法
        /// <summary>
        /// 新建明细
        /// </summary>
        /// <param name="drAdd">新建记录</param>
        public bool AddService_RepairResultDtl(DataRow drAdd)
        {
            // Adding, changing and removing detail rows goes through the detail object and is not
            // stored until SaveBill runs.
            return _Service_RepairResultDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改明细
        /// </summary>
        /// <param name="drModify">修改记录</param>
        public bool ModifyService_RepairResultDtl(DataRow drModify)
        {
            return _Service_RepairResultDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        /// <param name="drDelete">删除记录</param>
        public bool DeleteService_RepairResultDtl(DataRow[] drDelete)
        {
            return _Service_RepairResultDtl.Delete(drDelete) > 0;
        }
        #endregion
        #region 静态方法
        /// <summary>
        /// 取数服务
        /// </summary>
        /// <param name="condition">过滤条件</param>
        public static DataTable LoadData(string condition)
        {
            IDataAccess _Idata = DALFactory.GetDataAccess();
            // The fourth procedure argument is an empty string here, while the overload below
            // passes a cross-company ID in that position.
            return _Idata.GetDataTableByProc("pro_Service_RepairResult", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 取数服务
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <param name="dsList">数据集</param>
        /// <param name="inCrossCompanyID">跨组织ID</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess _Idata = DALFactory.GetDataAccess();
            // Fills the first table of dsList in place under its existing name, so dsList must
            // already contain at least one table.
            _Idata.LoadDataTableByProc("pro_Service_RepairResult", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });

        }
        #endregion
    }

    /// <summary>
    /// 维修成果
    /// </summary>
    public class Service_RepairResult: DataObjectBase
    {
        #region 表名
        /// <summary>
        /// 表名
        /// </summary>	
        public const string TABLENAME  = "Service_RepairResult";
        #endregion

        #region 主键
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InRepairResultID";
        #endregion

        #region 单据内码
        /// <summary>
        /// 单据内码
        /// </summary>
        public const string INObjectID = "InRepairResultID";
        #endregion

        #region 单据号
        /// <summary>
        /// 单据号
        /// </summary>
        public const string ObjectID = "RepairResultID";
        #endregion

        #region 根据单据内码取主数据的SQL语句
        /// <summary>
        /// 根据单据内码取数据的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Service_RepairResult where InRepairResultID = @InRepairResultID";
        #endregion		

        #region 根据单据内码删除主数据的SQL语句
        /// <summary>
        /// 根据单据内码删除主数据的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Service_RepairResult  set Dr=1   where InRepairResultID = @InRepairResultID update Sys_Ratify set Dr=1 where TableName='Service_RepairResult' and KeyColumnName='InRepairResultID' and KeyColumnValue=@InRepairResultID";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairResult()
        {
            // 主表部分
            DataObjectRelation DORelation;
            // The relation here uses InRepairResultID as the key, parameter name and placeholder
            // in both statements.
            DORelation	=	new DataObjectRelation();
            DORelation.TableName			= TABLENAME;			//表名
            DORelation.BillID		= ObjectID;			//外键关联主数据单据号
            DORelation.RelParam				= "InRepairResultID";		//相关参数
            DORelation.PrimaryKey			= "InRepairResultID";			//主键
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 			//取主数据SQL
            DORelation.Delete_By_RelSql = DELETE_BY_INBillID;          //删除主数据SQL
            this.DORelation = DORelation;
        }
        #endregion
        #region 数据访问函数

        #region 取数函数
        /*************************每个单据类自行实现***************************/
        /// <summary>
        /// 根据内码取单据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // Detail columns are named one by one, and left joins add the unit name and goods name
            // and code, so a detail row still loads with nulls when its unit or goods row is
            // missing.
            string SQLInvStock = @"select * from Service_RepairResult where InRepairResultID = @InRepairResultID select Service_RepairResultDtl.SysNo,Service_RepairResultDtl.InRepairResultID,Service_RepairResultDtl.InGoodsID,Service_RepairResultDtl.BarCodeValue,Service_RepairResultDtl.InUnitID,Base_Unit.UnitName,Base_Goods.GoodsName,Base_Goods.GoodsID from Service_RepairResultDtl  inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID left join Base_Unit on Base_Unit.inUnitID=Service_RepairResultDtl.inUnitID  left join Base_Goods on Base_Goods.inGoodsID=Service_RepairResultDtl.inGoodsID where  Service_RepairResult.InRepairResultID = @InRepairResultID  and (Service_RepairResultDtl.Dr=0 or Service_RepairResultDtl.Dr is null)";
            // The second result set goes into Service_RepairResultDtl, matched by position in the
            // array.
            base.LoadDataByInObjectIDSql(SQLInvStock, inObjectIDValue, new string[] { TABLENAME, "Service_RepairResultDtl" }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            LowerLever["Service_RepairResultDtl"].Record = dsSource.Tables["Service_RepairResultDtl"];
            // Marks all loaded rows Unchanged, so only later edits count as changes to save.
            dsSource.AcceptChanges();
        }
        #endregion

        #region 删除函数
        /*************************每个单据类自行实现***************************/
        /// <summary>
        /// 根据内码删除单据
        ///  功能：删除数据库数据会关联出来的其他表数据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iReturn = 0;
            // One batch sets Dr=1 on the detail rows of the header, then on the header, then on
            // its Sys_Ratify rows.
            iReturn = base.DeleteByInObjectID("update Service_RepairResultDtl  set Dr=1   from Service_RepairResultDtl inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID where  Service_RepairResult.InRepairResultID = @InRepairResultID update Service_RepairResult  set Dr=1   where InRepairResultID = @InRepairResultID update Sys_Ratify set Dr=1 where TableName='Service_RepairResult' and KeyColumnName='InRepairResultID' and KeyColumnValue=@InRepairResultID", inObjectIDValue);
            return iReturn;
        }

        /// <summary>
        /// 删除当前操作的单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int iReturn = 0;
            // Returns 0 without touching the database when the current header table has no rows.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            iReturn = base.DeleteByInObjectID("update Service_RepairResultDtl  set Dr=1   from Service_RepairResultDtl inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID where  Service_RepairResult.InRepairResultID = @InRepairResultID update Service_RepairResult  set Dr=1   where InRepairResultID = @InRepairResultID update Sys_Ratify set Dr=1 where TableName='Service_RepairResult' and KeyColumnName='InRepairResultID' and KeyColumnValue=@InRepairResultID", QConvert.ToInt32(Record.Rows[0]["InRepairResultID"]));
            return iReturn;
        }

        /// <summary>
        /// 根据内码删除多个单据
        ///  功能：删除数据库数据会关联出来的其他表数据
        /// </summary>
        /// <param name="deleteBill">内码ID数组</param>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int iReturn = 0;
            // Each element is converted and deleted in its own call, and the counts are summed; an
            // empty list gives 0.
            foreach (object obj in deleteBill)
            {
                iReturn += base.DeleteByInObjectID("update Service_RepairResultDtl  set Dr=1   from Service_RepairResultDtl inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID where  Service_RepairResult.InRepairResultID = @InRepairResultID update Service_RepairResult  set Dr=1   where InRepairResultID = @InRepairResultID update Sys_Ratify set Dr=1 where TableName='Service_RepairResult' and KeyColumnName='InRepairResultID' and KeyColumnValue=@InRepairResultID", QConvert.ToInt32(obj));
            }
            return iReturn;
        }

        /// <summary>
        /// 根据内码删除多个单据
        ///  功能：删除数据库数据会关联出来的其他表数据
        /// </summary>
        /// <param name="inObjectIDValues">内码ID数组</param>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int iReturn = 0;
            // Each int is boxed to object only so that it goes through the same QConvert
            // conversion as the ArrayList overload.
            foreach (object obj in inObjectIDValues)
            {
                iReturn += base.DeleteByInObjectID("update Service_RepairResultDtl  set Dr=1   from Service_RepairResultDtl inner join Service_RepairResult on Service_RepairResultDtl.InRepairResultID = Service_RepairResult.InRepairResultID where  Service_RepairResult.InRepairResultID = @InRepairResultID update Service_RepairResult  set Dr=1   where InRepairResultID = @InRepairResultID update Sys_Ratify set Dr=1 where TableName='Service_RepairResult' and KeyColumnName='InRepairResultID' and KeyColumnValue=@InRepairResultID", QConvert.ToInt32(obj));
            }
            return iReturn;
        }
        #endregion
        #endregion

        #region 操作单据的方法
        /// <summary>
        /// 获取相关的所有单据
        /// </summary>
        public DataTable GetAllBill()
        {
            /*************************每个单据类自行实现***************************/
            return GetDataObjects();
        }

        /// <summary>
        /// 新建订单
        /// </summary>
        public bool NewBill(DataSet dsService_RepairResult)
        {
            // Empties every table, including the detail table, so no earlier bill's rows remain.
            foreach (DataTable table in dsService_RepairResult.Tables)
            {
                table.Rows.Clear();
            }
            //构造new行值
            DataRow newRow = dsService_RepairResult.Tables[TABLENAME].NewRow();
            // The bill number is built from the internal ID, so the ID has to be set first.
            newRow["InRepairResultID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME); 
            newRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newRow["InRepairResultID"]);
            newRow["DoBillUser"] = UserInfo.InUserID;
            newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat); 
            newRow["RepairUser"] = UserInfo.InUserID; 
            newRow["InDeptID"] = UserInfo.InDeptID;
            // A fixed starting status, the same as on a new repair application.
            newRow["RatifyState"] = 1;
            newRow["InComID"] = UserInfo.InCompanyID;
            newRow["FinishTime"] = DateTime.Now.ToString(SysParameter.DateFormat); 
            //构造new行值
            dsService_RepairResult.Tables[TABLENAME].Rows.Add(newRow);
            // Binds the new Added header row so SaveBill and the parameterless delete can use it.
            Record = dsService_RepairResult.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int iReturn = 0;
            try
            {
                // The header and detail are written in one transaction.
                BeginTransaction();
                iReturn = Save();
                
                // After NewBill the detail Record has not been bound yet, so it falls back to the
                // same-named table in the header's DataSet.
                if (LowerLever["Service_RepairResultDtl"].Record == null)
                {
                    LowerLever["Service_RepairResultDtl"].Record = Record.DataSet.Tables["Service_RepairResultDtl"];
                }
                
                if (LowerLever["Service_RepairResultDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Service_RepairResultDtl"].Record.Rows)
                    {
                        // New detail rows whose SysNo is still 0 get a value from
                        // GetBillSysNoValue.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                            dr["SysNo"] = GetBillSysNoValue("Service_RepairResultDtl");

                        // Deleted rows are skipped because their current values can't be written;
                        // all other rows get the header's ID, which after NewBill is the newly
                        // assigned one.
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InRepairResultID"] = Record.Rows[0]["InRepairResultID"];
                    }
                }
                Save(LowerLever["Service_RepairResultDtl"].Record);
                Commit();
                // Accepting changes only after the commit keeps a second save from sending the
                // same rows again.
                Record.DataSet.AcceptChanges();
                return iReturn;
            }
            catch (Exception ex)
            {
                // Throws away all in-memory edits and assigned keys before rolling back, so the
                // DataSet returns to its last accepted state.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }
        }
        #endregion
    }
}
