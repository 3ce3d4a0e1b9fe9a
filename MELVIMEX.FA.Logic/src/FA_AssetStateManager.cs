/*
 * Forwards bill operations for an asset state record to one FA_AssetState object created in the
 * constructor, with no detail object attached. The instance methods act on that object, so
 * SaveBill and DeleteCurrentBill work on whatever LoadBill or NewBill last put into it. The static
 * methods either use a fresh FA_AssetState or call the stored procedure pro_FA_AssetState
 * directly.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    // FA_AssetState 的摘要说明

    public class FA_AssetStateManager
    {
        #region 成员变量
        public FA_AssetState FA_AssetState
        {
            get { return _FA_AssetState; }
        }
        private FA_AssetState _FA_AssetState = null;
        #endregion
        #region  构造函数
        public FA_AssetStateManager()
        {
            this._FA_AssetState = new FA_AssetState();
        }
        #endregion
        #region 加载数据
        /// <summary>
        /// 装载单个单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._FA_AssetState.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion
        #region 删除单据
        public void DeleteBill(int inObjectIDValue)
        {
            this._FA_AssetState.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValues)
        {
            this._FA_AssetState.DeleteByInObjectID(inObjectIDValues);
        }
        public bool DeleteCurrentBill()
        {
            // A positive count from the state object is reported as true; zero gives false.
            return this._FA_AssetState.DeleteByInObjectID() > 0;
        }
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A new object is created, so the static delete needs no loaded bill and touches no
            // manager's state.
            FA_AssetState h_FA_AssetState = new FA_AssetState();

            int DeleteRows = h_FA_AssetState.DeleteByInObjectID(deleteBills);
            return DeleteRows > 0;
        }
        #endregion
        #region 新建单据
        /// <summary>
        /// 新建一单
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetState)
        {
            return this._FA_AssetState.NewBill(dsFA_AssetState);
        }
        #endregion
        #region 保存单据
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {

            return this._FA_AssetState.SaveBill() > 0;
        }
        #endregion
        #region 单据查询
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._FA_AssetState.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion
        #region 装载数据========

        /// <summary>
        /// 装载数据,用条件查询语句
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDataBase = DALFactory.GetDataAccess();
            // The procedure gets the current user id, the caller's condition and an empty string.
            return accessDataBase.GetDataTableByProc("pro_FA_AssetState", UserInfo.InUserID, condition, "");
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess accessDataBase = DALFactory.GetDataAccess();
            // Fills the first table of dsList, found by its name. dsList is read before the call
            // with no null check, so it must be non-null and hold at least one table.
            accessDataBase.LoadDataTableByProc("pro_FA_AssetState",
                dsList,
                dsList.Tables[0].TableName,
                UserInfo.InUserID, condition, "");
        }
        public DataTable GetAllBill()
        {
            // Returns whatever the state object's own GetAllBill yields.
            return this._FA_AssetState.GetAllBill();
        }

        #endregion

    }
}
