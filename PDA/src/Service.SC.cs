/*
 * Adds the production operations to the same SOAP client. Take-materials bills, the stock-out and
 * stock-in bills looked up from them, flow cards and their scans each go through the inherited
 * Invoke as one call. The first reply element is cast to a DataTable or DataSet. Because the class
 * is partial, these methods share the class-level binding, the Url, the timeout and the
 * credentials set on one Service instance.
 */
namespace PDA {
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the PDA web service (007, Service.asmx), the production part: take-materials bills and the in/out bills the
    /// server makes from them (生产领料出库 / 生产退料入库), flow cards and their assembly scans (工序处理, 装配查询, 装配用料校验).
    /// One SOAP call each, in the form of Service.cs.
    /// </summary>
    public partial class Service {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetSC_TakeMaterials", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSC_TakeMaterials(string billID, int dayStep, int inCompanyID, int inBillTypeID) {
            // Invoke matches the array to the operation's parameters by position. Here dayStep
            // comes before inCompanyID, but GetSC_FlowCard sends inCompanyID first. Both are int,
            // so a swapped order still compiles and sends the values to the wrong parameters.
            object[] results = this.Invoke("GetSC_TakeMaterials", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageOutBillByTakeMaterialsID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageOutBillByTakeMaterialsID(int inTakeMaterialsID, int inUserID) {
            // This call and GetCK_StorageInBillByTakeMaterialsID take the same two ints. They
            // differ only in the operation name passed to Invoke, so that string alone decides
            // which bill comes back.
            object[] results = this.Invoke("GetCK_StorageOutBillByTakeMaterialsID", new object[] { inTakeMaterialsID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCK_StorageInBillByTakeMaterialsID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCK_StorageInBillByTakeMaterialsID(int inTakeMaterialsID, int inUserID) {
            object[] results = this.Invoke("GetCK_StorageInBillByTakeMaterialsID", new object[] { inTakeMaterialsID, inUserID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetSC_FlowCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSC_FlowCard(string billID, int inCompanyID, int dayStep) {
            object[] results = this.Invoke("GetSC_FlowCard", new object[] { billID, inCompanyID, dayStep });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_FlowCardProcessScan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_FlowCardProcessScan(string Verification, string AddORDelete, int InFlowCardID, int InWorkPostID, string MainBarCodeValue, string SubBarCodeValue, bool NeedScanSubCode, int ScanUserID) {
            // The eight arguments go out in signature order. NeedScanSubCode travels as an XML
            // boolean, and SubBarCodeValue is always in the array, so it is sent even when
            // NeedScanSubCode is false. Verification and AddORDelete are passed through as given,
            // with no check on the client side.
            object[] results = this.Invoke("PDA_ScanOnlyCode_FlowCardProcessScan", new object[] { Verification, AddORDelete, InFlowCardID, InWorkPostID, MainBarCodeValue, SubBarCodeValue, NeedScanSubCode, ScanUserID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_QueryFlowCardProcessScan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_QueryFlowCardProcessScan(string FlowCardID) {
            // The flow card is named by a string here, unlike the int InFlowCardID of the scan
            // call, so an int card ID has to be turned into text before this call.
            object[] results = this.Invoke("PDA_QueryFlowCardProcessScan", new object[] { FlowCardID });
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2(string Verification, string FlowCardID, string MainBarcode) {
            // Verification, FlowCardID and MainBarcode are all strings and are sent in that order.
            // Invoke looks the operation up by this exact name, including the trailing 2. The
            // DataTable in the reply, or null, goes straight back to the caller.
            object[] results = this.Invoke("PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2", new object[] { Verification, FlowCardID, MainBarcode });
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
