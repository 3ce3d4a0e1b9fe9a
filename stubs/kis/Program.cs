// Stand-in for the KIS finance software's web API (http://<KisServerIP>:<KisServePort>/Webapi/Router), which can't
// be had here: an HTTP server on 127.0.0.1 that answers 041 KISFinanceInterface's form posts (Method, CustData).
// Every post is appended to received.log. CustData's Data.Action says what is asked: GetAcctList lists the accounts
// of accounts.txt; the Sync*/Change*/Delete* actions are taken for an account that exists (AccountDB) and answered
// with the number of records received. An unknown method, account or action, or CustData that is no JSON, is
// refused with Result "500" and the reason in ErrMsg, as the client's parsing (KIS_ReturnResultInfo) reads it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Web;

namespace KisStandIn
{
    public static class Program
    {
        const string RouterMethod = "kis.App001804.acctplatform.AcctController.DealAcctPlatForm";
        static readonly string[] Kinds = { "User", "Settle", "Organization", "Department", "Emp", "Unit", "UnitGroup", "Stock",
            "Supplier", "UserDefAccountingClass", "UserDefAccounting", "Material", "Bill" };
        static string _received, _accounts;

        public static int Main(string[] args)
        {
            string port = Setting("KIS_STANDIN_PORT", "10001");
            string data = Setting("KIS_STANDIN_DATA", "/var/tmp/kis-standin");
            Directory.CreateDirectory(data);
            _received = Path.Combine(data, "received.log");
            _accounts = Path.Combine(data, "accounts.txt");
            if (!File.Exists(_accounts)) File.WriteAllText(_accounts, "演示账套,KISOEM_Sample\n");

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("KIS finance interface stand-in on 127.0.0.1:" + port);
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
            if (context.Request.HttpMethod != "POST" || !context.Request.Url.AbsolutePath.Equals("/Webapi/Router", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.StatusCode = 404;
                return;
            }
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            NameValueCollection form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            string method = form["Method"], custData = form["CustData"];
            File.AppendAllText(_received, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Method=" + method + " CustData=" + custData + Environment.NewLine);
            if (method != RouterMethod)
            {
                Reply(context, Outer("500", "未知的方法: " + method, null));
                return;
            }
            JsonNode cust;
            try { cust = JsonNode.Parse(custData ?? ""); }
            catch (JsonException ex) { Reply(context, Outer("500", "CustData 不是有效的JSON: " + ex.Message, null)); return; }
            Reply(context, Outer("200", "", Act(cust)));
        }

        /// <summary>The answer to Data.Action (the inner result, DataJson).</summary>
        static JsonObject Act(JsonNode cust)
        {
            string action = (string)cust?["Data"]?["Action"] ?? "";
            string accountDB = (string)cust?["AccountDB"] ?? "";
            List<string[]> accounts = File.ReadAllLines(_accounts).Select(l => l.Split(','))
                .Where(a => a.Length >= 2 && a[0].Trim().Length > 0).ToList();
            if (action == "GetAcctList")
            {
                JsonArray list = new JsonArray();
                foreach (string[] a in accounts)
                    list.Add(new JsonObject { ["FAcctName"] = a[0].Trim(), ["FDBName"] = a[1].Trim() });
                return Result("200", "", list);
            }
            string kind = new[] { "Sync", "Delete", "Change" }.Where(p => action.StartsWith(p))
                .Select(p => action.Substring(p.Length)).Select(k => k.EndsWith("ID") && action.StartsWith("Change") ? k.Substring(0, k.Length - 2) : k)
                .FirstOrDefault(k => Kinds.Contains(k));
            if (kind == null) return Result("500", "不支持的操作: " + action, null);
            if (!accounts.Any(a => a[1].Trim().Equals(accountDB, StringComparison.OrdinalIgnoreCase)))
                return Result("500", "账套不存在: " + accountDB, null);
            JsonArray records = cust["Data"]["Recordset"] as JsonArray;
            if (records == null) return Result("500", "Recordset 不是数组", null);
            return Result("200", "", JsonValue.Create(records.Count));
        }

        /// <summary>The inner result: Result, ErrMsg and its Data.</summary>
        static JsonObject Result(string result, string errMsg, JsonNode data)
        {
            JsonObject o = new JsonObject { ["Result"] = result, ["ErrMsg"] = errMsg };
            if (data != null) o["Data"] = data;
            return o;
        }

        /// <summary>The answer to the post: Result, ErrMsg and the inner result as DataJson.</summary>
        static JsonObject Outer(string result, string errMsg, JsonObject dataJson)
        {
            JsonObject o = new JsonObject { ["Result"] = result, ["ErrMsg"] = errMsg };
            if (dataJson != null) o["DataJson"] = dataJson;
            return o;
        }

        static void Reply(HttpListenerContext context, JsonObject answer)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(answer.ToJsonString(new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
            context.Response.StatusCode = 200;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
