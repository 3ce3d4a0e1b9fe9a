/*
 * Manages job records through a single Base_Job entity that lives as long as the manager, so a
 * record loaded or created through it is the one later saved or removed by DeleteCurrentBill.
 * Count results from the entity become flags by testing for values above zero. The static LoadData
 * overloads go straight to the data-access layer and run the pro_Base_Job procedure with the
 * current user's ID and a caller's condition.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{	
	public class Base_JobManager
	{

        public Base_Job Base_Job
        {
            get { return _Base_Job; }
        }
        /// <summary>
        /// Set in the constructor only; all instance methods share it.
        /// </summary>
        private Base_Job _Base_Job = null;
               
        public Base_JobManager()
		{
            _Base_Job = new Base_Job();
        }

        /// <summary>
        /// 获取全部的单据数据
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_Job.GetAllBill();
        }

        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        /// <param name="dsSource">接受拆分的单据数据的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Job.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Job.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValues">单据主值</param>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_Job.DeleteByInObjectID(inObjectIDValues);
        }
        /// <summary>
        /// 删除当前单据数据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True when the entity reports a positive number of deleted rows for its current
            // record.
            return _Base_Job.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 批量删除单据数据（成功标志）
        /// </summary>
        /// <param name="deleteBills">单据</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses its own entity, so a batch delete is independent of any manager's loaded
            // record; true needs the summed count above zero.
            Base_Job base_Job = new Base_Job();
            int iResult = base_Job.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }
        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_Job">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_Job)
        {
            return _Base_Job.NewBill(dsBase_Job);
        }

        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public bool SaveBill()
        {			
            int result=_Base_Job.SaveBill();
            // Any positive saved count becomes true; zero gives false.
            return result > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The logged-in user's ID is added here; callers give only the condition.
            return _Base_Job.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID,addedCon);
        }
        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Arguments are the user ID, the condition, then an empty string.
            return accessDA.GetDataTableByProc("pro_Base_Job", new object[] { UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // dsList needs at least one table, whose name tells the loader where the rows go.
            accessDA.LoadDataTableByProc("pro_Base_Job", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }
	}
}
