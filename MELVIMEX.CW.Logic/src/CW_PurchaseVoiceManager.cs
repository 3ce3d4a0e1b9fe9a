/*
 * Coordinates a purchase-voice header object and its detail object for one bill. The constructor
 * links the two by name in the header's LowerLever and the detail's HigherUp collections. Loading,
 * creating, saving and deleting the bill go through the CW_PurchaseVoice header. Detail rows are
 * added, modified or deleted one call at a time through CW_PurchaseVoiceDtl. The static LoadData
 * methods call the stored procedure pro_CW_PurchaseVoice for the current company and user.
 */
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;



namespace MELVIMEX.CW.Logic
{
	public class CW_PurchaseVoiceManager
	{
        /// <summary>
        /// Both fields are created together in the constructor and stay linked to each other for
        /// the manager's lifetime.
        /// </summary>
        private CW_PurchaseVoice _CW_PurchaseVoice = null;
        private CW_PurchaseVoiceDtl _CW_PurchaseVoiceDtl = null;

        public CW_PurchaseVoice CW_PurchaseVoice
        {
            get
            {
                return _CW_PurchaseVoice;
            }
        }
        public CW_PurchaseVoiceDtl CW_PurchaseVoiceDtl
        {
            get
            {
                return _CW_PurchaseVoiceDtl;
            }
        }
		public CW_PurchaseVoiceManager()
		{
            _CW_PurchaseVoice = new CW_PurchaseVoice();
            _CW_PurchaseVoiceDtl = new CW_PurchaseVoiceDtl();

            // The header registers the detail object under the name CW_PurchaseVoiceDtl, and the
            // detail registers the header under CW_PurchaseVoice.
            _CW_PurchaseVoice.LowerLever.Add("CW_PurchaseVoiceDtl", _CW_PurchaseVoiceDtl);
            _CW_PurchaseVoiceDtl.HigherUp.Add("CW_PurchaseVoice", _CW_PurchaseVoice);
        }

        #region 对单据的进行操作

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {

            // The load goes through the header object, which holds the detail link set up in the
            // constructor.
            _CW_PurchaseVoice.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除 - 根据单据主键.
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_PurchaseVoice.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_PurchaseVoice.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据当前记录定位 删除.
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // True only when the header's delete of its current bill reports a count above zero.
            return _CW_PurchaseVoice.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除 - 根据主键列表.
        /// </summary>
        /// <param name="deleteBills">单据主键列表</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh header is used with no detail object in its LowerLever. The manager's loaded
            // bill is not touched.
            CW_PurchaseVoice cw_purchasevoice = new CW_PurchaseVoice();
            int iRend = cw_purchasevoice.DeleteByInObjectID(deleteBills);
            return iRend > 0;
        }



        /// <summary>
        /// 新建一行单据.
        /// </summary>
        /// <param name="dsCW_PurchaseVoice">数据源集</param>
        public bool NewBill(DataSet dsCW_PurchaseVoice)
        {
            return _CW_PurchaseVoice.NewBill(dsCW_PurchaseVoice);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            return _CW_PurchaseVoice.SaveBill() > 0;
        }

        #endregion

        #region 对子表的操作
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_PurchaseVoice.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public bool AddCW_PurchaseVoiceDtl(DataRow drAdd)
        {
            // True only when the detail object reports more than zero rows added.
            return _CW_PurchaseVoiceDtl.Add(drAdd) > 0;
        }

        public bool ModifyCW_PurchaseVoiceDtl(DataRow drModify)
        {
            // True only when the detail object reports more than zero rows changed.
            return _CW_PurchaseVoiceDtl.Modify(drModify) > 0;
        }

        public bool DeleteCW_PurchaseVoiceDtl(DataRow[] drDelete)
        {
            // The whole array of rows is passed in one call; true only when the reported count is
            // above zero.
            return _CW_PurchaseVoiceDtl.Delete(drDelete) > 0;
        }
        #endregion


        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // Arguments are company ID, user ID, condition and an empty string, in the slot where
            // the other overload passes a cross-company ID.
            return dataAccess.GetDataTableByProc("pro_CW_PurchaseVoice", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition ,""});

        }

        /// <summary>
        /// 加载数据 - 直接修改位于ds中的特定DataTable.
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is ignored. Otherwise the result goes into the table at index 0,
            // which must exist.
            if (dsList == null) return;

            IDataAccess dataAccess = DALFactory.GetDataAccess();

            dataAccess.LoadDataTableByProc("pro_CW_PurchaseVoice", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID });

        }
	}
}
