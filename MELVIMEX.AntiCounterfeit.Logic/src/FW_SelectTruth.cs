/*
 * Holds two data objects for the anti-counterfeit module. FW_SelectTruth checks through a stored
 * procedure whether a barcode is genuine, lists past lookups and records new ones under a key
 * drawn from Sys_BillInIDValueManager. FW_ProductActive follows the same pattern as
 * FW_ProductCancel for activation bills: the constructor registers table and SQL with the base,
 * NewBill or LoadDataByInObjectIDSql sets Record for SaveBill and the parameterless delete.
 * Activation by barcode range, by file or by outbound bill runs stored procedures through a fresh
 * SqlDataAccess and reads their output parameters.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using System.Collections;
namespace MELVIMEX.AntiCounterfeit.Logic
{
    public class FW_SelectTruth : MELVIMEX.ListData.DataObjectBase
    {




        #region 方法



        /// <summary>
        /// 查询条码防伪真品鉴别结果
        /// </summary>
        /// <param name="barCodeValue">条码</param>
        public DataTable SelectBarCodeResult(string barCodeValue, bool isShowProductionDate, bool isShowValidate)
        {
            IDataAccess da = DataAccess;
            // The barcode and both display flags are passed positionally to Proc_V_FWSelectTruth.
            return da.GetDataTableByProc("Proc_V_FWSelectTruth", barCodeValue, isShowProductionDate, isShowValidate);

        }


        /// <summary>
        /// 查询防伪真品鉴别
        /// </summary>
        /// <param name="filter">条件</param>
        /// <returns>数据集</returns>
        public DataTable GetSomeTruth(string filter)
        {
            // The inner join drops lookups whose DealUserID has no matching user; Result 1 is
            // shown as genuine and any other value, null included, as not genuine; filter sits
            // between the join and the order by, so it must be empty or a WHERE clause, and the
            // newest InSelectTruthID comes first.
            string sql = string.Format(@"SELECT     FW_SelectTruth.InSelectTruthID,FW_SelectTruth.BarCodeValue, FW_SelectTruth.SelectUser, dbo.FormatDate(FW_SelectTruth.SelectTime)SelectTime, 
                              FW_SelectTruth.Phone, FW_SelectTruth.Area, Result=case  when Result=1 then '是正品' else '不是正品' end, 
                              v_Base_User.UserName AS DealUserName
FROM         FW_SelectTruth INNER JOIN v_Base_User ON FW_SelectTruth.DealUserID = v_Base_User.InUserID "
                               + filter + "  order by InSelectTruthID desc");
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 保存鉴别记录
        /// </summary>
        public int InsertSeletTruth(string barCodeValue, string selectUser, string phone, string area, int result, int dealUserID)
        {
            // The key comes from Sys_BillInIDValueManager rather than an identity column and is
            // written as the first value.
            int inSelectTruthID = Sys_BillInIDValueManager.GetBillInIDValue("FW_SelectTruth");
            // No column list is given, so the nine values must follow the table's column order:
            // key, user, time, barcode, phone, area, result, dealing user and a fixed 0.
            string sql = @"insert into dbo.FW_SelectTruth values({0},'{1}','{2}','{3}','{4}','{5}',{6},{7},{8})";
            // Each text argument must be non-null because Replace is called on it directly;
            // doubling quotes keeps a value like a'b inside its literal.
            sql = string.Format(sql,
                inSelectTruthID,
                selectUser.Replace("'", "''"),
                System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat),
                barCodeValue.Replace("'", "''"),
                phone.Replace("'", "''"),
                area.Replace("'", "''"),
                result,
                dealUserID,
                0);
            return DataAccess.Insert(sql);
        }

        #endregion

    }

    public class FW_ProductActive : MELVIMEX.ListData.DataObjectBase
    {
        #region 标准系统定义的对象
        /// <summary>
        /// 基础数据类型，防伪――产品激活。
        /// </summary>
        public const string TABLENAME = "FW_ProductActive";
        /// <summary>
        /// InActiveID is the key column and the parameter name in both SQL statements below.
        /// </summary>
        public const string PRIMARYKEY = "InActiveID";


        ///<summary>
        ///主单据关键字。
        ///</summary >
        public const string INObjectID = "InActiveID";

        ///<summary>
        ///单据ID。
        ///</summary >
        public const string ObjectID = "ActiveID";

        /// <summary>
        /// 获取一张单子
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from FW_ProductActive where InActiveID = @InActiveID";


        /// <summary>
        /// 作废单子
        /// </summary>
        public const string DELETE_BY_INBillID = "update FW_ProductActive  set Dr=1   where InActiveID = @InActiveID";

        #endregion


        #region 自动生成

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FW_ProductActive()
        {
            // The relation is fully filled before DORelation is set, with RelParam matching the
            // @InActiveID parameter in the SQL constants.
            MELVIMEX.ListData.DataObjectRelation relation = new MELVIMEX.ListData.DataObjectRelation();
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = "InActiveID";
            relation.PrimaryKey = "InActiveID";
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = relation;
        }

        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // AcceptChanges marks the loaded rows Unchanged so they are not taken as pending
            // edits.
            dsSource.AcceptChanges();
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            // Returns the count the base reports for this one ID.
            result = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            return result;
        }

        public override int DeleteByInObjectID()
        {
            // Only the first row's key is used; no Record or no rows returns 0 without touching
            // the database.
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            return base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][PRIMARYKEY]));
        }

        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }
            int result = 0;
            // One update per element with the counts summed, e.g. three IDs each reporting 1
            // return 3.
            foreach (object inObjectID in deleteBill)
            {
                result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectID));
            }
            return result;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int result = 0;
            foreach (int inObjectID in inObjectIDValues)
            {
                result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectID));
            }
            return result;
        }

        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        public bool NewBill(DataSet dsFW_ProductActive)
        {
            if (dsFW_ProductActive == null)
            {
                return false;
            }
            // All tables are emptied with Rows.Clear, so earlier rows vanish instead of being
            // marked deleted; the set must contain an FW_ProductActive table with DoBillUser and
            // DoBillDate columns.
            foreach (DataTable table in dsFW_ProductActive.Tables)
            {
                table.Rows.Clear();
            }
            DataRow drFW_ProductActive = dsFW_ProductActive.Tables[TABLENAME].NewRow();
            drFW_ProductActive["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            drFW_ProductActive["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

            dsFW_ProductActive.Tables[TABLENAME].Rows.Add(drFW_ProductActive);

            Record = dsFW_ProductActive.Tables[TABLENAME];
            return true;
        }

        public virtual int SaveBill()
        {
            int result = 0;
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }

            // Rows become Unchanged only after Commit; on failure RejectChanges reverts in-memory
            // edits, removing a row added by NewBill, then the transaction is rolled back and the
            // error rethrown.
            try
            {
                BeginTransaction();
                result = Save();
                Commit();

                Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception err)
            {
                Record.DataSet.RejectChanges();
                Rollback();
                throw err;
            }
        }
        #endregion

        /// <summary>
        /// 保存
        /// </summary>
        public int InsertFW_SelectActive(string activeType, int  inSaleOutStoID, int inApplyBarCodeID, int inGoodsID, int activeCount, int activeUser, DateTime activeDate)
        { 
            
            // Ten positional values with no column list: type, sale-out line, barcode application,
            // goods, count, activating user, activation date, current user, current time and a
            // fixed 0; the trailing select @@Identity gives InsertScalar the new key.
            string sql = @"insert into  dbo.FW_ProductActive values('{0}',{1},{2},{3},{4},{5},'{6}',{7},'{8}',0);select @@Identity";
            
            // activeDate is turned into text by string.Format with the current culture's default
            // date form, while the last date uses SysParameter.DateFormat; only activeType has
            // quotes doubled, the rest are numbers or generated.
            sql = string.Format(sql, (activeType ?? string.Empty).Replace("'", "''"),inSaleOutStoID,inApplyBarCodeID,inGoodsID,activeCount,activeUser,activeDate,MELVIMEX.SolveZa.UserInfo.InUserID,System.DateTime.Now.ToString(SysParameter.DateFormat));
            return DataAccess.InsertScalar(sql);     
  }
        private SqlDataAccess _SqlDataAccess = new SqlDataAccess();
        /// <summary>
        /// 条码激活
        /// </summary>
        public string BarCodeStepAcitve(int inGoodsID, string startBar, string endBar,  int doBillUser, out int RecordCount, out string err)
        {
            SqlDataAccess _SqlDataAccess = new SqlDataAccess();
            // Inputs sit at indexes 0 to 3, and the outputs RecordCount at 4 and err at 5 are read
            // back after the procedure runs.
            SqlParameter[] Sqlparams ={
                                   new SqlParameter("@inGoodsID",SqlDbType.Int,4),
                                    new SqlParameter("@startBar",SqlDbType.NVarChar,50),
                                    new SqlParameter("@endBar",SqlDbType.NVarChar,50),
                                  new SqlParameter("@doBillUser",SqlDbType.Int,4),
                                  new SqlParameter("@RecordCount",SqlDbType.Int),
                                  new SqlParameter("@err",SqlDbType.NVarChar,200)};
            Sqlparams[0].Value = inGoodsID;
            Sqlparams[1].Value = startBar;
            Sqlparams[2].Value = endBar;
            Sqlparams[3].Value = doBillUser;
            Sqlparams[4].Direction = ParameterDirection.Output;
            Sqlparams[5].Direction = ParameterDirection.Output;
            _SqlDataAccess.ExecuteProc("proc_ActiveCodeField", Sqlparams);

            RecordCount = Int32.Parse(Sqlparams[4].Value.ToString());
            err = Sqlparams[5].Value.ToString();

            // An err of "0" means success and returns a message with the count, e.g. 50 gives text
            // ending in 50个; any other err text is returned unchanged.
            if (err == "0")
                return "成功激活条码:" + RecordCount.ToString() + "个";
            else
                return err;

        }



        public DataTable GetApllyActive(string filter)
        {
            // The filter goes to Proc_GetApplyActiveCount as is.
            return DataAccess.GetDataTableByProc("Proc_GetApplyActiveCount", filter);
        }

        public DataTable GetProductActiveList(string filter)
        {
            // Left joins keep activations lacking a user, outbound bill line, goods or
            // application; the outbound bill number is reached through the detail row whose SysNo
            // equals InSaleOutStoID, filter must be empty or a WHERE clause, and the newest
            // InActiveID comes first.
            string sSQL = string.Format("SELECT     FW_ProductActive.InActiveID, FW_ProductActive.ActiveType, CK_StorageOutBill.StorageOutBillID, "
                               + " Code_ApplyBarCode.ApplyBarCodeID, v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, FW_ProductActive.ActiveCount, "
                               + " FW_ProductActive.ActiveUser, v_Base_User.UserName AS ActiveUserName, FW_ProductActive.ActiveTime "
                               + " FROM         FW_ProductActive "
                               + " Left JOIN v_Base_User ON FW_ProductActive.ActiveUser = v_Base_User.InUserID"
                               + " Left JOIN CK_StorageOutBillDtl ON FW_ProductActive.InSaleOutStoID = CK_StorageOutBillDtl.SysNo"
                               + " Left JOIN CK_StorageOutBill ON CK_StorageOutBill.InStorageOutBillID = CK_StorageOutBillDtl.InStorageOutBillID "
                               + " Left JOIN v_Base_Goods ON FW_ProductActive.InGoodsID = v_Base_Goods.InGoodsID "
                               + " Left JOIN Code_ApplyBarCode ON FW_ProductActive.InApplyBarCodeID = Code_ApplyBarCode.InApplyBarCodeID "
                               + " " + filter + " order by  FW_ProductActive.InActiveID desc ");
            return DataAccess.GetDataTableBySQL(sSQL);

        }
        /// <summary>
        /// 激活批量条码
        /// </summary>
        public int GetProductActiveCount(out int recordCount,int inActiveID)
        {
            recordCount = 0;
            SqlDataAccess _SqlDataAccess = new SqlDataAccess();
            // Here the output RecordCount comes first and inActiveID second; the count is read
            // with QConvert and is both returned and placed in recordCount.
            SqlParameter[] Sqlparams ={                                  
                                  new SqlParameter("@RecordCount",SqlDbType.Int),                                                            
                                  new SqlParameter("@inActiveID",SqlDbType.Int,4)};
            Sqlparams[0].Direction = ParameterDirection.Output;
            Sqlparams[1].Value = inActiveID;

            _SqlDataAccess.ExecuteProc("proc_ActiveBarCodeByFile", Sqlparams);

           recordCount = MELVIMEX.SolveZa.QConvert.ToInt32( Sqlparams[0].Value);
            return recordCount;

        }
        /// <summary>
        /// 通过销售单据激活
        /// </summary>
        /// <param name="inStorageOutBillID">出库单编号</param>        
        /// <param name="inUserID">操作员</param>
        /// <param name="activeCount">操作数量</param>
        public int ActiveByInOutID(int inStorageOutBillID,int inUserID, out int activeCount)
        {
            SqlDataAccess _SqlDataAccess = new SqlDataAccess();
            SqlParameter[] Sqlparams ={
                                  new SqlParameter("@InBillID",SqlDbType.Int,4),
                                  new SqlParameter("@InUserID",SqlDbType.Int,4),
                                  new SqlParameter("@ActiveCount",SqlDbType.Int)                                  
                                 };
            Sqlparams[0].Value = inStorageOutBillID;
            Sqlparams[1].Value = inUserID;
            Sqlparams[2].Direction = ParameterDirection.Output;
            _SqlDataAccess.ExecuteProc("proc_FW_ActiveByInOutID", Sqlparams);
             // activeCount is the procedure's output value and is also the return value.
             activeCount = MELVIMEX.SolveZa.QConvert.ToInt32(Sqlparams[2].Value);
            return activeCount;
        }
    }
}
