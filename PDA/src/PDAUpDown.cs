/*
 * Each method forwards one screen request to the shared SOAP client in a single call and returns
 * the server's DataTable, DataSet, number or flag unchanged. Most wrappers also add context the
 * screen does not pass: the operator SysParameter.InUserID, the company SysParameter.InCompanyID,
 * the download window SysParameter.DayStep, or SysParameter.UserID for security-code queries.
 * These values are read at the moment of each call, so SysParameter must already hold the
 * logged-in user and company, or the stale values it holds are sent. Nothing is cached here, so
 * every call is a fresh, blocking round trip.
 */
using System.Data;

namespace PDA
{
    /// <summary>
    /// 上传下载: the screens' calls to the web service, with the logged-in user, company and the
    /// download window (DayStep) filled in from SysParameter.
    /// </summary>
    public static class PDAUpDown
    {
        /// <summary>
        /// The property is read on every access instead of being stored, so each wrapper uses
        /// whatever instance WebService._Service holds when it is called.
        /// </summary>
        private static Service Service
        {
            get { return WebService._Service; }
        }

        #region 用户
        /// <summary>
        /// The credentials are passed through as given, and this wrapper sets nothing in
        /// SysParameter, so the caller has to store the returned user values there itself.
        /// </summary>
        public static DataTable Login(string userID, string passWord)
        {
            return Service.Login(userID, passWord);
        }

        /// <summary>
        /// Both values come from the caller, not from SysParameter.
        /// </summary>
        public static DataTable GetUserRight(int inUserID, string sid)
        {
            return Service.GetUserRight(inUserID, sid);
        }
        #endregion

        #region 单据
        /// <summary>
        /// 新单据的系统编号(InBillID)和单据编号(BillID)
        /// </summary>
        public static DataTable GetNewBillIDValue(string tableName)
        {
            // Only the operator SysParameter.InUserID is added to the table name, so the new
            // numbers are read from the returned table rather than built on the handheld.
            return Service.GetNewBillIDValue(tableName, SysParameter.InUserID);
        }

        /// <summary>
        /// 单据审核状态: 0 when the bill no longer exists on the server.
        /// </summary>
        public static int PDA_GetBillRatifyState(string tableName, int inBillID)
        {
            return Service.PDA_GetBillRatifyState(tableName, inBillID);
        }
        #endregion

        #region 条码
        public static string Query_SecurityCode(string barCodeValue, int queryWay)
        {
            // This sends SysParameter.UserID, not the SysParameter.InUserID the other wrappers
            // send, so keep the two separate when changing this call.
            return Service.Query_SecurityCode(barCodeValue, SysParameter.UserID, queryWay);
        }

        public static DataTable SplitGetGoodsInfo(string barCodeValue)
        {
            return Service.SplitGetGoodsInfo(barCodeValue);
        }

        public static int SplitBarCode(string originalBarCode, decimal orginalQuantity, string newBarCode, decimal useQuantity)
        {
            // The operator SysParameter.InUserID is added as the last argument, after the two
            // barcodes and their decimal quantities.
            return Service.SplitBarCode(originalBarCode, orginalQuantity, newBarCode, useQuantity, SysParameter.InUserID);
        }

        public static DataTable PDA_DeletePackaging(string inOut, string code)
        {
            return Service.PDA_DeletePackaging(inOut, code);
        }

        /// <summary>
        /// The DataTable is serialized into the SOAP request, and XML serialization of a DataTable
        /// needs its TableName to be set.
        /// </summary>
        public static bool PDA_CreateConsumerBarCode(DataTable dtCode)
        {
            return Service.PDA_CreateConsumerBarCode(dtCode, SysParameter.InUserID);
        }

        public static object[] GetServerPrinter()
        {
            return Service.GetServerPrinter();
        }

        public static DataTable GetCode_ApplyBarCode()
        {
            // The only value sent is the company, taken from SysParameter.InCompanyID.
            return Service.GetCode_ApplyBarCode(SysParameter.InCompanyID);
        }
        #endregion

        #region 生产
        public static DataTable GetSC_FlowCardSend(int inUserID, int inWorkOperationID)
        {
            // The caller's user and work-operation IDs go first, followed by
            // SysParameter.InCompanyID.
            return Service.GetSC_FlowCardSend(inUserID, inWorkOperationID, SysParameter.InCompanyID);
        }

        public static DataTable GetSC_FlowCardSendDtl(int inFlowCardID)
        {
            return Service.GetSC_FlowCardSendDtl(inFlowCardID);
        }
        #endregion

