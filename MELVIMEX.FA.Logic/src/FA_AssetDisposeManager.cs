/*
 * Pairs one FA_AssetDispose header object with one FA_AssetDisposeDtl detail object, linked both
 * ways in the constructor, and forwards bill loading, creation, saving, deletion and line edits to
 * them. Instance calls act on the bill these two objects currently hold, so LoadBill or NewBill
 * comes before SaveBill or DeleteCurrentBill. The static methods stand apart: batch deletion
 * builds its own header object, and the list queries call pro_FA_AssetDispose with the current
 * user's ids from UserInfo.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.FA.Logic
{
    public class FA_AssetDisposeManager
    {
        public FA_AssetDispose FA_AssetDispose
        {
            get
            {
                return _FA_AssetDispose;
            }
        }

        public FA_AssetDisposeDtl FA_AssetDisposeDtl
        {
            get
            {
                return _FA_AssetDisposeDtl;
            }
        }

        private FA_AssetDispose _FA_AssetDispose = null;
        private FA_AssetDisposeDtl _FA_AssetDisposeDtl = null;

        public FA_AssetDisposeManager()
        {
            _FA_AssetDispose = new FA_AssetDispose();
            _FA_AssetDisposeDtl = new FA_AssetDisposeDtl();

            // Registers the detail object under FA_AssetDisposeDtl in the header's LowerLever and
            // the header under FA_AssetDispose in the detail's HigherUp, so each can reach the
            // other by name; lookups such as LowerLever["FA_AssetMoveDtl"] in FA_AssetMove depend
            // on such a registration.
            _FA_AssetDispose.LowerLever.Add("FA_AssetDisposeDtl", _FA_AssetDisposeDtl);//关键代码
            _FA_AssetDisposeDtl.HigherUp.Add("FA_AssetDispose", _FA_AssetDispose);
        }

        #region 表头表体操作

        /// <summary>
        /// 根据单据内码查询单张单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <param name="dsSource">数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
             // Fills dsSource through the header object; later instance calls act on these same
             // two objects.
             _FA_AssetDispose.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
             _FA_AssetDispose.DeleteByInObjectID(inObjectIDValue);
        }

         /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
             _FA_AssetDispose.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public bool DeleteCurrentBill()
        {         
             // The id to delete comes from the bill the header object holds; a positive affected
             // count gives true.
             return _FA_AssetDispose.DeleteByInObjectID() > 0;
        }

         /// <summary>
         /// 批量删除订单
         /// </summary>
         /// <param name="deleteBills">删除的单据内码集</param>
         public static bool DeleteBill(ArrayList deleteBills)
         {
             // A fresh header object is used, so batch deletion neither needs nor changes the
             // objects held by any manager instance.
             FA_AssetDispose foo = new FA_AssetDispose();
             int intAffects = foo.DeleteByInObjectID(deleteBills);

             return intAffects > 0;
         }

        /// <summary>
        /// 新增加一张单据
        /// </summary>
        /// <param name="dsFA_AssetDispose">空数据集</param>
        public bool NewBill(DataSet dsFA_AssetDispose)
        {
            return _FA_AssetDispose.NewBill(dsFA_AssetDispose);
        }

        /// <summary>
        /// 保存数据并将数据从DataRow[New|Modified];[*]->DataRow[UnChanged]
        /// </summary>     
        public bool SaveBill()
        {
            // Returns true only when the count returned by the header object's SaveBill is
            // positive.
            return _FA_AssetDispose.SaveBill() > 0;
        }

        #endregion

        /// <summary>
        /// 获取资产处置列表
        /// </summary>
        /// <param name="addedCon">增加的条件,或者字段列表,不包括select</param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "")
            {
                addedCon = "";
            }

            // Filters by the current user's id from UserInfo together with addedCon; an empty
            // string passes through unchanged.
            return _FA_AssetDispose.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #region 表体操作

        /// <summary>
        /// 新增加
        /// </summary>
        /// <param name="drAdd">新增的数据行</param>
        public bool AddFA_AssetDisposeDtl(DataRow drAdd)
        {
            // The line is handed to the detail object; true means it reported at least one
            // affected row, and the Modify and Delete methods below follow the same rule.
            return _FA_AssetDisposeDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改保存
        /// </summary>
        /// <param name="drModify">修改的数据</param>
        /// <returns></returns>
        public bool ModifyFA_AssetDisposeDtl(DataRow drModify)
        {
            return _FA_AssetDisposeDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        /// <param name="drDelete">删除的数据</param>
        /// <returns></returns>
        public bool DeleteFA_AssetDisposeDtl(DataRow[] drDelete)
        {
            return _FA_AssetDisposeDtl.Delete(drDelete) > 0;
        }
  
        #endregion

        #region 查询方法

        /// <summary>
        /// 获取符合条件的汇总信息
        /// </summary>
        /// <param name="condition">condition</param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess foo = DALFactory.GetDataAccess();

            // Calls the procedure with three values, in order the current user id, the condition
            // and an empty string.
            return foo.GetDataTableByProc("pro_FA_AssetDispose",
                                   new Object[] 
                                   {
								        UserInfo.InUserID,
                                        condition,
                                        "",
                                   });
        }

        /// <summary>
        /// 获取符合条件的汇总信息
        /// </summary>
        /// <param name="condition">condition</param>
        /// <returns></returns>
        public static void LoadData(string condition,DataSet dsList, int inCrossCompanyID)
        {
            // A null dataset returns without querying; otherwise the result goes into the
            // dataset's first table by its name, so dsList must hold at least one table.
            if (dsList == null)
            {
                return;
            }

            IDataAccess foo = DALFactory.GetDataAccess();
            // The four procedure values are, in order, the current company id, the current user
            // id, the condition and the caller's inCrossCompanyID.
            foo.LoadDataTableByProc("pro_FA_AssetDispose",
                                   dsList,
                                   dsList.Tables[0].TableName,
                                   new Object[] 
                                   {
								        UserInfo.InCompanyID,
                                        UserInfo.InUserID,
                                        condition,
                                        inCrossCompanyID
                                   });
        }

        #endregion
    }
}
