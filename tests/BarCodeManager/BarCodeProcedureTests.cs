using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.BarCodeManager
{
    /// <summary>
    /// A fresh account database StandInTest012P on the SQL Server stand-in from the account template (bin/XBDB3000Z.mdf),
    /// logged in as admin; DALFactory points at it while the tests run.
    /// </summary>
    public class BarCodeProcedureDatabase : IDisposable
    {
        /// <summary>
        /// A fixed name, so a database left by a run that stopped early is dropped by the
        /// constructor's first statement.
        /// </summary>
        const string Name = "StandInTest012P";
        readonly string server;
        /// <summary>
        /// The connection string DALFactory held before, restored by Dispose.
        /// </summary>
        readonly string before;

        public BarCodeProcedureDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template file is looked for beside the assembly that holds DALFactory.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(DALFactory).Assembly.Location), "XBDB3000Z.mdf");
            // Clears pooled connections, which could otherwise still be open on a database of this
            // name when it is dropped.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
        }

        void Run(string sql)
        {
            // Each statement gets its own connection to master, so the business database is never
            // the current one while it is dropped or attached.
            using (SqlConnection c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Restored before the drop, so nothing later in the process reaches the dropped
            // database through DALFactory.
            DALFactory.BusinessDatabase = before;
            // The tests' pooled connections to this database are closed here so they cannot keep
            // it in use during the drop.
            SqlConnection.ClearAllPools();
            Run("drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// The procedures of db/012_BarCodeManager.sql behind the managers of 012 (no file of the code holds them).
    /// </summary>
    [Collection("SysParameter")]
    public class BarCodeProcedureTests : IClassFixture<BarCodeProcedureDatabase>
    {
        /// <summary>
        /// The fixture is created once before the first test of this class and disposed after the
        /// last; its instance is not used here.
        /// </summary>
        public BarCodeProcedureTests(BarCodeProcedureDatabase db)
        {
        }

        /// <summary>013 导出销售出库条码 '导出到文件': the codes of the chosen out-bill lines, each with the company number.</summary>
        [Fact]
        public void ExportListsTheCodesOfTheChosenOutBillLinesWithTheCompanyNumber()
        {
            string tag = "E" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            // Bill 910001 gets two live codes and one with Dr = 1, and bill 910002 gets another,
            // so the export has to filter by both bill and Dr.
            da.ExecuteSql(string.Format("insert into CK_StorageOutBillBarCode (ParentSysNo, BarCodeValue, Dr) values "
                + "(910001, '{0}A', 0), (910001, '{0}B', 0), (910001, '{0}D', 1), (910002, '{0}C', 0)", tag));
            try
            {
                DataTable dt = new Code_OperationOutStorageManager().GetBarCodeValueActive("910001", "C01");
                // Assert.Equal compares the sequences element by element, so A must come back
                // before B.
                Assert.Equal(new[] { tag + "A", tag + "B" }, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal("C01", r[1].ToString()));
            }
            finally
            {
                // Cleanup goes by bill id, so it also removes rows of those bills left by other
                // runs.
                da.ExecuteSql("delete from CK_StorageOutBillBarCode where ParentSysNo in (910001, 910002)");
            }
        }

        /// <summary>013 导出销售出库条码 '导出到文件' with a company name typed, not chosen, asks for the company.</summary>
        [Fact]
        public void ExportWithATypedCompanyAsksForTheCompany()
        {
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_OutPutMulitSalesBarCodeList");
            // dynamic lets the test set Key and Text on private controls without naming their
            // types.
            Func<string, dynamic> field = name => view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            bool asked = false;
            var ok = new Timer { Interval = 200 };
            ok.Tick += delegate
            {
                // Any open form whose type name contains MessageBox counts as the question;
                // setting DialogResult closes a modally shown form.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                {
                    asked = true;
                    box.DialogResult = DialogResult.OK;
                }
            };
            try
            {
                view.Init();
                // A bill is chosen by key, while the company box gets only typed text and no key.
                field("xfTxtBtnInStorageOutBillID").Key = 1;
                field("xfTxtBtnInCompanyID").Text = "某公司";
                ok.Start();
                view.GetType().GetMethod("xfBtnActiveBar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });

                // Only checks that some box appeared, not what it said.
                Assert.True(asked);
            }
            finally
            {
                ok.Dispose();
                view.Dispose();
            }
        }

        /// <summary>CK_SplitView 分割: the new codes take their quantities from the original; a split larger than what is
        /// left answers the refusal and keeps nothing.</summary>
        [Fact]
        public void SplitMovesTheQuantitiesToTheNewCodesAndRefusesMoreThanTheOriginalHolds()
        {
            string tag = "S" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            Code_OperationInStorageManager m = new Code_OperationInStorageManager();
            foreach (string code in new[] { "O", "N1", "N2" })
                m.InsertOldBarCodeToOperationInStorage(tag + code, "", 5);
            da.ExecuteSql(string.Format("update Code_OperationInStorage set Quantity = 10, InWareHouseID = 3 where BarCodeValue = '{0}O'", tag));
            da.ExecuteSql(string.Format("update Code_OperationInStorage set InApplyBarCodeID = 920001, Quantity = 4 where BarCodeValue in ('{0}N1', '{0}N2')", tag));
            try
            {
                string ret;
                // An empty answer means the split was done; traced, O's 10 less the new codes' 4 +
                // 4 leaves 2.
                Assert.Equal("", m.SplitBarCode(tag + "O", "920001", 1, out ret));
                Assert.Equal(2m, Convert.ToDecimal(da.GetObject(string.Format("select Quantity from Code_OperationInStorage where BarCodeValue = '{0}O'", tag))));
                // The new code takes the original's warehouse 3.
                Assert.Equal(3, Convert.ToInt32(da.GetObject(string.Format("select InWareHouseID from Code_OperationInStorage where BarCodeValue = '{0}N2'", tag))));

                // O now holds 2, less than the 8 the new codes take, so a non-empty refusal is
                // expected.
                Assert.NotEqual("", m.SplitBarCode(tag + "O", "920001", 1, out ret));
                // Still 2, so the refused split changed nothing.
                Assert.Equal(2m, Convert.ToDecimal(da.GetObject(string.Format("select Quantity from Code_OperationInStorage where BarCodeValue = '{0}O'", tag))));
            }
            finally
            {
                da.ExecuteSql(string.Format("delete from Code_OperationInStorage where BarCodeValue like '{0}%'", tag));
            }
        }

        /// <summary>Code_OperationInStorageManager.GetBarCodeValues: the rows of the named view for the codes of a quoted list
        /// (a quote inside a code doubled, a comma inside the quotes part of the code), and no others.</summary>
        [Fact]
        public void BarCodeValuesOfAQuotedListAreReadFromTheNamedView()
        {
            string tag = "V" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            Code_OperationInStorageManager m = new Code_OperationInStorageManager();
            foreach (string code in new[] { "A", "B'1", "C,2", "D" })
                da.ExecuteSql(string.Format("insert into Code_OperationInStorage (BarCodeValue, Layer, Seq) values ('{0}{1}', 1, 1)", tag, code.Replace("'", "''")));
            try
            {
                // The list mixes spacing after commas, doubles the quote of B'1 and keeps the
                // comma of C,2 inside its quotes; D is left out and must not appear.
                DataTable dt = m.GetBarCodeValues("dbo.Code_OperationInStorage", string.Format("'{0}A', '{0}B''1','{0}C,2'", tag));
                // The ordinal sort makes the check independent of the order the rows come back in.
                Assert.Equal(new[] { tag + "A", tag + "B'1", tag + "C,2" }, dt.Rows.Cast<DataRow>().Select(r => r["BarCodeValue"].ToString()).OrderBy(c => c, StringComparer.Ordinal));
            }
            finally
            {
                da.ExecuteSql(string.Format("delete from Code_OperationInStorage where BarCodeValue like '{0}%'", tag));
            }
        }

        /// <summary>013 生码管理 未打印条码 删除: deletes the codes the last query showed, not those of dates changed since.</summary>
        [Fact]
        public void ManageDeleteRemovesOnlyTheCodesTheQueryShowed()
        {
            string tag = "M" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            foreach (string bill in new[] { "2026-01-10", "2026-03-10" })
            {
                // Each bill's id is the tag plus its bill date, and that date is also stored as
                // DoBillDate.
                da.ExecuteSql(string.Format("insert into Code_ApplyBarCode (ApplyBarCodeID, Amount, RatifyState, IsExecute, DoBillDate) values ('{0}{1}', 1, 3, 1, '{1}')", tag, bill));
                // The insert-select gives the code the InApplyBarCodeID generated for its bill;
                // the code's value is the same tag plus date.
                da.ExecuteSql(string.Format("insert into Code_OperationInStorage (BarCodeValue, InApplyBarCodeID, Layer, Seq, State) select '{0}{1}', InApplyBarCodeID, 1, 1, 0 from Code_ApplyBarCode where ApplyBarCodeID = '{0}{1}'", tag, bill));
            }
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_ManageView");
            Func<string, dynamic> field = name => view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            var ok = new Timer { Interval = 200 }; // 确定要删除条码吗 and 删除成功 answered OK
            ok.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.OK;
            };
            try
            {
                view.Init();
                view.Show();
                field("xfDatTimPicStartDate").Value = new DateTime(2026, 1, 1);
                // The query range covers only the earlier bill's date, so only its code is listed.
                field("xfDaTimPicEndDate").Value = new DateTime(2026, 1, 31);
                view.GetType().GetMethod("xfBtnSelect_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
                // The range is widened after the query but before delete, so a delete that re-read
                // the dates would also take the later code.
                field("xfDaTimPicEndDate").Value = new DateTime(2026, 12, 31);
                ok.Start();
                view.GetType().GetMethod("xfBtnDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });

                Assert.Equal(0, Convert.ToInt32(da.GetObject(string.Format("select count(*) from Code_OperationInStorage where BarCodeValue = '{0}2026-01-10'", tag))));
                // The later bill's code must survive.
                Assert.Equal(1, Convert.ToInt32(da.GetObject(string.Format("select count(*) from Code_OperationInStorage where BarCodeValue = '{0}2026-03-10'", tag))));
            }
            finally
            {
                ok.Dispose();
                view.Dispose();
                da.ExecuteSql(string.Format("delete from Code_OperationInStorage where BarCodeValue like '{0}%'", tag));
                da.ExecuteSql(string.Format("delete from Code_ApplyBarCode where ApplyBarCodeID like '{0}%'", tag));
            }
        }

        /// <summary>013 生码单 list 删除 with several rows selected deletes each of them.</summary>
        [Fact]
        public void ApplyListDeletesEverySelectedBill()
        {
            string tag = "L" + DateTime.Now.Ticks % 10000000;
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(string.Format("insert into Code_ApplyBarCode (ApplyBarCodeID, Amount, RatifyState, IsExecute) values ('{0}1', 1, 1, 0), ('{0}2', 1, 1, 0)", tag));
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_ApplyBarCodeList");
            var yes = new Timer { Interval = 200 }; // 确定要删除吗 and 删除成功 answered
            yes.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.Yes;
            };
            try
            {
                list.Init();
                list.Show();
                // Clearing first and then assigning Selected on every row leaves exactly the
                // tagged rows selected.
                list.xfDataGridView.ClearSelection();
                foreach (DataGridViewRow row in list.xfDataGridView.Rows)
                    row.Selected = row.Cells["ApplyBarCodeID"].Value.ToString().StartsWith(tag);
                // Guards that both tagged bills are listed and selected before the delete runs.
                Assert.Equal(2, list.xfDataGridView.SelectedRows.Count);
                yes.Start();
                list.Delete();

                // A bill counts as kept when Dr is null or not 1, so a row that is removed and a
                // row marked Dr = 1 both pass.
                Assert.Equal(0, Convert.ToInt32(da.GetObject(string.Format("select count(*) from Code_ApplyBarCode where ApplyBarCodeID like '{0}%' and IFNULL(Dr, 0) <> 1", tag))));
            }
            finally
            {
                yes.Dispose();
                list.Dispose();
                // This removes the tagged rows whether they were deleted or only marked.
                da.ExecuteSql(string.Format("delete from Code_ApplyBarCode where ApplyBarCodeID like '{0}%'", tag));
            }
        }

        /// <summary>013 生码单: a middle level's count that divides evenly into the last level gives that level no extra box.</summary>
        [Fact]
        public void ApplyLevelCountThatDividesEvenlyAddsNoTailBox()
        {
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_ApplyBarCodeView");
            Func<string, dynamic> field = name => view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            try
            {
                view.Init();
                view.Show();
                view.NewOpenBill();
                DataTable levels = field("dtCode_ApplyBarCodeLevel");
                // The bill's levels are replaced by three rows with rates 1, 6 and 12.
                levels.Rows.Clear();
                foreach (int rate in new[] { 1, 6, 12 })
                {
                    DataRow level = levels.NewRow();
                    level["SysNo"] = rate;
                    level["Packlevel"] = rate;
                    level["Rate"] = rate;
                    levels.Rows.Add(level);
                }
                DataGridView grid = field("xfdgCode_ApplyBarCodeLevel");
                // The grid cell is edited, not the table, and the other levels' counts are then
                // expected to follow from it.
                grid.Rows[1].Cells["Count"].Value = 4;

                // Traced: 4 boxes at rate 6 hold 4 × 6 = 24 at rate 1.
                Assert.Equal(24, Convert.ToInt32(levels.Rows[0]["Count"]));
                // 24 divides by 12 exactly into 2, so the last level gets no extra tail box.
                Assert.Equal(2, Convert.ToInt32(levels.Rows[2]["Count"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
