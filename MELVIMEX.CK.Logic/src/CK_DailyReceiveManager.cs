/*
 * Coordinates one daily receipt bill made of three linked levels: the header, its detail lines and
 * the barcode rows under each detail. The constructor builds one object per level and links them
 * both ways. The instance methods then pass each load, create, copy, save or delete to the object
 * for the right level, turning affected-row counts into true when above zero. SaveBill and
 * DeleteCurrentBill take no bill ID, so they act on whatever the header object holds after
 * LoadBill, NewBill or CopyBill has been given a data set. The static and query methods skip these
 * objects and reach the database through stored procedures or SQL from the data access factory.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 日收据单的管理类
    /// </summary>
    public class CK_DailyReceiveManager
    {
        /// <summary>
        /// 日收据
        /// </summary>
        public CK_DailyReceive CK_DailyReceive
        {
            get { return _CK_DailyReceive; }
        }

        /// <summary>
        /// 日收据明细
        /// </summary>
        public CK_DailyReceiveDtl CK_DailyReceiveDtl
        {
            get { return _CK_DailyReceiveDtl; }
        }

        /// <summary>
        /// 条形码明细
        /// </summary>
        public CK_DailyReceiveBarCode CK_DailyReceiveBarCode
        {
            get { return _CK_DailyReceiveBarCode; }
        }

        /// <summary>
        /// 日收据
        /// </summary>
        private CK_DailyReceive _CK_DailyReceive = null;

        /// <summary>
        /// 日收据明细
        /// </summary>
        private CK_DailyReceiveDtl _CK_DailyReceiveDtl = null;
       
        /// <summary>
        /// 条形码明细
        /// </summary>
        private CK_DailyReceiveBarCode _CK_DailyReceiveBarCode = null;

       
        #region 单位的方法

        /// <summary>
        /// 初始化业务对象
        /// </summary>
        public CK_DailyReceiveManager()
        {
            // Each manager owns its own three level objects, and the properties above expose these
            // same instances, so callers see and change the state this manager holds.
            _CK_DailyReceive = new CK_DailyReceive();
            _CK_DailyReceiveDtl = new CK_DailyReceiveDtl();
            _CK_DailyReceiveBarCode = new CK_DailyReceiveBarCode();

            // Links run both ways and are keyed by the other object's table name: the header lists
            // the detail as its lower level and the detail names the header as its higher level,
            // then the detail and barcode objects are linked the same way, giving a three-level
            // chain.
            _CK_DailyReceive.LowerLever.Add(CK_DailyReceiveDtl.TABLENAME, _CK_DailyReceiveDtl);
            _CK_DailyReceiveDtl.HigherUp.Add(CK_DailyReceive.TABLENAME, _CK_DailyReceive);
            _CK_DailyReceiveDtl.LowerLever.Add(CK_DailyReceiveBarCode.TABLENAME, _CK_DailyReceiveBarCode);
            _CK_DailyReceiveBarCode.HigherUp.Add(CK_DailyReceiveDtl.TABLENAME, _CK_DailyReceiveDtl);
        }


        /// <summary>
        /// 根据日收据ID，把日收据单装载到dataset中
        /// </summary>
        /// <param name="inObjectIDValue">日收据表的主键ID</param>
        /// <param name="dsSource">日收据存放的dataset</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Only the header object receives the ID and data set; no detail or barcode call is
            // made from here.
            this._CK_DailyReceive.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据,通过主键ID
        /// </summary>
        /// <param name="inObjectIDValue">单据表主键ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The affected-row count returned by the header object is discarded, so a caller
            // cannot tell whether any bill matched.
            this._CK_DailyReceive.DeleteByInObjectID(inObjectIDValue);
        }


        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">删除的单据主键数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            // Same as the single-ID overload: the whole array is passed on and the count is again
            // discarded.
            this._CK_DailyReceive.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // No ID is passed, so the header object decides which bill to delete from its own
            // state; a count of zero, for example when nothing is loaded, gives false.
            return this._CK_DailyReceive.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">主键id数组</param>
        /// <returns>成功，返回true，否则返回false</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Being static, the method builds a fresh header object, which carries none of the
            // detail or barcode links that the constructor sets up.
            CK_DailyReceive ckDailyReceive = new CK_DailyReceive();

            // The count covers every ID in the list, so the result is true when at least one row
            // was affected; three IDs of which one matches give 1 and true.
            int count = ckDailyReceive.DeleteByInObjectID(deleteBills);
            return count > 0;
        }


        /// <summary>
        /// 新建日收据单
        /// </summary>
        /// <param name="dsCK_DailyReceive">装载日收据的dataset</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool NewBill(DataSet dsCK_DailyReceive)
        {
            // Creating the bill is entirely the header object's job, working on the tables already
            // present in the data set.
            return _CK_DailyReceive.NewBill(dsCK_DailyReceive);
        }

        /// <summary>
        /// 复制生成新单
        /// </summary>
        /// <param name="dsCK_DailyReceive">单据数据集</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool CopyBill(DataSet dsCK_DailyReceive)
        {
            // Copying is left to the header object, which works from the bill already held in the
            // data set.
            return _CK_DailyReceive.CopyBill(dsCK_DailyReceive);
        }

        /// <summary>
        /// 保存日收据和日收据明细
        /// </summary>
        /// <returns>成功放返回true，否则返回false</returns>
        public bool SaveBill()
        {
            // The header object returns a count; any positive count maps to true, and zero maps to
            // false.
            return _CK_DailyReceive.SaveBill() > 0;
        }

        /// <summary>
        /// 获取单据列表
        /// </summary>
        /// <param name="addedCon">附加条件,(直接填写整个sql语句即可，即：“ where ...”）</param>
        public System.Data.DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "")
            {
                addedCon = "";
            }

            // The current user's ID from UserInfo is sent along with the condition text, which is
            // passed on unchanged.
            return this._CK_DailyReceive.LoadDataScalarSet(UserInfo.InUserID, addedCon);

        }

        /// <summary>
        /// 同一用户是否在多个窗口中打开了一个未完成的单据
        /// </summary>
        /// <returns></returns>
        public bool IsMulitUserUpdated()
        {
            // The check is delegated to the header object; this manager keeps no window or user
            // state of its own.
            return _CK_DailyReceive.IsMulitUserUpdated();
        }
        #endregion

        #region 明细表、B表的方法
        #region 明细
        /// <summary>
        /// 往日收据单明细中添加记录
        /// </summary>
        /// <param name="drAdd">入要添加的明细数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool AddCK_DailyReceiveDtl(System.Data.DataRow drAdd)
        {
            // Detail rows go straight to the detail object; the result is true only when it
            // reports at least one affected row.
            return this._CK_DailyReceiveDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改日收据单明细的记录
        /// </summary>
        /// <param name="drModify">入要修改的明细数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool ModifyCK_DailyReceiveDtl(System.Data.DataRow drModify)
        {
            // Same pattern as adding: the detail object does the work and a count of zero gives
            // false.
            return this._CK_DailyReceiveDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除日收据单明细的记录
        /// </summary>
        /// <param name="drDelete">要删除的明细数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool DeleteCK_DailyReceiveDtl(System.Data.DataRow[] drDelete)
        {
            // All rows in the array go to the detail object in one call; true when it reports any
            // affected row.
            return this._CK_DailyReceiveDtl.Delete(drDelete) > 0;
        }

        #endregion

        #region B表


        /// <summary>
        /// 往日收据单明细B表中添加记录
        /// </summary>
        /// <param name="drAdd">入要添加的B表数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool AddCK_DailyReceiveBarCode(System.Data.DataRow drAdd)
        {
            // Barcode rows go to the barcode object, the lowest level of the chain built in the
            // constructor.
            return this._CK_DailyReceiveBarCode.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改日收据单明细B表的记录
        /// </summary>
        /// <param name="drModify">入要修改的B表数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool ModifyCK_DailyReceiveBarCode(System.Data.DataRow drModify)
        {
            // Same pattern as adding a barcode row: a count of zero from the barcode object gives
            // false.
            return this._CK_DailyReceiveBarCode.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除日收据单明细B表的记录
        /// </summary>
        /// <param name="drDelete">要删除的B表数据行</param>
        /// <returns>操作成功，返回true，否则返回false</returns>
        public bool DeleteCK_DailyReceiveBarCode(System.Data.DataRow[] drDelete)
        {
            // Rows in the array are handed to the barcode object together; true when any row was
            // affected.
            return this._CK_DailyReceiveBarCode.Delete(drDelete) > 0;
        }
        #endregion
        #endregion

        #region 静态方法
        /// <summary>
        /// 查询单据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回查询到单据的DataTable</returns>
        public static DataTable LoadData(string condition)
        {

            IDataAccess DA = DALFactory.GetDataAccess();//取得数据访问
            // Parameters are positional: company ID, user ID, the caller's condition, then a
            // fourth value, so this array's order must match the procedure's parameter order.
            return DA.GetDataTableByProc("pro_CK_DailyReceive", new object[] { 
                    UserInfo.InCompanyID,//当前账号的公司ID
                    UserInfo.InUserID,//当前用户ID
                    condition,//查询条件
                    ""//是否启用审批
                });
        }


        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            //dsList为空时，什么也不需要做
            if (dsList == null)
            {
                return;
            }
            IDataAccess DA = DALFactory.GetDataAccess();//取得数据访问
            // Results fill the first table of dsList, located by its own name, so dsList must hold
            // at least one table; the fourth position carries inCrossCompanyID here, where the
            // other overload sends a string.
            DA.LoadDataTableByProc("pro_CK_DailyReceive", dsList, dsList.Tables[0].TableName,
             new object[] { 
                    UserInfo.InCompanyID,//当前账号的公司ID
                    UserInfo.InUserID,//当前用户ID
                    condition,//查询条件
                    inCrossCompanyID
                });
        }

        /// <summary>
        /// 获取日收据表
        /// </summary>
        /// <param name="inDailyReceiveID"></param>
        /// <returns></returns>
        public DataTable GetCK_DailyReceiveObject(int inDailyReceiveID)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // The integer ID is formatted into the SQL text, and every column of the matching
            // header row comes back.
            string sql = string.Format("select * from CK_DailyReceive where InDailyReceiveID = {0}", 
                inDailyReceiveID);
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 获取日收据单明细的未完成数据
        /// </summary>
        /// <param name="inDailyReceiveID"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCK_DailyReceiveDtl(int inDailyReceiveID)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();            
            // The bill ID is the only parameter; the stored procedure decides which detail lines
            // count as unfinished.
            return DataAccess.GetDataTableByProc("proc_CK_DailyReceiveDtl_NoFinish",
                new object[] { inDailyReceiveID });
        }

        public DataTable GetNoFinishCK_DailyReceiveBackDtl(int inDailyReceiveID)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // Same shape as the unfinished-detail query, with a different stored procedure and the
            // bill ID as its only parameter.
            return DataAccess.GetDataTableByProc("proc_CK_DailyReceiveBackDtl_NoFinish",
                new object[] { inDailyReceiveID });
        }

        public int DeleteDailyReceiveDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Forwarded to the header object with the detail SysNo, goods ID and bill ID; its
            // count is returned unchanged.
            return _CK_DailyReceive.DeleteDailyReceiveDtlAndBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        public int DeleteDailyReceiveBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Same arguments as the detail-and-barcode delete, and the header object's count is
            // again returned as is.
            return _CK_DailyReceive.DeleteDailyReceiveBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        /// <summary>
        /// 日收据回单
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetNoDailyReceiveBackTip(string filter)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // The filter text and SysParameter.BeforeCKDay are the procedure's two positional
            // parameters.
            return DataAccess.GetDataTableByProc("[proc_GetDailyReceiveNoBack]", new object[] { filter,SysParameter.BeforeCKDay });
        }
        #endregion
    }
}
