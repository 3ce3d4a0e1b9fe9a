/*
 * Manages warehouse records through one Base_WareHouse entity owned by the manager, so loading,
 * creating or copying a record and then saving or deleting it must go through the same instance.
 * Beyond the shared bill operations, it resolves warehouse hierarchies (child IDs and whether
 * children exist), looks up names and default warehouses, and reads a joined warehouse and company
 * list straight from SQL. Its static loaders pass the current company ID ahead of the user ID to
 * pro_Base_WareHouse. A static update marks one warehouse's upload status as synced.
 */
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_WareHouseManager
	{

        public Base_WareHouse Base_WareHouse
        {
            get { return _Base_WareHouse; }
        }
        /// <summary>
        /// Created once per manager; all instance methods, including the hierarchy and name
        /// lookups, run on it.
        /// </summary>
        private Base_WareHouse _Base_WareHouse = null;
               
        public Base_WareHouseManager()
		{
            _Base_WareHouse = new Base_WareHouse();
        }


        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        /// <param name="dsSource">接受拆分的单据数据的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_WareHouse.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_WareHouse.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValues">单据主值</param>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_WareHouse.DeleteByInObjectID(inObjectIDValues);
        }
        /// <summary>
        /// 删除当前单据数据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when the entity deletes a positive number of rows for its current record.
            return _Base_WareHouse.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 批量删除单据数据（成功标志）
        /// </summary>
        /// <param name="deleteBills">单据</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new entity handles the batch, so any manager's loaded warehouse stays as it was;
            // the summed count must exceed zero for true.
            Base_WareHouse base_WareHouse = new Base_WareHouse();
            int iResult = base_WareHouse.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }
        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_WareHouse">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_WareHouse)
        {
            return _Base_WareHouse.NewBill(dsBase_WareHouse);
        }


        /// <summary>
        /// 复制单据数据
        /// </summary>
        /// <param name="dsBase_WareHouse">复制的单据数据</param>
        /// <returns>是否复制成功</returns>
        public bool CopyBill(DataSet dsBase_WareHouse)
        {
            // The entity's bool is returned unchanged, with no count check.
            return _Base_WareHouse.CopyBill(dsBase_WareHouse);
        }
        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public bool SaveBill()
        {			
            int result=_Base_WareHouse.SaveBill();
            return result > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The user ID from UserInfo is supplied here alongside the caller's condition.
            return _Base_WareHouse.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Four arguments: company ID, user ID, condition, and an empty string in the last
            // place.
            return accessDA.GetDataTableByProc("pro_Base_WareHouse", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Same procedure, but the last argument is the cross-company ID instead of an empty
            // string; dsList's first table must exist, since its name selects the target table.
            accessDA.LoadDataTableByProc("pro_Base_WareHouse", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        /// <summary>
        /// 获取子仓库引用
        /// </summary>
        /// <param name="sbInWareHouseID">子仓库ID组合</param>
        /// <param name="inWareHouseID">仓库ID</param>
        /// <returns>子仓库引用</returns>
        public System.Text.StringBuilder GetAllInWareHouseID(System.Text.StringBuilder sbInWareHouseID, int inWareHouseID)
        {
            // The caller's builder and warehouse ID go to the entity, and whatever builder it
            // returns is handed back.
            return _Base_WareHouse.GetAllInWareHouseID(sbInWareHouseID, inWareHouseID);
        }

        /// <summary>
        /// 该仓库是否有子仓库
        /// </summary>
        /// <param name="inWareHouseID">仓库ID</param>
        /// <returns>是否有子仓库</returns>
        public int isExistChildWareHouseID(int inWareHouseID)
        {
            // Returns the entity's int result rather than a bool, so callers interpret the number
            // themselves.
            return _Base_WareHouse.isExistChildWareHouseID(inWareHouseID);
        }

        /// <summary>
        /// 获取WareHouse数据集
        /// </summary>
        /// <returns></returns>
        public DataTable GetBase_WareHouse()
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // The left join keeps warehouses with no matching company, with their company columns
            // null; only rows whose Dr is 0 or null are kept, which drops warehouses marked
            // deleted, and results are sorted by name.
            return accessDA.GetDataTableBySQL(" SELECT Base_WareHouse.InWareHouseID,Base_WareHouse.WareHouseName,Base_WareHouse.WareHouseID,Base_WareHouse.MaxQuantity, Base_WareHouse.ParentWareHouseID,base_Company.InCompanyID,Base_Company.CompanyID,Base_Company.CompanyName   FROM Base_WareHouse  left JOIN Base_Company ON Base_Company.InCompanyID=Base_WareHouse.InCompanyID  WHERE (Base_WareHouse.Dr=0 OR Base_WareHouse.Dr IS NULL) order by WareHouseName "); 
        }
        /// <summary>
        /// 获取仓库名关联WareHouse
        /// </summary>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        public DataTable GetDefaultWareHouseName(int inCompanyID)
        {
            // The company ID is passed to the entity unchanged to pick that company's default
            // warehouse data.
            return _Base_WareHouse.GetDefaultWareHouseName(inCompanyID);
        }
        public int GetInWareHouseID(int inUserID)
        {
            return _Base_WareHouse.GetInWareHouseID(inUserID);
        }
        public string GetWareHouseName(int InWareHouseID)
        {
            return _Base_WareHouse.GetWareHouseName(InWareHouseID);
        }
        /// <summary>
        /// 将同步状态变为“已同步”
        /// </summary>
        /// <param name="inWareHouseID"></param>
        /// <returns></returns>
        public static int UpdateBase_WareHouseSystemInterfaceStatus(int inWareHouseID)
        {
            IDataAccess access = DALFactory.GetDataAccess();
            // The int ID is formatted straight into the SQL text; the update sets UploadStatus to
            // the synced marker and clears OldID to an empty string.
            string sql = string.Format("update Base_WareHouse set UploadStatus='已同步',OldID='' where InWareHouseID={0}", inWareHouseID);
            // Returns whatever ExecuteSql reports for the update.
            return access.ExecuteSql(sql);
        }
	}
}