        #region 固定资产
        public static DataSet Get_FA_AssetUse(string billID)
        {
            // Every Get_FA_* download below sends the bill ID with SysParameter.DayStep and
            // SysParameter.InCompanyID, so the period and company that are searched follow the
            // logged-in settings, not the screen.
            return Service.Get_FA_AssetUse(billID, SysParameter.DayStep, SysParameter.InCompanyID);
        }

        public static int Create_FA_AssetUse(int inAssetUseID, string assetUseID, int inDeptID, int inUserID)
        {
            // The company is placed third and the operator last. For example,
            // Create_FA_AssetUse(5, "A1", 3, 9) with InCompanyID 1 and InUserID 2 sends (5, "A1",
            // 1, 3, 9, 2), so the caller's inUserID and the operator stay separate values.
            return Service.Create_FA_AssetUse(inAssetUseID, assetUseID, SysParameter.InCompanyID, inDeptID, inUserID, SysParameter.InUserID);
        }

        public static DataSet Get_FA_AssetUseReturn(string billID)
        {
            return Service.Get_FA_AssetUseReturn(billID, SysParameter.DayStep, SysParameter.InCompanyID);
        }

        public static int Create_FA_AssetUseReturn(int inAssetUseReturnID, string assetUseReturnID, int inDeptID, int inUserID)
        {
            return Service.Create_FA_AssetUseReturn(inAssetUseReturnID, assetUseReturnID, SysParameter.InCompanyID, inDeptID, inUserID, SysParameter.InUserID);
        }

        public static DataSet Get_FA_AssetBorrow(string billID)
        {
            return Service.Get_FA_AssetBorrow(billID, SysParameter.DayStep, SysParameter.InCompanyID);
        }

        public static int Create_FA_AssetBorrow(int inAssetBorrowID, string assetBorrowID, int inDeptID, int inUserID)
        {
            return Service.Create_FA_AssetBorrow(inAssetBorrowID, assetBorrowID, SysParameter.InCompanyID, inDeptID, inUserID, SysParameter.InUserID);
        }

        public static DataSet Get_FA_AssetReturn(string billID)
        {
            return Service.Get_FA_AssetReturn(billID, SysParameter.DayStep, SysParameter.InCompanyID);
        }

        public static int Create_FA_AssetReturn(int inAssetReturnID, string assetReturnID, int inDeptID, int inUserID)
        {
            // Here the sixth value fills the service's doBillUser parameter, so the operator
            // recorded on the slip is SysParameter.InUserID, while the inUserID argument comes
            // from the screen.
            return Service.Create_FA_AssetReturn(inAssetReturnID, assetReturnID, SysParameter.InCompanyID, inDeptID, inUserID, SysParameter.InUserID);
        }

        public static DataSet Get_FA_AssetQuit(string billID)
        {
            return Service.Get_FA_AssetQuit(billID, SysParameter.DayStep, SysParameter.InCompanyID);
        }

        public static int Create_FA_AssetQuit(int inAssetQuitID, string assetQuitID, int inAssetExitID, int inUserID, decimal residualsValue)
        {
            // Unlike the other Create_FA_* wrappers, this one adds neither the company nor
            // SysParameter.InUserID, so every value comes from the caller.
            return Service.Create_FA_AssetQuit(inAssetQuitID, assetQuitID, inAssetExitID, inUserID, residualsValue);
        }

        public static DataSet Get_FA_AssetDispose(string billID)
        {
            return Service.Get_FA_AssetDispose(billID, SysParameter.DayStep, SysParameter.InCompanyID);
        }

        public static int Create_FA_AssetDispose(int inAssetDisposeID, string assetDisposeID, int inDisposalWayID, int inUserID,
            decimal disposeTotalMoney, decimal disposeMoney, int inFactoryCompanyID, string disposeReason)
        {
            // All eight values are passed through in the caller's order, with nothing taken from
            // SysParameter.
            return Service.Create_FA_AssetDispose(inAssetDisposeID, assetDisposeID, inDisposalWayID, inUserID,
                disposeTotalMoney, disposeMoney, inFactoryCompanyID, disposeReason);
        }

        public static DataSet Get_FA_AssetTakeStock(string billID, int dayStep, int inCompanyID)
        {
            // dayStep and inCompanyID come from the caller instead of SysParameter, so this
            // download can search a different window or company than the other asset downloads.
            return Service.Get_FA_AssetTakeStock(billID, dayStep, inCompanyID);
        }
        #endregion
    }
}
