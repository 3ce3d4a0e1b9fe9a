/*
 * Handles a page where a visitor submits an anti-counterfeit code for a decrypt query. Clicking OK
 * sends the code and the client IP to Query_SecurityDecryptCode, shows the returned message in
 * divMessage and hides the input panel; the link button restores it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace PdaWebService
{
    public partial class WebDecryptQuery : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        private void CodeQuery(string code)
        {
            try
            {
                // An empty code sets this prompt, but the query still runs, and its result or the
                // catch message replaces the prompt.
                if (code.Length == 0) divMessage.InnerHtml = "温馨提示：请输入完整的防伪码。";

                string msg = "";
                PdaWebService.Service s = new PdaWebService.Service();
                msg= s.Query_SecurityDecryptCode(code, this.GetClientIP(), 31);

                divMessage.InnerHtml = "温馨提示："+msg;
            }
            catch
            {
                 // Any failure in the service call shows a generic prompt rather than the error.
                 divMessage.InnerHtml = "温馨提示：请输入正确的防伪码。";
            }
        }
        private string GetClientIP()
        {
            // Tries the X-Forwarded-For header, then REMOTE_ADDR, then UserHostAddress, moving on
            // only when the value is null or empty.
            string IP = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if ((IP == null) || (IP == string.Empty))
            {
                IP = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            }
            if ((IP == null) || (IP == string.Empty))
            {
                IP = System.Web.HttpContext.Current.Request.UserHostAddress;
            }
            return IP;
        }
        protected void btnOK_Click(object sender, EventArgs e)
        {
            CodeQuery(txtCode.Text);
            divInputCode.Visible = false;
            divMessage.Visible = true;
            divGo.Visible = true;
        }

        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            divInputCode.Visible = true;
            divMessage.Visible = false;
            divGo.Visible = false;
        }
    }
}
