/*
 * Adds two synchronous SOAP operations to the partial proxy class. Each one packs its arguments
 * into an object array, passes the array to Invoke under the operation's name, and casts the first
 * element of the result to the int it returns. The SoapDocumentMethod attributes fix the
 * SOAPAction and wrap the request and response in elements of the tempuri.org namespace with
 * literal encoding. The three event-args classes only pass the base AsyncCompletedEventArgs values
 * (error, cancellation flag, user state) through an internal constructor, so only code inside this
 * assembly can create them.
 */
namespace TraceBackRecall.WebReference {
    using System.Web.Services.Protocols;

    // The two calls of the maker's service that the proxy above lacks: feedback (Question) and the
    // client's exception reports (Sys_Exception, MianEnter); same SOAP form as its other methods.
    public partial class WebServiceRegister {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Question", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Question(string pCompName, string pContactor, string pTelPhone, string pEmail, string pQQ, string pQuestion) {
            // The array order must follow the method's parameter list, because Invoke matches the
            // values to this method's parameters by position when it builds the wrapped request
            // elements.
            object[] results = this.Invoke("Question", new object[] {
                        pCompName,
                        pContactor,
                        pTelPhone,
                        pEmail,
                        pQQ,
                        pQuestion});
            // results[0] holds the operation's return value, already deserialized, so the cast
            // only unboxes it to int.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Sys_Exception", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Sys_Exception(string pMessage, string pSource, string pHID) {
            // The three strings become the Sys_Exception request elements in this order, just as
            // the six strings do for Question.
            object[] results = this.Invoke("Sys_Exception", new object[] {
                        pMessage,
                        pSource,
                        pHID});
            return ((int)(results[0]));
        }
    }

    /// <remarks/>
    public partial class GetDIYFunctionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetDIYFunctionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public partial class QuestionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal QuestionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public partial class Sys_ExceptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal Sys_ExceptionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
