/*
 * Wraps one SC_ExtendWork instance, created in the constructor and kept for the manager's
 * lifetime, and passes bill loading, creation, saving and deletion through to it. Where the
 * underlying call returns a row count, the manager turns it into a boolean. DeleteCurrentBill and
 * SaveBill take no arguments, so they act on whatever bill the shared instance already holds from
 * an earlier LoadBill or NewBill call. The static members need no manager instance. One deletes
 * bills through a fresh SC_ExtendWork, and the LoadData overloads run the pro_SC_ExtendWork
 * procedure with the company and user IDs taken from UserInfo.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 生产延期单管理，用于处理NET界面生产延期单的交互数据操作
    /// </summary>
    public class SC_ExtendWorkManager
    {       
        #region 属性
        /// <summary>
        /// Created once in the constructor and never replaced, so every instance method works on
        /// the same object and whatever state it holds.
        /// </summary>
        private SC_ExtendWork _SC_ExtendWork = null;
        public SC_ExtendWork SC_ExtendWork
        {
            get { return _SC_ExtendWork; }
        }        
        #endregion

        #region 构造函数
        public SC_ExtendWorkManager()
        {
            _SC_ExtendWork = new SC_ExtendWork();
        }
		#endregion

        #region SC_ExtendWork实现方法
		
		/// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="inObjectIDValue">编码</param>
        /// <param name="dsSource">数据集，通常是为一个空间DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _SC_ExtendWork.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除生产延期单
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _SC_ExtendWork.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除生产延期单
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _SC_ExtendWork.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除生产延期单
        /// </summary>
        /// <returns>删除的条数</returns>
        public bool DeleteCurrentBill()
        {
            // A positive affected-row count from the underlying delete becomes true, and zero
            // becomes false.
            return _SC_ExtendWork.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除生产延期单
        /// </summary>
        /// <returns>删除的条数</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses its own new SC_ExtendWork, so no bill loaded into any manager is involved and
            // callers need no manager instance.
            SC_ExtendWork SC_ExtendWorkObject = new SC_ExtendWork();
            int returnValue = SC_ExtendWorkObject.DeleteByInObjectID(deleteBills);
            return returnValue > 0;
        }

        /// <summary>
        /// 新增生产延期单
        /// </summary>
        public bool NewBill(DataSet dsSC_ExtendWork)
        {
            return _SC_ExtendWork.NewBill(dsSC_ExtendWork);
        }
      
        /// <summary>
        /// 保存生产延期单
        /// </summary>
        public bool SaveBill()
        {
            // The save's row count is reduced to a boolean: any positive count becomes true.
            return _SC_ExtendWork.SaveBill() > 0;            
        }
        
        /// <summary>
        /// 加载SC_ExtendWork的待选数据集
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Adds the current user's ID from UserInfo ahead of the caller's extra condition
            // string.
            return _SC_ExtendWork.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
		#endregion

        #region ICommand实现方法

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadData(String condition)
        {
            // Procedure arguments in order are company ID, user ID, the caller's condition and an
            // empty string in the last position.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_SC_ExtendWork", UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }

        public static void LoadData(String condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is ignored, but a non-null one must already hold at least one table,
            // because that first table's name picks where the result is loaded.
            if (dsList == null)
                return;

            // Unlike the one-argument overload, the last procedure argument is the cross-company
            // ID instead of an empty string.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_SC_ExtendWork",dsList,dsList.Tables[0].TableName,UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID);
        }
        #endregion

        #region 生产延期单实现方法
        /// <summary>
        /// 获得未完成的当前时期的生产延期单的信息
        /// </summary>
        /// <param name="filter">查询条件</param>
        /// <returns></returns>
        public DataTable GetSC_ExtendWorkNOFinish(string filter)
        {
            return _SC_ExtendWork.GetSC_ExtendWorkNOFinish(filter);
        }
        #endregion
    }
}
