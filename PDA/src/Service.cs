/*
 * Turns each server operation into a synchronous method. The method packs its arguments into an
 * object array in signature order, passes the array to the inherited Invoke under its own name,
 * and casts element 0 of the reply. Invoke reads the method's SoapDocumentMethod attribute for the
 * SOAP action and namespaces, then sends a wrapped literal request. It blocks until a reply
 * arrives, or until a SoapException for a server fault or a WebException for a transport failure
 * is thrown. All methods share the client's Url, timeout and credentials and keep no other state.
 * DebuggerStepThrough makes the debugger step over them.
 */
namespace PDA {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client of the PDA web service (007, Service.asmx), in the form a web reference takes: the
    /// methods the handheld calls, each one SOAP call. Url is set by WebService from the settings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable Login(string userID, string passWord) {
            // Invoke finds the attribute by looking up the method whose name matches this string,
            // so renaming Login without changing the string breaks the call. In the wrapped
            // literal style the C# parameter names userID and passWord become the XML element
            // names, so they must match the server's operation too. passWord goes into the request
            // body as given; nothing here hashes it.
            object[] results = this.Invoke("Login", new object[] {
                        userID,
                        passWord});
            // results[0] is the operation's return value. The DataTable cast lets a null reply
            // through to the caller, and a reply of another type throws InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserRight", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUserRight(int inUserID, string sid) {
            // Elements are matched to parameters by position, so the array must list inUserID
            // before sid, as the signature does.
            object[] results = this.Invoke("GetUserRight", new object[] {
                        inUserID,
                        sid});
            // A null table passes through unchanged, so callers have to check for it before
            // reading rows.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBaseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBaseInfo(string tableName, string billID, int inCompanyID) {
            // The reply is a whole DataSet rather than one table, so it can hold more than one
            // DataTable. Which tables it holds is decided by the server for the given tableName,
            // billID and inCompanyID.
            object[] results = this.Invoke("GetBaseInfo", new object[] {
                        tableName,
                        billID,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewBillIDValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetNewBillIDValue(string tableName, int inUserID) {
            // Each call is a fresh request on behalf of inUserID. Nothing is reserved or cached on
            // the client side.
            object[] results = this.Invoke("GetNewBillIDValue", new object[] {
                        tableName,
                        inUserID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PDA_GetBillRatifyState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PDA_GetBillRatifyState(string tableName, int inBillID) {
            object[] results = this.Invoke("PDA_GetBillRatifyState", new object[] {
                        tableName,
                        inBillID});
            // Unboxing with (int) needs element 0 to be a boxed int. A null element throws
            // NullReferenceException, and any other type throws InvalidCastException.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query_SecurityCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Query_SecurityCode(string barCodeValue, string person, int queryWay) {
            // queryWay is sent as a plain int whose accepted values are set by the server. The
            // string result is returned unchanged, null included.
            object[] results = this.Invoke("Query_SecurityCode", new object[] {
                        barCodeValue,
                        person,
                        queryWay});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SplitGetGoodsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SplitGetGoodsInfo(string barCodeValue) {
            // The single bar code is wrapped in a one-element array, because Invoke always takes
            // an array.
            object[] results = this.Invoke("SplitGetGoodsInfo", new object[] {
                        barCodeValue});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SplitBarCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SplitBarCode(string originalBarCode, decimal orginalQuantity, string newBarCode, decimal useQuantity, int inUserID) {
            // The two quantities travel as XML decimals, so they never pass through a float on the
            // way. The spelling orginalQuantity is the element name the request uses.
            object[] results = this.Invoke("SplitBarCode", new object[] {
                        originalBarCode,
                        orginalQuantity,
                        newBarCode,
                        useQuantity,
                        inUserID});
            // The int result is passed back as received; this method gives it no meaning.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PDA_DeletePackaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_DeletePackaging(string inOut, string code) {
            // inOut and code are both free strings, and neither is checked before sending.
            object[] results = this.Invoke("PDA_DeletePackaging", new object[] {
                        inOut,
                        code});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PDA_CreateConsumerBarCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PDA_CreateConsumerBarCode(System.Data.DataTable dtCode, int inUserID) {
            // dtCode is serialized whole, schema included, into the request, so a large table
            // makes a large request. The server's bool is returned as it is.
            object[] results = this.Invoke("PDA_CreateConsumerBarCode", new object[] {
                        dtCode,
                        inUserID});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSC_FlowCardSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSC_FlowCardSend(int inUserID, int inWorkOperationID, int inCrossCompanyID) {
            // Three ints in a row: swapping inWorkOperationID and inCrossCompanyID would still
            // compile, so the order must follow the signature.
            object[] results = this.Invoke("GetSC_FlowCardSend", new object[] {
                        inUserID,
                        inWorkOperationID,
                        inCrossCompanyID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSC_FlowCardSendDtl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSC_FlowCardSendDtl(int inFlowCardID) {
            // Nothing in this class links inFlowCardID to a row from GetSC_FlowCardSend; the
            // caller supplies it.
            object[] results = this.Invoke("GetSC_FlowCardSendDtl", new object[] {
                        inFlowCardID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServerPrinter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetServerPrinter() {
            // An operation with no parameters still needs an array, so an empty one is passed
            // rather than null.
            object[] results = this.Invoke("GetServerPrinter", new object[0]);
            // The reply is an object array, so the types of its elements are not fixed by this
            // signature.
            return ((object[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCode_ApplyBarCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCode_ApplyBarCode(int inCompanyID) {
            // The company ID is the only input.
            object[] results = this.Invoke("GetCode_ApplyBarCode", new object[] {
                        inCompanyID});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetUse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetUse(string billID, int dayStep, int inCompanyID) {
            // Get_FA_AssetUse, AssetUseReturn, AssetBorrow, AssetQuit and AssetDispose all take
            // billID, dayStep and inCompanyID and return a DataSet. Each is followed by a
            // Create_FA_ call that takes an int and a string named after the same bill.
            object[] results = this.Invoke("Get_FA_AssetUse", new object[] {
                        billID,
                        dayStep,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Create_FA_AssetUse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Create_FA_AssetUse(int InAssetUseID, string AssetUseID, int inCompanyID, int inDeptID, int inUserID, int doBillUser) {
            // AssetUse, AssetUseReturn and AssetBorrow share this six-argument signature, with
            // four ints in a row: inCompanyID, inDeptID, inUserID and doBillUser. Swapping any two
            // of them would still compile, so this array order must track the signature exactly.
            object[] results = this.Invoke("Create_FA_AssetUse", new object[] {
                        InAssetUseID,
                        AssetUseID,
                        inCompanyID,
                        inDeptID,
                        inUserID,
                        doBillUser});
            // The int result is handed back unchanged; its meaning is set by the server.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetUseReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetUseReturn(string billID, int dayStep, int inCompanyID) {
            object[] results = this.Invoke("Get_FA_AssetUseReturn", new object[] {
                        billID,
                        dayStep,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Create_FA_AssetUseReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Create_FA_AssetUseReturn(int InAssetUseReturnID, string AssetUseReturnID, int inCompanyID, int inDeptID, int inUserID, int doBillUser) {
            // Same order as Create_FA_AssetUse, with InAssetUseReturnID and AssetUseReturnID in
            // the first two places.
            object[] results = this.Invoke("Create_FA_AssetUseReturn", new object[] {
                        InAssetUseReturnID,
                        AssetUseReturnID,
                        inCompanyID,
                        inDeptID,
                        inUserID,
                        doBillUser});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetBorrow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetBorrow(string billID, int dayStep, int inCompanyID) {
            object[] results = this.Invoke("Get_FA_AssetBorrow", new object[] {
                        billID,
                        dayStep,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Create_FA_AssetBorrow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Create_FA_AssetBorrow(int InAssetBorrowID, string AssetBorrowID, int inCompanyID, int inDeptID, int inUserID, int doBillUser) {
            // Same order as Create_FA_AssetUse, with InAssetBorrowID and AssetBorrowID first.
            object[] results = this.Invoke("Create_FA_AssetBorrow", new object[] {
                        InAssetBorrowID,
                        AssetBorrowID,
                        inCompanyID,
                        inDeptID,
                        inUserID,
                        doBillUser});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetQuit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetQuit(string billID, int dayStep, int inCompanyID) {
            object[] results = this.Invoke("Get_FA_AssetQuit", new object[] {
                        billID,
                        dayStep,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Create_FA_AssetQuit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Create_FA_AssetQuit(int InAssetQuitID, string AssetQuitID, int inAssetExitID, int inUserID, decimal residualsValue) {
            // Unlike the other Create_FA_ calls, this one sends no company or department. It sends
            // inAssetExitID, and ends with residualsValue as a decimal.
            object[] results = this.Invoke("Create_FA_AssetQuit", new object[] {
                        InAssetQuitID,
                        AssetQuitID,
                        inAssetExitID,
                        inUserID,
                        residualsValue});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetDispose", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetDispose(string billID, int dayStep, int inCompanyID) {
            object[] results = this.Invoke("Get_FA_AssetDispose", new object[] {
                        billID,
                        dayStep,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Create_FA_AssetDispose", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Create_FA_AssetDispose(int InAssetDisposeID, string AssetDisposeID, int inDisposalWayID, int inUserID, decimal disposeTotalMoney, decimal DisposeMoney, int InFactoryCompanyID, string DisposeReason) {
            // Eight values are sent. disposeTotalMoney and DisposeMoney are adjacent decimals,
            // which the compiler cannot tell apart if swapped. They are followed by
            // InFactoryCompanyID and the free-text DisposeReason.
            object[] results = this.Invoke("Create_FA_AssetDispose", new object[] {
                        InAssetDisposeID,
                        AssetDisposeID,
                        inDisposalWayID,
                        inUserID,
                        disposeTotalMoney,
                        DisposeMoney,
                        InFactoryCompanyID,
                        DisposeReason});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetTakeStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetTakeStock(string billID, int dayStep, int inCompanyID) {
            // Same inputs and DataSet reply as the other Get_FA_ calls.
            object[] results = this.Invoke("Get_FA_AssetTakeStock", new object[] {
                        billID,
                        dayStep,
                        inCompanyID});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
