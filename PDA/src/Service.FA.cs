/*
 * Each asset screen's scan becomes one synchronous SOAP call: the arguments are packed in
 * signature order, Invoke sends them, and the first result is returned as a DataTable. Every slip
 * scan carries the asset code, the slip's internal ID, an AddCancel string and the operator, so
 * one method both adds and removes an asset. Use and Borrow also send a planned return date, Use
 * adds a NeedReturn flag, and TakeStock adds an isMore flag. PDA_ScanAssetBarCode_FA_AssetCancel
 * differs from the rest: it takes a cancelType, the code and a company instead of a slip.
 */
namespace PDA {
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the PDA web service (007, Service.asmx), the asset scans of the fixed-asset screens
    /// (资产领用 / 退还 / 借用 / 转移 / 调拨 / 退出 / 处置 / 盘点采集条码, frmFA_Asset*BarCode; 资产取消), one SOAP call each.
    /// </summary>
    public partial class Service {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetUse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetUse(string AssetBarCode, int InAssetUseID, bool NeedReturn, System.DateTime planReturnDate, string AddCancel, int inUserID) {
            // A DateTime cannot be null, so planReturnDate is always sent, even when NeedReturn is
            // false, and the caller must supply some date.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetUse", new object[] {
                        AssetBarCode,
                        InAssetUseID,
                        NeedReturn,
                        planReturnDate,
                        AddCancel,
                        inUserID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetUseReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetUseReturn(string AssetBarCode, int InAssetUseReturnID, string AddCancel, int inUserID) {
            // This is the plain four-value scan shape: code, slip ID, AddCancel and user, in that
            // order.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetUseReturn", new object[] {
                        AssetBarCode,
                        InAssetUseReturnID,
                        AddCancel,
                        inUserID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetQuit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetQuit(string AssetBarCode, int InAssetQuitID, string AddCancel, int inUserID) {
            // This has the same four-value shape, keyed by InAssetQuitID.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetQuit", new object[] {
                        AssetBarCode,
                        InAssetQuitID,
                        AddCancel,
                        inUserID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetDispose", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetDispose(string AssetBarCode, int InAssetDisposeID, string AddCancel, int inUserID) {
            // This has the same four-value shape, keyed by InAssetDisposeID.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetDispose", new object[] {
                        AssetBarCode,
                        InAssetDisposeID,
                        AddCancel,
                        inUserID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetTakeStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetTakeStock(string AssetBarCode, int InAssetTakeStockID, string AddCancel, int inUserID, bool isMore) {
            // isMore goes last, after inUserID. Element names follow parameter names such as
            // InAssetTakeStockID, so renaming one changes what the server receives.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetTakeStock", new object[] {
                        AssetBarCode,
                        InAssetTakeStockID,
                        AddCancel,
                        inUserID,
                        isMore});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetBorrow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetBorrow(string AssetBarCode, int InAssetBorrowID, System.DateTime planReturnDate, string AddCancel, int inUserID) {
            // Borrow sends planReturnDate before AddCancel but has no NeedReturn flag.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetBorrow", new object[] { AssetBarCode, InAssetBorrowID, planReturnDate, AddCancel, inUserID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetMove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetMove(string AssetBarCode, int InAssetMoveID, string AddCancel, int inUserID) {
            // Move uses the plain four-value shape, keyed by InAssetMoveID.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetMove", new object[] { AssetBarCode, InAssetMoveID, AddCancel, inUserID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetTransfer(string AssetBarCode, int InAssetTransferID, string AddCancel, int inUserID) {
            // Transfer uses the plain four-value shape, keyed by InAssetTransferID.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetTransfer", new object[] { AssetBarCode, InAssetTransferID, AddCancel, inUserID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetCancel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetCancel(string cancelType, string assetBarCode, int inCompanyID) {
            // The order here is cancelType, assetBarCode, inCompanyID. The code is spelled
            // assetBarCode, unlike the AssetBarCode of the slip scans, and each spelling is the
            // element name its server operation expects.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetCancel", new object[] { cancelType, assetBarCode, inCompanyID });
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
