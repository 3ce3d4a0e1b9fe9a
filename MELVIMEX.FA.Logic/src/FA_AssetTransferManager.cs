/*
 * Ties an FA_AssetTransfer header object to an FA_AssetTransferDtl detail object and forwards the
 * bill operations to them. The constructor links the two both ways under the keys
 * "FA_AssetTransferDtl" and "FA_AssetTransfer"; FA_AssetTransfer looks up the first key when it
 * loads and saves. Boolean results are true when the forwarded count is above 0. The static list
 * loaders call the pro_FA_AssetTransfer stored procedure directly.
 */
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 业务关系管理类。
	/// </summary>
	public class FA_AssetTransferManager 
	{
        #region 字段


        private FA_AssetTransfer _FA_AssetTransfer = null;

        public FA_AssetTransfer FA_AssetTransfer
        {
            get { return _FA_AssetTransfer; }
        }
        
        private FA_AssetTransferDtl _FA_AssetTransferDtl = null;

        public FA_AssetTransferDtl FA_AssetTransferDtl
        {
            get { return _FA_AssetTransferDtl; }
        }
        #endregion
	
		#region 构造方法和析构
        #region 构造方法

		public FA_AssetTransferManager()
            : base()
		{
		    _FA_AssetTransfer = new FA_AssetTransfer();
            _FA_AssetTransferDtl = new FA_AssetTransferDtl();
            // This key must match the name FA_AssetTransfer uses in its load and save code.
            _FA_AssetTransfer.LowerLever.Add("FA_AssetTransferDtl", _FA_AssetTransferDtl);
            _FA_AssetTransferDtl.HigherUp.Add("FA_AssetTransfer", _FA_AssetTransfer);

        }

		#endregion
        #endregion


        #region 标准方法

        public void LoadBill(int inObjectIDValue, DataSet dsSource){
			_FA_AssetTransfer.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue){
			_FA_AssetTransfer.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue){
			_FA_AssetTransfer.DeleteByInObjectID(inObjectIDValue);
		}

        public bool DeleteCurrentBill()
        {
            return _FA_AssetTransfer.DeleteByInObjectID() > 0;
        }

		/// <summary>
		/// Uses a fresh FA_AssetTransfer with no detail link, which is enough because the delete
		/// SQL flags the detail rows itself. Returns true when the summed count is positive.
		/// </summary>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills){
        FA_AssetTransfer fat = new FA_AssetTransfer();
        int nRet = fat.DeleteByInObjectID(deleteBills);
         return nRet > 0;
		}

		public bool NewBill(DataSet dsFA_AssetTransfer){
			return _FA_AssetTransfer.NewBill(dsFA_AssetTransfer);
		}

        /// <summary>
        /// The count comes from the header save alone, so changes that touch only detail rows are
        /// not reflected in it.
        /// </summary>
        public bool SaveBill()
        {
            int nRet = _FA_AssetTransfer.SaveBill();
            return nRet > 0;
        }
        #endregion


        #region  重载方法

        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "")
            {
                addedCon = "";
            }

            return _FA_AssetTransfer.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public bool AddFA_AssetTransferDtl(DataRow drAdd)
        {
            return _FA_AssetTransferDtl.Add(drAdd) > 0;
        }

        public bool ModifyFA_AssetTransferDtl(DataRow drModify)
        {
            return _FA_AssetTransferDtl.Modify(drModify) > 0;
        }

        public bool DeleteFA_AssetTransferDtl(DataRow[] drDelete)
        {
            return _FA_AssetTransferDtl.Delete(drDelete) > 0;
        }

        public static DataTable LoadData(string condition)
        {

            IDataAccess dao = DALFactory.GetDataAccess();

           // Passes the user id, the condition and an empty third argument to the procedure, and
           // returns the table it produces.
           return  dao.GetDataTableByProc("pro_FA_AssetTransfer",new object[]{
                  UserInfo.InUserID,condition,""});
        }

        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
            {
                return;
            }

            IDataAccess dao = DALFactory.GetDataAccess();

            // Rows land in the first table of dsList, which must exist. This overload sends four
            // arguments instead of three: company id, user id, condition and cross-company id.
            dao.LoadDataTableByProc("pro_FA_AssetTransfer", dsList, dsList.Tables[0].TableName
                , new object[]{   UserInfo.InCompanyID,
                                UserInfo.InUserID,
                                condition,
                                inCrossCompanyID});

        }
        #endregion


	}
}
