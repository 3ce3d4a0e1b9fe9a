/*
 * Handles a page where a visitor enters an anti-counterfeit code and sees the result of
 * Query_SecurityCode. OK sends the code with the client IP, writes the prefixed reply into
 * divMessage and swaps the input panel for the message panels; the link button swaps them back.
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
    public partial class WebQuery : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        private void CodeQuery(string code)
        {
            try
            {
                // The prompt set for an empty code is overwritten once the query returns or
                // throws.
                if (code.Length == 0) divMessage.InnerHtml = "温馨提示：请输入完整的防伪码。";

                string msg = "";
                PdaWebService.Service s = new PdaWebService.Service();
                msg= s.Query_SecurityCode(code, this.GetClientIP(), 31);

                divMessage.InnerHtml = "温馨提示："+msg;
            }
            catch
            {
                 divMessage.InnerHtml = "温馨提示：请输入正确的防伪码。";
            }
        }
        private string GetClientIP()
        {
            // Uses the proxy header first, then the direct peer address, then UserHostAddress as
            // the last fallback.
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
            // The panels switch even after a failed query, because CodeQuery catches its own
            // errors.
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
