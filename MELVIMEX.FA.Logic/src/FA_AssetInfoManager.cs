/*
 * Wraps one FA_AssetInfo header object and its FA_AssetInfoPic child so callers can load, create,
 * copy, save and delete fixed-asset bills through a single entry point. It also offers static
 * helpers that run SQL text or stored procedures directly through the IDataAccess returned by
 * DALFactory. The constructor links the two objects in both directions before any other member
 * runs. The instance bill methods (load, new, copy, save, delete, list) all forward to that same
 * header object, so a LoadBill or NewBill followed by SaveBill acts on one instance. The static
 * queries keep no state between calls. String values formatted into SQL text pass through
 * EscapeSqlValue, and column names pass through QuoteSqlIdentifier.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 笔译：单据管理类
    /// 翻译时间：11/1/2008 8:20:55 PM
    /// </summary>
    public class FA_AssetInfoManager
    {
        #region 属性

        /// <summary>
        /// 固定资产
        /// </summary>
        public FA_AssetInfo FA_AssetInfo
        {
            // Returns the header object built in the constructor, the same instance that every
            // bill method of this manager forwards to.
            get { return _FA_AssetInfo; }
        }

        /// <summary>
        /// 固定资产图片
        /// </summary>
        public FA_AssetInfoPic FA_AssetInfoPic
        {
            // Returns the picture object that the constructor registered under the key
            // FA_AssetInfoPic in the header's LowerLever collection.
            get { return _FA_AssetInfoPic; }
        }

        #endregion

        #region  成员变量

        /// <summary>
        /// Both fields are assigned once in the constructor and never replaced, so the links set up
        /// there hold for the life of the manager.
        /// </summary>
        private FA_AssetInfo _FA_AssetInfo = null;
        private FA_AssetInfoPic _FA_AssetInfoPic = null;

        #endregion

        #region  构造函数

        public FA_AssetInfoManager()
        {
            _FA_AssetInfo = new FA_AssetInfo();
            _FA_AssetInfoPic = new FA_AssetInfoPic();
            // Adds the picture object as a child of the header under the key FA_AssetInfoPic; the
            // next line adds the reverse link, so each object can reach the other through its
            // base-class collections.
            _FA_AssetInfo.LowerLever.Add("FA_AssetInfoPic", _FA_AssetInfoPic);
            _FA_AssetInfoPic.HigherUp.Add("FA_AssetInfo", _FA_AssetInfo);

        }

        #endregion

        #region 公开成员

        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading runs through the header object, so later SaveBill and DeleteCurrentBill
            // calls on this manager act on the same instance that holds the loaded bill.
            _FA_AssetInfo.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            // The row count from the header object is discarded here; use DeleteCurrentBill or the
            // static overload when a result is needed.
            _FA_AssetInfo.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _FA_AssetInfo.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when deleting the bill held by the header object reports more than zero
            // affected rows.
            return (_FA_AssetInfo.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// 删除的单据集合
        /// </summary>
        /// <param name="deleteBills">要删除的单据集合。单据字段集合类型：Base_SystemLayoutBase </param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a fresh FA_AssetInfo rather than the instance field, so this overload needs no
            // manager and works without any bill loaded.
            FA_AssetInfo FA_AssetInfo = new FA_AssetInfo();
            int rowAffects = FA_AssetInfo.DeleteByInObjectID(deleteBills);
            return (rowAffects > 0);
        }


        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetInfo)
        {
            // Passes the caller's DataSet to the header object to start a new bill; the boolean
            // result comes straight from it.
            return _FA_AssetInfo.NewBill(dsFA_AssetInfo);
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // The header's SaveBill reports affected rows; zero, meaning nothing was written,
            // becomes false.
            return (_FA_AssetInfo.SaveBill() > 0);
        }
        
        public bool CopyBill(DataSet dsBase_Goods)
        {
            return _FA_AssetInfo.CopyBill(dsBase_Goods);
        }		

        /// <summary>
        /// 收据POS登入界面加载列名
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Adds the current user's ID from UserInfo, so the caller passes only the extra
            // condition text.
            return _FA_AssetInfo.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 获取固定规资产列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            // Runs pro_FA_AssetInfo with the current company ID, user ID and the caller's
            // condition, in that order, and returns the resulting table.
            IDataAccess dao = DALFactory.GetDataAccess();
            return dao.GetDataTableByProc("pro_FA_AssetInfo",
                SolveZa.UserInfo.InCompanyID, SolveZa.UserInfo.InUserID, condition);
        }

        /// <summary>
        /// 获取固定规资产列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Fills the DataSet's first table in place, using its TableName as the target; dsList
            // must already hold at least one table, or Tables[0] throws.
            dao.LoadDataTableByProc("pro_FA_AssetInfo", dsList, dsList.Tables[0].TableName,
                SolveZa.UserInfo.InCompanyID, SolveZa.UserInfo.InUserID, condition);
        }

        //获取固定资产图片信息
        public static DataTable LoadDataPic(int inAssetInfoID)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Only the integer ID is formatted into the SQL, and no Dr filter is applied, unlike
            // FA_AssetInfoPic's load statement, so picture rows marked Dr=1 are returned too.
            string sql = string.Format("Select * from FA_AssetInfoPic where InAssetInfoID={0}",inAssetInfoID);
            return dao.GetDataTableBySQL(sql);
        }

        #region 列表处理
        /// <summary>
        /// 获取全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {           
            return _FA_AssetInfo.GetAllBill();
        }

        //删除一项固定资产
        public int DeleteOneAssetInfo(int inAsetInfoID)
        {
            IDataAccess dao = DALFactory.GetDataAccess();

            // This is a physical DELETE of the asset row by internal ID, not the Dr=1 marking used
            // by the bill methods; picture and child rows are not touched by this statement.
            string spDelete = string.Format("Delete from FA_AssetInfo where InAssetInfoID={0}",inAsetInfoID);                                              

            return dao.Update(spDelete);
        }

        #endregion

      /// <summary>
        /// 获得固定资产卡片打印数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable GetFixedAssetPrintInfo(string strWhere)
        {
            IDataAccess dao = DALFactory.GetDataAccess();

            // strWhere goes to the procedure as a single parameter and is not placed into SQL text
            // built here.
            return dao.GetDataTableByProc("[proc_FA_GetFixedAssetPrintInfo]", strWhere);           
        }

        //逻辑操作

       
        public static DataTable GetFA_AssetInfoByInAssetInfoID(int inAssetInfoID)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Reads from the view v_FA_AssetInfo rather than the table, matching on the internal
            // ID.
            return dao.GetDataTableBySQL(string.Format(" select * from v_FA_AssetInfo where InAssetInfoID = {0} ", inAssetInfoID));
        }

       
        public static DataTable GetFA_AssetInfoAndSubInfoByInAssetInfoID(int inAssetInfoID)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Returns the asset plus every row whose parent is that asset; isnull maps a missing
            // parent to 0, so a call with 0 also matches every asset whose parent is NULL or 0.
            return dao.GetDataTableBySQL(string.Format(" select * from v_FA_AssetInfo where InAssetInfoID = {0} or  isnull(ParentAssetInfoID,0)={0} ", inAssetInfoID));
        }

        public static DataTable GetFA_AssetInfoByAssetInfoID(string assetInfoID)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Matches on the AssetInfoID code string, escaped so that a quote stays inside the
            // literal; for example, A'B is sent as A''B.
            return dao.GetDataTableBySQL(string.Format(" select * from v_FA_AssetInfo where AssetInfoID='{0}' ", EscapeSqlValue(assetInfoID)));
        }

        /// <summary>
        /// 通过资产条码获取该对象
        /// </summary>
        /// <param name="assetBarCode"></param>
        /// <returns></returns>
        public static DataTable GetFA_AssetInfobyAssetBarCode(string assetBarCode)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            return dao.GetDataTableBySQL(string.Format(" select * from v_FA_AssetInfo where AssetBarCode = '{0}' ", EscapeSqlValue(assetBarCode)));
        }

        /// <summary>
        /// 通过资产条码获取该对象及附属品对象
        /// </summary>
        /// <param name="assetBarCode"></param>
        /// <returns></returns>
        public static DataTable GetFA_AssetInfoAndSubInfoByAssetBarCode(string assetBarCode)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // The subquery finds the internal IDs of the assets carrying this barcode in
            // FA_AssetInfo, so the result is the asset itself plus its direct children, all read
            // from the view.
            return dao.GetDataTableBySQL(string.Format(" select * from v_FA_AssetInfo where AssetBarCode = '{0}'  or  ParentAssetInfoID IN(SELECT InAssetInfoID FROM FA_AssetInfo WHERE AssetBarCode='{0}') ", EscapeSqlValue(assetBarCode)));
        }

        /// <summary>
        /// 保存固定资产对象
        /// </summary>
        public static int SaveFA_AssetInfo(DataTable dtFA_AssetInfo)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Hands the whole table to dao.Save; no row preparation such as ID assignment happens
            // here.
            return dao.Save(dtFA_AssetInfo);
        }

        /// <summary>
        /// 保存固定资产图片
        /// </summary>
        public static int SaveFA_AssetInfoPic(DataTable dtFA_AssetInfoPic)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            return dao.Save(dtFA_AssetInfoPic);
        }

        /// <summary>
        /// 获取资产条码
        /// </summary>
        /// <returns></returns>
        public static string GetFA_AssetBarCode(string assetInfoID, string spec, string model)
        {

            IDataAccess dao = DALFactory.GetDataAccess();
            // The procedure receives company, user and department from UserInfo, followed by the
            // three asset values, in that order.
            DataTable dt = dao.GetDataTableByProc("proc_Code_FA_AssetBarCode", UserInfo.InCompanyID, UserInfo.InUserID, UserInfo.InDeptID, assetInfoID, spec, model);
            // A null result or an empty table yields an empty string; otherwise the first column
            // of the first row is returned as the barcode.
            if (dt == null || dt.Rows.Count <= 0) return "";
            else
                return QConvert.ToString(dt.Rows[0][0]);
        }

        /// <summary>
        /// 判断是否已经存在附属品资产
        /// </summary>
        public static bool JudgeIsExistsSubAssetInfo(int inAssetInfoID)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Counts only child assets that are not marked deleted, meaning Dr is 0 or NULL.
            object obj = dao.GetObject(string.Format(" Select count(*) from FA_AssetInfo Where ParentAssetInfoID={0}  AND (FA_AssetInfo.Dr=0 or FA_AssetInfo.Dr is null)", inAssetInfoID));

            if (QConvert.ToInt32(obj) > 0) return true;
            else return false;
        }

        /// <summary>
        /// Reads from the FA_AssetInfo table itself rather than the view, so only table columns
        /// come back.
        /// </summary>
        public DataTable GetFA_AssetInfoByAssetBarCode(string assetBarCode, string filter)

        {

            IDataAccess dao = DALFactory.GetDataAccess();

            string strSql = string.Format("select * from FA_AssetInfo where AssetBarCode='{0}' ", EscapeSqlValue(assetBarCode));

            return dao.GetDataTableBySQL(strSql);

        }
        public DataTable HasFA_AssetInfoByStorageInBill_SysNo(int storageInBill_SysNo)
        {

            IDataAccess dao = DALFactory.GetDataAccess();

            // Without a GROUP BY the query always returns exactly one row; when no asset has this
            // inbound bill number, both sums are NULL.
            string strSql = string.Format("select Quantity=Sum(Quantity),OriginalCost=sum(OriginalCost) from FA_AssetInfo where  StorageInBill_SysNo='{0}'", storageInBill_SysNo);

            return dao.GetDataTableBySQL(strSql);

        }
        /// <summary>

        /// 获取固定资产相关状态（如Dr，JudgeUseState，QuitState）

        /// </summary>

        /// <param name="stateName"></param>

        /// <param name="assetBarCode"></param>

        /// <returns>状态true，false</returns>

        public static bool GetFA_AssetState(string stateName, string assetBarCode)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // stateName becomes a bracketed column name and the barcode an escaped literal, so Dr
            // yields Select [Dr] from FA_AssetInfo ...; a null or empty stateName throws
            // ArgumentException before any query runs.
            string strSql = string.Format(" Select {0} from FA_AssetInfo Where AssetBarCode='{1}' ", QuoteSqlIdentifier(stateName), EscapeSqlValue(assetBarCode));
            object obj = dao.GetObject(strSql);
            // The single value read back is converted to bool by QConvert.
            return QConvert.ToBoolean(obj);
        }

        /// <summary>

        /// 更新固定资产相关状态（如Dr，JudgeUseState，QuitState）

        /// </summary>

        /// <param name="stateName"></param>

        /// <param name="stateValue"></param>

        /// <param name="assetBarCode"></param>

        /// <returns></returns>

        public static bool UpdateFA_AssetState(string stateName, int stateValue, string assetBarCode)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Sets the named column to the integer value on the asset with this barcode.
            string strSql = string.Format(" Update FA_AssetInfo Set {0}={1} Where AssetBarCode='{2}' ", QuoteSqlIdentifier(stateName), stateValue, EscapeSqlValue(assetBarCode));
            // For QuitState only, the OR clause also updates each row whose parent ID belongs to
            // an asset with this barcode, so children take the parent's quit state. The check
            // compares the raw stateName, so it must match QuitState exactly, including case.
            if (stateName.Equals("QuitState")) strSql += string.Format(" OR isnull(ParentAssetInfoID,0) IN(SELECT InAssetInfoID FROM v_FA_AssetInfo WHERE AssetBarCode='{0}')", EscapeSqlValue(assetBarCode));

            int rows = dao.ExecuteSql(strSql);
            // True when at least one row, parent or child, was updated.
            return rows > 0 ? true : false;
        }

        /// <summary>

        /// 获取固定资产条码的业务信息

        /// </summary>

        /// <param name="assetBarCode"></param>

        /// <returns></returns>

        public DataTable GetFA_AssetBarCodeBusiness(string assetBarCode)
        {

            IDataAccess dao = DALFactory.GetDataAccess();

            // The barcode is passed as a procedure parameter, so no escaping is applied here.
            return dao.GetDataTableByProc("proc_FA_AssetBarCodeBusiness", assetBarCode);

        }


        /// <summary>
        /// 保存入库时更新库存
        /// </summary>
        /// <param name="StorageDtl_SysNo">入库单详细编号</param>
        /// <param name="quantity">数量</param>
        public static void FA_AssetInfoSaveUpdateStock(int StorageDtl_SysNo, decimal quantity)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // The procedure runs for its effect on stock; the table it returns is discarded.
            dao.GetDataTableByProc("proc_FA_AssetInfoSaveUpdateStock", StorageDtl_SysNo, quantity);  
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal; null is
            // returned as null, which string.Format then writes as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 以方括号界定SQL列名
        /// </summary>
        private static string QuoteSqlIdentifier(string name)
        {
            // Rejects a null or empty name, since [] would not name a column.
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("stateName");
            // Doubles any closing bracket so the name cannot end the identifier early; a]b becomes
            // [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        #endregion
    }
}
