/*
 * Runs the production module's managers and some of its screens against a throwaway SQL Server
 * database attached from the account template file that sits next to the test assembly. PMSAccount
 * attaches that file under a fixed name, points the process-wide DALFactory.BusinessDatabase and
 * SysParameter.SID at it, logs in as admin and adds goods 9001. Its Dispose restores both settings
 * and drops the database. All tests in SC_ProductionTests share that one account through the class
 * fixture, so rows one test inserts stay visible to the next, and each test writes under its own
 * fixed keys (91xx, 92xx, 94xx, ...). The "SysParameter" collection keeps these tests from running
 * alongside other classes in that collection that change the same static settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.PMS
{
    /// <summary>
    /// A fresh account on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf: the db/ files,
    /// db/028_PMS.sql included), logged in as admin as the client does, with one goods (钢板, id 9001).
    /// </summary>
    public class PMSAccount : IDisposable
    {
        /// <summary>
        /// The constructor and Dispose both drop any database of this name before doing anything
        /// else, so a database left behind by an earlier run does not block the attach.
        /// </summary>
        public const string Name = "StandInTest028B";
        /// <summary>
        /// server is the host,port pair used for master and for the account; before and sidBefore
        /// hold the global settings replaced in the constructor so Dispose can put them back.
        /// </summary>
        readonly string server, before, sidBefore;

        public PMSAccount()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template .mdf is looked up in the folder of the assembly holding SC_MPSManager,
            // so the file has to be copied to the build output.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(SC_MPSManager).Assembly.Location), "XBDB3000Z.mdf");
            // Pooled connections from an earlier run can keep the database in use; clearing them
            // first lets the drop below go through.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // Every manager gets its connection through DALFactory, so once this is set all
            // business calls in the tests reach this account.
            before = DALFactory.BusinessDatabase;
            sidBefore = SysParameter.SID;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // The SID is the one in the template file's name, XBDB3000Z.mdf.
            SysParameter.SID = "3000Z";
            // SysUserInfo loads admin as a client login does; if it returns false the fixture
            // fails here instead of in every test.
            if (!new Sys_UserRightManager().SysUserInfo("admin")) throw new InvalidOperationException("admin not found in " + Name);
            // Goods 9001 is the goods most tests put on their bill lines and expect back by name
            // from list and detail queries.
            Exec("insert into Base_Goods (InGoodsID, GoodsID, GoodsName, InUnitID, Dr) values (9001, 'G9001', '钢板', 1, 0)");
        }

        /// <summary>
        /// Runs one statement on a fresh connection to master, because drop and attach cannot be
        /// run from inside the account's own database.
        /// </summary>
        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Both go through DALFactory, so they reach whatever BusinessDatabase is set to, which is
        /// this account while the fixture is alive.
        /// </summary>
        public object Scalar(string sql) { return DALFactory.GetDataAccess().GetObject(sql); }
        public void Exec(string sql) { DALFactory.GetDataAccess().ExecuteSql(sql); }

        /// <summary>
        /// The globals are restored first, then the pools are cleared, because the drop fails while
        /// a pooled connection still holds the database.
        /// </summary>
        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SysParameter.SID = sidBefore;
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// The jobs of the production screens (029) through the managers their controls call (028), on the db/028_PMS.sql schema.
    /// </summary>
    [Collection("SysParameter")]
    public class SC_ProductionTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public SC_ProductionTests(PMSAccount db)
        {
            this.db = db;
        }

        /// <summary>
        /// Builds the DataSet the static LoadData list queries fill: one empty table named after
        /// the bill, which the tests then read as Tables[0].
        /// </summary>
        static DataSet ListSet(string table)
        {
            var list = new DataSet();
            list.Tables.Add(new DataTable(table));
            return list;
        }

        [Fact]
        public void WorkShopIsSavedListedChangedAndDeleted()
        {
            var manager = new SC_WorkShopManager();
            var ds = new DataSet();
            // LoadBill with key 0 sets up the empty bill tables in ds and NewBill adds the head
            // row; the manager keeps ds, which is why SaveBill takes no argument.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables["SC_WorkShop"].Rows[0];
            row["WorkShopName"] = "一车间";
            row["Charger"] = 1;
            Assert.True(manager.SaveBill());
            // The key and the generated WorkShopID code are read from the same row after the save,
            // so SaveBill writes them back into ds.
            int id = Convert.ToInt32(row["InWorkShopID"]);
            Assert.False(string.IsNullOrEmpty(Convert.ToString(row["WorkShopID"])));

            // A second SaveBill on the same manager and row has to update the existing workshop,
            // which the list query by key then shows.
            row["WorkShopName"] = "总装车间";
            Assert.True(manager.SaveBill());
            DataSet list = ListSet("SC_WorkShop");
            SC_WorkShopManager.LoadData(" InWorkShopID = " + id, list);
            Assert.Equal("总装车间", list.Tables[0].Rows[0]["WorkShopName"]);
            // ChargerName is joined in from the user table; Charger 1 is the admin user.
            Assert.Equal("系统管理员", list.Tables[0].Rows[0]["ChargerName"]);

            // DeleteBill takes an ArrayList of keys; afterwards the list filter on that key
            // returns no rows.
            Assert.True(SC_WorkShopManager.DeleteBill(new ArrayList { id }));
            list = ListSet("SC_WorkShop");
            SC_WorkShopManager.LoadData(" InWorkShopID = " + id, list);
            Assert.Equal(0, list.Tables[0].Rows.Count);
        }

        [Fact]
        public void TeamMembersAreSavedWithTheirWorkPostAndListedForTheTeamPicker()
        {
            db.Exec("insert into SC_WorkPost (WorkPostID, WorkPostName, Dr) values ('WP28', '焊接岗', 0)");
            // The new post's key is taken as the highest key, which holds because the tests in
            // this class run one after another.
            int post = Convert.ToInt32(db.Scalar("select max(InWorkPostID) from SC_WorkPost"));
            var manager = new SC_TeamsGroupsManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow team = ds.Tables["SC_TeamsGroups"].Rows[0];
            team["TeamsGroupName"] = "焊接组";
            team["Charger"] = 1;
            team["InComID"] = 1;
            // NewBill makes only the head row; each member row needs its own SysNo from the bill
            // key counter and the head's key copied in.
            DataRow member = ds.Tables["SC_TeamsGroupsDtl"].NewRow();
            member["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("SC_TeamsGroupsDtl");
            member["InTeamsGroupsID"] = team["InTeamsGroupsID"];
            member["InWorkPostID"] = post;
            member["InUserID"] = 1;
            member["UserName"] = "系统管理员";
            ds.Tables["SC_TeamsGroupsDtl"].Rows.Add(member);
            Assert.True(manager.SaveBill());

            // the lines 029 SC_TeamsGroupsCopyDialog shows for a team (its SubObjectName, read by the framework's copy dialog)
            DataTable lines = DALFactory.GetDataAccess().GetDataTableBySQL("select * from v_SC_TeamsGroupsDtl where InTeamsGroupsID = " + team["InTeamsGroupsID"]);
            Assert.Equal(new object[] { "焊接岗", "系统管理员" }, new[] { lines.Rows[0]["WorkPostName"], lines.Rows[0]["UserName"] });
        }

        [Fact]
        public void WorkPostPickedInTheTeamScreensGridIsKeptOnTheMember()
        {
            db.Exec("insert into SC_WorkPost (WorkPostID, WorkPostName, Dr) values ('WP29', '喷涂岗', 0)");
            int post = Convert.ToInt32(db.Scalar("select max(InWorkPostID) from SC_WorkPost"));
            // The view is created from its assembly and full type name, the same way the client
            // opens the screen.
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_TeamsGroupsView");
            try
            {
                // Init, NewOpenBill, Show and DoEvents run in this order, so the form is shown and
                // its pending messages handled before the grid is touched.
                view.Init();
                view.NewOpenBill();
                view.Show();
                System.Windows.Forms.Application.DoEvents();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The grid is a private field read by reflection under its field name, so renaming
                // the field breaks this test.
                var grid = (System.Windows.Forms.DataGridView)view.GetType().GetField("xfdgSC_TeamsGroupsDtl", flags).GetValue(view);
                DataTable members = view.ObjectDataSet.Tables["SC_TeamsGroupsDtl"];
                // The values fill the member table in column order, so a change to that table's
                // column order shifts them.
                DataRow member = members.Rows.Add(1, view.MainRow["InTeamsGroupsID"], 0, 1, "系统管理员", 0);

                // Putting the work post cell into edit mode creates the combo box editing control;
                // picking by display text and ending the edit has to write the chosen post's key
                // into the bound row.
                grid.CurrentCell = grid.Rows[0].Cells["InWorkPostID"];
                grid.BeginEdit(true);
                var box = (System.Windows.Forms.ComboBox)grid.EditingControl;
                box.SelectedIndex = box.FindStringExact("喷涂岗");
                grid.EndEdit();

                Assert.Equal(post, Convert.ToInt32(member["InWorkPostID"]));
            }
            finally
            {
                // The unsaved new bill is rejected before the form is disposed, so nothing of it
                // stays in the DataSet.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void ProcessingPickerLinesCarryTheirBillsPlanFlowCardAndBomVersion()
        {
            // The processing bill and its line are written with fixed keys, and the dialog is
            // expected to list the line with exactly these values.
            db.Exec("insert into SC_Processing (InProcessingID, ProcessingID, InMPSID, FlowCardNo, BOMVersions, RatifyState, Dr) values (9401, 'JG9401', 94, 'LZ9401', 'V9', 3, 0)");
            db.Exec("insert into SC_ProcessingDtl (SysNo, InProcessingID, InGoodsID, InWorkOperationID, Quantity, Dr) values (9401, 9401, 9001, 1, 5, 0)");
            // the lines 派工单 and 生产领料单 take a processing line from (FlowCardNo, InMPSID, BOMVersions read from the line)
            var dialog = (MELVIMEX.UI.Win.Common.CopyMulitMainORSubDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProcessingCopyDialog");
            using (dialog)
            {
                dialog.Init();
                // After Init, DtSubTable holds the dialog's lines; SysNo 9401 selects the inserted
                // one.
                DataRow line = dialog.DtSubTable.Select("SysNo = 9401")[0];
                Assert.Equal(new object[] { 94, "LZ9401", "V9", "钢板" }, new[] { Convert.ToInt32(line["InMPSID"]), line["FlowCardNo"], line["BOMVersions"], line["GoodsName"] });
            }
        }

        [Fact]
        public void ProcessingPickerListsABillMadeFromAPlan()
        {
            db.Exec("insert into SC_MPS (InMPSID, MPSID, InGoodsID, Dr) values (9402, 'MPS9402', 9001, 0)");
            // InComID is the logged-in company taken from UserInfo.
            db.Exec("insert into SC_Processing (InProcessingID, ProcessingID, InMPSID, RatifyState, InComID, Dr) values (9402, 'JG9402', 9402, 3, " + UserInfo.InCompanyID + ", 0)");
            var dialog = (MELVIMEX.UI.Win.Common.CopyMulitMainORSubDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProcessingCopyDialog");
            using (dialog)
            {
                dialog.Init();
                // MPSID is the plan code joined in through InMPSID 9402.
                Assert.Equal("MPS9402", dialog.ListDataSource.Select("InProcessingID = 9402")[0]["MPSID"]);
            }
        }

        [Fact]
        public void TickedMrpOptionIsSetOnTheBill()
        {
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_MRPView");
            try
            {
                view.FunctionID = "SC_MRPView";
                view.Init();
                view.NewOpenBill();
                view.Show();
                // Find with searchAllChildren true finds the check box however deeply it is nested
                // in panels.
                var box = (System.Windows.Forms.CheckBox)view.Controls.Find("xfChkBoxIsWeekMerge", true)[0];
                box.Checked = true;
                // EndEdit commits the bound check box into the row, and the assert reads the row,
                // not the control.
                view.EndEdit();
                Assert.Equal(true, view.ObjectDataSet.Tables["SC_MRP"].Rows[0]["IsWeekMerge"]);
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void MrpBillsPurchaseAndManufactureLinesComeBackWhenReopened()
        {
            var manager = new SC_MRPManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            // The values go in column order, with goods 9001 third and the quantity fourth.
            ds.Tables["SC_MRPPurchase"].Rows.Add(0, 0, 9001, 30);
            ds.Tables["SC_MRPManufacture"].Rows.Add(0, 0, 9001, 20);
            Assert.True(manager.SaveBill());

            var again = new DataSet();
            // A new manager and DataSet reload by the saved key, so the row counts show both child
            // tables were written to the database, not only kept in memory.
            new SC_MRPManager().LoadBill(Convert.ToInt32(ds.Tables["SC_MRP"].Rows[0]["InMRPID"]), again);
            Assert.Equal(new[] { 1, 1 }, new[] { again.Tables["SC_MRPPurchase"].Rows.Count, again.Tables["SC_MRPManufacture"].Rows.Count });
        }

        [Fact]
        public void MasterPlanIsSavedReadBackAndDeleted()
        {
            var manager = new SC_MPSManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables["SC_MPS"].Rows[0];
            row["InGoodsID"] = 9001;
            row["Quantity"] = 50m;
            row["FinishDate"] = DateTime.Today.AddDays(1);
            Assert.True(manager.SaveBill());
            // SC_MPS.INObjectID names the plan's key column.
            int id = Convert.ToInt32(row[SC_MPS.INObjectID]);

            var again = new SC_MPSManager();
            var ds2 = new DataSet();
            again.LoadBill(id, ds2);
            Assert.Equal(50m, Convert.ToDecimal(ds2.Tables["SC_MPS"].Rows[0]["Quantity"]));

            DataSet list = ListSet("SC_MPS");
            SC_MPSManager.LoadData(" SC_MPS.InMPSID = " + id, list, 0);
            Assert.Equal("钢板", list.Tables[0].Rows[0]["GoodsName"]);

            Assert.True(SC_MPSManager.DeleteBill(new ArrayList { id }));
            // The delete is soft: the plan row stays and Dr is set to 1.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select Dr from SC_MPS where InMPSID = " + id)));
        }

        [Fact]
        public void TakeMaterialsLinesAreSavedAndWhatIsLeftToIssueIsListed()
        {
            var manager = new SC_TakeMaterialsManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables["SC_TakeMaterials"].Rows[0];
            row["InBillTypeID"] = (int)InBillTypeEnum.SC_TakeMaterials;
            DataRow line = ds.Tables["SC_TakeMaterialsDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
            line["InTakeMaterialsID"] = row["InTakeMaterialsID"];
            line["InGoodsID"] = 9001;
            line["InUnitID"] = 1;
            line["Quantity"] = 10m;
            line["FinishQuantity"] = 4m;
            ds.Tables["SC_TakeMaterialsDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(row["InTakeMaterialsID"]);

            DataTable left = manager.GetNoFinishSC_TakeMaterialsDtl(id, true);
            // NoFinishQuantity is Quantity minus FinishQuantity: 10 - 4 = 6.
            Assert.Equal(6m, Convert.ToDecimal(left.Rows[0]["NoFinishQuantity"]));
            Assert.Equal("钢板", left.Rows[0]["GoodsName"]);

            DataSet list = ListSet("SC_TakeMaterials");
            SC_TakeMaterialsManager.LoadData(" SC_TakeMaterials.InTakeMaterialsID = " + id, list, 0);
            // BillTypeName is joined in through InBillTypeID.
            Assert.Equal("生产领料单", list.Tables[0].Rows[0]["BillTypeName"]);

            Assert.True(SC_TakeMaterialsManager.DeleteBill(new ArrayList { id }));
            // With false the query also returns fully issued lines, so zero rows here shows that
            // lines of a deleted bill are left out altogether.
            Assert.Equal(0, manager.GetNoFinishSC_TakeMaterialsDtl(id, false).Rows.Count);
        }

        [Fact]
        public void FullyIssuedLinesAreLeftOutOnlyWhenAskedFor()
        {
            // Quantity and FinishQuantity are both 5, so nothing is left to issue on this line.
            db.Exec("insert into SC_TakeMaterials (InTakeMaterialsID, TakeMaterialsID, InBillTypeID, Dr) values (9101, 'LL9101', 21, 0)");
            db.Exec("insert into SC_TakeMaterialsDtl (SysNo, InTakeMaterialsID, InGoodsID, Quantity, FinishQuantity, Dr) values (9101, 9101, 9001, 5, 5, 0)");
            var manager = new SC_TakeMaterialsManager();
            // true leaves fully issued lines out; false keeps them.
            Assert.Equal(0, manager.GetNoFinishSC_TakeMaterialsDtl(9101, true).Rows.Count);
            Assert.Equal(1, manager.GetNoFinishSC_TakeMaterialsDtl(9101, false).Rows.Count);
        }

        [Fact]
        public void ScrapBillIsSavedWithItsLinesAndListed()
        {
            var manager = new SC_ScrapManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables["SC_Scrap"].Rows[0];
            row["ScrapUser"] = 1;
            DataRow line = ds.Tables["SC_ScrapDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ScrapDtl");
            line["InScrapID"] = row["InScrapID"];
            line["InGoodsID"] = 9001;
            line["Quantity"] = 2m;
            line["Reason"] = "裂纹";
            ds.Tables["SC_ScrapDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(row["InScrapID"]);

            var ds2 = new DataSet();
            new SC_ScrapManager().LoadBill(id, ds2);
            Assert.Equal("裂纹", ds2.Tables["SC_ScrapDtl"].Rows[0]["Reason"]);

            DataSet list = ListSet("SC_Scrap");
            SC_ScrapManager.LoadData(" SC_Scrap.InScrapID = " + id, list, 0);
            Assert.Equal("系统管理员", list.Tables[0].Rows[0]["ScrapUserName"]);
        }

        [Fact]
        public void ProcessingBillMakesOneFlowCardPerOperationOnce()
        {
            db.Exec("insert into SC_Processing (InProcessingID, ProcessingID, InGoodsID, Dr) values (9201, 'JG9201', 9001, 0)");
            db.Exec("insert into SC_ProcessingDtl (SysNo, InProcessingID, InGoodsID, InWorkOperationID, Quantity, Dr) values (9201, 9201, 9001, 1, 8, 0)");
            db.Exec("insert into SC_ProcessingDtl (SysNo, InProcessingID, InGoodsID, InWorkOperationID, Quantity, Dr) values (9202, 9201, 9001, 2, 8, 0)");
            var manager = new SC_FlowCardManager();
            int made;
            // made gives the number of flow cards created; the bill's two lines with operations 1
            // and 2 give 2.
            manager.Create_SC_FlowCard(9201, out made);
            Assert.Equal(2, made);
            // A second call on the same bill makes nothing and returns this message; the first
            // call's return value is not checked.
            Assert.Equal("工序处理单已经生成，不能再次生成。", manager.Create_SC_FlowCard(9201, out made));
            Assert.Equal(0, made);
        }

        /// <summary>
        /// Saves a take bill with one line of goods 9001 and the given quantity, and returns its
        /// key. The line's InTakeMaterialsID is not set here, and later queries by bill key find
        /// the line only because SaveBill fills it.
        /// </summary>
        int SaveTakeBill(decimal quantity)
        {
            var manager = new SC_TakeMaterialsManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["SC_TakeMaterials"].Rows[0]["InBillTypeID"] = (int)InBillTypeEnum.SC_TakeMaterials;
            DataRow line = ds.Tables["SC_TakeMaterialsDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_TakeMaterialsDtl");
            line["InGoodsID"] = 9001;
            line["InUnitID"] = 1;
            line["Quantity"] = quantity;
            ds.Tables["SC_TakeMaterialsDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["SC_TakeMaterials"].Rows[0]["InTakeMaterialsID"]);
        }

        [Fact]
        public void ChangeOfOnlyALineIsSavedAsTheEditScreenSavesIt()
        {
            int id = SaveTakeBill(10m);
            var manager = new SC_TakeMaterialsManager();
            // A bare edit form with only ObjectDataSet and MainObjectName runs the same EndEdit
            // the screen runs before a save; the manager loads into that form's DataSet, so both
            // work on the same rows.
            using (var screen = new MELVIMEX.UI.Win.Common.EditBaseForm { ObjectDataSet = new DataSet(), MainObjectName = "SC_TakeMaterials" })
            {
                manager.LoadBill(id, screen.ObjectDataSet);
                // Only a detail line changes while the head row stays unmodified, and the save
                // must still write the line.
                screen.ObjectDataSet.Tables["SC_TakeMaterialsDtl"].Rows[0]["Quantity"] = 8m;
                screen.EndEdit();
                Assert.True(manager.SaveBill());
            }
            Assert.Equal(8m, Convert.ToDecimal(db.Scalar("select Quantity from SC_TakeMaterialsDtl where InTakeMaterialsID = " + id)));
        }

        [Fact]
        public void ApprovedPickingOutBillTakesTheStockAndIssuesTheTakeLines()
        {
            int id = SaveTakeBill(10m);
            var take = new SC_TakeMaterialsManager();
            var manager = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CK_StorageOutBill"].Rows[0];
            head["InBillTypeID"] = 52;
            DataRow line = ds.Tables["CK_StorageOutBillDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
            line["InStorageOutBillID"] = head["InStorageOutBillID"];
            line["InGoodsID"] = 9001;
            line["InUnitID"] = 1;
            line["InWareHouseID"] = 1;
            line["Quantity"] = 10m;
            line["BaseQuantity"] = 10m;
            // RelBillTableName, RelInBillID and RelSysNo tie the out line to the take bill's line,
            // whose SysNo comes from the not-yet-issued lines query.
            line["RelBillTableName"] = "SC_TakeMaterials";
            line["RelInBillID"] = id;
            line["RelSysNo"] = take.GetNoFinishSC_TakeMaterialsDtl(id, true).Rows[0]["SysNo"];
            ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            string approve = "update CK_StorageOutBill set RatifyState = {0} where InStorageOutBillID = " + head["InStorageOutBillID"];
            string stock = "select sum(StockAmount) from CK_GoodsStock where InGoodsID = 9001";
            // before is the stock of goods 9001 summed over all its stock rows.
            decimal before = QConvert.ToDecimal(db.Scalar(stock));

            // The state is set by plain SQL, not through a manager, and that alone takes 10 from
            // stock and leaves nothing to issue on the take line, so this work happens in the
            // database when the row is updated.
            db.Exec(string.Format(approve, 3));
            Assert.Equal(before - 10m, QConvert.ToDecimal(db.Scalar(stock)));
            Assert.Equal(0, take.GetNoFinishSC_TakeMaterialsDtl(id, true).Rows.Count);

            // Setting the state back to 1 undoes both: the stock returns to before, and the whole
            // 10 is again left to issue.
            db.Exec(string.Format(approve, 1));
            Assert.Equal(before, QConvert.ToDecimal(db.Scalar(stock)));
            Assert.Equal(10m, Convert.ToDecimal(take.GetNoFinishSC_TakeMaterialsDtl(id, true).Rows[0]["NoFinishQuantity"]));
        }

        [Fact]
        public void NextOperationFollowsTheProcessLineOrder()
        {
            db.Exec("insert into SC_ProcessLineDtl (SysNo, InProcessLineID, InWorkOperationID, SeqNo, Dr) values (9301, 93, 31, 1, 0)");
            db.Exec("insert into SC_ProcessLineDtl (SysNo, InProcessLineID, InWorkOperationID, SeqNo, Dr) values (9302, 93, 32, 2, 0)");
            db.Exec("insert into SC_Processing (InProcessingID, ProcessingID, InProcessLineID, Dr) values (9302, 'JG9302', 93, 0)");
            db.Exec("insert into SC_ProcessingDtl (SysNo, InProcessingID, InWorkOperationID, Dr) values (9303, 9302, 31, 0)");
            db.Exec("insert into SC_ProcessingDtl (SysNo, InProcessingID, InWorkOperationID, Dr) values (9304, 9302, 32, 0)");
            var manager = new SC_ProcessingManager();
            // The next operation after detail 9303 (operation 31) is 32; after 9304, the last
            // step, the method returns 0.
            Assert.Equal(32, manager.GetNextInWorkOperationID(9303));
            Assert.Equal(0, manager.GetNextInWorkOperationID(9304));
        }

        [Fact]
        public void CopiedProcessingBillLinesKeepTheirGoodsAndTakeTheNewBillsKey()
        {
            db.Exec("insert into SC_Processing (InProcessingID, ProcessingID, InGoodsID, RatifyState, Dr) values (9501, 'JG9501', 9001, 3, 0)");
            db.Exec("insert into SC_ProcessingDtl (SysNo, InProcessingID, InGoodsID, Quantity, Dr) values (9501, 9501, 9001, 5, 0)");
            var manager = new SC_ProcessingManager();
            var ds = new DataSet();
            manager.LoadBill(9501, ds);
            // CopyBill turns the loaded bill in ds into a new one, and SaveBill writes it under a
            // fresh key; its line must keep goods 9001 and take that key.
            Assert.True(manager.CopyBill(ds));
            Assert.True(manager.SaveBill());

            int copy = Convert.ToInt32(ds.Tables["SC_Processing"].Rows[0]["InProcessingID"]);
            Assert.NotEqual(9501, copy);
            Assert.Equal(9001, Convert.ToInt32(db.Scalar("select InGoodsID from SC_ProcessingDtl where InProcessingID = " + copy)));
        }

        [Fact]
        public void BomNeedQuantitiesAreReadUnderACommaDecimalCulture()
        {
            db.Exec("insert into Base_Goods (InGoodsID, GoodsID, GoodsName, InUnitID, InGoodsTypeID, Dr) values (9502, 'G9502', '螺栓', 1, 1, 0)");
            // The BOM line needs 4 per parent with no loss, under ParentSysNo '9500', the parent
            // passed below.
            db.Exec("insert into Base_BOMDtl (SysNo, InBOMID, InGoodsID, Quantity, LossRatio, ParentSysNo, ToRootQty, Dr) values (9502, 95, 9502, 4, 0, '9500', 4, 0)");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so a quantity that passed through text and back
            // under that culture would come out wrong; the culture is restored in finally so later
            // code on this thread keeps its own.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // 4 x 2.5 = 10 needed
                DataTable need = new SC_ProcessLineManager().GetProcessLineDtl3(95, 9500, 2.5m);
                Assert.Equal(10m, Convert.ToDecimal(need.Rows[0]["NeedQty"]));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
