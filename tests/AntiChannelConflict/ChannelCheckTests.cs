/*
 * Builds a throwaway database by attaching the account template file, seeds one goods item, one
 * region and one barcode, and logs in as admin. The tests then drive CH_SelectChannelManager and
 * the edit screen against that database. ChannelAccount is built once for the class, so every test
 * shares the database and adds rows under its own ids. DALFactory.BusinessDatabase and
 * SysParameter.SID are process-wide statics, so the class joins the "SysParameter" collection and
 * the fixture puts the earlier values back in Dispose. Message boxes raised by the screen are
 * closed by a timer that reads their text through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.AntiChannelConflict.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.AntiChannelConflict
{
    /// <summary>
    /// A scratch account on the SQL Server stand-in made from the account template bin/XBDB3000Z.mdf (the db/ schema,
    /// db/008_AntiChannelConflict.sql included), logged in as admin as the client does. The code table the statistics
    /// read is made here with the columns the barcode module's code uses, where the template has none yet.
    /// Goods 7 (防伪酒) with code 8000001, region 5 (华东).
    /// </summary>
    public class ChannelAccount : IDisposable
    {
        public const string Name = "StandInTest008";
        public readonly string ConnectionString;
        /// <summary>
        /// server is the data source every connection uses; before and sidBefore hold the statics'
        /// values as found, so Dispose can restore them.
        /// </summary>
        readonly string server, before, sidBefore;

        public ChannelAccount()
        {
            // An unset or empty variable falls back to the default port.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // Clearing the pools releases connections left open into a same-named database by an
            // earlier run, which would otherwise block the drop below.
            SqlConnection.ClearAllPools();
            // Dropping first lets the attach reuse the name; on a server without the database the
            // statement does nothing.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            // Run reads its extra arguments as name/value pairs; the template is looked up in the
            // folder the test binaries run from.
            Run("master", "EXEC sp_attach_db @dbname=@dbname,@filename1=@filename1", "@dbname", Name,
                "@filename1", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf"));
            // The table is created only when the template lacks it.
            Run(Name, "if not exists (select * from sysobjects where name='Code_OperationOutStorage') create table Code_OperationOutStorage " +
                "(BarCodeValue nvarchar(100) not null primary key, InApplyBarCodeID int, InGoodsID int, InSaleOutStoID int, State int, InActiveID int, InCancelID int)");
            // Goods 7 and region 5 are the keys the statistics test filters on, and code 8000001
            // carries goods 7 so the statistics can reach the goods name.
            Run(Name, "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (7, 'G007', N'防伪酒')");
            Run(Name, "insert into Base_Region (InRegionID, RegionID, RegionName) values (5, 'R05', N'华东')");
            Run(Name, "insert into Code_OperationOutStorage (BarCodeValue, InApplyBarCodeID, InGoodsID, State) values ('8000001', 3, 7, 1)");
            // Both statics must be captured before they are overwritten, because Dispose writes
            // these copies back.
            before = DALFactory.BusinessDatabase;
            sidBefore = SysParameter.SID;
            DALFactory.BusinessDatabase = ConnectionString;
            SysParameter.SID = "3000Z";
            // The login fills UserInfo, whose InUserID the save test expects as DealUserID; if it
            // fails, every test in the class fails with the fixture.
            Assert.True(new Sys_UserRightManager().SysUserInfo("admin"));
        }

        /// <summary>
        /// Runs one non-query on a fresh connection to db; an odd number of parameters makes the
        /// last pair's value index run past the array and throw.
        /// </summary>
        public void Run(string db, string sql, params string[] parameters)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                for (int i = 0; i < parameters.Length; i += 2) cmd.Parameters.AddWithValue(parameters[i], parameters[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Only the statics are restored; the database stays attached until the next construction
        /// drops it.
        /// </summary>
        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SysParameter.SID = sidBefore;
        }
    }

    /// <summary>
    /// Channel checks kept through CH_SelectChannelManager as the edit screen's control does, the list's filter, the
    /// statistics by code, and the edit screen itself opened by name as the client's menu opens it.
    /// </summary>
    [Collection("SysParameter")]
    public class ChannelCheckTests : IClassFixture<ChannelAccount>
    {
        readonly ChannelAccount db;

        public ChannelCheckTests(ChannelAccount db)
        {
            this.db = db;
            // Each test gets a new instance, so the connection string is set again in case another
            // class in the collection changed it.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        static object Scalar(string sql)
        {
            // Goes through the same data access the managers use, so it reads the database set
            // above.
            return DALFactory.GetDataAccess().GetObject(sql);
        }

        [Fact]
        public void ChannelCheckIsSavedReadBackChangedAndDeleted()
        {
            var manager = new CH_SelectChannelManager();
            var ds = new DataSet();
            // Loading id 0 gives an empty bill; NewBill then fills the first row with a generated
            // id and a number starting with "CH".
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables["CH_SelectChannel"].Rows[0];
            int id = Convert.ToInt32(row["InSelectChannelID"]);
            Assert.StartsWith("CH", row["SelectChannelID"].ToString());
            row["BarCodeValue"] = "8000001";
            row["SelectUser"] = "王五";
            row["Phone"] = "010-8888";
            row["Area"] = "北京";
            row["SaleArea"] = "5";
            row["Result"] = "正品窜货";

            Assert.True(manager.SaveBill());

            var saved = new DataSet();
            var reader = new CH_SelectChannelManager();
            reader.LoadBill(id, saved);
            DataRow back = saved.Tables["CH_SelectChannel"].Rows[0];
            Assert.Equal("王五", back["SelectUser"]);
            // The test never sets DealUserID, so the saved row must take it from the logged-in
            // user.
            Assert.Equal(UserInfo.InUserID, Convert.ToInt32(back["DealUserID"]));
            back["Phone"] = "021-7777";
            Assert.True(reader.SaveBill());
            Assert.Equal("021-7777", Scalar("select Phone from CH_SelectChannel where InSelectChannelID=" + id));
            // Deletion only sets Dr, so the row is still found by the direct select, while
            // LoadData returns nothing for the same id.
            Assert.True(reader.DeleteCurrentBill());
            Assert.True(Convert.ToBoolean(Scalar("select Dr from CH_SelectChannel where InSelectChannelID=" + id)));
            Assert.Equal(0, CH_SelectChannelManager.LoadData(" InSelectChannelID = " + id).Rows.Count);
        }

        [Fact]
        public void ListFiltersByHandlerNameAndQueryDate()
        {
            // Inserted directly with id 901 and DealUserID 1, so the name filter can match the
            // admin's name read from Base_User.
            db.Run(ChannelAccount.Name, "insert into CH_SelectChannel (InSelectChannelID, SelectChannelID, BarCodeValue, SelectTime, Phone, SaleArea, DealUserID, Result, Dr) " +
                "values (901, 'CH0901', '8000009', '2026-12-10 09:30:00', '0571-9', '5', 1, N'正品未窜货', 0)");
            string admin = Convert.ToString(Scalar("select UserName from Base_User where InUserID=1"));

            // This fragment ends with a dangling and while the next has none, so both forms go
            // through LoadData.
            DataTable hit = CH_SelectChannelManager.LoadData(string.Format(" v_Base_User.UserName like '%{0}%'  and  dbo.FormatDate(SelectTime)  between dbo.FormatDate('2026-12-10')and dbo.FormatDate('2026-12-10')  and  Phone like '%0571%'  and ", admin));
            // The date range starts a day after the check, so it excludes the row even though the
            // barcode matches.
            DataTable miss = CH_SelectChannelManager.LoadData(" dbo.FormatDate(SelectTime)  between dbo.FormatDate('2026-12-11')and dbo.FormatDate('2026-12-12')  and  BarCodeValue like '%8000009%' ");

            Assert.Equal(1, hit.Rows.Count);
            Assert.Equal(admin, hit.Rows[0]["DealUserName"]);
            Assert.Equal(0, miss.Rows.Count);
        }

        [Fact]
        public void StatisticsCountTheChecksOfEachCodeWithItsGoodsAndRegion()
        {
            // Three checks of code 8000001: two kept, one of them 正品窜货, and a third 正品窜货 marked
            // Dr=1; the expected counts of 2 and 1 leave the deleted row out of both.
            db.Run(ChannelAccount.Name, "insert into CH_SelectChannel (InSelectChannelID, SelectChannelID, BarCodeValue, SelectTime, SaleArea, Result, Dr) values " +
                "(911, 'CH0911', '8000001', '2026-12-01', '5', N'正品窜货', 0), (912, 'CH0912', '8000001', '2026-12-02', '5', N'正品未窜货', 0), " +
                "(913, 'CH0913', '8000001', '2026-12-03', '5', N'正品窜货', 1)");
            var manager = new CH_SelectChannelManager();

            DataTable total = manager.GetCH_SelectChannelStatistics(" and v_Base_Goods.InGoodsID=7 and v_Base_Region.InRegionID=5");
            DataTable detail = manager.GetCH_SelectChannelDtlStatistics(" and CH_SelectChannel.BarCodeValue ='8000001'");
            // A condition that is never true gives a table with columns but no rows, so the column
            // check below still has a shape to test.
            DataTable none = manager.GetCH_SelectChannelDtlStatistics(" and 1>2");

            // Single fails if the code shows up in more than one row of the totals.
            DataRow row = total.Select("查询条码 = '8000001'").Single();
            Assert.Equal("防伪酒", row["货品名称"]);
            Assert.Equal("华东", row["销售区域"]);
            Assert.Equal(2, Convert.ToInt32(row["查询次数"]));
            Assert.Equal(1, Convert.ToInt32(row["窜货次数"]));
            // Other tests save checks of the same code into this database, so only a lower bound
            // is asserted.
            Assert.True(detail.Rows.Count >= 2);
            Assert.Equal(0, none.Rows.Count);
            Assert.True(none.Columns.Contains("查询结果"));
        }

        /// <summary>Runs action with a timer that closes each message box it shows; gives the boxes' texts.</summary>
        static List<string> WithMessageBoxes(Action action)
        {
            var messages = new List<string>();
            // A Windows Forms timer ticks on this thread, and only while messages are pumped, such
            // as inside a modal box's own loop during the action.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The forms are copied to a list first because closing one changes
                // Application.OpenForms while it is being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Forms without the private msgbox_text field are left open and not recorded.
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(open));
                    open.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static void Type(Form form, string field, string text)
        {
            // A wrong field name makes GetField return null and the GetValue call throw.
            Control c = (Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            c.Text = text;
            // Writing each binding pushes the text into the bill row at once instead of waiting
            // for validation.
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        [Fact]
        public void EditScreenRefusesAnEmptyCodeAndSavesATypedCheck()
        {
            // The screen is loaded from its assembly and type name through the same factory the
            // client's menu uses.
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.AntiChannelConflict.View",
                "MELVIMEX.AntiChannelConflict.View.View.CH_SelectChannelView");
            try
            {
                view.Init();
                view.Show();
                view.NewOpenBill();
                // Starting at true means the assertion proves Save itself returned false.
                bool saved = true;
                List<string> refused = WithMessageBoxes(delegate { saved = view.Save(); });
                Assert.False(saved);
                // Exactly one box is expected, so the empty code is the only field refused.
                Assert.Equal(new[] { "【查询条码】不能为空！" }, refused);

                Type(view, "xfTxtBoxBarCodeValue", "8000001");
                Type(view, "xfTxtBoxArea", "南京");
                Type(view, "xfTxtBoxPhone", "025-1");
                Type(view, "xfTxtBoxSelectUser", "钱七");
                Type(view, "xfCmbBoxResult", "正品未窜货");
                List<string> none = WithMessageBoxes(delegate { saved = view.Save(); });

                Assert.True(saved);
                Assert.Empty(none);
                // The id is read back from the form's own data set after the save, then the stored
                // Area confirms the typed value reached the database.
                int id = Convert.ToInt32(view.ObjectDataSet.Tables["CH_SelectChannel"].Rows[0]["InSelectChannelID"]);
                Assert.Equal("南京", Scalar("select Area from CH_SelectChannel where InSelectChannelID=" + id));
            }
            finally
            {
                // Disposing in finally keeps a failed assertion from leaving the form open for
                // later tests.
                view.Dispose();
            }
        }
    }
}
