/*
 * Loads, creates, saves and deletes asset move bills through a header object of type FA_AssetMove
 * and a detail object of type FA_AssetMoveDtl. The constructor links the two objects both ways:
 * the header lists the detail under LowerLever and the detail lists the header under HigherUp.
 * Instance methods act on that pair and report success as a positive row count. Detail rows are
 * added, changed or removed directly on the detail object. The two static list overloads call the
 * same procedure with different parameters: the DataTable form passes user, condition and an empty
 * string, and the DataSet form passes company, user, condition and a cross-company ID.
 */
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetMoveManager
    /// </summary>
    public class FA_AssetMoveManager
    {
        #region 成员属性

        /// <summary>
        /// FA_AssetMove
        /// </summary>
        public FA_AssetMove FA_AssetMove
        {
            get { return _FA_AssetMove; }
        }


        /// <summary>
        /// FA_AssetMoveDtl
        /// </summary>
        public FA_AssetMoveDtl FA_AssetMoveDtl
        {
            get { return _FA_AssetMoveDtl; }
        }

        /// <summary>
        /// FA_AssetMove
        /// </summary>
        private FA_AssetMove _FA_AssetMove = null;



        /// <summary>
        /// FA_AssetMoveDtl
        /// </summary>
        private FA_AssetMoveDtl _FA_AssetMoveDtl = null;
        #endregion

        #region 构造函数
        public FA_AssetMoveManager()
        {
            _FA_AssetMove = new FA_AssetMove();
            _FA_AssetMoveDtl = new FA_AssetMoveDtl();

            // Keys are the table names, and the links are made once per manager before any load or
            // save.
            _FA_AssetMove.LowerLever.Add("FA_AssetMoveDtl", _FA_AssetMoveDtl);

            _FA_AssetMoveDtl.HigherUp.Add("FA_AssetMove", _FA_AssetMove);

        }
        #endregion

        #region 成员方法
        #region  数据加载
        /// <summary>
        /// 按照指定内码值加载数据FA_AssetMove
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // The caller keeps dsSource, and the header object fills it for the given internal ID.
            _FA_AssetMove.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion

        #region  单据删除
        /// <summary>
        /// 删除指定内码的单据
        /// </summary>

        public void DeleteBill(int inObjectIDValue)
        {
            // No count comes back from this overload, unlike DeleteCurrentBill and the static one.
            _FA_AssetMove.DeleteByInObjectID(inObjectIDValue);
            
        }

        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _FA_AssetMove.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前在内存中的单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Deletes the bill the header object holds in memory, so a load or NewBill should come
            // first. A count of 0 gives false.
            return _FA_AssetMove.DeleteByInObjectID() > 0;
        }


        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Static, so a new header object with no linked detail object does the delete.
            FA_AssetMove FA_AssetMove = new FA_AssetMove();

            int i = FA_AssetMove.DeleteByInObjectID(deleteBills);

            return i > 0;
        }
        #endregion

        #region 数据添加
        /// <summary>
        /// 为单据添加一条新的记录
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetMove)
        {
            // The header object adds the new bill to the caller's DataSet, and its bool is
            // returned as is.
            return _FA_AssetMove.NewBill(dsFA_AssetMove);
        }
        #endregion

        #region 数据保存
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // Any positive saved-row count is reported as true.
            return _FA_AssetMove.SaveBill() > 0;
        }
        #endregion

        /// <summary>
        /// 按照指定条件加载列表信息。
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "") addedCon = "";
            // Scopes the list to UserInfo.InUserID, with addedCon as the extra condition.
            return _FA_AssetMove.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 添加明细
        /// </summary>
        public bool AddFA_AssetMoveDtl(DataRow drAdd)
        {
            // Detail edits bypass the header and go straight to the detail object. A positive
            // count becomes true.
            return _FA_AssetMoveDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改明细
        /// </summary>
        public bool ModifyFA_AssetMoveDtl(DataRow drModify)
        {
            return _FA_AssetMoveDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public bool DeleteFA_AssetMoveDtl(DataRow[] drDelete)
        {
            // Removes the given detail rows through the detail object and returns true if more
            // than zero were affected.
            return _FA_AssetMoveDtl.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
           // Only three parameters here (user, condition, empty string), while the DataSet
           // overload below also passes the company ID first.
           return DA.GetDataTableByProc("pro_FA_AssetMove", new object[] { 
                    UserInfo.InUserID, condition,""});
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">强类型数据集</param>
        public static void LoadData(string condition,DataSet dsList, int inCrossCompanyID)
        {
            // A null dataset returns with nothing loaded. Otherwise the first table of dsList
            // receives the rows, so it must exist.
            if (dsList == null) { return; /*参数非法*/ }
            IDataAccess DA = DALFactory.GetDataAccess();
            // Parameter order is company, user, condition, then inCrossCompanyID.
            DA.LoadDataTableByProc("pro_FA_AssetMove", dsList, dsList.Tables[0].TableName, 
                new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID });
        }
        #endregion
    }
}
