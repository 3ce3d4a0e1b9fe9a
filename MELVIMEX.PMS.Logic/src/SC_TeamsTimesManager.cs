/*
 * Wraps one SC_TeamsTimes instance, created in the constructor, and passes bill loading, creation,
 * saving and deletion through to it. Counts from the underlying calls become booleans.
 * DeleteCurrentBill and SaveBill act on the bill the shared instance already holds. The static
 * LoadData overloads run the pro_SC_TeamsTimes procedure. Unlike the other bill managers, they
 * pass only the user ID and not the company ID.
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
    /// 班组工时表管理，用于处理NET界面班组工时表的交互数据操作
    /// </summary>
    public class SC_TeamsTimesManager
    {
        #region 属性
        private SC_TeamsTimes _SC_TeamsTimes = null;
        public SC_TeamsTimes SC_TeamsTimes
        {
            get { return _SC_TeamsTimes; }
        }        
        #endregion

        #region 构造函数
        public SC_TeamsTimesManager()
        {
            _SC_TeamsTimes = new SC_TeamsTimes();
        }
		#endregion

        #region SC_TeamsTimes实现方法
		
		/// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="inObjectIDValue">编码</param>
        /// <param name="dsSource">数据集，通常是为一个空间DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _SC_TeamsTimes.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除班组工时表
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _SC_TeamsTimes.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除班组工时表
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _SC_TeamsTimes.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除班组工时表
        /// </summary>
        /// <returns>删除的条数</returns>
        public bool DeleteCurrentBill()
        {
            // True only when the underlying delete reports a positive row count.
            return _SC_TeamsTimes.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除班组工时表
        /// </summary>
        /// <returns>删除的条数</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Deletes through a fresh SC_TeamsTimes, so the manager's loaded bill is not used.
            SC_TeamsTimes SC_TeamsTimesObject = new SC_TeamsTimes();
            int returnValue = SC_TeamsTimesObject.DeleteByInObjectID(deleteBills);
            return returnValue > 0;
        }

        /// <summary>
        /// 新增班组工时表
        /// </summary>
        public bool NewBill(DataSet dsSC_TeamsTimes)
        {
            return _SC_TeamsTimes.NewBill(dsSC_TeamsTimes);
        }
      
        /// <summary>
        /// 保存班组工时表
        /// </summary>
        public bool SaveBill()
        {
            // Any positive save count becomes true.
            return _SC_TeamsTimes.SaveBill() > 0;            
        }
        
        /// <summary>
        /// 加载SC_TeamsTimes的待选数据集
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _SC_TeamsTimes.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
		#endregion

        #region ICommand实现方法

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadData(String condition)
        {
            // Procedure arguments are the user ID, the caller's condition and an empty string. No
            // company ID is sent.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_SC_TeamsTimes", UserInfo.InUserID, condition, "");
        }

        public static void LoadData(String condition, DataSet dsList)
        {
            // There is no null check here, so dsList must be non-null and already hold a table,
            // whose name becomes the load target.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_SC_TeamsTimes",dsList,dsList.Tables[0].TableName,UserInfo.InUserID, condition, "");
        }
        #endregion
    }
}
