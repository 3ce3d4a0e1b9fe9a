/*
 * These methods declare the warehouse operations of the web service as synchronous SOAP calls.
 * Each one packs its arguments into an object array in signature order, Invoke sends it and blocks
 * until the reply arrives, and results[0] is cast to the declared return type. A Create_* call
 * registers a bill header made on the handheld. The PDA_ScanOnlyCode_* calls add scanned codes to
 * a bill by its internal ID, and the matching *Cancel calls take codes off again with fewer
 * arguments. The Get* lists and GetCK_*By* calls fetch server bills, and the packaging calls share
 * inPackagingID.
 */
namespace PDA {
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the PDA web service (007), the warehouse part: direct in/out bills and stock-taking made on the
    /// handheld or from the server's purchase, sales and daily receive bills, packaging tasks, their unique codes scanned (and taken
    /// off) on the server. One SOAP call each, in the
    /// form of Service.cs.
    /// </summary>
    public partial class Service {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Create_CK_StorageInBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Create_CK_StorageInBill(int inStorageInBillID, string storageInBillID, int inBillTypeID, string mobile, string phone, string contacter, int inCompanyID, int inContactorID, int inFreightID, string remark, int inUserID, string fax) {
            // The twelve values go by position, with fax after inUserID. A new argument must
            // therefore be added at the same place in the signature and in this array, or values
            // land in the wrong elements.
            object[] results = this.Invoke("Create_CK_StorageInBill", new object[] { inStorageInBillID, storageInBillID, inBillTypeID, mobile, phone, contacter, inCompanyID, inContactorID, inFreightID, remark, inUserID, fax });
            // The int comes from the server's reply and is not checked here, so interpreting it is
            // left to the caller.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_StorageIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_StorageIn(string barCodeValue, int inStorageInBillID, int billType, int inWareHouseID, int canAddNewDtl, int proof, int inUserID, bool IsOldBarCode, int inGoodsID_Dtl, bool isGift) {
            // Parameter names are sent as element names, so the mixed casing of IsOldBarCode is
            // part of the contract. canAddNewDtl and proof travel as ints, while IsOldBarCode and
            // isGift travel as bools.
            object[] results = this.Invoke("PDA_ScanOnlyCode_StorageIn", new object[] { barCodeValue, inStorageInBillID, billType, inWareHouseID, canAddNewDtl, proof, inUserID, IsOldBarCode, inGoodsID_Dtl, isGift });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_StorageInCancel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_StorageInCancel(string barCodeValue, int inStorageInBillID, int billType) {
            // A cancel sends only the code, the bill ID and billType; the warehouse, user and
            // flags of the original scan are not sent.
            object[] results = this.Invoke("PDA_ScanOnlyCode_StorageInCancel", new object[] { barCodeValue, inStorageInBillID, billType });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Create_CK_StorageOutBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Create_CK_StorageOutBill(int inStorageOutBillID, string storageOutBillID, int inBillTypeID, string mobile, string phone, string contacter, int inCompanyID, int inContactorID, int inFreightID, string remark, int inUserID, string fax) {
            // This uses the same twelve-slot layout as Create_CK_StorageInBill, keyed by
            // inStorageOutBillID, with fax again last.
            object[] results = this.Invoke("Create_CK_StorageOutBill", new object[] { inStorageOutBillID, storageOutBillID, inBillTypeID, mobile, phone, contacter, inCompanyID, inContactorID, inFreightID, remark, inUserID, fax });
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_StorageOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_StorageOut(string barCodeValue, int inStorageOutBillID, int billType, int canAddNewDtl, int proof, bool isTip, string selectPurchaseBatch, int inCompanyID, bool isGift) {
            // Unlike the in-scan, this sends no warehouse and no user but does send the company.
            // isTip and selectPurchaseBatch are passed as given.
            object[] results = this.Invoke("PDA_ScanOnlyCode_StorageOut", new object[] { barCodeValue, inStorageOutBillID, billType, canAddNewDtl, proof, isTip, selectPurchaseBatch, inCompanyID, isGift });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_StorageOutCancel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_StorageOutCancel(string barCodeValue, int inStorageOutBillID, int billType) {
            // This mirrors the in-cancel: the code, the out bill ID and billType, and nothing
            // else.
            object[] results = this.Invoke("PDA_ScanOnlyCode_StorageOutCancel", new object[] { barCodeValue, inStorageOutBillID, billType });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Create_CK_StockTakeBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Create_CK_StockTakeBill(int inStockTakeID, string stockTakeID, int inWareHouseID, int inDeptID, int inUserID, string remark) {
            // Only the warehouse, department and user are sent with the two bill numbers, and
            // remark comes last here, unlike the in and out headers.
            object[] results = this.Invoke("Create_CK_StockTakeBill", new object[] { inStockTakeID, stockTakeID, inWareHouseID, inDeptID, inUserID, remark });
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_StockTake", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_StockTake(string barCodeValue, int inStockTakeID, int canAddNewDtl, int proof, int YesNo, int ScanType, int inCompanyID) {
            // YesNo and ScanType are plain ints passed as given. Their values are chosen by the
            // screen and interpreted only by the server.
            object[] results = this.Invoke("PDA_ScanOnlyCode_StockTake", new object[] { barCodeValue, inStockTakeID, canAddNewDtl, proof, YesNo, ScanType, inCompanyID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_StockTakeCancel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_StockTakeCancel(string barCodeValue, int inStockTakeID) {
            // This cancel needs only the code and the stock-take ID.
            object[] results = this.Invoke("PDA_ScanOnlyCode_StockTakeCancel", new object[] { barCodeValue, inStockTakeID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCG_PurchaseBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCG_PurchaseBill(string billID, int dayStep, int inCompanyID, int inBillTypeID) {
            // The three bill lists share one shape, sending billID, dayStep, inCompanyID and
            // inBillTypeID in that order and getting back a single DataTable.
            object[] results = this.Invoke("GetCG_PurchaseBill", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetXS_SalesBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetXS_SalesBill(string billID, int dayStep, int inCompanyID, int inBillTypeID) {
            // This has the same argument order as GetCG_PurchaseBill, for sales bills.
            object[] results = this.Invoke("GetXS_SalesBill", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_DailyReceive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCK_DailyReceive(string billID, int dayStep, int inCompanyID, int inBillTypeID) {
            // This has the same argument order again, for daily receive bills.
            object[] results = this.Invoke("GetCK_DailyReceive", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageInBillByPurchaseBillID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageInBillByPurchaseBillID(int inPurchaseBillID, int inUserID) {
            // The GetCK_*By* calls return a DataSet, which can carry several tables, rather than
            // one DataTable. Each sends the source bill ID first and the user second.
            object[] results = this.Invoke("GetCK_StorageInBillByPurchaseBillID", new object[] { inPurchaseBillID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageInBillBySalesBackBillID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageInBillBySalesBackBillID(int inSalesBillID, int inUserID) {
            // Here a sales-back bill is looked up through the inSalesBillID argument.
            object[] results = this.Invoke("GetCK_StorageInBillBySalesBackBillID", new object[] { inSalesBillID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageInBillByDailyReceiveID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageInBillByDailyReceiveID(int inDailyReceiveID, int inUserID) {
            object[] results = this.Invoke("GetCK_StorageInBillByDailyReceiveID", new object[] { inDailyReceiveID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageOutBillBySalesBillID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageOutBillBySalesBillID(int inSalesBillID, int inUserID) {
            // The out bill is keyed by the sales bill, and the same DataSet shape is returned.
            object[] results = this.Invoke("GetCK_StorageOutBillBySalesBillID", new object[] { inSalesBillID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageOutBillByPurchaseBackBillID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageOutBillByPurchaseBackBillID(int inPurchaseBillID, int inUserID) {
            // A purchase-back bill travels in the inPurchaseBillID argument.
            object[] results = this.Invoke("GetCK_StorageOutBillByPurchaseBackBillID", new object[] { inPurchaseBillID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageOutBillByDailyReceiveID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageOutBillByDailyReceiveID(int inDailyReceiveID, int inUserID) {
            object[] results = this.Invoke("GetCK_StorageOutBillByDailyReceiveID", new object[] { inDailyReceiveID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/CreatePackaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void CreatePackaging(int inPackagingID, string packagingID, string startDate, string packagingLayer, int l12, int l23, int l34, int l45, int doBillUser, int inGoodsID) {
            // The method is void, so Invoke's result array is discarded and success shows only as
            // the absence of an exception. startDate is sent as a string, so its format is
            // whatever the caller builds, and l12 to l45 pass through unchanged.
            this.Invoke("CreatePackaging", new object[] { inPackagingID, packagingID, startDate, packagingLayer, l12, l23, l34, l45, doBillUser, inGoodsID });
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/CQBarCodePackaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void CQBarCodePackaging(int inPackagingID, System.Data.DataTable dtPackagingDtl) {
            // The whole DataTable is serialized into the request, which needs its TableName to be
            // set.
            this.Invoke("CQBarCodePackaging", new object[] { inPackagingID, dtPackagingDtl });
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateFinish", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateFinish(int inPackagingID) {
            // The int result comes straight from the server and is not checked here.
            object[] results = this.Invoke("UpdateFinish", new object[] { inPackagingID });
            return ((int)(results[0]));
        }
    }
}
