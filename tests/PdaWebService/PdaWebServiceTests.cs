/*
 * Starts the web service site against a freshly built database and checks its SOAP endpoint and
 * its two query pages over HTTP. PdaWebServiceSite is an xUnit class fixture. Its constructor
 * drops and recreates the database, adds one barcode row and a query procedure, and then runs
 * start.sh, passing the port, site folder and database name through environment variables. Dispose
 * runs stop.sh and deletes the site folder. All tests share one running site and reach it through
 * Post, Get and QueryPage, which posts a page's hidden form fields back along with the filled-in
 * box.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007) started with its own start.sh on a port of its own, over a scratch account
    /// database on the SQL Server stand-in (started by .ci/run) holding a few barcodes and an anti-counterfeit
    /// query procedure of the shape the pages call (state, message). Stopped with stop.sh afterwards.
    /// </summary>
    public class PdaWebServiceSite : IDisposable
    {
        public const string Database = "PdaWebServiceTest007";
        public readonly string Url;
        readonly string _root, _site;

        public PdaWebServiceSite()
        {
            // When SQLSERVER_STANDIN_PORT is unset or empty, the port falls back to 14330; the
            // "host,port" form is what SqlConnection accepts as a Data Source.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // Dropping first lets the constructor run again after an earlier run left the database
            // behind.
            Run(server, "master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            Run(server, "master", "create database [" + Database + "]");
            Run(server, Database, "create table Code_OperationInStorage (Seq int, BarCodeValue nvarchar(100), RelBarCodeValue nvarchar(100), InApplyBarCodeID int, Layer int, Quantity decimal(18,4), InGoodsID int)");
            // Only one barcode exists and its RelBarCodeValue stays null. The SOAP test expects
            // this row's InApplyBarCodeID of 3 in the reply.
            Run(server, Database, "insert into Code_OperationInStorage (Seq, BarCodeValue, InApplyBarCodeID, Layer, Quantity, InGoodsID) values (1, '6901234567890001', 3, 1, 2, 7)");
            // The procedure ignores every parameter except @BarCodeValue and returns one row.
            // State is the match count, and ReturnValue is 正品 when the code exists, otherwise
            // 查无此码. The page tests expect these texts after the page's own prefix.
            Run(server, Database, "create proc usp_SecurityCode_Query @BarCodeValue nvarchar(100), @Person nvarchar(100), @QueryWay int, @State int, @ReturnValue nvarchar(500) as "
                + "select count(*) as State, case when count(*) > 0 then N'正品' else N'查无此码' end as ReturnValue from Code_OperationInStorage where BarCodeValue = @BarCodeValue");

            // The root is one folder above the test binaries; Script looks for
            // PdaWebService/start.sh and stop.sh under it.
            _root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // The process id in the folder name keeps two test processes on one machine from
            // sharing a site directory.
            _site = Path.Combine(Path.GetTempPath(), "pdaws-test-" + Process.GetCurrentProcess().Id);
            // This port must match PDAWS_PORT, which Script passes to both scripts.
            Url = "http://127.0.0.1:18091/";
            Script("start.sh");
        }

        public void Dispose()
        {
            // The site is stopped before its folder is removed. Directory.Delete throws if the
            // folder is already gone, which fails the fixture's teardown.
            Script("stop.sh");
            Directory.Delete(_site, true);
        }

        void Script(string name)
        {
            // Shell execution is turned off because EnvironmentVariables only applies when
            // UseShellExecute is false. The script runs to completion before Script returns.
            var psi = new ProcessStartInfo("bash", Path.Combine(_root, "PdaWebService", name)) { UseShellExecute = false };
            psi.EnvironmentVariables["PDAWS_PORT"] = "18091";
            psi.EnvironmentVariables["PDAWS_SITE"] = _site;
            psi.EnvironmentVariables["PDAWS_DATABASE"] = Database;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                // A non-zero exit from start.sh throws from the fixture constructor, so every test
                // in the class fails instead of running against a site that never came up.
                if (p.ExitCode != 0) throw new InvalidOperationException(name + " exited with " + p.ExitCode);
            }
        }

        static void Run(string server, string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                // Each statement gets its own connection and batch. This matters for create
                // database, which must finish before the next call connects to that database, and
                // for create proc, which must be alone in its batch.
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public string Post(string path, string contentType, string body, string soapAction)
        {
            var req = (HttpWebRequest)WebRequest.Create(Url + path);
            req.Method = "POST";
            // 180000 ms gives each request up to three minutes before GetResponse times out.
            req.Timeout = 180000;
            req.ContentType = contentType;
            // Only the SOAP test passes a SOAPAction; the form postback passes null and sends no
            // such header.
            if (soapAction != null) req.Headers["SOAPAction"] = soapAction;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream s = req.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
            // GetResponse throws WebException on an HTTP error status, so a server fault fails the
            // test rather than returning an error page as text.
            using (var resp = (HttpWebResponse)req.GetResponse())
            using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return r.ReadToEnd();
        }

        public string Get(string path)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.DownloadString(Url + path);
        }

        /// <summary>Fills the query page's box with the code, presses its button and returns the message shown.</summary>
        public string QueryPage(string page, string code)
        {
            // The page is fetched first so that its hidden fields (names made of two underscores
            // and capital letters) can be posted back unchanged. With txtCode filled in and btnOK
            // set to the button's caption, the post is handled as a click of that button.
            string html = Get(page);
            var fields = new List<string>();
            foreach (Match m in Regex.Matches(html, "name=\"(__[A-Z]+)\" id=\"__[A-Z]+\" value=\"([^\"]*)\""))
                fields.Add(m.Groups[1].Value + "=" + Uri.EscapeDataString(m.Groups[2].Value));
            fields.Add("txtCode=" + Uri.EscapeDataString(code));
            fields.Add("btnOK=" + Uri.EscapeDataString("查询"));
            string result = Post(page, "application/x-www-form-urlencoded", string.Join("&", fields), null);
            // If no divMessage div is present, the unmatched group yields an empty string, so the
            // assertions compare against "" instead of throwing.
            return Regex.Match(result, "<div id=\"divMessage\">([^<]*)</div>").Groups[1].Value;
        }
    }

    /// <summary>
    /// Through IClassFixture, one site is started before the first test and stopped after the last;
    /// the three tests do not change the database, so they can share it.
    /// </summary>
    public class PdaWebServiceTests : IClassFixture<PdaWebServiceSite>
    {
        readonly PdaWebServiceSite _site;

        public PdaWebServiceTests(PdaWebServiceSite site)
        {
            _site = site;
        }

        [Fact]
        public void SoapCallReturnsTheBarcodeRow()
        {
            // A minimal SOAP 1.1 envelope in the tempuri.org namespace. The SOAPAction value is
            // quoted and names the same operation as the body element.
            string reply = _site.Post("Service.asmx", "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<GetBarCodeInfo xmlns=\"http://tempuri.org/\"><barCodeValue>6901234567890001</barCodeValue></GetBarCodeInfo></soap:Body></soap:Envelope>",
                "\"http://tempuri.org/GetBarCodeInfo\"");

            Assert.Contains("<BarCodeValue>6901234567890001</BarCodeValue>", reply);
            Assert.Contains("<InApplyBarCodeID>3</InApplyBarCodeID>", reply);
        }

        [Fact]
        public void QueryPageAnswersKnownAndUnknownCodes()
        {
            // The seeded code gets the procedure's found text. A code that differs only in its
            // last digit gets the not-found text. Both appear behind the page's 温馨提示： prefix.
            Assert.Equal("温馨提示：正品", _site.QueryPage("WebQuery.aspx", "6901234567890001"));
            Assert.Equal("温馨提示：查无此码", _site.QueryPage("WebQuery.aspx", "6901234567890009"));
        }

        [Fact]
        public void DecryptQueryPageDecryptsTheCodeAndRefusesPlainOnes()
        {
            // This page decrypts its input before querying, so the encrypted form of the seeded
            // code is found. The plain code is refused with a prompt to enter a correct code,
            // rather than being looked up.
            Assert.Equal("温馨提示：正品", _site.QueryPage("WebDecryptQuery.aspx", EncryptDecrypt.Encrypt("6901234567890001")));
            Assert.Equal("温馨提示：请输入正确的防伪码。", _site.QueryPage("WebDecryptQuery.aspx", "6901234567890001"));
        }
    }
}
