/*
 * Runs the fixed-asset managers and screens against a database attached fresh for this test class.
 * FAAccount is the shared class fixture: its constructor drops and re-attaches the account
 * database from the mdf beside the FA logic assembly, points DALFactory.BusinessDatabase and
 * SysParameter.SID at it, checks the admin user and adds a second company, and Dispose restores
 * both statics and drops the database. Tests make cards with NewAsset, save bills through a
 * manager with SaveBill, change RatifyState with Ratify and read card columns back with Asset or
 * Scalar. Screen tests open forms through Function.GetInstance.GetBaseForm, reach private fields
 * and handlers by reflection, and use timers that answer or close message boxes so a modal box
 * cannot hold the run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.FA
{
    /// <summary>
    /// A fresh account on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf: the db/ files,
    /// db/026_FA.sql included), logged in as admin as the client does; a second company (2, 分公司).
    /// </summary>
    public class FAAccount : IDisposable
    {
        /// <summary>
        /// Database name used both for the attach and as the Initial Catalog; the constructor and
        /// Dispose each drop any database already under this name, so one left over from an aborted
        /// run is replaced rather than reused.
        /// </summary>
        public const string Name = "StandInTest026B";
        /// <summary>
        /// server holds host and port joined by a comma; before and sidBefore keep the process-wide
        /// connection string and SID so Dispose can put them back for the other test classes.
        /// </summary>
        readonly string server, before, sidBefore;

        /// <summary>
        /// Order matters here: pools are cleared before the drop so no pooled connection keeps the
        /// old database in use, the statics are switched only after the attach succeeds, and the
        /// admin check then runs against the new connection string.
        /// </summary>
        public FAAccount()
        {
            // SQLSERVER_STANDIN_PORT overrides the port; when it is unset or empty a fixed default
            // port is used, joined to the loopback host with a comma, the host,port form SqlClient
            // accepts.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template mdf is looked up next to the assembly holding FA_AssetInfoManager; its
            // file name carries the same SID that is set a few lines below.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(FA_AssetInfoManager).Assembly.Location), "XBDB3000Z.mdf");
            SqlConnection.ClearAllPools();
            // Runs on master, since the account database may not exist yet; the if exists guard
            // makes the drop a no-op on a clean server.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            // sp_attach_db mounts the template data file under Name, so every fixture starts from
            // the template's rows and not from what an earlier run left.
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            sidBefore = SysParameter.SID;
            // Points the static business connection string at the attached catalog as sa; Dispose
            // puts back the value saved in before.
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            SysParameter.SID = "3000Z";
            // Loads the admin user the way the client's login does; a false result means the
            // template has no admin, and the fixture fails here with the database name instead of
            // letting every test fail later.
            if (!new Sys_UserRightManager().SysUserInfo("admin")) throw new InvalidOperationException("admin not found in " + Name);
            // Company 2 with code 002 and parent 1 gives the transfer and company-filter tests a
            // second company to move assets and bills into.
            Exec("insert into Base_Company (InCompanyID, CompanyID, CompanyName, ParentCompanyID, Dr) values (2, '002', '分公司', 1, 0)");
        }

        /// <summary>
        /// Runs one statement on master over a connection of its own, separate from DALFactory,
        /// because the business catalog does not exist during the attach and must not be in use
        /// during the drop.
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
        /// Scalar and Exec go through DALFactory, so while the fixture lives they reach the
        /// attached account, the same database the managers under test use through that static.
        /// </summary>
        public object Scalar(string sql) { return DALFactory.GetDataAccess().GetObject(sql); }
        public void Exec(string sql) { DALFactory.GetDataAccess().ExecuteSql(sql); }

        /// <summary>
        /// Static so codes keep counting across all fixtures and tests of the run; Interlocked
        /// keeps each code distinct even if calls overlap on several threads.
        /// </summary>
        static int serial;

        /// <summary>A new asset card (main asset, or accessory of parent) with its own bar code; gives the bar code.</summary>
        public string NewAsset(int parent = 0)
        {
            // Codes run T0001, T0002 and so on; the 0000 format pads to four digits, and past 9999
            // the number simply grows wider, as in T10000.
            string code = "T" + System.Threading.Interlocked.Increment(ref serial).ToString("0000");
            // Takes the next internal id for FA_AssetInfo from Sys_BillInIDValueManager instead of
            // choosing one, so the raw insert uses the allocator's numbering.
            int id = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfo");
            // The code serves as both card number and bar code; company, department, keeper and
            // type are all 1, quantity 1, original cost and net worth 1000 with no depreciation,
            // which the depreciation test's 50 and 950 start from. parent 0 gives a main asset, a
            // card id gives an accessory of that card.
            Exec(string.Format("insert into FA_AssetInfo (InAssetInfoID, AssetInfoID, AssetInfoName, AssetBarCode, ParentAssetInfoID, InCompanyID, InDeptID, Keeper, " +
                "InAssetTypeID, Quantity, OriginalCost, AccumulatedDepreciation, NetWorth, Dr) values ({2}, '{0}', '测试资产', '{0}', {1}, 1, 1, 1, 1, 1, 1000, 0, 1000, 0)", code, parent, id));
            // Callers identify the card by this bar code in every later lookup, through AssetID
            // and Asset.
            return code;
        }

        /// <summary>
        /// Expects exactly one card with the bar code; Convert.ToInt32 fails if the lookup finds
        /// nothing.
        /// </summary>
        public int AssetID(string barCode) { return Convert.ToInt32(Scalar("select InAssetInfoID from FA_AssetInfo where AssetBarCode='" + barCode + "'")); }
        /// <summary>
        /// The column name is spliced into the SQL, so callers pass a literal column; the transfer
        /// test expects DBNull back for a column that was emptied.
        /// </summary>
        public object Asset(string column, string barCode) { return Scalar("select " + column + " from FA_AssetInfo where AssetBarCode='" + barCode + "'"); }

        /// <summary>
        /// A bill made and saved through its manager as its screen does (LoadBill, NewBill, head values, lines by bar code,
        /// SaveBill); gives its internal id.
        /// </summary>
        public int SaveBill(dynamic manager, string table, string key, Action<DataRow> head, params string[] barCodes)
        {
            // LoadBill with id 0 and then NewBill prepare the data set as the bill screen does;
            // NewBill must return true before the head row can be read.
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            // The head row already holds its new internal id at this point: each line copies it
            // below and the same value is returned after the save.
            DataRow row = ds.Tables[table].Rows[0];
            // head may be null when the bill needs no head values beyond what NewBill fills.
            if (head != null) head(row);
            foreach (string code in barCodes)
            {
                // Each bill's detail table is its head table's name plus Dtl, the naming every
                // bill in this class follows.
                DataRow line = ds.Tables[table + "Dtl"].NewRow();
                // Each line gets SysNo 0 and the head's key, linking it to the bill before the
                // save, and only its bar code; other line columns are left to the manager or set
                // by the test afterwards.
                line["SysNo"] = 0;
                line[key] = row[key];
                line["AssetBarCode"] = code;
                ds.Tables[table + "Dtl"].Rows.Add(line);
            }
            // manager is dynamic, so SaveBill is bound at run time on whichever manager was
            // passed; a false result fails the test at this point.
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(row[key]);
        }

        /// <summary>Approves (3) or takes back the approval (1) as the bill screens do (EditStardardForm.UpdateRatifyState).</summary>
        public void Ratify(string table, string key, int id, int state)
        {
            // Writes RatifyState straight into the bill's table with no manager call; the card
            // changes asserted after each Ratify therefore come from the database reacting to this
            // update. For example, 3 approves a transfer and moves the card, and 1 then moves it
            // back.
            Exec(string.Format("update {0} set RatifyState={1} where {2}={3}", table, state, key, id));
        }

        /// <summary>
        /// Restores the statics first, then clears the pools so no pooled connection to the account
        /// is still open when the drop runs on master.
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
    /// The jobs of the fixed-asset screens (027) through the managers they call (026), on the db/026_FA.sql schema: the
    /// reference lists, asset cards, and the asset bills whose approval moves the cards' states.
    /// </summary>
    [Collection("SysParameter")]
    public class FA_AssetBillsTests : IClassFixture<FAAccount>
    {
        /// <summary>
        /// One fixture serves the whole class, so tests share one database and make their own cards
        /// with fresh bar codes instead of relying on each other's rows; the SysParameter
        /// collection keeps this class from running in parallel with others that change the same
        /// statics.
        /// </summary>
        readonly FAAccount db;

        /// <summary>
        /// xUnit builds FAAccount once for the class and passes the same instance to every test's
        /// constructor.
        /// </summary>
        public FA_AssetBillsTests(FAAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void AssetSourceIsSavedListedAndDeleted()
        {
            var manager = new FA_AssetSourceManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            // NewBill adds the head row and assigns the new internal id read after the save.
            manager.NewBill(ds);
            DataRow row = ds.Tables["FA_AssetSource"].Rows[0];
            // Only the name is set; no other test saves this name, so the filtered list below
            // finds just this row.
            row["AssetSourceName"] = "融资租入";
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(row["InAssetSourceID"]);

            var list = new DataSet();
            list.Tables.Add(new DataTable("FA_AssetSource"));
            // LoadData fills the table named FA_AssetSource in the given data set with the rows
            // matching the condition text.
            FA_AssetSourceManager.LoadData(" AssetSourceName = '融资租入' ", list);
            Assert.Equal(id, Convert.ToInt32(list.Tables[0].Rows[0]["InAssetSourceID"]));
            // DoBillUserName shows the logged-in admin's display name, so the save records the
            // user from the fixture's login as the creator.
            Assert.Equal("系统管理员", list.Tables[0].Rows[0]["DoBillUserName"]);

            // DeleteBill takes an ArrayList of internal ids and marks rows rather than removing
            // them: Dr becomes 1, which the next line reads back.
            Assert.True(FA_AssetSourceManager.DeleteBill(new ArrayList { id }));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select Dr from FA_AssetSource where InAssetSourceID=" + id)));
        }

        [Fact]
        public void AssetTypesUsefulLifeFitsTheCardsWholeYears()
        {
            // the 资产类别 picker lists FA_AssetTypeManager.LoadData; the card (FA_AssetInfoView) writes the chosen type's
            // UseYear as text into its data set's int UseYear column
            db.Exec("insert into FA_AssetType (AssetTypeID, AssetTypeName, ParentAssetTypeID, UseYear, Dr) values ('AT900', '叉车类', 0, 4, 0)");
            var list = new DataSet();
            list.Tables.Add(new DataTable("FA_AssetType"));
            FA_AssetTypeManager.LoadData(" AssetTypeID = 'AT900' ", list);
            var card = new DataTable("FA_AssetInfo");
            card.Columns.Add("UseYear", typeof(int));
            DataRow row = card.Rows.Add();

            // The card writes the type's UseYear as text into an int column, so the DataRow
            // converts it back; text such as 4 converts, while text with a decimal part would be
            // refused by the int column.
            row["UseYear"] = QConvert.ToString(list.Tables[0].Rows[0]["UseYear"]);

            // Compares against the boxed int 4 the column now holds.
            Assert.Equal(4, row["UseYear"]);
        }

        [Fact]
        public void AssetCardGetsABarCodeAndListsItsAccessoryAfterIt()
        {
            var manager = new FA_AssetInfoManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow card = ds.Tables["FA_AssetInfo"].Rows[0];
            card["AssetInfoID"] = "ZC900";
            card["AssetInfoName"] = "叉车";
            // The generated bar code is only required to start with the card number ZC900, and a
            // later call must not hand out this same code once the card is saved.
            card["AssetBarCode"] = FA_AssetInfoManager.GetFA_AssetBarCode("ZC900", "", "");
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(card["InAssetInfoID"]);
            // Adds an accessory under the new card, inserted directly with the card's internal id
            // as its parent.
            string sub = db.NewAsset(id);

            // Filtering seq on the main card's id returns the main card and its accessory; the
            // asserts expect them in that order, flagged 主 then 附.
            DataTable list = FA_AssetInfoManager.LoadData(" FA_AssetInfo.seq = " + id + " ");

            Assert.StartsWith("ZC900", Convert.ToString(card["AssetBarCode"]));
            Assert.Equal(new[] { "主", "附" }, list.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["标志"])).ToArray());
            Assert.Equal(sub, list.Rows[1]["AssetBarCode"]);
            // Called again after the save, the generator must give a different code, so saved bar
            // codes are not reused.
            Assert.NotEqual(card["AssetBarCode"], FA_AssetInfoManager.GetFA_AssetBarCode("ZC900", "", ""));
        }

        [Fact]
        public void ApprovedUseMarksAssetsOutAndItsReturnBringsThemBack()
        {
            // back must be returned and kept need not; both go on one use bill.
            string back = db.NewAsset(), kept = db.NewAsset();
            int use = db.SaveBill(new FA_AssetUseManager(), "FA_AssetUse", "InAssetUseID", null, back, kept);
            // The case expression sets NeedReturn 1 on back's line and 0 on kept's, since SaveBill
            // only writes bar codes on the lines.
            db.Exec("update FA_AssetUseDtl set NeedReturn = case when AssetBarCode='" + back + "' then 1 else 0 end where InAssetUseID=" + use);
            db.Ratify("FA_AssetUse", "InAssetUseID", use, 3);

            // After approval, UseReturnState 1 marks an asset out and due back and 2 marks one out
            // with no return expected.
            Assert.Equal(1, Convert.ToInt32(db.Asset("UseReturnState", back)));
            Assert.Equal(2, Convert.ToInt32(db.Asset("UseReturnState", kept)));
            // GetFA_AssetUseNoReturn lists the use bill's lines still awaiting return: only back.
            Assert.Equal(1, new FA_AssetUseManager().GetFA_AssetUseNoReturn(use).Rows.Count);

            // The return bill's head points at the use bill and its single line is back.
            int ret = db.SaveBill(new FA_AssetUseReturnManager(), "FA_AssetUseReturn", "InAssetUseReturnID", r => r["InAssetUseID"] = use, back);
            // Return lines also carry InAssetUseID; the SaveBill helper does not set it, so it is
            // written here before approval.
            db.Exec("update FA_AssetUseReturnDtl set InAssetUseID=" + use + " where InAssetUseReturnID=" + ret);
            db.Ratify("FA_AssetUseReturn", "InAssetUseReturnID", ret, 3);

            // Once the return is approved, back is home again and no line of the use bill is
            // awaiting return.
            Assert.Equal(0, Convert.ToInt32(db.Asset("UseReturnState", back)));
            Assert.Equal(0, new FA_AssetUseManager().GetFA_AssetUseNoReturn(use).Rows.Count);
        }

        [Fact]
        public void ApprovedBorrowIsDueUntilItsReturnIsApproved()
        {
            string code = db.NewAsset();
            int borrow = db.SaveBill(new FA_AssetBorrowManager(), "FA_AssetBorrow", "InAssetBorrowID", null, code);
            // Planned return is tomorrow, inside the due window of the condition below.
            db.Exec("update FA_AssetBorrowDtl set PlanReturnDate = '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "' where InAssetBorrowID=" + borrow);
            db.Ratify("FA_AssetBorrow", "InAssetBorrowID", borrow, 3);
            // Due means PlanReturnDate at most 3 days from today, so tomorrow gives 1 and counts;
            // the bar code limits it to this asset so other tests' borrows do not count.
            string due = " datediff(day,dbo.FormatDate(getdate()), dbo.FormatDate(FA_AssetBorrowDtl.PlanReturnDate))<=3 and FA_AssetInfo.AssetBarCode='" + code + "'";

            // BorrowState 1 marks the asset as out on loan after approval.
            Assert.Equal(1, Convert.ToInt32(db.Asset("BorrowState", code)));
            Assert.Equal(1, new FA_AssetBorrowManager().GetFA_AssetBorrowNoReturnBackTip(due).Rows.Count);

            // The return bill's head names the borrow bill, and its line is the same asset.
            int ret = db.SaveBill(new FA_AssetReturnManager(), "FA_AssetReturn", "InAssetReturnID", r => r["InAssetBorrowID"] = borrow, code);
            db.Ratify("FA_AssetReturn", "InAssetReturnID", ret, 3);

            // Approving the return clears BorrowState and drops the asset from the due list.
            Assert.Equal(0, Convert.ToInt32(db.Asset("BorrowState", code)));
            Assert.Equal(0, new FA_AssetBorrowManager().GetFA_AssetBorrowNoReturnBackTip(due).Rows.Count);
        }

        [Fact]
        public void ApprovedTransferMovesTheAssetToTheOtherCompany()
        {
            string code = db.NewAsset();
            int id = db.SaveBill(new FA_AssetTransferManager(), "FA_AssetTransfer", "InAssetTransferID", r =>
            {
                // Target company 2 is the branch the fixture added; department, keeper and a new
                // storage place are set on the head with it.
                r["TagInComID"] = 2;
                r["TagInDeptID"] = 1;
                r["TagKeeper"] = 1;
                r["StoragePlace"] = "二号库";
            }, code);

            // Approval copies the head's target company and place onto the card.
            db.Ratify("FA_AssetTransfer", "InAssetTransferID", id, 3);

            Assert.Equal(2, Convert.ToInt32(db.Asset("InCompanyID", code)));
            Assert.Equal("二号库", db.Asset("StoragePlace", code));

            // Taking approval back with state 1 restores company 1 and empties StoragePlace again,
            // since NewAsset left it NULL.
            db.Ratify("FA_AssetTransfer", "InAssetTransferID", id, 1);
            Assert.Equal(1, Convert.ToInt32(db.Asset("InCompanyID", code)));
            Assert.Equal(DBNull.Value, db.Asset("StoragePlace", code));
        }

        /// <summary>
        /// A new bill with one line whose save fails: a bill saved first under the same internal number breaks the primary
        /// key. Gives the bill's data set as the failed save leaves it.
        /// </summary>
        DataSet FailedSave(dynamic manager, string table, string key, Action<DataRow> head, string code)
        {
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables[table].Rows[0];
            // head is required here, unlike in SaveBill; every caller passes one.
            head(row);
            DataRow line = ds.Tables[table + "Dtl"].NewRow();
            line["SysNo"] = 0;
            line[key] = row[key];
            line["AssetBarCode"] = code;
            ds.Tables[table + "Dtl"].Rows.Add(line);
            // Inserts a head row under the very key NewBill assigned, with only Dr set, so the
            // manager's insert of the head breaks the primary key.
            db.Exec(string.Format("insert into {0} ({1}, Dr) values ({2}, 0)", table, key, row[key]));

            // The cast makes the dynamic SaveBill run inside the lambda; any exception type
            // counts, and the data set is then returned as the failed save left it.
            Assert.ThrowsAny<Exception>(() => (bool)manager.SaveBill());
            return ds;
        }

        [Fact]
        public void TransferWhoseSaveFailsKeepsItsLinesForARetry()
        {
            string code = db.NewAsset();
            var manager = new FA_AssetTransferManager();
            DataSet ds = FailedSave(manager, "FA_AssetTransfer", "InAssetTransferID", r => r["StoragePlace"] = "二号库", code);

            // Head value and line survive the failed save, so the user could save again without
            // retyping them.
            Assert.Equal("二号库", ds.Tables["FA_AssetTransfer"].Rows[0]["StoragePlace"]);
            Assert.Equal(code, ds.Tables["FA_AssetTransferDtl"].Rows[0]["AssetBarCode"]);
            int id = Convert.ToInt32(ds.Tables["FA_AssetTransfer"].Rows[0]["InAssetTransferID"]);
            // Removing the blocking row lets the second SaveBill on the same manager and data set
            // go through.
            db.Exec("delete from FA_AssetTransfer where InAssetTransferID=" + id);
            Assert.True(manager.SaveBill());
            // The line is in the database under the same id, so the retry saved the lines kept
            // from the failed attempt.
            Assert.Equal(code, db.Scalar("select AssetBarCode from FA_AssetTransferDtl where InAssetTransferID=" + id));
        }

        [Fact]
        public void ApprovedMoveGivesTheAssetItsNewDepartmentKeeperAndPlaceAndTakingItBackPutsTheOldOnesBack()
        {
            string code = db.NewAsset();
            // The card starts in place 5, 一号库, the values the move must restore when its approval
            // is taken back.
            db.Exec("update FA_AssetInfo set InStoragePlaceID=5, StoragePlace='一号库' where AssetBarCode='" + code + "'");
            int id = db.SaveBill(new FA_AssetMoveManager(), "FA_AssetMove", "InAssetMoveID", r =>
            {
                // The head carries the targets: same company 1, department 2, keeper 2 and place
                // 6.
                r["TagInComID"] = 1;
                r["TagInDeptID"] = 2;
                r["TagKeeper"] = 2;
                r["InStoragePlaceID"] = 6;
                r["StoragePlace"] = "二号库";
            }, code);
            // the screen copies the card's place to the line (原始存放地点)
            db.Exec("update FA_AssetMoveDtl set InStoragePlaceID=5, StoragePlace='一号库' where InAssetMoveID=" + id);

            // Approval copies department, keeper and place from the head onto the card.
            db.Ratify("FA_AssetMove", "InAssetMoveID", id, 3);
            // The expected values are compared with the four card columns read in the same order.
            Assert.Equal(new object[] { 2, 2, 6, "二号库" }, new[] { "InDeptID", "Keeper", "InStoragePlaceID", "StoragePlace" }.Select(c => db.Asset(c, code)));

            db.Ratify("FA_AssetMove", "InAssetMoveID", id, 1);
            // Taking approval back restores the values held on the line, which is why the line was
            // given place 5 above.
            Assert.Equal(new object[] { 1, 1, 5, "一号库" }, new[] { "InDeptID", "Keeper", "InStoragePlaceID", "StoragePlace" }.Select(c => db.Asset(c, code)));
        }

        [Fact]
        public void QuitReachesAccessoriesAndIsUndoneWithTheApproval()
        {
            string main = db.NewAsset();
            string sub = db.NewAsset(db.AssetID(main));
            // InAssetExitID 1 picks an exit way; only the main asset is on the bill.
            int id = db.SaveBill(new FA_AssetQuitManager(), "FA_AssetQuit", "InAssetQuitID", r => r["InAssetExitID"] = 1, main);

            db.Ratify("FA_AssetQuit", "InAssetQuitID", id, 3);
            // The accessory is marked quit as well, though only its parent was listed on the bill.
            Assert.Equal(1, Convert.ToInt32(db.Asset("QuitState", sub)));

            // Taking the approval back clears QuitState on both the parent and the accessory.
            db.Ratify("FA_AssetQuit", "InAssetQuitID", id, 1);
            Assert.Equal(0, Convert.ToInt32(db.Asset("QuitState", main)));
            Assert.Equal(0, Convert.ToInt32(db.Asset("QuitState", sub)));
        }

        [Fact]
        public void ApprovedDisposeAndDeleteSetTheirStates()
        {
            string disposed = db.NewAsset(), deleted = db.NewAsset();
            // One dispose bill with disposal way 1 and one delete bill, each on its own asset.
            int dispose = db.SaveBill(new FA_AssetDisposeManager(), "FA_AssetDispose", "InAssetDisposeID", r => r["InDisposalWayID"] = 1, disposed);
            int delete = db.SaveBill(new FA_AssetDeleteManager(), "FA_AssetDelete", "InAssetDeleteID", null, deleted);

            db.Ratify("FA_AssetDispose", "InAssetDisposeID", dispose, 3);
            db.Ratify("FA_AssetDelete", "InAssetDeleteID", delete, 3);

            Assert.Equal(1, Convert.ToInt32(db.Asset("DisposeState", disposed)));
            // A deleted card is only flagged: Dr turns true and the row stays.
            Assert.True(Convert.ToBoolean(db.Asset("Dr", deleted)));
            // The card list filtered on Dr not 1 no longer returns the deleted card.
            Assert.Equal(0, FA_AssetInfoManager.LoadData(" isnull(FA_AssetInfo.Dr,0)<>1 and FA_AssetInfo.AssetBarCode='" + deleted + "'").Rows.Count);
        }

        [Fact]
        public void DisposalPickerOffersACardSetToBeDisposed()
        {
            string code = db.NewAsset();
            // Looks the state up by its name 待处置 instead of writing an id.
            db.Exec("update FA_AssetInfo set InAssetStateID=(select InAssetStateID from FA_AssetState where AssetStateName='待处置') where AssetBarCode='" + code + "'");
            var picked = new DataSet();
            picked.Tables.Add(new DataTable("FA_AssetInfo"));

            // The picker's condition uses id 7, so this finds the card only if the named state has
            // id 7 in the template.
            FA_AssetInfoManager.LoadData("FA_AssetInfo.InAssetStateID=7", picked); // FA_AssetDisposeView's picker condition
            Assert.Contains(picked.Tables[0].Rows.Cast<DataRow>(), r => Convert.ToString(r["AssetBarCode"]) == code);
        }

        [Fact]
        public void DepreciationIsBookedOnApprovalAndTakenBack()
        {
            string code = db.NewAsset();
            var manager = new FA_AssetDepreciationManager();
            // Month is today and the only line is the new asset.
            int id = db.SaveBill(manager, "FA_AssetDepreciation", "InAssetDepreciationID", r => r["DepreciationMonth"] = DateTime.Today, code);
            // Books 50 a month on the line, since the SaveBill helper leaves the value unset.
            db.Exec("update FA_AssetDepreciationDtl set MonthDepreciationValue=50 where InAssetDepreciationID=" + id);

            db.Ratify("FA_AssetDepreciation", "InAssetDepreciationID", id, 3);
            // With original cost 1000 from NewAsset, approval gives accumulated depreciation 50
            // and net worth 1000 minus 50, that is 950.
            Assert.Equal(50m, Convert.ToDecimal(db.Asset("AccumulatedDepreciation", code)));
            Assert.Equal(950m, Convert.ToDecimal(db.Asset("NetWorth", code)));

            db.Ratify("FA_AssetDepreciation", "InAssetDepreciationID", id, 1);
            // Taking approval back returns accumulated depreciation to 0.
            Assert.Equal(0m, Convert.ToDecimal(db.Asset("AccumulatedDepreciation", code)));

            var ds = new DataSet();
            // Reloading the bill by id shows its lines are still there after the approval was
            // taken back.
            new FA_AssetDepreciationManager().LoadBill(id, ds);
            Assert.Equal(code, ds.Tables["FA_AssetDepreciationDtl"].Rows[0]["AssetBarCode"]);
        }

        [Theory]
        [InlineData("FA_AssetExit")]
        [InlineData("FA_AssetState")]
        public void ReferenceWhoseSaveFailsKeepsItsRowForARetry(string table)
        {
            // Both managers are held as dynamic; the cast to object gives the conditional a common
            // type.
            dynamic manager = table == "FA_AssetExit" ? (object)new FA_AssetExitManager() : new FA_AssetStateManager();
            // Names come from the table: FA_AssetExit gives InAssetExitID and AssetExitName,
            // FA_AssetState gives InAssetStateID and AssetStateName.
            string key = "In" + table.Substring(3) + "ID", name = table.Substring(3) + "Name";
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow row = ds.Tables[table].Rows[0];
            row[name] = "待查";
            // Inserts a row flagged Dr 1 under the new key, so the save breaks the key even though
            // the row is marked deleted.
            db.Exec(string.Format("insert into {0} ({1}, Dr) values ({2}, 1)", table, key, row[key]));
            Assert.ThrowsAny<Exception>(() => (bool)manager.SaveBill());

            // The typed name is still in the row after the failed save.
            Assert.Equal("待查", ds.Tables[table].Rows[0][name]);
            int id = Convert.ToInt32(ds.Tables[table].Rows[0][key]);
            // Once the blocking row is gone, the same manager saves again and the name reaches the
            // database under the same id.
            db.Exec(string.Format("delete from {0} where {1}={2}", table, key, id));
            Assert.True(manager.SaveBill());
            Assert.Equal("待查", db.Scalar(string.Format("select {0} from {1} where {2}={3}", name, table, key, id)));
        }

        [Fact]
        public void DepreciationWhoseSaveFailsKeepsItsLinesForARetry()
        {
            string code = db.NewAsset();
            var manager = new FA_AssetDepreciationManager();
            // Same failed-save path as the transfer, with a remark on the head.
            DataSet ds = FailedSave(manager, "FA_AssetDepreciation", "InAssetDepreciationID", r => r["Remark"] = "月折旧", code);

            Assert.Equal("月折旧", ds.Tables["FA_AssetDepreciation"].Rows[0]["Remark"]);
            Assert.Equal(code, ds.Tables["FA_AssetDepreciationDtl"].Rows[0]["AssetBarCode"]);
            int id = Convert.ToInt32(ds.Tables["FA_AssetDepreciation"].Rows[0]["InAssetDepreciationID"]);
            // Removing the blocking head lets the retry save both head and kept line under the
            // same id.
            db.Exec("delete from FA_AssetDepreciation where InAssetDepreciationID=" + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(code, db.Scalar("select AssetBarCode from FA_AssetDepreciationDtl where InAssetDepreciationID=" + id));
        }

        [Fact]
        public void StockTakingMarksUncountedAssetsAndExportsThem()
        {
            string counted = db.NewAsset(), missing = db.NewAsset();
            // One stock-taking bill lists both assets.
            int id = db.SaveBill(new FA_AssetTakeStockManager(), "FA_AssetTakeStock", "InAssetTakeStockID", r => r["AssetTakeStockName"] = "年度盘点", counted, missing);
            // Lines get the enum names as text, since concatenating an enum gives its name: the
            // counted asset 已盘点 and the missing one 未盘点.
            db.Exec("update FA_AssetTakeStockDtl set DoType = case when AssetBarCode='" + counted + "' then '" + EnumAssetTakeStockDoType.已盘点 + "' else '"
                + EnumAssetTakeStockDoType.未盘点 + "' end where InAssetTakeStockID=" + id);

            // The export is taken before approval with the filter 未盘 and must hold only the
            // missing asset, in its 资产条码 column.
            DataTable export = FA_AssetTakeStockManager.GetFA_AssetTakeStockExport(id, "未盘");
            db.Ratify("FA_AssetTakeStock", "InAssetTakeStockID", id, 3);

            Assert.Equal(missing, export.Rows.Cast<DataRow>().Single()["资产条码"]);
            // Approval flags TakeStockLoss on the uncounted asset only.
            Assert.True(Convert.ToBoolean(db.Asset("TakeStockLoss", missing)));
            Assert.False(Convert.ToBoolean(db.Asset("TakeStockLoss", counted)));
        }

        [Fact]
        public void SplitIsApprovedWhenSavedAndTheBarCodeListsItsBills()
        {
            string code = db.NewAsset();
            // A split bill with no lines, whose head names the card by internal id.
            int split = db.SaveBill(new FA_AssetSplitManager(), "FA_AssetSplit", "InAssetSplitID", r => r["InAssetInfoID"] = db.AssetID(code));
            // FA_AssetSplitRatifyBill approves the split through the manager; RatifyState 3 is
            // read back below.
            new FA_AssetSplitManager().FA_AssetSplitRatifyBill(split);
            // A move bill for the same bar code, so the business list must show two bills.
            int move = db.SaveBill(new FA_AssetMoveManager(), "FA_AssetMove", "InAssetMoveID", r => r["TagKeeper"] = 1, code);

            // Lists the bills that name the bar code, one row per bill with its screen's
            // FunctionID and InBillID.
            DataTable business = new FA_AssetInfoManager().GetFA_AssetBarCodeBusiness(code);

            Assert.Equal(3, Convert.ToInt32(db.Scalar("select RatifyState from FA_AssetSplit where InAssetSplitID=" + split)));
            // Both sides are sorted so the row order of the business list does not matter.
            Assert.Equal(new[] { "FA_AssetSplitView", "FA_AssetMoveView" }.OrderBy(x => x),
                business.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["FunctionID"])).OrderBy(x => x));
            Assert.Contains(business.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["InBillID"]) == move);
        }

        [Fact]
        public void SplitCountOfThePickedAssetIsAWholeNumber()
        {
            // The view is built directly, without opening it from a list.
            var split = new MELVIMEX.FA.View.View.FA_AssetSplitView();
            DataTable picked = new DataTable();
            foreach (string c in new[] { "InAssetInfoID", "Quantity", "AssetBarCode", "OriginalCost" }) picked.Columns.Add(c, typeof(object));
            // Quantity arrives as the decimal 3.0000; Convert.ToInt32 fails on text like 3.0000,
            // so the handler must write a whole number into the box.
            picked.Rows.Add(1, 3.0000m, "T9999", 3000m);

            // Invokes the private pick-completion handler with the picked row, as the asset pick
            // dialog would.
            split.GetType().GetMethod("_FA_AssetInfoCopyDialog_SelectedDataComplete", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(split, new object[] { new[] { picked.Rows[0] } });

            var count = (TextBox)split.GetType().GetField("xfDecTxtBoxSplitQty", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(split);
            Assert.Equal(3, Convert.ToInt32(count.Text)); // as the split reads it
            split.Dispose();
        }

        [Fact]
        public void DepreciationBillShowsItsLinesAfterTheSave()
        {
            string code = db.NewAsset();
            // The list screen is created from its assembly and full type name through
            // Function.GetInstance.
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetDepreciationList");
            try
            {
                list.Show();
                // DoEvents runs the messages queued by Show before the test drives the form.
                Application.DoEvents();
                // New(0) opens the edit form for a new bill, reached afterwards through MainEdit.
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                DataTable lines = edit.ObjectDataSet.Tables["FA_AssetDepreciationDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = 0;
                line["AssetBarCode"] = code;
                // The line is added straight to the edit form's data set with a monthly value of
                // 15.83.
                line["MonthDepreciationValue"] = 15.83m;
                lines.Rows.Add(line);

                Assert.True(edit.Save());
                Assert.Equal(1, lines.Rows.Count); // the month picker's handler empties the lines of a new bill whose month changes
                // Exactly one line for this asset reached the database.
                Assert.Equal(1, Convert.ToInt32(db.Scalar("select count(*) from FA_AssetDepreciationDtl where AssetBarCode='" + code + "'")));
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void StockTakingOffersItsAssetAnalysisOnANewBill()
        {
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetTakeStockList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;

                // The edit form opened by New is in NEW state.
                Assert.Equal("NEW", edit.OperationType);
                Assert.True(edit.tsBtn_Execute.Enabled); // 单据处理 > 分析盘点资产 fills the new bill's lines
                // RejectChanges drops the unsaved new bill before the form is closed.
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void BatchModifyListsThePickedAssets()
        {
            string first = db.NewAsset(), second = db.NewAsset();
            var picked = new DataSet();
            picked.Tables.Add(new DataTable("FA_AssetInfo"));
            // Loads the two cards as the asset pick dialog would hand them over.
            FA_AssetInfoManager.LoadData(" FA_AssetInfo.AssetBarCode in ('" + first + "','" + second + "')", picked);
            var view = (BaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetBatchModifyView");
            try
            {
                view.Show();
                Application.DoEvents();
                // Passes both rows to the private pick-completion handler.
                view.GetType().GetMethod("_FA_AssetInfoCopyDialog_SelectedDataComplete", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { picked.Tables[0].Select() });

                var grid = (DataGridView)view.GetType().GetField("xfdgvFA_AssetInfoDtl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
                // The grid's blank placeholder row for new entries is left out of the count.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void BatchModifyShowsTheCreatorsName()
        {
            string code = db.NewAsset();
            // DoBillUser 1 is the admin the fixture logged in as.
            db.Exec("update FA_AssetInfo set DoBillUser=1 where AssetBarCode='" + code + "'");
            var picked = new DataSet();
            picked.Tables.Add(new DataTable("FA_AssetInfo"));
            FA_AssetInfoManager.LoadData(" FA_AssetInfo.AssetBarCode='" + code + "'", picked);
            var view = (BaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetBatchModifyView");
            try
            {
                view.Show();
                Application.DoEvents();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                view.GetType().GetMethod("_FA_AssetInfoCopyDialog_SelectedDataComplete", flags).Invoke(view, new object[] { picked.Tables[0].Select() });
                var grid = (DataGridView)view.GetType().GetField("xfdgvFA_AssetInfoDtl", flags).GetValue(view);

                // Finds the grid column bound to DoBillUser; exactly one must exist.
                DataGridViewColumn creator = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "DoBillUser");
                Assert.Equal("系统管理员", grid.Rows[0].Cells[creator.Index].FormattedValue); // the text key "1" of the screen's data set
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void OpenedAssetCardListsOnlyItsAccessories()
        {
            string main = db.NewAsset();
            string sub = db.NewAsset(db.AssetID(main));
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetInfoList");
            try
            {
                list.Show();
                Application.DoEvents();
                // Opens the main card by its internal id.
                list.Open(db.AssetID(main));
                var edit = (EditBaseForm)list.MainEdit;

                DataView accessories = edit.ObjectDataSet.Tables["FA_AssetInfo"].DefaultView; // the 附资产 grid's rows
                // The accessory is the only row listed; the main card itself is not.
                Assert.Equal(new[] { sub }, accessories.Cast<DataRowView>().Select(r => Convert.ToString(r["AssetBarCode"])).ToArray());
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void DisposalLineShowsThePickedAssetsNumber()
        {
            string code = db.NewAsset();
            var picked = new DataSet();
            picked.Tables.Add(new DataTable("FA_AssetInfo"));
            FA_AssetInfoManager.LoadData(" FA_AssetInfo.AssetBarCode='" + code + "'", picked);
            // The view is built directly; the handler fills its private lines table.
            var view = new MELVIMEX.FA.View.View.FA_AssetDisposeView();
            try
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                view.GetType().GetMethod("_FA_AssetInfoCopyDialog_SelectedDataComplete", flags).Invoke(view, new object[] { picked.Tables[0].Select() });

                // Reads the private lines table the handler filled.
                var lines = (DataTable)view.GetType().GetField("dtFA_AssetDisposeDtl", flags).GetValue(view);
                Assert.Equal(code, lines.Rows[0]["AssetInfoID"]); // NewAsset numbers the card as its bar code
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void CheckPlanSavesTheDaysItShows()
        {
            string code = db.NewAsset();
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetCheckPlanList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                // Name, bar code and check type are set on the form's own private controls, as a
                // user would type them; BeforeTipDay is left as the form shows it.
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                ((Control)edit.GetType().GetField("xfTxtBoxAssetCheckPlanName", flags).GetValue(edit)).Text = "月检";
                ((Control)edit.GetType().GetField("xfTxtBoxAssetBarCode", flags).GetValue(edit)).Text = code;
                ((dynamic)edit.GetType().GetField("xfTxtBtnInCheckTypeID", flags).GetValue(edit)).Key = 1;

                // Save must succeed with only those fields filled.
                Assert.True(edit.Save());
                Assert.Equal(1, Convert.ToInt32(db.Scalar("select BeforeTipDay from FA_AssetCheckPlan where AssetBarCode='" + code + "'"))); // the box's Minimum, shown on a new plan
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void CancellingAQuitCanBeConfirmedOnceAQuitAssetIsListed()
        {
            string code = db.NewAsset();
            // Marks the card as quit, the state a cancel list accepts.
            db.Exec("update FA_AssetInfo set QuitState=1 where AssetBarCode='" + code + "'");
            var view = (BaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetQuitCancelList");
            try
            {
                view.Show();
                Application.DoEvents();
                // AddAssetQuitCancel adds the code to the cancel list as a scan would.
                view.GetType().GetMethod("AddAssetQuitCancel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { code });

                // The OK button turns enabled once a quit asset is listed.
                Assert.True(((Control)view.GetType().GetField("xfBtnOK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view)).Enabled);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void SplitBillKeepsItsSplitCount()
        {
            string code = db.NewAsset();
            // Quantity 3 on the card, so the split should make three lines.
            db.Exec("update FA_AssetInfo set Quantity=3 where AssetBarCode='" + code + "'");
            var picked = new DataSet();
            picked.Tables.Add(new DataTable("FA_AssetInfo"));
            FA_AssetInfoManager.LoadData(" FA_AssetInfo.AssetBarCode='" + code + "'", picked);
            var confirm = new System.Windows.Forms.Timer { Interval = 200 }; // 确定要进行资产拆分吗? answered OK
            confirm.Tick += delegate
            {
                // Setting DialogResult on a modal form closes it, here as if OK had been pressed.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.OK;
            };
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetSplitList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                edit.GetType().GetMethod("_FA_AssetInfoCopyDialog_SelectedDataComplete", flags).Invoke(edit, new object[] { picked.Tables[0].Select() });
                // The timer starts just before the click and fires only while the confirmation's
                // modal loop pumps messages, since the handler runs on this thread.
                confirm.Start();
                edit.GetType().GetMethod("xfBtnSplit_Click", flags).Invoke(edit, new object[] { null, EventArgs.Empty });
                confirm.Stop();

                // Quantity 3 splits into three lines.
                Assert.Equal(3, edit.ObjectDataSet.Tables["FA_AssetSplitDtl"].Rows.Count);
                Assert.Equal(3, Convert.ToInt32(edit.ObjectDataSet.Tables["FA_AssetSplit"].Rows[0]["SplitQty"])); // saved with the bill
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                confirm.Dispose();
                list.Dispose();
            }
        }

        [Fact]
        public void ScannedAssetGoesOnTheMoveBillOnce()
        {
            string code = db.NewAsset();
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetMoveList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The bar-code scan control of the move form.
                var scan = (UCAssetBarCode)edit.GetType().GetField("ucAssetBarCode1", flags).GetValue(edit);
                // Enters the same code twice, pressing Enter in the bar-code box each time.
                for (int i = 0; i < 2; i++)
                {
                    scan.tsiBarCode.Text = code;
                    typeof(UCAssetBarCode).GetMethod("tsiBarCode_KeyDown", flags).Invoke(scan, new object[] { scan.tsiBarCode, new KeyEventArgs(Keys.Enter) });
                }

                DataRow[] lines = edit.ObjectDataSet.Tables["FA_AssetMoveDtl"].Select();
                // Only one line: a second scan of a code already on the bill adds nothing.
                Assert.Equal(new[] { code }, lines.Select(r => Convert.ToString(r["AssetBarCode"])).ToArray());
                // The line's name is filled from the card that NewAsset made.
                Assert.Equal("测试资产", lines[0]["AssetInfoName"]);
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void BillListsKeepToTheirCompany()
        {
            string code = db.NewAsset();
            // The move bill belongs to company 2.
            int id = db.SaveBill(new FA_AssetMoveManager(), "FA_AssetMove", "InAssetMoveID", r => r["InComID"] = 2, code);
            var list = new DataSet();
            list.Tables.Add(new DataTable("FA_AssetMove"));

            // The third argument selects a company; with 0 none of company 2's bills are returned.
            FA_AssetMoveManager.LoadData(" FA_AssetMove.InAssetMoveID=" + id, list, 0);
            Assert.Equal(0, list.Tables[0].Rows.Count);
            // With company 2 the bill is listed, joined with its company's name.
            FA_AssetMoveManager.LoadData(" FA_AssetMove.InAssetMoveID=" + id, list, 2);
            Assert.Equal("分公司", list.Tables[0].Rows[0]["CompanyName"]);
            // The overload without a company returns the bill regardless of company.
            Assert.Equal(1, FA_AssetMoveManager.LoadData(" InAssetMoveID=" + id).Rows.Count);
        }

        [Fact]
        public void ReferenceScreenOpensFromTheMenuAndSavesATypedName()
        {
            // the typed name passes the screen's check, so no message box is shown; should one appear all the same
            // (a failing save), the guard closes it and the test fails instead of holding the run
            var problems = new System.Collections.Generic.List<string>();
            // Unhandled exceptions from the form's message handling are collected in problems
            // instead of being raised.
            ThreadExceptionEventHandler failed = (s, e) => problems.Add(e.Exception.Message);
            var guard = new System.Windows.Forms.Timer { Interval = 200 };
            // Every 200 ms any open message box is recorded in problems and closed, so the test
            // fails instead of waiting.
            guard.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                {
                    problems.Add("message box: " + open.Text);
                    open.Close();
                }
            };
            Application.ThreadException += failed;
            guard.Start();
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_MoneySourceList");
            try
            {
                list.Show();
                Application.DoEvents();
                // Row count of the list before the save, to show the list gains exactly one row.
                int before = list.ListDataSource.Rows.Count;
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                Control box = (Control)edit.GetType().GetField("xfTxtBoxMoneySourceName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(edit);
                box.Text = "银行贷款";
                // WriteValue pushes the typed text into the bound data now, as leaving the box
                // would; otherwise Save could still see the old value.
                foreach (Binding b in box.DataBindings) b.WriteValue();

                Assert.True(edit.Save());
                // After the save the form switches from NEW to OPEN, and CurrInObjectIDValue holds
                // the saved id used in the query below.
                Assert.Equal("OPEN", edit.OperationType);
                Assert.Equal("银行贷款", db.Scalar("select MoneySourceName from FA_MoneySource where InMoneySourceID=" + edit.CurrInObjectIDValue));
                Assert.Equal(before + 1, list.ListDataSource.Rows.Count);
                Assert.Empty(problems);
                edit.Close();
            }
            finally
            {
                // The timer and handler are removed even on failure; ThreadException is static and
                // would otherwise outlive the test.
                guard.Stop();
                guard.Dispose();
                list.Dispose();
                Application.ThreadException -= failed;
            }
        }

        /// <summary>
        /// Flags for the private instance members the screen tests reach.
        /// </summary>
        const System.Reflection.BindingFlags Hidden = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        /// <summary>
        /// Reads a private field declared by the object's runtime type; GetField returns null for a
        /// name it does not find, including private fields of base classes, and that ends in a
        /// NullReferenceException here.
        /// </summary>
        static T Field<T>(object form, string name) { return (T)form.GetType().GetField(name, Hidden).GetValue(form); }

        /// <summary>
        /// Invokes a private method by name; an exception thrown inside comes back wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object form, string method, params object[] args) { form.GetType().GetMethod(method, Hidden).Invoke(form, args); }

        /// <summary>Answers OK to the message boxes that come up while a step runs.</summary>
        static void AnsweringOK(Action step)
        {
            // The timer ticks only while step pumps messages, as a modal box does, and is disposed
            // when step returns, so boxes shown after that are not answered.
            using (var answer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                answer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                        box.DialogResult = DialogResult.OK;
                };
                answer.Start();
                step();
            }
        }

        /// <summary>
        /// Loads the cards with the given bar codes and returns them sorted by bar code, the row
        /// array the pick handlers take.
        /// </summary>
        static DataRow[] Cards(params string[] codes)
        {
            var picked = new DataSet();
            picked.Tables.Add(new DataTable("FA_AssetInfo"));
            FA_AssetInfoManager.LoadData(" FA_AssetInfo.AssetBarCode in ('" + string.Join("','", codes) + "')", picked);
            return picked.Tables[0].Select("", "AssetBarCode");
        }

        [Fact]
        public void SplitLinesBelongToTheSplitBill()
        {
            string code = db.NewAsset();
            db.Exec("update FA_AssetInfo set Quantity=2 where AssetBarCode='" + code + "'");
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetSplitList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                // Picks the card, then clicks Split with its confirmation answered OK.
                Call(edit, "_FA_AssetInfoCopyDialog_SelectedDataComplete", new object[] { Cards(code) });
                AnsweringOK(() => Call(edit, "xfBtnSplit_Click", null, EventArgs.Empty));

                object bill = edit.ObjectDataSet.Tables["FA_AssetSplit"].Rows[0]["InAssetSplitID"];
                // The head already holds a non-zero internal id before any save.
                Assert.NotEqual(0, Convert.ToInt32(bill));
                // Every split line carries the head's id.
                Assert.All(edit.ObjectDataSet.Tables["FA_AssetSplitDtl"].Select(), line => Assert.Equal(Convert.ToInt32(bill), Convert.ToInt32(line["InAssetSplitID"])));
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void DepreciationPickAddsTheAssetsAfterOneAlreadyOnTheBill()
        {
            string first = db.NewAsset(), second = db.NewAsset();
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetDepreciationList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                // The first pick puts first on the bill.
                Call(edit, "_FA_AssetInfoCopyDialog_SelectedDataComplete", new object[] { Cards(first) });
                // The second pick includes first again; any box it raises is answered OK, and the
                // sorted lines must show first and second once each.
                AnsweringOK(() => Call(edit, "_FA_AssetInfoCopyDialog_SelectedDataComplete", new object[] { Cards(first, second) }));

                Assert.Equal(new[] { first, second }, edit.ObjectDataSet.Tables["FA_AssetDepreciationDtl"].Select("", "AssetBarCode").Select(r => Convert.ToString(r["AssetBarCode"])).ToArray());
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void DepreciationRunsOnAnOpenedBillWithADeletedLine()
        {
            string kept = db.NewAsset(), removed = db.NewAsset();
            // A saved bill with two lines, opened afterwards by id.
            int id = db.SaveBill(new FA_AssetDepreciationManager(), "FA_AssetDepreciation", "InAssetDepreciationID", r => r["DepreciationMonth"] = DateTime.Today, kept, removed);
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetDepreciationList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.Open(id);
                var edit = (EditBaseForm)list.MainEdit;
                DataTable lines = edit.ObjectDataSet.Tables["FA_AssetDepreciationDtl"];
                // Only the carry value is set on the kept line; the run below derives
                // MonthDepreciationValue from it.
                lines.Select("AssetBarCode='" + kept + "'")[0]["MonthCarryDepreciation"] = 20m;
                // Leaves a deleted row in the table, whose current values would throw if read.
                lines.Select("AssetBarCode='" + removed + "'")[0].Delete();

                // Runs depreciation with the deleted row still present; the kept line's carry of
                // 20 must end up as its month value.
                AnsweringOK(() => Call(edit, "tsBtn_Depreciation_Click", null, EventArgs.Empty));

                Assert.Equal(20m, Convert.ToDecimal(lines.Select("AssetBarCode='" + kept + "'")[0]["MonthDepreciationValue"]));
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void DepreciationListFiltersByTheMonthPicked()
        {
            string code = db.NewAsset();
            // The bill is dated in the middle of a month.
            int id = db.SaveBill(new FA_AssetDepreciationManager(), "FA_AssetDepreciation", "InAssetDepreciationID", r => r["DepreciationMonth"] = new DateTime(2023, 3, 15), code);
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetDepreciationList");
            try
            {
                list.Show();
                Application.DoEvents();
                // Turns the month filter on and picks the first of that month; the bill must still
                // be listed, so the filter compares months, not days.
                Field<CheckBox>(list, "xfChbIsWithTime2").Checked = true;
                Field<DateTimePicker>(list, "xfDatTimPicDepreciationMonth").Value = new DateTime(2023, 3, 1);
                // FilterData gets only 1=1, so the date controls alone narrow the list.
                list.FilterData(" 1=1 ");

                Assert.Contains(list.ListDataSource.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["InAssetDepreciationID"]) == id);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void UseReturnListFiltersByTheReturnDates()
        {
            // A use return dated today with one new asset.
            int id = db.SaveBill(new FA_AssetUseReturnManager(), "FA_AssetUseReturn", "InAssetUseReturnID", r => r["UseReturnDate"] = DateTime.Today, db.NewAsset());
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetUseReturnList");
            try
            {
                list.Show();
                Application.DoEvents();
                // Filters from yesterday to today, which includes the bill's date.
                Field<CheckBox>(list, "xfChbIsWithTime").Checked = true;
                Field<DateTimePicker>(list, "xfDatTimPicReturnDate1").Value = DateTime.Today.AddDays(-1);
                Field<DateTimePicker>(list, "xfDatTimPicReturnDate2").Value = DateTime.Today;
                list.FilterData(" 1=1 ");

                Assert.Contains(list.ListDataSource.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["InAssetUseReturnID"]) == id);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void AssetTypePickFindsATypeByItsCode()
        {
            using (var dialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetTypeCopyDialog())
            {
                // Init builds the dialog and its list before the filter is set.
                dialog.Init();
                // Typed into the xfTxtBoxAssetStateID box, the code 03 must narrow the list to one
                // type, named 运输设备 in the template.
                Field<Control>(dialog, "xfTxtBoxAssetStateID").Text = "03";
                dialog.FilterData(" 1=1 ");

                Assert.Equal("运输设备", Assert.Single(dialog.ListDataSource.Select())["AssetTypeName"]);
            }
        }

        [Fact]
        public void AssetPickKeepsTheTypedBarCodeWithoutACallerCondition()
        {
            string code = db.NewAsset();
            // A second card makes sure the typed bar code really narrows the list.
            db.NewAsset();
            using (var dialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog())
            {
                dialog.Init();
                Field<Control>(dialog, "xfTxtBoxAssetBarCode").Text = code;
                // No Condition is set on the dialog; the typed bar code alone must narrow the list
                // to the one card.
                dialog.FilterData(" 1=1 ");

                Assert.Equal(code, Assert.Single(dialog.ListDataSource.Select())["AssetBarCode"]);
            }
        }

        [Fact]
        public void ReturnBillOffersABorrowedAsset()
        {
            string borrowed = db.NewAsset();
            // Marks the card as borrowed, the state a return bill should offer.
            db.Exec("update FA_AssetInfo set BorrowState=1 where AssetBarCode='" + borrowed + "'");
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetReturnList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                // the asset pick of the lines' grid (XFDataGridView.OpenPickList) takes the grid's DataFilter as its Condition
                using (var dialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog())
                {
                    // The dialog takes the grid's DataFilter as its Condition before Init, so the
                    // list it loads is limited as in the screen.
                    dialog.Condition = Field<XFDataGridView>(edit, "xfdgFA_AssetReturnDtl").DataFilter;
                    dialog.Init();
                    // The borrowed card must be among the offered rows.
                    Assert.Contains(dialog.ListDataSource.Rows.Cast<DataRow>(), r => Convert.ToString(r["AssetBarCode"]) == borrowed);
                }
                edit.ObjectDataSet.RejectChanges();
                edit.Close();
            }
            finally
            {
                list.Dispose();
            }
        }
    }
}
