/*
 * Wraps one CW_Transfer object so transfer bills can be loaded, created, copied, saved and deleted
 * through a manager. Instance methods share the object built in the constructor. SaveBill and the
 * bool delete methods report true only for a row count above zero. The static LoadData overloads
 * run pro_CW_Transfer for the current UserInfo company and user without any manager.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CW.Logic
{
    public class CW_TransferManager
    {
        #region Atributes
        public CW_Transfer CW_Transfer
        {
            get { return _CW_Transfer; }
        }


        private CW_Transfer _CW_Transfer = null;

        #endregion

        #region constructor

        public CW_TransferManager()
        {
            // The only place the field is set, so every instance method acts on this one object.
            _CW_Transfer = new CW_Transfer();
        }
        #endregion

        #region “单”的操作
        /// <summary>
        /// 加载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码ID</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _CW_Transfer.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_Transfer.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_Transfer.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            int rowAffrcte = _CW_Transfer.DeleteByInObjectID();
            return rowAffrcte > 0;
        }

        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A new object, separate from any manager's instance.
            CW_Transfer cw_Transfer = new CW_Transfer();
            int rowsAffect = cw_Transfer.DeleteByInObjectID(deleteBills);
            return rowsAffect > 0;
        }

        public bool NewBill(DataSet dsCW_Transfer)
        {
            return _CW_Transfer.NewBill(dsCW_Transfer);
        }

        public bool CopyBill(DataSet dsCW_Transfer)
        {
            // Returns the object's bool unchanged, like NewBill.
            return _CW_Transfer.CopyBill(dsCW_Transfer);
        }

        public bool SaveBill()
        {
            int rowsAffect = _CW_Transfer.SaveBill();
            return rowsAffect > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_Transfer.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 列表（不需要实例化）
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The final argument is an empty string, where the DataSet overload passes
            // inCrossCompanyID in the same position.
            return da.GetDataTableByProc("pro_CW_Transfer",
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
            da.LoadDataTableByProc("pro_CW_Transfer", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }
        #endregion
    }
}
