/*
 * Facade over the repair application entity. The constructor links the header entity with its
 * picture entity in both directions, so entity operations on the header (loading, saving,
 * deleting) can reach the pictures. Instance methods act on the bill that LoadBill or NewBill set
 * up on the shared header instance. DeleteBill and LoadData are static and work without a loaded
 * bill.
 */
namespace MELVIMEX.Service.Logic
{
    using System.Collections;
    using System.Data;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.SolveZa;

    /// <summary>
    /// 维修申请单处理类: the repair application (Service_RepairApply) with its pictures (Service_RepairApplyPic).
    /// </summary>
    public class Service_RepairApplyManager
    {
        private Service_RepairApply _Service_RepairApply = null;
        private Service_RepairApplyPic _Service_RepairApplyPic = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Service_RepairApplyManager()
        {
            _Service_RepairApply = new Service_RepairApply();
            _Service_RepairApplyPic = new Service_RepairApplyPic();
            // The link is registered in both directions, keyed by table name, so each entity can
            // find the other.
            _Service_RepairApply.LowerLever.Add("Service_RepairApplyPic", _Service_RepairApplyPic);
            _Service_RepairApplyPic.HigherUp.Add("Service_RepairApply", _Service_RepairApply);
        }

        /// <summary>
        /// 取单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loads the bill with this internal ID into dsSource. The later Save and Delete calls
            // on this instance then work on that bill.
            _Service_RepairApply.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除当前操作的单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True when at least one row was deleted.
            return _Service_RepairApply.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a fresh entity, so it never depends on or changes any bill this manager has
            // loaded.
            Service_RepairApply _Service_RepairApply = new Service_RepairApply();
            return _Service_RepairApply.DeleteByInObjectID(deleteBills) > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsService_RepairApply)
        {
            return _Service_RepairApply.NewBill(dsService_RepairApply);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // True only when the save reports more than zero affected rows.
            return _Service_RepairApply.SaveBill() > 0;
        }

        /// <summary>
        /// 根据条码取货品、销售出库信息
        /// </summary>
        public DataTable getTableInfoByBarCodeValue(string barCodeValue)
        {
            return _Service_RepairApply.getTableInfoByBarCodeValue(barCodeValue);
        }

        /// <summary>
        /// 更新维修申请单的处理状态 (维修结果单审核/撤销审核)
        /// </summary>
        public int UpdateService_RepairApplyState(int inRepairApplyID, bool isFinish)
        {
            // Returns the row count from the update, so 0 means no application matched
            // inRepairApplyID.
            return _Service_RepairApply.UpdateService_RepairApplyState(inRepairApplyID, isFinish);
        }

        /// <summary>
        /// 取数服务
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <param name="dsList">数据集</param>
        /// <param name="inCrossCompanyID">跨组织ID</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess _Idata = DALFactory.GetDataAccess();
            // The result is loaded into the first table of dsList, so dsList must already contain
            // at least one table. The parameter order is company, user, condition and
            // cross-company ID.
            _Idata.LoadDataTableByProc("pro_Service_RepairApply", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }
    }
}
