/*
 * Loads, creates, saves and deletes asset use bills by passing each call to a header object of
 * type FA_AssetUse and a detail object of type FA_AssetUseDtl. The constructor links the two
 * objects both ways, with the detail under the header's LowerLever and the header under the
 * detail's HigherUp. Instance methods then act on that linked pair, returning true when a row
 * count is positive. Detail rows are changed directly on the detail object. The static methods
 * build their own data access or header object and use only their arguments and UserInfo's current
 * company and user.
 */
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetUseManager
    /// </summary>
    public class FA_AssetUseManager
    {
        #region 成员属性

        /// <summary>
        /// FA_AssetUse
        /// </summary>
        public FA_AssetUse FA_AssetUse
        {
            get { return _FA_AssetUse; }
        }


        /// <summary>
        /// FA_AssetUseDtl
        /// </summary>
        public FA_AssetUseDtl FA_AssetUseDtl
        {
            get { return _FA_AssetUseDtl; }
        }

        /// <summary>
        /// FA_AssetUse
        /// </summary>
        private FA_AssetUse _FA_AssetUse = null;



        /// <summary>
        /// FA_AssetUseDtl
        /// </summary>
        private FA_AssetUseDtl _FA_AssetUseDtl = null;
        #endregion

        #region 构造函数
        public FA_AssetUseManager()
        {
            _FA_AssetUse = new FA_AssetUse();
            _FA_AssetUseDtl = new FA_AssetUseDtl();

            // Both links use table names as keys and are set once, before any instance method
            // runs.
            _FA_AssetUse.LowerLever.Add("FA_AssetUseDtl", _FA_AssetUseDtl);

            _FA_AssetUseDtl.HigherUp.Add("FA_AssetUse", _FA_AssetUse);

        }
        #endregion

        #region 成员方法
        #region  数据加载
        /// <summary>
        /// 按照指定内码值加载数据FA_AssetUse
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Rows for the given internal ID go into the caller's dsSource through the header
            // object.
            _FA_AssetUse.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion

        #region  单据删除
        /// <summary>
        /// 删除指定内码的单据
        /// </summary>

        public void DeleteBill(int inObjectIDValue)
        {
            // This overload returns nothing, so a caller needing a result should use
            // DeleteCurrentBill or the static overload.
            _FA_AssetUse.DeleteByInObjectID(inObjectIDValue);
            
        }

        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _FA_AssetUse.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前在内存中的单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Acts on the bill the header object holds, so a load or NewBill must come first. Zero
            // affected rows gives false.
            return _FA_AssetUse.DeleteByInObjectID() > 0;
        }


        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Being static, this overload deletes through a fresh header object that has no detail
            // object linked to it.
            FA_AssetUse FA_AssetUse = new FA_AssetUse();

            int i = FA_AssetUse.DeleteByInObjectID(deleteBills);

            return i > 0;
        }
        #endregion

        #region 数据添加
        /// <summary>
        /// 为单据添加一条新的记录
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetUse)
        {
            // The header object sets up the new bill in the caller's DataSet, and its bool passes
            // through.
            return _FA_AssetUse.NewBill(dsFA_AssetUse);
        }
        #endregion

        #region 数据保存
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // The save count is turned into a bool: 0 gives false and 1 or more gives true.
            return _FA_AssetUse.SaveBill() > 0;
        }
        #endregion

        /// <summary>
        /// 按照指定条件加载列表信息。
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "") addedCon = "";
            // Limits the list to UserInfo.InUserID, with addedCon appended as the extra condition.
            return _FA_AssetUse.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 添加明细
        /// </summary>
        public bool AddFA_AssetUseDtl(DataRow drAdd)
        {
            // Adds one detail row straight to the detail object, and any positive count means
            // success.
            return _FA_AssetUseDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改明细
        /// </summary>
        public bool ModifyFA_AssetUseDtl(DataRow drModify)
        {
            // Modify goes to the detail object as well, with the same positive-count rule.
            return _FA_AssetUseDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public bool DeleteFA_AssetUseDtl(DataRow[] drDelete)
        {
            // Deletes an array of detail rows, and true means at least one was affected.
            return _FA_AssetUseDtl.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
           // Positional parameters: company, user, condition, then an empty string.
           return DA.GetDataTableByProc("pro_FA_AssetUse", new object[] { 
                    UserInfo.InCompanyID, UserInfo.InUserID, condition,""});
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">强类型数据集</param>
        public static void LoadData(string condition,DataSet dsList, int inCrossCompanyID)
        {
            // A null dataset returns with nothing loaded. Otherwise the first table of dsList must
            // exist to receive the rows.
            if (dsList == null) { return; /*参数非法*/ }
            IDataAccess DA = DALFactory.GetDataAccess();
            // Same procedure as the DataTable overload, but the fourth parameter is
            // inCrossCompanyID instead of an empty string.
            DA.LoadDataTableByProc("pro_FA_AssetUse", dsList, dsList.Tables[0].TableName, 
                new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID });
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">强类型数据集</param>
        public static void LoadDataSelectReturn(string condition, DataSet dsList)
        {
            if (dsList == null) { return; /*参数非法*/ }
            IDataAccess DA = DALFactory.GetDataAccess();
            // This procedure takes only the condition, with no user or company.
            DA.LoadDataTableByProc("proc_FA_GetNeedUseData", dsList, dsList.Tables[0].TableName,
                new object[] { condition });
        }

        /// <summary>
        /// 领用单未归还数据查询
        /// </summary>
        public DataTable GetFA_AssetUseNoReturn(int inAssetUseID)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // The ID is the procedure's only parameter.
            return DA.GetDataTableByProc("proc_FA_AssetUseNoReturn", new object[] { inAssetUseID });
        }

        /// <summary>
        /// 领用单未归还数据提示评级查询
        /// </summary>
        public DataTable GetFA_AssetUseNoReturnBackTip(string sql)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // The text in sql is passed as given, as the only parameter.
            return DA.GetDataTableByProc("proc_FA_AssetUseNoReturnBackTip", new object[] { sql });
        }

        /// <summary>
        /// 领用单未归还数据提示资产明细查询
        /// </summary>
        public DataTable GetFA_AssetUseNoReturnInfoByAssetBarCode(string assetBarCode)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // The barcode alone selects which asset's records the procedure returns.
            return DA.GetDataTableByProc("proc_FA_AssetUseNoReturnInfo", new object[] { assetBarCode });
        }
        #endregion
    }
}
