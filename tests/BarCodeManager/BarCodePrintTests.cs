/*
 * Runs two end-to-end checks of the bar-code label screens against a freshly attached copy of the
 * account database. BarCodeAccountDatabase is built once for the test class: it attaches the
 * template data file under a fixed name, points DALFactory at it and logs in. On Dispose it
 * restores the earlier connection string and drops the copy. Each test seeds its own rows under a
 * tag made from the clock and drives a form through its public members, or through reflection for
 * private controls and handlers. It then checks what reaches the outside: a job file written by
 * the printer service, or an exported text file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using CustomControls.BarCode;
using CustomControls.IO;
using CustomControls.ToolBox;
using MELVIMEX.BarCodeManager.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.BarCodeManager
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in from the account template (bin/XBDB&lt;SID&gt;.mdf, as
    /// stubs/sqlserver/start.sh writes it), logged in as admin; DALFactory points at it while the tests run.
    /// </summary>
    public class BarCodeAccountDatabase : IDisposable
    {
        public const string Name = "StandInTest012";
        readonly string server;
        /// <summary>
        /// Connection string DALFactory held before the constructor replaced it; Dispose puts it
        /// back so later tests see the setting they expect.
        /// </summary>
        readonly string before;

        public BarCodeAccountDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template data file is looked for in the directory of the assembly that holds
            // DALFactory.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(DALFactory).Assembly.Location), "XBDB3000Z.mdf");
            // Pooled connections left from earlier use could keep the database in use and make the
            // drop below fail, so the pools are emptied first.
            SqlConnection.ClearAllPools();
            // Any copy a previous run left under this name is dropped, so the attach below always
            // starts from the template file.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            // From here every DALFactory access during the tests goes to the attached copy, as sa
            // with an empty password.
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // SID matches the suffix of the template file's name and is set before the login call,
            // which comes only after the connection string is switched.
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
        }

        void Run(string sql)
        {
            // Works in master, because a database cannot be dropped while it is the one in use;
            // each statement opens and closes its own connection.
            using (SqlConnection c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // The order matters: the connection string is restored and the pools cleared before
            // the drop, since connections the tests left pooled against this database would make
            // the drop fail as in use.
            DALFactory.BusinessDatabase = before;
            SqlConnection.ClearAllPools();
            Run("drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// Printing an apply bill's codes (013 Code_PrintViewSetCopyDialog) on a label whose barcode takes the data field 字段0:
    /// the codes come from proc_Code_PrintPreviewBarCode (db/012_BarCodeManager.sql) and reach the printer stand-in
    /// (stubs/printer, 127.0.0.1:9100) as 001's TSC script.
    /// </summary>
    [Collection("SysParameter")]
    public class BarCodePrintTests : IClassFixture<BarCodeAccountDatabase>
    {
        /// <summary>
        /// Kept only so xUnit hands the class its fixture; the tests reach the database through
        /// DALFactory.
        /// </summary>
        readonly BarCodeAccountDatabase db;

        public BarCodePrintTests(BarCodeAccountDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and
        /// GetValue throw, and a field of another type fails the cast.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void TheBillsCodesArePrintedOneLabelEachInTheChosenOrderUpToTheCount()
        {
            string jobs = Environment.GetEnvironmentVariable("PRINTER_STANDIN_JOBS") ?? "/var/tmp/printer-standin/jobs";
            // Ticks modulo 10^7 keeps the last seven digits, so ticks ending in 1234567 give the
            // tag "P1234567"; the codes and the job file are recognised by this prefix.
            string tag = "P" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            // The bill is inserted by its text key and its numeric InApplyBarCodeID read back,
            // since the code rows link to the bill by that number.
            da.ExecuteSql("insert into Code_ApplyBarCode (ApplyBarCodeID, Amount, RatifyState, IsExecute) values ('" + tag + "', 3, 3, 1)");
            int id = Convert.ToInt32(da.GetObject("select InApplyBarCodeID from Code_ApplyBarCode where ApplyBarCodeID = '" + tag + "'"));
            // Three codes, tag+"1" to tag+"3", each with Seq equal to its digit, so the print
            // order can be checked by value.
            for (int seq = 1; seq <= 3; seq++)
                da.ExecuteSql(string.Format("insert into Code_OperationInStorage (BarCodeValue, InApplyBarCodeID, Layer, Seq) values ('{0}{1}', {2}, 1, {1})", tag, seq, id));
            LabelConfig.PaperRows = 1; // one label a sheet (the statics are what an earlier label left)
            LabelConfig.PaperColumns = 1;
            Designer designer = new Designer();
            // A left click at (10,10) with the barcode tool adds the item the test then takes as
            // Items[0].
            new ToolBarcode().OnMouseDown(designer, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            ((DrawBarcodes)designer.Items[0]).TextValue.TextType = ValueTextType.DataSource;
            ((DrawBarcodes)designer.Items[0]).TextValue.DataSourceName = new string[] { "字段0" };
            // The label goes through a save and reopen, so the dialog gets a designer as read from
            // a .lab file, data-source binding included.
            string file = Path.Combine(Path.GetTempPath(), "codes-" + tag + ".lab");
            InOutPut.SaveFile(designer, file);
            Designer loaded = new Designer();
            Assert.True(InOutPut.OpenFile(loaded, file));
            File.Delete(file);

            // PrintByScript is static; the old value is kept and restored in the finally, so later
            // tests see it unchanged even when the click throws.
            bool before = LabelConfig.PrintByScript;
            LabelConfig.PrintByScript = true;
            using (Code_PrintViewSetCopyDialog dialog = new Code_PrintViewSetCopyDialog())
            {
                // Designer and bill are set before Show, the counts only after Show has raised the
                // form's Load.
                dialog.PDesigner = loaded;
                dialog.ApplyBarCodeID = id;
                // With this order setting the expected codes run from Seq 3 downward.
                dialog.OrderWay = "降序";
                dialog.Show();
                dialog.PrintCopyQty = 1;
                // A count of 2 out of three codes: the assertion expects tag+"3" and tag+"2", so
                // tag+"1" is cut off by the count.
                Field<TextBox>(dialog, "xfTxtBoxPrintQty").Text = "2";
                try { Field<Button>(dialog, "btnPrint").PerformClick(); }
                finally { LabelConfig.PrintByScript = before; }
            }
            // The click has already produced the print, so the seeded rows are not needed for the
            // checks below.
            da.ExecuteSql("delete from Code_OperationInStorage where InApplyBarCodeID = " + id);
            da.ExecuteSql("delete from Code_ApplyBarCode where InApplyBarCodeID = " + id);

            string job = null;
            // Polls up to 50 times at 100 ms, about five seconds, for a job file whose text holds
            // the tag; the directory may not exist until the first job arrives.
            for (int i = 0; i < 50 && job == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                job = Directory.Exists(jobs) ? Directory.GetFiles(jobs, "job-*.prn").FirstOrDefault(f => File.ReadAllText(f).Contains(tag)) : null;
            }
            Assert.NotNull(job);
            // Splits on both CR and LF and drops empty entries, so CRLF line ends leave no blank
            // lines.
            string[] script = File.ReadAllText(job).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            File.Delete(job);
            // In a BARCODE command the code type and the content are the two quoted arguments, so
            // the content is piece 3 of a split on the double quote: BARCODE
            // 10,10,"128",50,1,0,2,2,"P12345673" splits into the prefix, 128, the middle arguments
            // and P12345673.
            Assert.Equal(new[] { tag + "3", tag + "2" }, script.Where(l => l.StartsWith("BARCODE ")).Select(l => l.Split('"')[3]));
            // One PRINT 1,1 per label and two in all, matching the typed count, one copy each and
            // one label per sheet.
            Assert.Equal(2, script.Count(l => l == "PRINT 1,1"));
        }

        /// <summary>导出码 (013 Code_DownPrintView): a path typed into the box, not chosen in the dialog, gets the codes as text.</summary>
        [Fact]
        public void ExportToATypedPathWritesTheCodes()
        {
            // Same clock tag with prefix D; one bill holding a single code at Layer 1 with State
            // 0.
            string tag = "D" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("insert into Code_ApplyBarCode (ApplyBarCodeID, Amount, RatifyState, IsExecute) values ('" + tag + "', 1, 3, 1)");
            int id = Convert.ToInt32(da.GetObject("select InApplyBarCodeID from Code_ApplyBarCode where ApplyBarCodeID = '" + tag + "'"));
            da.ExecuteSql(string.Format("insert into Code_OperationInStorage (BarCodeValue, InApplyBarCodeID, Layer, Seq, State) values ('{0}1', {1}, 1, 1, 0)", tag, id));
            // A directory of its own per run, removed recursively in the finally.
            string dir = Path.Combine(Path.GetTempPath(), "export-" + tag);
            Directory.CreateDirectory(dir);
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_DownPrintView");
            var ok = new Timer { Interval = 200 }; // 确定要导出条码? answered OK
            // The Windows Forms timer ticks on the UI thread, also while a modal message box runs
            // its loop; setting DialogResult on the open box closes it with that answer.
            ok.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.OK;
            };
            try
            {
                view.Init();
                view.Show();
                view.NewOpenBill();
                DataTable apply = new DataTable();
                // Columns added by name only are string columns, so the values are stored as text;
                // the handler receives this row as if it had been picked in the apply-bill dialog.
                foreach (string column in new[] { "InApplyBarCodeID", "GoodsName", "ApplyBatch", "Amount", "InRelCodeTypeID" }) apply.Columns.Add(column);
                apply.Rows.Add(id, "酒", "B1", 1, 1);
                // Calls the selection dialog's private completion handler directly, so the bill is
                // chosen without opening that dialog.
                view.GetType().GetMethod("_Code_ApplyBarCodeCopyDialog_SelectedDataComplete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new[] { apply.Rows[0] } });
                ((TextBox)view.GetType().GetField("xfTxtBoxFilePath").GetValue(view)).Text = Path.Combine(dir, "codes.txt");
                // Started just before the click, so the confirmation the export raises is
                // answered.
                ok.Start();
                view.GetType().GetMethod("xfBtnDownBarCode_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });

                // The expected file puts the level label of the Layer 1 code after the typed stem,
                // codes.txt becoming codes(一级).txt, with one code per line.
                Assert.Equal(new[] { tag + "1" }, File.ReadAllLines(Path.Combine(dir, "codes(一级).txt")));
            }
            finally
            {
                // The timer is disposed first, so no tick runs against a form being disposed.
                ok.Dispose();
                view.Dispose();
                Directory.Delete(dir, true);
                da.ExecuteSql("delete from Code_OperationInStorage where InApplyBarCodeID = " + id);
                da.ExecuteSql("delete from Code_ApplyBarCode where InApplyBarCodeID = " + id);
            }
        }
    }
}
