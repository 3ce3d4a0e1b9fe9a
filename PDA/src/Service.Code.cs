/*
 * These are three code look-ups, each a synchronous SOAP call whose first result is returned as a
 * DataTable. They cover the flow of one code, the cancellation of a code under a cancel record and
 * operator, and goods information for a barcode of a given type within a company.
 */
namespace PDA {
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the PDA web service (007, Service.asmx), the code look-ups of the 防伪窜货 / 条码 screens
    /// (条码流向 frmCodeFlowOperation, 条码注销 frmCodeCancel, 货品查询 frmCheckGoodsInfo), one SOAP call each.
    /// </summary>
    public partial class Service {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCodeFlowOperation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCodeFlowOperation(string barCodeValue) {
            // Only the barcode is sent, exactly as scanned, so any trimming or checking has to
            // happen before this call.
            object[] results = this.Invoke("GetCodeFlowOperation", new object[] {
                        barCodeValue});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_CodeCanel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_CodeCanel(int inCancelID, string code, string cancelReason, int doBillUser) {
            // The order must match the server's parameters: inCancelID, code, cancelReason, then
            // doBillUser as the operator. The element names follow these parameter names.
            object[] results = this.Invoke("PDA_CodeCanel", new object[] {
                        inCancelID,
                        code,
                        cancelReason,
                        doBillUser});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/CheckGoodsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckGoodsInfo(string barcode, string barcodeType, int inCompanyID) {
            // barcodeType is a string passed through unchecked, and the company ID is sent as the
            // third element.
            object[] results = this.Invoke("CheckGoodsInfo", new object[] {
                        barcode,
                        barcodeType,
                        inCompanyID});
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
