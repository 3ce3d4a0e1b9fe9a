/*
 * Wraps one FA_AssetCheckPlan object, created in the constructor and kept for the manager's
 * lifetime, so that loading, creating, saving and deleting a check plan bill all act on that same
 * object. LoadBill or NewBill is expected before SaveBill or DeleteCurrentBill, since those act on
 * whatever bill the object currently holds. The static methods ignore the held object: batch
 * deletion builds its own, and the list queries call the stored procedure pro_FA_AssetCheckPlan
 * with the current user's ids from UserInfo.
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
    public class FA_AssetCheckPlanManager
    {
        public FA_AssetCheckPlan FA_AssetCheckPlan
        {
            get
            {
                return _FA_AssetCheckPlan;
            }
        }

        private FA_AssetCheckPlan _FA_AssetCheckPlan = null;

        public FA_AssetCheckPlanManager()
        {
            _FA_AssetCheckPlan = new FA_AssetCheckPlan();
        }

        #region 表头表体操作

        /// <summary>
        /// 根据单据内码查询单张单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <param name="dsSource">数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
             // Fills dsSource through the held object; later SaveBill and DeleteCurrentBill calls
             // act on this same object.
             _FA_AssetCheckPlan.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
             _FA_AssetCheckPlan.DeleteByInObjectID(inObjectIDValue);
        }

         /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
             _FA_AssetCheckPlan.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public bool DeleteCurrentBill()
        {         
             // The id to delete comes from the bill the held object has loaded or created; a
             // positive affected count gives true, zero gives false.
             return _FA_AssetCheckPlan.DeleteByInObjectID() > 0;
        }

         /// <summary>
         /// 批量删除订单
         /// </summary>
         /// <param name="deleteBills">删除的单据内码集</param>
         public static bool DeleteBill(ArrayList deleteBills)
         {
             // A fresh object is used, so batch deletion neither needs nor changes the bill held
             // by any manager instance; the result is true when the returned count is above zero.
             FA_AssetCheckPlan foo = new FA_AssetCheckPlan();
             int intAffects = foo.DeleteByInObjectID(deleteBills);

             return intAffects > 0;
         }

        /// <summary>
        /// 新增加一张单据
        /// </summary>
        /// <param name="dsFA_AssetCheckPlan">空数据集</param>
        public bool NewBill(DataSet dsFA_AssetCheckPlan)
        {
            return _FA_AssetCheckPlan.NewBill(dsFA_AssetCheckPlan);
        }

        /// <summary>
        /// 保存数据并将数据从DataRow[New|Modified];[*]->DataRow[UnChanged]
        /// </summary>     
        public bool SaveBill()
        {
            // Returns true only when the count returned by the held object's SaveBill is positive.
            return _FA_AssetCheckPlan.SaveBill() > 0;
        }

        #endregion

        /// <summary>
        /// 获取盘点计划列表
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
            return _FA_AssetCheckPlan.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #region 查询方法

        /// <summary>
        /// 获取符合条件的汇总信息
        /// </summary>
        /// <param name="condition">condition</param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            // Calls the procedure with three values, in order the current user id, the condition
            // and an empty string, and returns the resulting table.
            IDataAccess foo = DALFactory.GetDataAccess();

            return foo.GetDataTableByProc("pro_FA_AssetCheckPlan",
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
            // A null dataset returns without querying; otherwise the result is loaded into the
            // dataset's first table by its name, so dsList must hold at least one table.
            if (dsList == null)
            {
                return;
            }

            IDataAccess foo = DALFactory.GetDataAccess();
            // The four procedure values are, in order, the current company id, the current user
            // id, the condition and the caller's inCrossCompanyID.
            foo.LoadDataTableByProc("pro_FA_AssetCheckPlan",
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

        /// <summary>
        /// 获取盘点计划提示信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable GetFA_AssetCheckPlanTip(string condition)
        {
            // Passes the same four values as the dataset overload of LoadData, except that the
            // current company id takes the place of inCrossCompanyID, and returns a table instead
            // of filling a dataset.
            IDataAccess foo = DALFactory.GetDataAccess();

            return foo.GetDataTableByProc("pro_FA_AssetCheckPlan",
                                   new Object[] 
                                   {
								        UserInfo.InCompanyID,
                                        UserInfo.InUserID,
                                        condition,
                                        UserInfo.InCompanyID  
                                   });
        }

        #endregion
    }
}
