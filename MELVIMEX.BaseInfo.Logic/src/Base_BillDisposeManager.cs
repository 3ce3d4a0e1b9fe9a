/*
 * Manages bill-dispose records by wrapping one Base_BillDispose entity that keeps the current
 * bill's state across calls. LoadBill or NewBill fills a caller's DataSet, and SaveBill or
 * DeleteCurrentBill then act on that same entity, so these calls must use one manager instance.
 * The bool results come from checking whether an affected-row count is above zero. The static list
 * loaders and the function lookups skip the entity and go straight to the data-access layer from
 * DALFactory, passing the logged-in user's ID to stored procedures.
 */
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_BillDisposeManager
	{

        public Base_BillDispose Base_BillDispose
        {
            get { return _Base_BillDispose; }
        }
        /// <summary>
        /// Created once in the constructor and never replaced, so load, new, save and delete calls
        /// on the same manager all work on this one entity.
        /// </summary>
        private Base_BillDispose _Base_BillDispose = null;
               
        public Base_BillDisposeManager()
		{
            _Base_BillDispose = new Base_BillDispose();
        }


        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        /// <param name="dsSource">接受拆分的单据数据的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_BillDispose.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_BillDispose.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_BillDispose.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除当前单据数据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Reports true only when the entity's delete count is positive; a count of zero gives
            // false.
            return _Base_BillDispose.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 批量删除单据数据（成功标志）
        /// </summary>
        /// <param name="deleteBills">单据</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh entity handles the batch, so it leaves every manager instance's loaded bill
            // untouched; the summed delete count must be above zero for true.
            Base_BillDispose base_BillDispose = new Base_BillDispose();
            int iResult = base_BillDispose.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }
        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_BillDispose">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_BillDispose)
        {
            return _Base_BillDispose.NewBill(dsBase_BillDispose);
        }

        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public bool SaveBill()
        {			
            int result=_Base_BillDispose.SaveBill();
            return result > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID is filled in here, so callers give only the extra condition
            // text.
            return _Base_BillDispose.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // The procedure takes the user ID, the condition and an empty third argument, in that
            // order.
            return accessDA.GetDataTableByProc("pro_Base_BillDispose", new object[] { UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null DataSet returns without touching the database; otherwise its first table must
            // exist, because that table's name picks where the procedure's rows are loaded.
            if (dsList == null)
            {
                return;
            }
            IDataAccess accessDA = DALFactory.GetDataAccess();
            accessDA.LoadDataTableByProc("pro_Base_BillDispose", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }
        public DataTable GetBillDisposeFunction()
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Reads the whole V_BillDisposeFunction view with no filter.
            return accessDA.GetDataTableByTableOrViewName("V_BillDisposeFunction");
        }

        public DataTable GetBillDisposeFunction(string functionID)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Calls proc_Base_BillDispose, not the pro_Base_BillDispose list procedure, and passes
            // SysParameter.SID before the function ID.
            return accessDA.GetDataTableByProc("proc_Base_BillDispose", new object[] { SysParameter.SID, functionID });
        }
	}
}
