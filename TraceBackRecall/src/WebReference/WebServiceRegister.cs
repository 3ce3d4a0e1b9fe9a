namespace TraceBackRecall.WebReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceRegisterSoap", Namespace="http://tempuri.org/")]
    public partial class WebServiceRegister : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegisterOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegisterOperationCompletedEx;

        private System.Threading.SendOrPostCallback GetRegCompanyNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegCompanyNameServerOperationCompleted;

        private System.Threading.SendOrPostCallback GetMXUpKQOperationCompleted;

        private System.Threading.SendOrPostCallback GetWebServiceOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegister2015OperationCompleted;

        private System.Threading.SendOrPostCallback GetCompChannelOperationCompleted;

        /// <remarks/>
        public WebServiceRegister() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["TraceBackRecall.WebReference.WebServiceRegister"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://www.register.example/webServiceLink/WebServiceRegister.asmx";
            }
        }
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;
        
        /// <remarks/>
        public event GetRegisterCompletedEventHandler GetRegisterCompleted;

        public event GetRegisterCompletedEventHandlerEx GetRegisterCompletedEx;

        /// <remarks/>
        public event GetRegCompanyNameCompletedEventHandler GetRegCompanyNameCompleted;
        
        /// <remarks/>
        public event GetRegCompanyNameServerCompletedEventHandler GetRegCompanyNameServerCompleted;

        /// <remarks/>
        public event GetMXUpKQCompletedEventHandler GetMXUpKQCompleted;

        /// <remarks/>
        public event GetWebServiceCompletedEventHandler GetWebServiceCompleted;

        /// <remarks/>
        public event GetRegister2015CompletedEventHandler GetRegister2015Completed;

        /// <remarks/>
        public event GetCompChannelCompletedEventHandler GetCompChannelCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Ping", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndPing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        /// <remarks/>
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegister", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegister(string pGID, string pHID) {
            object[] results = this.Invoke("GetRegister", new object[] {
                        pGID,
                        pHID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRegister(string pGID, string pHID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegister", new object[] {
                        pGID,
                        pHID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetRegister(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegisterAsync(string pGID, string pHID) {
            this.GetRegisterAsync(pGID, pHID, null);
        }
        
        /// <remarks/>
        public void GetRegisterAsync(string pGID, string pHID, object userState) {
            if ((this.GetRegisterOperationCompleted == null)) {
                this.GetRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegisterOperationCompleted);
            }
            this.InvokeAsync("GetRegister", new object[] {
                        pGID,
                        pHID}, this.GetRegisterOperationCompleted, userState);
        }
        
        private void OnGetRegisterOperationCompleted(object arg) {
            if ((this.GetRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegisterCompleted(this, new GetRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegisterEx", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegisterEx(string pGID, string pHID,string pVersion)
        {
            object[] results = this.Invoke("GetRegisterEx", new object[]
                                                            {
                                                                pGID,
                                                                pHID,
                                                                pVersion
                                                            });
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetRegisterEx(string pGID, string pHID, string pVersion, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetRegisterEx",
                                    new object[]
                                    {
                                        pGID,
                                        pHID,
                                        pVersion
                                    },
                                    callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetRegisterEx(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegisterExAsync(string pGID, string pHID, string pVersion)
        {
            this.GetRegisterExAsync(pGID, pHID, pVersion, null);
        }
        
        /// <remarks/>
        public void GetRegisterExAsync(string pGID, string pHID, string pVersion,object userState)
        {
            if ((this.GetRegisterOperationCompletedEx == null))
            {
                this.GetRegisterOperationCompletedEx = new System.Threading.SendOrPostCallback(this.OnGetRegisterOperationCompletedEx);
            }
            this.InvokeAsync("GetRegisterEx", new object[] {
                        pGID,
                        pHID,
                        pVersion
                    }, this.GetRegisterOperationCompletedEx, userState);
        }
        
        private void OnGetRegisterOperationCompletedEx(object arg)
        {
            if ((this.GetRegisterCompletedEx != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegisterCompletedEx(this, new GetRegisterCompletedEventArgsEx(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegCompanyName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegCompanyName(string pSID, string pHID) {
            object[] results = this.Invoke("GetRegCompanyName", new object[] {
                        pSID,
                        pHID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRegCompanyName(string pSID, string pHID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegCompanyName", new object[] {
                        pSID,
                        pHID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetRegCompanyName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegCompanyNameAsync(string pSID, string pHID) {
            this.GetRegCompanyNameAsync(pSID, pHID, null);
        }
        
        /// <remarks/>
        public void GetRegCompanyNameAsync(string pSID, string pHID, object userState) {
            if ((this.GetRegCompanyNameOperationCompleted == null)) {
                this.GetRegCompanyNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegCompanyNameOperationCompleted);
            }
            this.InvokeAsync("GetRegCompanyName", new object[] {
                        pSID,
                        pHID}, this.GetRegCompanyNameOperationCompleted, userState);
        }
        
        private void OnGetRegCompanyNameOperationCompleted(object arg) {
            if ((this.GetRegCompanyNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegCompanyNameCompleted(this, new GetRegCompanyNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegCompanyNameServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegCompanyNameServer(string pSID, string pHID) {
            object[] results = this.Invoke("GetRegCompanyNameServer", new object[] {
                        pSID,
                        pHID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRegCompanyNameServer(string pSID, string pHID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegCompanyNameServer", new object[] {
                        pSID,
                        pHID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetRegCompanyNameServer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegCompanyNameServerAsync(string pSID, string pHID) {
            this.GetRegCompanyNameServerAsync(pSID, pHID, null);
        }
        
        /// <remarks/>
        public void GetRegCompanyNameServerAsync(string pSID, string pHID, object userState) {
            if ((this.GetRegCompanyNameServerOperationCompleted == null)) {
                this.GetRegCompanyNameServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegCompanyNameServerOperationCompleted);
            }
            this.InvokeAsync("GetRegCompanyNameServer", new object[] {
                        pSID,
                        pHID}, this.GetRegCompanyNameServerOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnGetRegCompanyNameServerOperationCompleted(object arg) {
            if ((this.GetRegCompanyNameServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegCompanyNameServerCompleted(this, new GetRegCompanyNameServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMXUpKQ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMXUpKQ() {
            object[] results = this.Invoke("GetMXUpKQ", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMXUpKQ(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMXUpKQ", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndGetMXUpKQ(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMXUpKQAsync() {
            this.GetMXUpKQAsync(null);
        }
        
        /// <remarks/>
        public void GetMXUpKQAsync(object userState) {
            if ((this.GetMXUpKQOperationCompleted == null)) {
                this.GetMXUpKQOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMXUpKQOperationCompleted);
            }
            this.InvokeAsync("GetMXUpKQ", new object[0], this.GetMXUpKQOperationCompleted, userState);
        }
        
        private void OnGetMXUpKQOperationCompleted(object arg) {
            if ((this.GetMXUpKQCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMXUpKQCompleted(this, new GetMXUpKQCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWebService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebService(string pPwdID) {
            object[] results = this.Invoke("GetWebService", new object[] {
                        pPwdID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWebService(string pPwdID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebService", new object[] {
                        pPwdID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetWebService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServiceAsync(string pPwdID) {
            this.GetWebServiceAsync(pPwdID, null);
        }
        
        /// <remarks/>
        public void GetWebServiceAsync(string pPwdID, object userState) {
            if ((this.GetWebServiceOperationCompleted == null)) {
                this.GetWebServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceOperationCompleted);
            }
            this.InvokeAsync("GetWebService", new object[] {
                        pPwdID}, this.GetWebServiceOperationCompleted, userState);
        }
        
        private void OnGetWebServiceOperationCompleted(object arg) {
            if ((this.GetWebServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebServiceCompleted(this, new GetWebServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegister2015", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegister2015(string pSID, string pHID, string pCompName, string pContactor, string pTelPhone, string pMobile, string pEmail, string pQQ, string pTechnician, string pCompAddress, string pDogType) {
            object[] results = this.Invoke("GetRegister2015", new object[] {
                        pSID,
                        pHID,
                        pCompName,
                        pContactor,
                        pTelPhone,
                        pMobile,
                        pEmail,
                        pQQ,
                        pTechnician,
                        pCompAddress,
                        pDogType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRegister2015(string pSID, string pHID, string pCompName, string pContactor, string pTelPhone, string pMobile, string pEmail, string pQQ, string pTechnician, string pCompAddress, string pDogType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegister2015", new object[] {
                        pSID,
                        pHID,
                        pCompName,
                        pContactor,
                        pTelPhone,
                        pMobile,
                        pEmail,
                        pQQ,
                        pTechnician,
                        pCompAddress,
                        pDogType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetRegister2015(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegister2015Async(string pSID, string pHID, string pCompName, string pContactor, string pTelPhone, string pMobile, string pEmail, string pQQ, string pTechnician, string pCompAddress, string pDogType) {
            this.GetRegister2015Async(pSID, pHID, pCompName, pContactor, pTelPhone, pMobile, pEmail, pQQ, pTechnician, pCompAddress, pDogType, null);
        }
        
        /// <remarks/>
        public void GetRegister2015Async(string pSID, string pHID, string pCompName, string pContactor, string pTelPhone, string pMobile, string pEmail, string pQQ, string pTechnician, string pCompAddress, string pDogType, object userState) {
            if ((this.GetRegister2015OperationCompleted == null)) {
                this.GetRegister2015OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegister2015OperationCompleted);
            }
            this.InvokeAsync("GetRegister2015", new object[] {
                        pSID,
                        pHID,
                        pCompName,
                        pContactor,
                        pTelPhone,
                        pMobile,
                        pEmail,
                        pQQ,
                        pTechnician,
                        pCompAddress,
                        pDogType}, this.GetRegister2015OperationCompleted, userState);
        }
        
        private void OnGetRegister2015OperationCompleted(object arg) {
            if ((this.GetRegister2015Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegister2015Completed(this, new GetRegister2015CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompChannel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCompChannel(string pGID) {
            object[] results = this.Invoke("GetCompChannel", new object[] {
                        pGID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompChannel(string pGID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompChannel", new object[] {
                        pGID}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndGetCompChannel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompChannelAsync(string pGID) {
            this.GetCompChannelAsync(pGID, null);
        }
        
        /// <remarks/>
        public void GetCompChannelAsync(string pGID, object userState) {
            if ((this.GetCompChannelOperationCompleted == null)) {
                this.GetCompChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompChannelOperationCompleted);
            }
            this.InvokeAsync("GetCompChannel", new object[] {
                        pGID}, this.GetCompChannelOperationCompleted, userState);
        }
        
        private void OnGetCompChannelOperationCompleted(object arg) {
            if ((this.GetCompChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompChannelCompleted(this, new GetCompChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetRegisterCompletedEventHandler(object sender, GetRegisterCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetRegisterCompletedEventHandlerEx(object sender, GetRegisterCompletedEventArgsEx e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegisterCompletedEventArgsEx : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetRegisterCompletedEventArgsEx(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetRegCompanyNameCompletedEventHandler(object sender, GetRegCompanyNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegCompanyNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegCompanyNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetRegCompanyNameServerCompletedEventHandler(object sender, GetRegCompanyNameServerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegCompanyNameServerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegCompanyNameServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetMXUpKQCompletedEventHandler(object sender, GetMXUpKQCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMXUpKQCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMXUpKQCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetWebServiceCompletedEventHandler(object sender, GetWebServiceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWebServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWebServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetRegister2015CompletedEventHandler(object sender, GetRegister2015CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegister2015CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegister2015CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    public delegate void GetCompChannelCompletedEventHandler(object sender, GetCompChannelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCompChannelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCompChannelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
