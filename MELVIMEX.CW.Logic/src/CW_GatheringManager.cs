/*
 * Manages a receipt bill built from a CW_Gathering header and two detail objects, CW_GatheringDtl
 * and CW_GatheringBillDtl, which are all created and cross-linked in the constructor. Bill
 * operations go to the header. Each detail object has its own Add, Modify and Delete wrappers, and
 * each wrapper reports true only when more than zero rows are affected. Most query helpers hand
 * their arguments to CW_GatheringBillDtl unchanged. A few methods call stored procedures directly
 * through DALFactory, and the static members run without any manager state.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
    /// 收款单
	/// </summary>
	public class CW_GatheringManager
	{
		#region Atributes
        public CW_Gathering CW_Gathering
        {
            get { return _CW_Gathering; }
        }
        public CW_GatheringDtl CW_GatheringDtl
        {
            get { return _CW_GatheringDtl; }
        }
        public CW_GatheringBillDtl CW_GatheringBillDtl
        {
            get { return _CW_GatheringBillDtl; }
        }

        private CW_Gathering _CW_Gathering = null;
        private CW_GatheringDtl _CW_GatheringDtl = null;
        /// <summary>
        /// The three objects stay the same for the life of the manager, since nothing reassigns
        /// them after construction.
        /// </summary>
        private CW_GatheringBillDtl _CW_GatheringBillDtl = null;
		#endregion

		#region constructor
		/// <summary>
        /// 收款单
        /// </summary>
        public CW_GatheringManager()
		{
            _CW_Gathering = new CW_Gathering();
            _CW_GatheringDtl = new CW_GatheringDtl();
            _CW_GatheringBillDtl = new CW_GatheringBillDtl();

            // Linking happens only after all three objects exist. The header keeps both details in
            // LowerLever under their type names, and each detail keeps the header in HigherUp
            // under the same key "CW_Gathering".
            _CW_Gathering.LowerLever.Add("CW_GatheringDtl", _CW_GatheringDtl);
            _CW_GatheringDtl.HigherUp.Add("CW_Gathering", _CW_Gathering );
            _CW_Gathering.LowerLever.Add("CW_GatheringBillDtl", _CW_GatheringBillDtl);
            _CW_GatheringBillDtl.HigherUp.Add("CW_Gathering", _CW_Gathering);
		}
		#endregion

        #region “单”的操作
        /// <summary>
        /// 加载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码ID</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _CW_Gathering.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_Gathering.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_Gathering.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            int rowAffrcte = _CW_Gathering.DeleteByInObjectID();
            return rowAffrcte > 0;
        }

        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Builds a separate CW_Gathering and does not add the detail links that the manager's
            // constructor sets up.
            CW_Gathering cw_Gathering = new CW_Gathering();
            int rowsAffect = cw_Gathering.DeleteByInObjectID(deleteBills);
            return rowsAffect > 0;
        }
        
        public bool NewBill(DataSet dsCW_Gathering)
        {
            return _CW_Gathering.NewBill(dsCW_Gathering);
        }

        public bool SaveBill()
        {
            int rowsAffect = _CW_Gathering.SaveBill();
            return rowsAffect > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Adds the user ID held in UserInfo at call time; addedCon is passed on exactly as
            // given.
            return _CW_Gathering.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region CW_GatheringDtl
        /// <summary>
        /// 添加收款单据付款方式
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddCW_GatheringDtl(DataRow drAdd)
        {
            // Rows for CW_GatheringDtl go through this wrapper, while rows for CW_GatheringBillDtl
            // use AddCW_GatheringBillDtl below.
            int rowsAffect = _CW_GatheringDtl.Add(drAdd);
            return rowsAffect > 0;
        }
        /// <summary>
        /// 修改单据付款方式
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifyCW_GatheringDtl(DataRow drModify)
        {
            int rowsAffect = _CW_GatheringDtl.Modify(drModify);
            return rowsAffect > 0;
        }
        /// <summary>
        /// 删除单据付款方式
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteCW_GatheringDtl(DataRow[] drDelete)
        {
            int rowsAffect = _CW_GatheringDtl.Delete(drDelete);
            return rowsAffect > 0;
        }
        #endregion

        #region CW_GatheringBillDtl
        /// <summary>
        /// 增加单据详情
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddCW_GatheringBillDtl(DataRow drAdd)
        {
            // Goes to CW_GatheringBillDtl, not CW_GatheringDtl, so a row must be sent through the
            // wrapper for the object whose table it belongs to.
            int rowsAffect = _CW_GatheringBillDtl.Add(drAdd);
            return rowsAffect > 0;
        }

        /// <summary>
        /// 修改单据详情
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifyCW_GatheringBillDtl(DataRow drModify)
        {
            int rowsAffect = _CW_GatheringBillDtl.Modify(drModify);
            return rowsAffect > 0;
        }
        /// <summary>
        /// 删除单据详情
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteCW_GatheringBillDtl(DataRow[] drDelete)
        {
            // Result is false when the reported count is zero, even if the array held rows.
            int rowsAffect = _CW_GatheringBillDtl.Delete(drDelete);
            return rowsAffect > 0;
        }
        #endregion

        #region 列表（不需要实例化）
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The final argument is an empty string, where the DataSet overload passes
            // inCrossCompanyID in the same position.
            return da.GetDataTableByProc("pro_CW_Gathering",
                UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }


        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
            {
                return;
            }
            IDataAccess da = DALFactory.GetDataAccess();
            // Needs dsList to hold at least one table, because Tables[0] names the table to fill;
            // an empty set throws.
            da.LoadDataTableByProc("pro_CW_Gathering", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID);
        }
        #endregion

        /// <summary>
        /// 获取客户销售单、采购单信息
        /// </summary>
        /// <param name="clinentID"></param>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        public DataTable GetBillData(int clinentID, int inBillTypeID)
        {
            // Forwards both IDs unchanged and adds no user or company ID, unlike the list queries.
            return _CW_GatheringBillDtl.GetBillData(clinentID, inBillTypeID);
        }

        /// <summary>
        /// 获取客户退货单
        /// </summary>
        /// <param name="inClientID"></param>
        /// <param name="inBillTypeID">30采购退货单 20销售退货单</param>
        /// <returns></returns>   
        public DataTable GetBackBillData(int inClientID, int inBillTypeID)
        {
            return _CW_GatheringBillDtl.GetBackBillData(inClientID, inBillTypeID);
        }

        public DataTable CW_NeedGatheringMoney(int clinentID)
        {
            // Takes only the client ID, with no bill type, and returns the table from
            // CW_GatheringBillDtl as is.
            return _CW_GatheringBillDtl.CW_NeedGatheringMoney(clinentID);
        }

        /// <summary>
        /// 获取销售单/采购单生成款项信息
        /// </summary>
        /// <param name="inSalesBillID">销售/采购单内码ID</param>
        /// <param name="inBillTypeID">20销售单款项 10采购单款项</param>
        /// <returns></returns>
        public DataTable GetXS_SalesNeedGatheringMoney(int inSalesBillID, int inBillTypeID)
        {
            return _CW_GatheringBillDtl.GetXS_SalesNeedGatheringMoney(inSalesBillID, inBillTypeID);
        }

        /// <summary>
        /// 获取销售/进货退货单生成款项信息
        /// </summary>
        /// <param name="InStorageInBillID">销售退货单/采购退货单内码ID</param>
        /// <param name="inBillTypeID">21销售退货单款项，31进货退货单款项</param>
        /// <returns></returns>
        public DataTable GetXS_SaleBackPayMoney(int InStorageInBillID, int inBillTypeID)
        {
            return _CW_GatheringBillDtl.GetXS_SaleBackPayMoney(InStorageInBillID, inBillTypeID);
        }

        public DataTable GetXS_NoGathering(string filter)
        {
            // The filter string is handed over unchanged; no check or escaping is done here.
            return _CW_GatheringBillDtl.GetXS_NoGathering(filter);
        }

        /// <summary>
        /// 获取销售单/采购单、付（收）款单、退货单的信息
        /// </summary>
        /// <param name="SalesBillID"></param>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        public DataTable GetCWGatheringProcess(string SalesBillID, int inBillTypeID)
        {
            // Fetches a new data access object per call instead of going through
            // CW_GatheringBillDtl.
            IDataAccess iba = DALFactory.GetDataAccess();

            // Sends just the bill ID string and the type, by position, so their order must match
            // the procedure's parameters; neither company nor user ID is sent.
            return iba.GetDataTableByProc("proc_GetCWGatheringProcess", SalesBillID, inBillTypeID);
        }

        /// <summary>
        /// 更新收款金额
        /// </summary>
        /// <param name="money"></param>
        /// <param name="inSaleBillID"></param>
        /// <param name="ratifySate"></param>
        /// <returns></returns>
        public int UpdateSaleBillGatheringMoney(decimal money, int inSaleBillID, bool ratifySate)
        {
            // Returns the raw int instead of a bool, so callers must test it themselves; money and
            // ratifySate pass through unchanged.
            return CW_GatheringBillDtl.UpdateSaleBillGatheringMoney(money, inSaleBillID, ratifySate);
        }


        /// <summary>
        /// 更改抹零
        /// </summary>
        /// <param name="inStorageOutBillID"></param>
        /// <param name="gatheringMoney"></param>
        public void AlterCWGathering(int inStorageOutBillID, decimal gatheringMoney, decimal swipingCard)
        {
            IDataAccess iba = DALFactory.GetDataAccess();

            // Arguments go in the order out-bill ID, gatheringMoney, swipingCard, current user ID.
            // The method returns nothing, so callers cannot tell how many rows changed.
            iba.ExecuteProc("proc_AlterCWGathering", inStorageOutBillID, gatheringMoney,swipingCard, UserInfo.InUserID);
        }
        
        /// <summary>
        /// 判断是否生成收款单
        /// </summary>
        /// <returns></returns>
        public bool isCreatePaymentBill(int inSalesBillID)
        {
            // The bool comes straight from CW_GatheringBillDtl for the given sales bill ID.
            return _CW_GatheringBillDtl.isCreatePaymentBill(inSalesBillID);
        }
    }
}
