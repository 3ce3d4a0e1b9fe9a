// Stand-in for the maker's registration and exception web service (WebServiceRegister.asmx), which
// can't be had here: an HTTP server on 127.0.0.1 that answers the desktop client's SOAP 1.1 calls.
// The client's exception reports (Sys_Exception) and its feedback (Question) are appended to
// reports.log and acknowledged with 1; every other call (the registration calls GetRegister,
// GetRegister2015, ...) is refused with a SOAP fault, so no registration code is ever given out.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace RegisterServiceStandIn
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static string _reportLog;

        public static int Main(string[] args)
        {
            string port = Setting("REGISTER_STANDIN_PORT", "14380");
            string data = Setting("REGISTER_STANDIN_DATA", "/var/tmp/register-standin");
            Directory.CreateDirectory(data);
            _reportLog = Path.Combine(data, "reports.log");

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("registration service stand-in on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { Answer(context); }
                catch (Exception ex) { Console.WriteLine(ex); }
                finally { context.Response.Close(); }
            }
        }

        /// <summary>Setting from the environment, else standin.conf beside the program's folder.</summary>
        static string Setting(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (!string.IsNullOrEmpty(value)) return value;
            string conf = Path.Combine(AppContext.BaseDirectory, "..", "standin.conf");
            if (File.Exists(conf))
            {
                foreach (string line in File.ReadAllLines(conf))
                    if (line.StartsWith(name + "=")) return line.Substring(name.Length + 1).Trim();
            }
            return fallback;
        }

        static void Answer(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST")
            {
                context.Response.StatusCode = 404;
                return;
            }
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            XElement call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            string method = call.Name.LocalName;
            Console.WriteLine(DateTime.Now.ToString("s") + " " + method);

            if (method == "Sys_Exception" || method == "Question")
            {
                StringBuilder report = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + method);
                foreach (XElement parameter in call.Elements())
                    report.Append(" | " + parameter.Name.LocalName + "=" + parameter.Value.Replace("\r", " ").Replace("\n", " "));
                File.AppendAllText(_reportLog, report.ToString() + Environment.NewLine);
                XNamespace ns = call.Name.Namespace;
                Reply(context, 200, new XElement(ns + (method + "Response"), new XElement(ns + (method + "Result"), 1)));
                return;
            }
            Reply(context, 500, new XElement(Soap + "Fault",
                new XElement("faultcode", "soap:Server"),
                new XElement("faultstring", "注册服务拒绝: " + method + " (registration refused)")));
        }

        static void Reply(HttpListenerContext context, int status, XElement content)
        {
            XDocument answer = new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                    new XElement(Soap + "Body", content)));
            byte[] bytes = new UTF8Encoding(false).GetBytes(answer.Declaration + answer.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
