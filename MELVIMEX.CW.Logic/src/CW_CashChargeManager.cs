/*
 * Manages a cash charge bill made of a CW_CashCharge header and a CW_CashChargeDtl detail object,
 * which the constructor links to each other. Bill-level calls go to the header, while the Add,
 * Modify and Delete detail methods go straight to the detail object. All of these turn row counts
 * into a bool that is true only above zero. The static LoadData overloads run pro_CW_CashCharge
 * for the current UserInfo company and user, and the static DeleteBill uses its own header object,
 * apart from any manager.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	public class CW_CashChargeManager
	{
		#region Atributes
        public CW_CashCharge CW_CashCharge
        {
            get { return _CW_CashCharge; }
        }
        public CW_CashChargeDtl CW_CashChargeDtl
        {
            get { return _CW_CashChargeDtl; }
        }


        private CW_CashCharge _CW_CashCharge = null;
        /// <summary>
        /// Both fields stay the same for the life of the manager, since nothing reassigns them
        /// after the constructor.
        /// </summary>
        private CW_CashChargeDtl _CW_CashChargeDtl = null;

		#endregion

		#region constructor

        public CW_CashChargeManager()
		{
            _CW_CashCharge = new CW_CashCharge();
            _CW_CashChargeDtl = new CW_CashChargeDtl();

            // Both objects must exist before they are registered with each other. The header lists
            // the detail under the key "CW_CashChargeDtl" and the detail lists the header under
            // "CW_CashCharge", so each can reach the other later.
            _CW_CashCharge.LowerLever.Add("CW_CashChargeDtl", _CW_CashChargeDtl);
            _CW_CashChargeDtl.HigherUp.Add("CW_CashCharge", _CW_CashCharge);
		}
		#endregion

        #region “单”的操作
        /// <summary>
        /// 加载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码ID</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _CW_CashCharge.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_CashCharge.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_CashCharge.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// Calls the parameterless overload on the manager's own header, unlike the static
        /// DeleteBill, which builds a new one.
        /// </summary>
        public bool DeleteCurrentBill()
        {
            int rowAffrcte = _CW_CashCharge.DeleteByInObjectID();
            return rowAffrcte > 0;
        }

        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // This object does not get the detail link that the constructor adds to the manager's
            // header.
            CW_CashCharge cw_CashCharge = new CW_CashCharge();
            int rowsAffect = cw_CashCharge.DeleteByInObjectID(deleteBills);
            return rowsAffect > 0;
        }
        
        public bool NewBill(DataSet dsCW_CashCharge)
        {
            return _CW_CashCharge.NewBill(dsCW_CashCharge);
        }

        public bool SaveBill()
        {
            int rowsAffect = _CW_CashCharge.SaveBill();
            return rowsAffect > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_CashCharge.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region CW_CashChargeDtl
        /// <summary>
        /// 添加费用支出单据付款方式
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddCW_CashChargeDtl(DataRow drAdd)
        {
            int rowsAffect = _CW_CashChargeDtl.Add(drAdd);
            return rowsAffect > 0;
        }
        /// <summary>
        /// 修改单据付款方式
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifyCW_CashChargeDtl(DataRow drModify)
        {
            int rowsAffect = _CW_CashChargeDtl.Modify(drModify);
            return rowsAffect > 0;
        }
        /// <summary>
        /// 删除单据付款方式
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteCW_CashChargeDtl(DataRow[] drDelete)
        {
            // One call takes the whole array of rows, and the result is false whenever the
            // reported count is zero, whatever the array size.
            int rowsAffect = _CW_CashChargeDtl.Delete(drDelete);
            return rowsAffect > 0;
        }
        #endregion

        #region 列表（不需要实例化）
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The final argument is an empty string, where the DataSet overload passes
            // inCrossCompanyID in the same position.
            return da.GetDataTableByProc("pro_CW_CashCharge",
                UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }


        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
            {
                return;
            }
            IDataAccess da = DALFactory.GetDataAccess();
            // Needs dsList to contain at least one table, because Tables[0] names the table to
            // fill; a set with no tables throws before the procedure runs.
            da.LoadDataTableByProc("pro_CW_CashCharge", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID);
        }
        #endregion
    }
}
