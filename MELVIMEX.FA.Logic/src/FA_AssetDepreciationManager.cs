/*
 * Wraps one depreciation header object and its detail object behind bill-level calls. The
 * constructor creates both and links each to the other by name. The instance methods forward
 * loading, creating, saving and deleting to the header object, and detail row edits go to the
 * detail object, whose counts are turned into success flags. The static methods need no loaded
 * bill: they use a fresh header object or run the stored procedure pro_FA_AssetDepreciation
 * directly. SaveBill and DeleteCurrentBill take no id, so they act on whatever LoadBill or NewBill
 * last put into the header object.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    // FA_AssetDepreciation 的摘要说明

    public class FA_AssetDepreciationManager
    {
        #region 成员变量
        public FA_AssetDepreciation FA_AssetDepreciation
        {
            get { return _FA_AssetDepreciation; }
        }
        public FA_AssetDepreciationDtl FA_AssetDepreciationDtl
        {
            get { return _FA_AssetDepreciationDtl; }
        }
        private FA_AssetDepreciation _FA_AssetDepreciation = null;
        private FA_AssetDepreciationDtl _FA_AssetDepreciationDtl = null;
        #endregion
        #region  构造函数
        public FA_AssetDepreciationManager()
        {
            this._FA_AssetDepreciation = new FA_AssetDepreciation();
            this._FA_AssetDepreciationDtl = new FA_AssetDepreciationDtl();

            // The header finds its detail object under the key "FA_AssetDepreciationDtl", and the
            // detail finds its header under "FA_AssetDepreciation"; a lookup under any other name
            // would miss these objects.
            this._FA_AssetDepreciation.LowerLever.Add("FA_AssetDepreciationDtl", this._FA_AssetDepreciationDtl);
            this._FA_AssetDepreciationDtl.HigherUp.Add("FA_AssetDepreciation", this._FA_AssetDepreciation);
        }
        #endregion
        #region 加载数据
        /// <summary>
        /// 装载单个单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._FA_AssetDepreciation.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion
        #region 删除单据
        public void DeleteBill(int inObjectIDValue)
        {
            this._FA_AssetDepreciation.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            this._FA_AssetDepreciation.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            // Any positive count reported by the header object is success; zero gives false.
            return this._FA_AssetDepreciation.DeleteByInObjectID() > 0;
        }
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A fresh header object is used, so this static call needs no loaded bill and leaves
            // every manager instance's state untouched.
            FA_AssetDepreciation h_FA_AssetDepreciation = new FA_AssetDepreciation();

            int DeleteRows = h_FA_AssetDepreciation.DeleteByInObjectID(deleteBills);
            return DeleteRows > 0;
        }
        #endregion
        #region 新建单据
        /// <summary>
        /// 新建一单
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetDepreciation)
        {
            return this._FA_AssetDepreciation.NewBill(dsFA_AssetDepreciation);
        }
        #endregion
        #region 保存单据
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {

            return this._FA_AssetDepreciation.SaveBill() > 0;
        }
        #endregion
        #region 单据查询
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's id is passed along with the caller's extra condition text.
            return this._FA_AssetDepreciation.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion


        #region  ====FA_AssetDepreciationDtl
        public bool AddFA_AssetDepreciationDtl(DataRow drAdd)
        {
            // Each detail call returns a row count, which is turned into true when it is above
            // zero.
            return this._FA_AssetDepreciationDtl.Add(drAdd) > 0;
        }
        public bool ModifyFA_AssetDepreciationDtl(DataRow drModify)
        {
            return this._FA_AssetDepreciationDtl.Modify(drModify) > 0;
        }
        public bool DeleteFA_AssetDepreciationDtl(DataRow[] drDelete)
        {
            return this._FA_AssetDepreciationDtl.Delete(drDelete) > 0;
        }

        #endregion
        #region 装载数据========

        /// <summary>
        /// 装载数据,用条件查询语句
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDataBase = DALFactory.GetDataAccess();

            // The procedure receives the current user id, the caller's condition and an empty
            // string.
            return accessDataBase.GetDataTableByProc("pro_FA_AssetDepreciation", UserInfo.InUserID, condition, "");
        }

        public static void LoadData(string condition, DataSet dsList, int InCossCompanyID)
        {
            // A null dataset returns with nothing loaded. Otherwise the first table of dsList,
            // found by its TableName, is filled, so dsList must hold at least one table; company
            // id, user id, condition and InCossCompanyID go to the procedure.
            if (dsList == null)
            {
                return;
            }
            IDataAccess accessDataBase = DALFactory.GetDataAccess();
            accessDataBase.LoadDataTableByProc("pro_FA_AssetDepreciation",
                dsList,
                dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition, InCossCompanyID);
        }
        #endregion

    }
}
