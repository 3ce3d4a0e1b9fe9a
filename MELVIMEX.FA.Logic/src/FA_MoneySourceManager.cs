/*
 * Exposes bill operations for a money source record through a single FA_MoneySource object that
 * the constructor creates. LoadBill or NewBill fills that object, and SaveBill and
 * DeleteCurrentBill then act on what it holds, turning positive counts into true. The static
 * LoadData overloads skip the object and run the stored procedure pro_FA_MoneySource with the
 * current user id, while the static DeleteBill builds its own FA_MoneySource.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    // FA_MoneySource 的摘要说明

    public class FA_MoneySourceManager
    {
        #region 成员变量
        public FA_MoneySource FA_MoneySource
        {
            get { return _FA_MoneySource; }
        }
        private FA_MoneySource _FA_MoneySource = null;
        #endregion
        #region  构造函数
        public FA_MoneySourceManager()
        {
            this._FA_MoneySource = new FA_MoneySource();
        }
        #endregion
        #region 加载数据
        /// <summary>
        /// 装载单个单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._FA_MoneySource.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion
        #region 删除单据
        public void DeleteBill(int inObjectIDValue)
        {
            this._FA_MoneySource.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValues)
        {
            this._FA_MoneySource.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            // No id is given, so the deleted bill is the one currently held; a count of zero gives
            // false.
            return this._FA_MoneySource.DeleteByInObjectID() > 0;
        }
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A separate object serves the static call, leaving every manager instance's loaded
            // bill untouched.
            FA_MoneySource h_FA_MoneySource = new FA_MoneySource();

            int DeleteRows = h_FA_MoneySource.DeleteByInObjectID(deleteBills);
            return DeleteRows > 0;
        }
        #endregion
        #region 新建单据
        /// <summary>
        /// 新建一单
        /// </summary>
        public bool NewBill(DataSet dsFA_MoneySource)
        {
            return this._FA_MoneySource.NewBill(dsFA_MoneySource);
        }
        #endregion
        #region 保存单据
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {

            return this._FA_MoneySource.SaveBill() > 0;
        }
        #endregion
        #region 单据查询
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._FA_MoneySource.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion
        #region 装载数据========

        /// <summary>
        /// 装载数据,用条件查询语句
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDataBase = DALFactory.GetDataAccess();
            // Besides the condition, the procedure gets the current user id and an empty string.
            return accessDataBase.GetDataTableByProc("pro_FA_MoneySource", UserInfo.InUserID, condition, "");
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess accessDataBase = DALFactory.GetDataAccess();
            // The target is the first table of dsList, taken by its TableName. dsList is read
            // without a null check, so callers must pass a dataset with at least one table.
            accessDataBase.LoadDataTableByProc("pro_FA_MoneySource",
                dsList,
                dsList.Tables[0].TableName,
                UserInfo.InUserID, condition, "");
        }
        public DataTable GetAllBill()
        {
            // Passes through the money source object's GetAllBill result unchanged.
            return this._FA_MoneySource.GetAllBill();
        }

        #endregion

    }
}
