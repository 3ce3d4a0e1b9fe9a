/*
 * Loads, creates, saves and deletes asset borrow bills by handing each call to one header object
 * of type FA_AssetBorrow and one detail object of type FA_AssetBorrowDtl. It also reads lists
 * through stored procedures. The constructor registers the detail under the header's LowerLever
 * and the header under the detail's HigherUp before any method runs. Instance methods act on that
 * linked pair and turn row counts into true when the count is positive. The static methods build
 * their own data access or header object and use only their arguments and the current UserInfo
 * values.
 */
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetBorrowManager
    /// </summary>
    public class FA_AssetBorrowManager
    {
        #region 成员属性

        /// <summary>
        /// FA_AssetBorrow
        /// </summary>
        public FA_AssetBorrow FA_AssetBorrow
        {
            get { return _FA_AssetBorrow; }
        }


        /// <summary>
        /// FA_AssetBorrowDtl
        /// </summary>
        public FA_AssetBorrowDtl FA_AssetBorrowDtl
        {
            get { return _FA_AssetBorrowDtl; }
        }

        /// <summary>
        /// FA_AssetBorrow
        /// </summary>
        private FA_AssetBorrow _FA_AssetBorrow = null;



        /// <summary>
        /// FA_AssetBorrowDtl
        /// </summary>
        private FA_AssetBorrowDtl _FA_AssetBorrowDtl = null;
        #endregion

        #region 构造函数
        public FA_AssetBorrowManager()
        {
            _FA_AssetBorrow = new FA_AssetBorrow();
            _FA_AssetBorrowDtl = new FA_AssetBorrowDtl();

            // Both links are keyed by table name and made once per manager, so every instance
            // method below works on the same linked pair.
            _FA_AssetBorrow.LowerLever.Add("FA_AssetBorrowDtl", _FA_AssetBorrowDtl);

            _FA_AssetBorrowDtl.HigherUp.Add("FA_AssetBorrow", _FA_AssetBorrow);

        }
        #endregion

        #region 成员方法
        #region  数据加载
        /// <summary>
        /// 按照指定内码值加载数据FA_AssetBorrow
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // The caller owns dsSource. Rows for the given internal ID are read into it by the
            // header object, and the detail object is not called here.
            _FA_AssetBorrow.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion

        #region  单据删除
        /// <summary>
        /// 删除指定内码的单据
        /// </summary>

        public void DeleteBill(int inObjectIDValue)
        {
            // Unlike DeleteCurrentBill and the static overload, this overload gives the caller no
            // result.
            _FA_AssetBorrow.DeleteByInObjectID(inObjectIDValue);
            
        }

        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _FA_AssetBorrow.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前在内存中的单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // The bill deleted is the one the header object holds in memory, so LoadBill or
            // NewBill should run first. An affected count of 0 gives false, and 1 or more gives
            // true.
            return _FA_AssetBorrow.DeleteByInObjectID() > 0;
        }


        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // This method is static, so it builds a separate header object that has no detail
            // object linked to it, unlike the one the constructor makes.
            FA_AssetBorrow FA_AssetBorrow = new FA_AssetBorrow();

            // The list holds internal IDs, and i is the affected count the header object reports
            // for them. Any count above zero gives true.
            int i = FA_AssetBorrow.DeleteByInObjectID(deleteBills);

            return i > 0;
        }
        #endregion

        #region 数据添加
        /// <summary>
        /// 为单据添加一条新的记录
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetBorrow)
        {
            // The header object prepares the new bill inside the caller's DataSet, and its bool
            // passes straight through.
            return _FA_AssetBorrow.NewBill(dsFA_AssetBorrow);
        }
        #endregion

        #region 数据保存
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // SaveBill on the header returns a row count, and any positive count becomes true.
            return _FA_AssetBorrow.SaveBill() > 0;
        }
        #endregion

        /// <summary>
        /// 按照指定条件加载列表信息。
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "") addedCon = "";
            // The list is scoped to the current user through UserInfo.InUserID, and addedCon is
            // passed along as the extra condition.
            return _FA_AssetBorrow.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 添加明细
        /// </summary>
        public bool AddFA_AssetBorrowDtl(DataRow drAdd)
        {
            // Detail changes go straight to the detail object, one row for Add and Modify and an
            // array of rows for Delete. Each returns true when the reported count is above zero.
            return _FA_AssetBorrowDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改明细
        /// </summary>
        public bool ModifyFA_AssetBorrowDtl(DataRow drModify)
        {
            return _FA_AssetBorrowDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public bool DeleteFA_AssetBorrowDtl(DataRow[] drDelete)
        {
            return _FA_AssetBorrowDtl.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
           // Parameters are positional in this order: company, user, condition, then an empty
           // string in the fourth slot.
           return DA.GetDataTableByProc("pro_FA_AssetBorrow", new object[] { 
                    UserInfo.InCompanyID, UserInfo.InUserID, condition,""});
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">强类型数据集</param>
        public static void LoadData(string condition,DataSet dsList, int inCrossCompanyID)
        {
            // A null dataset returns quietly with nothing loaded. Otherwise the rows go into the
            // dataset's first table, so it must hold at least one table.
            if (dsList == null) { return; /*参数非法*/ }
            IDataAccess DA = DALFactory.GetDataAccess();
            // The fourth parameter here is inCrossCompanyID, where the DataTable overload passes
            // an empty string.
            DA.LoadDataTableByProc("pro_FA_AssetBorrow", dsList, dsList.Tables[0].TableName, 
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
            // Only the condition is passed to this procedure, with no user or company values.
            DA.LoadDataTableByProc("proc_FA_GetNeedBorrowData", dsList, dsList.Tables[0].TableName,
                new object[] { condition });
        }

        /// <summary>
        /// 借用单未归还数据查询
        /// </summary>
        public DataTable GetFA_AssetBorrowNoReturn(int inAssetUseID)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // The argument is passed under its own name, inAssetUseID, as the procedure's single
            // parameter.
            return DA.GetDataTableByProc("proc_FA_AssetBorrowNoReturn",new object[] { inAssetUseID });
        }

        /// <summary>
        /// 借用单未归还数据提示评级查询
        /// </summary>
        public DataTable GetFA_AssetBorrowNoReturnBackTip(string sql)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // The text in sql goes unchanged as the only procedure parameter.
            return DA.GetDataTableByProc("proc_FA_AssetBorrowNoReturnBackTip", new object[] { sql });
        }

        /// <summary>
        /// 借用单未归还数据提示资产明细查询
        /// </summary>
        public DataTable GetFA_AssetBorrowNoReturnInfoByAssetBarCode(string assetBarCode)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // The barcode is the only parameter, so the result is whatever the procedure returns
            // for that one asset.
            return DA.GetDataTableByProc("proc_FA_AssetBorrowNoReturnInfo", new object[] { assetBarCode });
        }
        #endregion
    }
}
