/*
 * Runs the finance module's bill jobs and screens against a freshly loaded account database.
 * FinanceAccount builds that database once per test class: it points DALFactory at master, drops
 * any earlier copy, runs db/load.sh, switches DALFactory to the new catalog, logs admin in and
 * seeds the fixed rows that the tests refer to by number. Dispose restores the earlier connection
 * string. CW_FinanceJobsTests drives the managers directly and checks balances and bill fields
 * through SQL. CW_ScreensTests opens forms the way the menu does and reaches their private
 * controls by reflection. Both classes share one xUnit collection, so they run one after the
 * other, and the tests of a class share one database, so rows one test adds stay visible to the
 * later ones.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using MELVIMEX.CW.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.CW
{
    /// <summary>
    /// An account database loaded from db/ (db/023_CW.sql included) on the SQL Server stand-in, logged in as admin as the
    /// client does. Bank account 901 (under 银行账户 5), supplier 921, client 941, approved purchase in-bills 931 (800) and 933
    /// (400) of the supplier, an approved sales out-bill 951 (1000, due 2026-01-20) of the client.
    /// </summary>
    public class FinanceAccount : IDisposable
    {
        /// <summary>
        /// Catalog name used both for the drop-and-load step and for the connection string the
        /// tests run on.
        /// </summary>
        public const string Name = "XBDBT023";
        /// <summary>
        /// The connection string in DALFactory before the fixture took over, put back by Dispose so
        /// code outside this class is left pointing where it was.
        /// </summary>
        readonly string before;

        /// <summary>
        /// The order matters: connect to master first, because the catalog being dropped can't be
        /// the current one; load it; only then switch to the new catalog and log in, since the user
        /// lookup and the seed rows need that catalog.
        /// </summary>
        public FinanceAccount()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // Directory that holds the socket file passed to the load script; it falls back to a
            // fixed path when the variable is unset.
            string data = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DATA");
            if (string.IsNullOrEmpty(data)) data = "/var/tmp/sqlserver-standin";
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server);
            System.Data.SqlClient.SqlConnection.ClearAllPools(); // another class's account of this name is still held by the pool
            // Dropping first makes each fixture start from the loaded scripts alone, whatever an
            // earlier run left in a catalog of this name.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Load("--socket=" + Path.Combine(data, "mysqld.sock") + " -uroot");
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // SID is static, so every test in the "SysParameter" collection sees this value; the
            // collection keeps those tests from running at the same time.
            SysParameter.SID = "3000Z";
            // SysUserInfo returning false means the loaded data has no admin user; failing here
            // stops every test early with a clear message.
            if (!new Sys_UserRightManager().SysUserInfo("admin")) throw new InvalidOperationException("admin not found in " + Name);
            // Seed rows with fixed internal ids (901, 921, 941, 931, 933, 951) that the tests
            // select by number; Dr is set to 0 on each of them.
            Run("insert into CW_AccountantSubject (InSubjectID, SubjectID, SubjectName, ParentSubjectID, TotalMoney, Dr) values (901, '0501', '工商银行', 5, 0, 0)");
            Run("insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Dr) values (921, 'S921', '供应商甲', 0)");
            Run("insert into Base_Client (InClientID, ClientID, ClientName, Dr) values (941, 'C941', '客户乙', 0)");
            // In-bills use InBillTypeID 6 and RatifyState 3, matching the GetBillData(921, 6)
            // calls and the approval state of Ratify.
            Run("insert into CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, TotalMainMoney, Dr) values (931, 'RK931', 6, 3, 921, '2026-01-01', 800, 0)");
            Run("insert into CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, TotalMainMoney, Dr) values (933, 'RK933', 6, 3, 921, '2026-01-02', 400, 0)");
            // The out-bill uses InBillTypeID 14; POClearTime is the due time that
            // GetXS_NoGathering is expected to pick up.
            Run("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, POClearTime, TotalMainMoney, Dr) values (951, 'XC951', 14, 3, 941, '2026-01-01', '2026-01-20', 1000, 0)");
        }

        /// <summary>
        /// Runs a statement on whatever catalog DALFactory.BusinessDatabase names at the moment of
        /// the call.
        /// </summary>
        public void Run(string sql)
        {
            DALFactory.GetDataAccess().ExecuteSql(sql);
        }

        /// <summary>
        /// Returns the object from GetObject for the query; callers convert it with
        /// Convert.ToDecimal or Convert.ToInt32.
        /// </summary>
        public object Scalar(string sql)
        {
            return DALFactory.GetDataAccess().GetObject(sql);
        }

        /// <summary>Approves (3) or takes back the approval (1) as the bill screens do (EditStardardForm.UpdateRatifyState).</summary>
        public void Ratify(string table, string key, int id, int state)
        {
            // The table and key column go into the statement as given, so they must be real names;
            // a state of 3 or 1 is expected to fire whatever the database does on approval or on
            // taking it back.
            Run(string.Format("update {0} set RatifyState={1} where {2}={3}", table, state, key, id));
        }

        public decimal Balance(int subject)
        {
            // Reads the account's TotalMoney through the manager the screens use, so a balance
            // check goes through the same path as the client.
            return new CW_AccountantSubjectManager().GetCW_AccountantSubjectTotalMoney(subject);
        }

        static void Load(string options)
        {
            // Walks up from the app base directory, and then from the current directory, to the
            // first ancestor holding db/load.sh; the inner loop stops as soon as dir is set, so
            // once it is found the later start is skipped.
            string dir = null;
            foreach (string from in new[] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
                for (DirectoryInfo d = new DirectoryInfo(from); d != null && dir == null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "db", "load.sh"))) dir = d.FullName;
            if (dir == null) throw new FileNotFoundException("db/load.sh");
            // The script path is quoted so spaces in it survive; the catalog name and the extra
            // options follow as separate arguments.
            var psi = new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "db", "load.sh") + "\" " + Name + " " + options);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                // Standard error is read to the end before WaitForExit, so a script that writes a
                // lot can't block on a full pipe while this side waits.
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit fails the fixture with the script's error text, which fails
                // every test of the class.
                if (p.ExitCode != 0) throw new InvalidOperationException("db/load.sh " + Name + ": " + err);
            }
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
        }
    }

    /// <summary>
    /// The jobs of the finance screens through the managers they call: accounts, opening balances, payments and receipts
    /// against warehouse bills, transfers, write-offs, the due-bill alerts, the counter settlement and the lists.
    /// </summary>
    [Collection("SysParameter")]
    public class CW_FinanceJobsTests : IClassFixture<FinanceAccount>
    {
        /// <summary>
        /// Shared with every test of the class; rows inserted through it are not removed, so ids
        /// used by inserts in different tests must not collide.
        /// </summary>
        readonly FinanceAccount db;

        public CW_FinanceJobsTests(FinanceAccount db)
        {
            this.db = db;
        }

        /// <summary>
        /// LoadBill(0, ds) fills the data set with empty bill tables and NewBill(ds) adds the head
        /// row at index 0; the id is read back from that row after SaveBill, and the bill is left
        /// unapproved.
        /// </summary>
        int NewOpeningBalance(int subject, decimal money)
        {
            var manager = new CW_InitialMoneyManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow dr = ds.Tables["CW_InitialMoney"].Rows[0];
            dr["InSubjectID"] = subject;
            dr["InitialMoney"] = money;
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(dr["InInitialID"]);
        }

        /// <summary>A payment of one of the supplier's in-bills from account 901, as the payment screen fills it.</summary>
        int NewPayment(int inBill, decimal money)
        {
            // The head carries the supplier (921) and the total paid (RealPay); one money line
            // takes the amount from account 901, and one bill line sets it against the chosen
            // in-bill.
            var manager = new CW_PaymentManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CW_Payment"].Rows[0];
            head["InCompanyID"] = 921;
            head["RealPay"] = money;
            DataRow line = ds.Tables["CW_PaymentDtl"].NewRow();
            // Each new line gets its SysNo from the internal id counter kept per table.
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentDtl");
            line["InSubjectID"] = 901;
            line["Money"] = money;
            ds.Tables["CW_PaymentDtl"].Rows.Add(line);
            // Picks the in-bill from the supplier's offered bills of type 6; Select returns
            // nothing, and [0] throws, when the bill is not offered, so the test fails here
            // instead of saving a payment with no bill.
            DataRow bill = manager.GetBillData(921, 6).Select("InStorageInBillID=" + inBill)[0];
            DataRow billLine = ds.Tables["CW_PaymentBillDtl"].NewRow();
            billLine["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PaymentBillDtl");
            // Type is copied from the offered row, so the bill line keeps the kind the offer list
            // gives the bill.
            billLine["Type"] = bill["Type"];
            billLine["InPurchaseBillID"] = bill["InStorageInBillID"];
            billLine["PaymentMoney"] = money;
            ds.Tables["CW_PaymentBillDtl"].Rows.Add(billLine);
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(head["InPaymentID"]);
        }

        [Fact]
        public void BankAccountIsSavedAndListedUnderItsCategory()
        {
            // Saves a new account with parent 5 and checks the list query joins in the parent's
            // name and the user's name.
            var manager = new CW_AccountantSubjectManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow dr = ds.Tables["CW_AccountantSubject"].Rows[0];
            dr["SubjectID"] = "0599";
            dr["SubjectName"] = "农业银行";
            dr["ParentSubjectID"] = 5;
            Assert.True(manager.SaveBill());

            var list = new DataSet();
            list.Tables.Add("CW_AccountantSubject");
            // The filter is a raw SQL fragment added to the list query; it names the table so it
            // stays valid once the joins are in.
            CW_AccountantSubjectManager.LoadData(" CW_AccountantSubject.ParentSubjectID=5 and CW_AccountantSubject.SubjectID like '%0599%' ", list);

            DataRow row = list.Tables[0].Rows[0];
            Assert.Equal("农业银行", row["SubjectName"]);
            Assert.Equal("银行账户", row["ParentSubjectName"]);
            Assert.Equal("系统管理员", row["UserName"]);
        }

        [Fact]
        public void ApprovedOpeningBalanceIsInTheAccountUntilTakenBack()
        {
            // A fresh account (902) starting at 0, so the balance seen after each approval step
            // comes from this opening balance alone.
            db.Run("insert into CW_AccountantSubject (InSubjectID, SubjectID, SubjectName, ParentSubjectID, TotalMoney) values (902, '0502', '建设银行', 5, 0)");
            int id = NewOpeningBalance(902, 3000m);
            // Saving alone changes nothing: the 3000 reaches TotalMoney only on approval (3) and
            // leaves it when the approval is taken back (1).
            Assert.Equal(0m, db.Balance(902));

            db.Ratify("CW_InitialMoney", "InInitialID", id, 3);
            Assert.Equal(3000m, db.Balance(902));

            db.Ratify("CW_InitialMoney", "InInitialID", id, 1);
            Assert.Equal(0m, db.Balance(902));
        }

        [Fact]
        public void ApprovedPaymentLeavesTheAccountAndCountsAsPaidOnTheBill()
        {
            // Approves an opening balance of 5000 on 901 so the account holds funds; the later
            // check is relative to the balance read next, because other tests of the class also
            // move 901.
            db.Ratify("CW_InitialMoney", "InInitialID", NewOpeningBalance(901, 5000m), 3);
            decimal bank = db.Balance(901);
            // A 300 payment against in-bill 931 (800): even before approval the offer list shows
            // 500 left, so an unapproved payment already counts against what is left on the bill.
            int id = NewPayment(931, 300m);
            Assert.Equal(500m, Convert.ToDecimal(new CW_PaymentManager().GetBillData(921, 6).Select("InStorageInBillID=931")[0]["LastMoney"]));

            db.Ratify("CW_Payment", "InPaymentID", id, 3);

            // After approval 901 falls by exactly 300, the in-bill's BillPaySumMoney becomes 300,
            // and the bill's payment history lists this payment with 300.
            Assert.Equal(bank - 300m, db.Balance(901));
            Assert.Equal(300m, Convert.ToDecimal(db.Scalar("select BillPaySumMoney from CK_StorageInBill where InStorageInBillID=931")));
            DataTable process = new CW_PaymentManager().GetCW_PaymentProcess("RK931", 6);
            Assert.Contains(process.Select(), r => Convert.ToInt32(r["InPaymentID"]) == id && Convert.ToDecimal(r["结算金额"]) == 300m);
            // Takes back the approval before deleting, so the payment is unapproved when
            // DeleteBill runs.
            db.Ratify("CW_Payment", "InPaymentID", id, 1);
            new CW_PaymentManager().DeleteBill(id);
        }

        [Fact]
        public void PaymentOpenedFromTheListTakesNewAmountsAfterModify()
        {
            int id = NewPayment(933, 100m);
            // Opens the payment list through GetBaseForm as the menu does, then opens the saved
            // payment; DoEvents lets the edit screen finish loading before ModifyBill puts it into
            // edit mode.
            var list = (MELVIMEX.UI.Win.Common.ListStandard)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentList");
            list.Show();
            list.Open(id);
            var edit = (MELVIMEX.UI.Win.Common.EditBaseForm)list.MainEdit;
            System.Windows.Forms.Application.DoEvents();
            edit.ModifyBill();
            // The grid is a private field, read by reflection; after ModifyBill the amount cell is
            // editable while the account name column stays read-only.
            var lines = (System.Windows.Forms.DataGridView)edit.GetType().GetField("xfdgCW_PaymentDtl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(edit);

            Assert.False(lines.Rows[0].Cells["Money"].ReadOnly);
            Assert.True(lines.Columns["SubjectName"].ReadOnly);
            edit.Dispose();
            list.Dispose();
            // Removes the payment so in-bill 933 has no payment against it when the next test
            // looks at it.
            new CW_PaymentManager().DeleteBill(id);
        }

        [Fact]
        public void DeletedPaymentIsGoneFromTheListAndNoLongerCountsOnTheBill()
        {
            int id = NewPayment(933, 100m);
            // GetNeedCGMoney(933, 6) returns 100 while the unapproved 100 payment exists and 0
            // once it is deleted, so the delete also clears what the bill counts as set against
            // it.
            Assert.Equal(100m, Convert.ToDecimal(db.Scalar("select GetNeedCGMoney(933, 6)")));
            var list = new DataSet();
            list.Tables.Add("dtList");
            // inBillTypeID 42 is the type the saved payment is expected to carry; the row must
            // show the supplier name, the bill type name and the department joined in.
            CW_PaymentManager.LoadData(" CW_Payment.inBillTypeID=42 and CW_Payment.InPaymentID=" + id, list, 0);
            DataRow row = list.Tables[0].Rows[0];
            Assert.Equal("供应商甲", row["CompanyName"]);
            Assert.Equal("采购付款", row["BillTypeName"]);
            Assert.Equal("管理部", row["DeptName"]);

            // The static DeleteBill takes a list of ids, as the list screen passes the selected
            // rows.
            Assert.True(CW_PaymentManager.DeleteBill(new System.Collections.ArrayList { id }));

            // Clearing the table before reloading keeps rows of the first load from hiding an
            // empty result.
            list.Tables[0].Clear();
            CW_PaymentManager.LoadData(" CW_Payment.InPaymentID=" + id, list, 0);
            Assert.Empty(list.Tables[0].Rows);
            Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select GetNeedCGMoney(933, 6)")));
        }

        [Fact]
        public void ApprovedTransferMovesMoneyBetweenAccounts()
        {
            // Account 903 starts at 500; approving a 120 transfer to subject 8 leaves 500 - 120 =
            // 380 on 903 and adds 120 to subject 8's balance read before the transfer.
            db.Run("insert into CW_AccountantSubject (InSubjectID, SubjectID, SubjectName, ParentSubjectID, TotalMoney) values (903, '0503', '招商银行', 5, 500)");
            decimal cash = db.Balance(8);
            var manager = new CW_TransferManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow dr = ds.Tables["CW_Transfer"].Rows[0];
            dr["FromInSubjectID"] = 903;
            dr["ToInSubjectID"] = 8;
            dr["TransferMoney"] = 120m;
            Assert.True(manager.SaveBill());

            db.Ratify("CW_Transfer", "InTransferID", Convert.ToInt32(dr["InTransferID"]), 3);

            Assert.Equal(380m, db.Balance(903));
            Assert.Equal(cash + 120m, db.Balance(8));
        }

        [Fact]
        public void DueSalesBillIsInTheReceiptAlertUntilFullyReceived()
        {
            var manager = new CW_GatheringManager();
            // Bill 951 is in the alert with 1000 left; receiving 1000 through AlterCWGathering
            // clears it both from the alert and from the client's bills offered for receipt.
            Assert.Contains(manager.GetXS_NoGathering("").Select(), r => Convert.ToInt32(r["InStorageOutBillID"]) == 951 && Convert.ToDecimal(r["LastMoney"]) == 1000m);

            manager.AlterCWGathering(951, 1000m, 0m);

            Assert.DoesNotContain(new CW_GatheringManager().GetXS_NoGathering("").Select(), r => Convert.ToInt32(r["InStorageOutBillID"]) == 951);
            Assert.Empty(new CW_GatheringManager().GetBillData(941, 14).Select("InStorageOutBillID=951"));
        }

        [Fact]
        public void CounterSettlementIsOneApprovedReceiptAlteredWhenSettledAgain()
        {
            // Bill 952 totals 300; settling 100 and then 500 must leave one approved receipt of
            // 300, so the second call alters the first receipt instead of adding one, and the
            // amount stops at the bill total.
            db.Run("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, TotalMainMoney, Dr) values (952, 'XC952', 14, 3, 941, '2026-02-01', 300, 0)");
            decimal cash = db.Balance(8);
            var manager = new CW_GatheringManager();

            manager.AlterCWGathering(952, 100m, 0m);
            manager.AlterCWGathering(952, 500m, 0m);

            DataTable process = new CW_GatheringManager().GetCWGatheringProcess("XC952", 14);
            Assert.Equal(1, process.Rows.Count);
            Assert.Equal(300m, Convert.ToDecimal(process.Rows[0]["结算金额"]));
            Assert.Equal("审核通过", process.Rows[0]["状态"]);
            // Subject 8 rises by 300 in all, not 100 + 500 = 600.
            Assert.Equal(cash + 300m, db.Balance(8));
        }

        [Fact]
        public void ApprovedWriteOffCountsOnTheSalesBill()
        {
            // Bill 953 totals 90; an approved write-off of 40 must be written into the bill's
            // ChargeOffMoney field.
            db.Run("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, TotalMainMoney, Dr) values (953, 'XC953', 14, 3, 941, '2026-02-01', 90, 0)");
            var manager = new CW_ChargeOffClientManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow dr = ds.Tables["CW_ChargeOffClient"].Rows[0];
            dr["InClientID"] = 941;
            dr["InSalesBillID"] = 953;
            dr["ChargeOffMoney"] = 40m;
            Assert.True(manager.SaveBill());

            db.Ratify("CW_ChargeOffClient", "InChargeOffClientID", Convert.ToInt32(dr["InChargeOffClientID"]), 3);

            Assert.Equal(40m, Convert.ToDecimal(db.Scalar("select ChargeOffMoney from CK_StorageOutBill where InStorageOutBillID=953")));
        }

        [Fact]
        public void PayableMovedToAThirdSupplierIsOfferedToThatSupplier()
        {
            // Bill 932 (600) of supplier 921 has an approved change moving 250 of it to supplier
            // 922.
            db.Run("insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Dr) values (922, 'S922', '供应商丙', 0)");
            db.Run("insert into CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, TotalMainMoney, Dr) values (932, 'RK932', 6, 3, 921, '2026-01-05', 600, 0)");
            db.Run("insert into CW_ChangeSupPayment (InNeedPaymentID, NeedPaymentID, FromInSupplierID, ToInSupplierID, ChangeMoney, RatifyState, Dr) values (961, 'YF961', 921, 922, 250, 3, 0)");
            db.Run("insert into CW_ChangeSupPaymentDtl (SysNo, InNeedPaymentID, inStorageInBillID, ChangeMoney, Dr) values (961, 961, 932, 250, 0)");

            // The moved bill is offered to 922 with the moved 250 left on it; for 921, the
            // supplier the amount was moved from, this query returns no rows.
            DataTable dt = new CW_PaymentManager().GetBillDataFromOtherInSupplierID(922);

            DataRow row = dt.Select("InStorageInBillID=932")[0];
            Assert.Equal("RK932", row["StorageInBillID"]);
            Assert.Equal(250m, Convert.ToDecimal(row["LastMoney"]));
            Assert.Empty(new CW_PaymentManager().GetBillDataFromOtherInSupplierID(921).Rows);
        }

        /// <summary>
        /// A new bill (head values, one line) whose save fails: a bill saved first under the same internal number breaks the
        /// primary key. Gives the bill's data set as the failed save leaves it.
        /// </summary>
        DataSet FailedSave(dynamic manager, string table, string key, Action<DataRow> head, Action<DataRow> line)
        {
            // The head and line come from the callbacks; the line's SysNo is set to 0 before the
            // callback runs, so the callback may replace it.
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables[table].Rows[0];
            head(row);
            DataRow dtl = ds.Tables[table + "Dtl"].NewRow();
            dtl["SysNo"] = 0;
            line(dtl);
            ds.Tables[table + "Dtl"].Rows.Add(dtl);
            // Writes a bare head row with the key NewBill gave the new bill, so the manager's
            // insert of the same key breaks the primary key and SaveBill throws.
            db.Run(string.Format("insert into {0} ({1}, Dr) values ({2}, 0)", table, key, row[key]));

            // The cast to bool makes the lambda return a value, so this dynamic call fits the
            // delegate ThrowsAny expects.
            Assert.ThrowsAny<Exception>(() => (bool)manager.SaveBill());
            return ds;
        }

        [Fact]
        public void CashChargeWhoseSaveFailsKeepsItsLinesForARetry()
        {
            var manager = new CW_CashChargeManager();
            // After the failed save the head and line values are still in the data set; deleting
            // the blocking row and saving the same data set again must store the 35 line.
            DataSet ds = FailedSave(manager, "CW_CashCharge", "InCashID", r => r["RealPay"] = 35m, l => { l["InSubjectID"] = 901; l["Money"] = 35m; });

            Assert.Equal(35m, Convert.ToDecimal(ds.Tables["CW_CashCharge"].Rows[0]["RealPay"]));
            Assert.Equal(35m, Convert.ToDecimal(ds.Tables["CW_CashChargeDtl"].Rows[0]["Money"]));
            int id = Convert.ToInt32(ds.Tables["CW_CashCharge"].Rows[0]["InCashID"]);
            db.Run("delete from CW_CashCharge where InCashID=" + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(35m, Convert.ToDecimal(db.Scalar("select Money from CW_CashChargeDtl where InCashID=" + id)));
        }

        [Fact]
        public void PayableReductionWhoseSaveFailsKeepsItsLinesForARetry()
        {
            var manager = new CW_ChangeSupPaymentManager();
            // Same retry check for a payable change: the supplier 921 head and its line on in-bill
            // 931 survive the failure, and the second save stores the 120 line.
            DataSet ds = FailedSave(manager, "CW_ChangeSupPayment", "InNeedPaymentID", r => { r["FromInSupplierID"] = 921; r["ChangeMoney"] = 120m; },
                l => { l["inStorageInBillID"] = 931; l["ChangeMoney"] = 120m; });

            Assert.Equal(921, Convert.ToInt32(ds.Tables["CW_ChangeSupPayment"].Rows[0]["FromInSupplierID"]));
            Assert.Equal(931, Convert.ToInt32(ds.Tables["CW_ChangeSupPaymentDtl"].Rows[0]["inStorageInBillID"]));
            int id = Convert.ToInt32(ds.Tables["CW_ChangeSupPayment"].Rows[0]["InNeedPaymentID"]);
            db.Run("delete from CW_ChangeSupPayment where InNeedPaymentID=" + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(120m, Convert.ToDecimal(db.Scalar("select ChangeMoney from CW_ChangeSupPaymentDtl where InNeedPaymentID=" + id)));
        }

        [Fact]
        public void RefundPutsMoneyBackIntoTheAccount()
        {
            // A bill of type 43 with a 70 line on the empty account 904; approving it must raise
            // 904 from 0 to 70, the opposite of an ordinary payment.
            db.Run("insert into CW_AccountantSubject (InSubjectID, SubjectID, SubjectName, ParentSubjectID, TotalMoney) values (904, '0504', '交通银行', 5, 0)");
            db.Run("insert into CW_Payment (InPaymentID, PaymentID, InCompanyID, InBillTypeID, RatifyState, Dr) values (9043, 'TK9043', 921, 43, 1, 0)");
            db.Run("insert into CW_PaymentDtl (SysNo, InPaymentID, InSubjectID, Money, Dr) values (9043, 9043, 904, 70, 0)");

            db.Ratify("CW_Payment", "InPaymentID", 9043, 3);

            Assert.Equal(70m, db.Balance(904));
        }

        [Fact]
        public void PaymentFromAdvancesDrawsOnTheSuppliersBalanceUntilTakenBack()
        {
            // Supplier 923 holds a balance of 500; an approved type-42 payment of 200 with its
            // line on subject 9 lowers it to 300, and taking the approval back restores 500.
            db.Run("insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Balance, Dr) values (923, 'S923', '供应商丁', 500, 0)");
            db.Run("insert into CW_Payment (InPaymentID, PaymentID, InCompanyID, InBillTypeID, RatifyState, Dr) values (9042, 'FK9042', 923, 42, 1, 0)");
            db.Run("insert into CW_PaymentDtl (SysNo, InPaymentID, InSubjectID, Money, Dr) values (9042, 9042, 9, 200, 0)");

            db.Ratify("CW_Payment", "InPaymentID", 9042, 3);
            Assert.Equal(300m, Convert.ToDecimal(db.Scalar("select Balance from Base_Supplier where InSupplierID=923")));

            db.Ratify("CW_Payment", "InPaymentID", 9042, 1);
            Assert.Equal(500m, Convert.ToDecimal(db.Scalar("select Balance from Base_Supplier where InSupplierID=923")));
        }

        [Fact]
        public void ReceiptFromAdvancesDrawsOnTheClientsBalance()
        {
            // Client 943 holds 400; an approved type-40 receipt of 150 with its line on subject 10
            // lowers the client's balance to 400 - 150 = 250.
            db.Run("insert into Base_Client (InClientID, ClientID, ClientName, Balance, Dr) values (943, 'C943', '客户戊', 400, 0)");
            db.Run("insert into CW_Gathering (InGatheringID, GatheringID, InCompanyID, InBillTypeID, RatifyState, Dr) values (9440, 'SK9440', 943, 40, 1, 0)");
            db.Run("insert into CW_GatheringDtl (SysNo, InGatheringID, InSubjectID, Money, Dr) values (9440, 9440, 10, 150, 0)");

            db.Ratify("CW_Gathering", "InGatheringID", 9440, 3);

            Assert.Equal(250m, Convert.ToDecimal(db.Scalar("select Balance from Base_Client where InClientID=943")));
        }

        [Fact]
        public void ApprovedSalesOutBillAndReceiptMoveWhatTheClientOwes()
        {
            // Out-bill 955 (230) and a 200 receipt, both unapproved: the amount owed follows each
            // approval step, 230, then 230 - 200 = 30, back to 230, and 0 once the bill's approval
            // is taken back too.
            db.Run("insert into Base_Client (InClientID, ClientID, ClientName, Dr) values (945, 'C945', '客户己', 0)");
            db.Run("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, TotalMainMoney, Dr) values (955, 'XC955', 14, 1, 945, 230, 0)");
            db.Run("insert into CW_Gathering (InGatheringID, GatheringID, InCompanyID, InBillTypeID, RatifyState, Dr) values (9450, 'SK9450', 945, 40, 1, 0)");
            db.Run("insert into CW_GatheringDtl (SysNo, InGatheringID, InSubjectID, Money, Dr) values (9450, 9450, 901, 200, 0)");
            var clients = new MELVIMEX.BaseInfo.Logic.Base_ClientManager();

            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", 955, 3);
            Assert.Equal(230m, clients.GetNeedPayMoney(945));
            db.Ratify("CW_Gathering", "InGatheringID", 9450, 3);
            Assert.Equal(30m, clients.GetNeedPayMoney(945));
            db.Ratify("CW_Gathering", "InGatheringID", 9450, 1);
            Assert.Equal(230m, clients.GetNeedPayMoney(945));
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", 955, 1);
            Assert.Equal(0m, clients.GetNeedPayMoney(945));
        }

        [Fact]
        public void ApprovedPurchaseInBillAndPaymentMoveWhatIsOwedToTheSupplier()
        {
            // In-bill 935 (320) and a 300 payment: approving the bill makes 320 owed to supplier
            // 925, and approving the payment leaves 320 - 300 = 20.
            db.Run("insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Dr) values (925, 'S925', '供应商庚', 0)");
            db.Run("insert into CK_StorageInBill (InStorageInBillID, StorageInBillID, InBillTypeID, RatifyState, InCompanyID, TotalMainMoney, Dr) values (935, 'RK935', 6, 1, 925, 320, 0)");
            db.Run("insert into CW_Payment (InPaymentID, PaymentID, InCompanyID, InBillTypeID, RatifyState, Dr) values (9250, 'FK9250', 925, 42, 1, 0)");
            db.Run("insert into CW_PaymentDtl (SysNo, InPaymentID, InSubjectID, Money, Dr) values (9250, 9250, 901, 300, 0)");
            var suppliers = new MELVIMEX.BaseInfo.Logic.Base_SupplierManager();

            db.Ratify("CK_StorageInBill", "InStorageInBillID", 935, 3);
            Assert.Equal(320m, suppliers.GetNeedPayMoney(925));
            db.Ratify("CW_Payment", "InPaymentID", 9250, 3);
            Assert.Equal(20m, suppliers.GetNeedPayMoney(925));
        }

        [Fact]
        public void ListOfAnotherCompanyIsLeftOutUnlessAllCompaniesAreAsked()
        {
            // The transfer row belongs to company 97; LoadData leaves it out when called with 0
            // and returns it when called with -1.
            db.Run("insert into CW_Transfer (InTransferID, TransferID, InComID, RatifyState, Dr) values (9701, 'ZZ9701', 97, 1, 0)");
            var list = new DataSet();
            list.Tables.Add("dtList");

            CW_TransferManager.LoadData(" CW_Transfer.InTransferID=9701 ", list, 0);
            Assert.Empty(list.Tables[0].Rows);
            // The table is not cleared between the two loads, which relies on the first one having
            // returned nothing.
            CW_TransferManager.LoadData(" CW_Transfer.InTransferID=9701 ", list, -1);
            Assert.Single(list.Tables[0].Rows);
        }
    }
}

namespace Tests.CW
{
    using System.Windows.Forms;
    using MELVIMEX.UI.Win.Common;

    /// <summary>The finance screens as the client's menu opens them (menu row library/class, GetBaseForm, Show).</summary>
    [Collection("SysParameter")]
    public class CW_ScreensTests : IClassFixture<FinanceAccount>
    {
        /// <summary>
        /// The same fixture type as the jobs tests, but xUnit gives each class its own instance, so
        /// this class gets a freshly loaded catalog of the same name.
        /// </summary>
        readonly FinanceAccount db;

        public CW_ScreensTests(FinanceAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void EveryFinanceMenuRowOpensItsScreen()
        {
            // Every menu row whose parent is 'CW', in menu order; fewer than 50 rows fails the
            // test, so a lost menu load can't pass with an empty loop.
            DataTable rows = DALFactory.GetDataAccess().GetDataTableBySQL(
                "select FunctionID, Library, ClassName from Right_FT_Function where ParentFunctionID='CW' order by Sequence");
            Assert.True(rows.Rows.Count >= 50);
            foreach (DataRow r in rows.Rows)
            {
                BaseForm form = Function.GetInstance.GetBaseForm(Convert.ToString(r["Library"]), Convert.ToString(r["ClassName"]));
                form.Show();
                Application.DoEvents();
                // The FunctionID is the assertion message, so a failure names the menu row whose
                // screen did not initialise.
                Assert.True(form.IsInit, Convert.ToString(r["FunctionID"]));
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void ReceiptAlertShowsTheDueBillAndItsTotal()
        {
            // Due time equal to the bill date, so bill 954 is already due and must appear in the
            // alert screen.
            db.Run("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime, POClearTime, TotalMainMoney, Dr) values (954, 'XC954', 14, 3, 941, '2026-01-03', '2026-01-03', 250, 0)");
            BaseForm form = Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_NoGatheringView");
            form.Init();
            form.Show();
            Application.DoEvents();
            DataGridView grid = (DataGridView)form.Controls.Find("xfdgvCW_NoGathering", true)[0];
            DataTable shown = (DataTable)grid.DataSource;
            // The form is closed before the checks; the DataTable taken from the grid stays
            // readable after that.
            form.Close();

            Assert.Single(shown.Select("StorageOutBillID='XC954'"));
            // The last row is the total: ClientName is "总计：" and LastMoney equals the sum of
            // LastMoney over every other row.
            DataRow total = shown.Rows[shown.Rows.Count - 1];
            Assert.Equal("总计：", total["ClientName"]);
            Assert.Equal(Convert.ToDecimal(shown.Compute("sum(LastMoney)", "ClientName<>'总计：'")), Convert.ToDecimal(total["LastMoney"]));
        }

        static T Field<T>(object form, string name)
        {
            // Reads a private instance field by name; GetField returns null for an unknown name,
            // so a renamed control ends in a NullReferenceException here.
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>新建 on the list screen as the menu opens it; the job gets the new bill's edit screen.</summary>
        static void WithNewBill(string list, Action<EditBaseForm> job)
        {
            // Opens the named list the way the menu does, lets it load, then New(0) creates a new
            // bill; the job gets the list's edit screen, and both forms are disposed once the job
            // returns.
            var form = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View." + list);
            form.Show();
            Application.DoEvents();
            form.New(0);
            var edit = (EditBaseForm)form.MainEdit;
            job(edit);
            edit.Dispose();
            form.Dispose();
        }

        [Theory]
        [InlineData("CW_BankAccountList", "光大银行", 5)]
        [InlineData("CW_ChargeTypeList", "房租", 7)]
        public void NewSubjectIsSavedUnderItsScreensCategory(string list, string subject, int parent)
        {
            WithNewBill(list, edit =>
            {
                Control name = Field<Control>(edit, "xfTxtBoxSubjectName");
                name.Text = subject;
                // Setting Text from code does not push the value into the bound row by itself;
                // WriteValue on each binding does, so Save sees the typed name.
                foreach (Binding b in name.DataBindings) b.WriteValue();

                Assert.True(edit.Save());
                // The bank account screen saves the new subject under parent 5 and the charge type
                // screen under parent 7, even though only the name was filled in.
                Assert.Equal(parent, Convert.ToInt32(db.Scalar("select ParentSubjectID from CW_AccountantSubject where InSubjectID=" + edit.CurrInObjectIDValue)));
            });
        }

        [Fact]
        public void ReceiptAndPaymentAccountPickerOffersTheAdvanceAccounts()
        {
            var picker = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            // With parent 5 set before Init, the picker must still offer account 901 and subjects
            // 8, 9 and 10, each exactly once.
            picker.InSubjectID = 5;
            picker.Init();

            foreach (int subject in new[] { 901, 8, 9, 10 })
                Assert.Single(picker.ListDataSource.Select("InSubjectID=" + subject));
            picker.Dispose();
        }

        [Fact]
        public void PaymentTotalFollowsTheAmountTypedIntoALine()
        {
            WithNewBill("CW_PaymentList", edit =>
            {
                var lines = Field<MELVIMEX.UI.Win.Common.XFDataGridView>(edit, "xfdgCW_PaymentDtl");
                DataTable dtl = Field<DataTable>(edit, "dtCW_PaymentDtl");
                DataRow line = dtl.NewRow();
                // The line is added straight to the bound table with subject 9 and no amount;
                // DoEvents lets the grid show the new row before a cell is edited.
                line["InSubjectID"] = 9;
                dtl.Rows.Add(line);
                Application.DoEvents();
                // Typing goes through the grid's editing control as a user's would; the grid has
                // to be the active control for the edit to start.
                edit.ActiveControl = lines;
                lines.CurrentCell = lines.Rows[0].Cells["Money"];
                lines.BeginEdit(true);
                lines.EditingControl.Text = "200";
                lines.CurrentCell = lines.Rows[0].Cells["Remark"]; // leaving the cell commits it, as a click or Tab does

                // Both the box on the screen and the head row that is saved must read 200.
                Assert.Equal(200m, QConvert.ToDecimal(Field<Control>(edit, "xfTxtBoxRealPay").Text));
                Assert.Equal(200m, QConvert.ToDecimal(edit.MainRow["RealPay"])); // the row that is saved, not only the box
            });
        }

        [Fact]
        public void GeneralChargeSavesTheUnitTypeItsUnitPickerFollows()
        {
            WithNewBill("CW_GeneralChargeList", edit =>
            {
                ComboBox type = Field<ComboBox>(edit, "xfComBoxCompType");
                var unit = Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(edit, "xfTxtBtnInCompanyID");
                // Index 1 of the unit type box switches the unit picker to suppliers, shown by its
                // ObjectName.
                type.SelectedIndex = 1;
                Assert.Equal("SupplierName", unit.ObjectName);
                unit.Key = 921;
                // The head needs a unit (supplier 921) and a payment account (901), and the bill
                // one line on subject 7, before it is saved.
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(edit, "xfTxtBtnPaymentAccountID").Key = 901;
                DataTable dtl = Field<DataTable>(edit, "dtCW_GeneralChargeDtl");
                DataRow line = dtl.NewRow();
                line["SysNo"] = 1;
                line["InSubjectID"] = 7;
                dtl.Rows.Add(line);

                Assert.True(edit.Save());
                // The saved CompanyTypeID is the text "供应商", not the index chosen in the box.
                Assert.Equal("供应商", db.Scalar("select CompanyTypeID from CW_GeneralCharge where InGChargeID=" + edit.CurrInObjectIDValue));
            });
        }

        [Fact]
        public void CashChargePaysTheSumOfItsLinesWhenTheLastAmountWasLeftByAClick()
        {
            // Gives subject 8 a balance of 1000 before the bill is made.
            db.Run("update CW_AccountantSubject set TotalMoney=1000 where InSubjectID=8");
            WithNewBill("CW_CashChargeList", edit =>
            {
                DataTable dtl = Field<DataTable>(edit, "dtCW_CashChargeDtl");
                DataRow line = dtl.NewRow();
                line["SysNo"] = 1;
                line["InSubjectID"] = 7;
                dtl.Rows.Add(line);
                Application.DoEvents();
                line["Money"] = 15m; // the cell's value reached the row, the grid lost the focus to the summary box: no recount
                edit.ActiveControl = Field<Control>(edit, "xfTxtBoxSummary");

                Assert.True(edit.Save());
                // RealPay saved as 15 shows that Save totals the lines itself instead of keeping
                // the total the grid last counted, which here was never recounted.
                Assert.Equal(15m, Convert.ToDecimal(db.Scalar("select RealPay from CW_CashCharge where InCashID=" + edit.CurrInObjectIDValue)));
            });
        }

        static void Pick(EditBaseForm edit, string handler, DataRow picked)
        {
            // Calls a private handler by name with an array holding the picked row, the argument
            // the picker hands over when a choice is complete.
            edit.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(edit, new object[] { new[] { picked } });
        }

        [Fact]
        public void PayableReductionTakesInBillLinesAndSavesTheirTotal()
        {
            db.Run("insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Dr) values (922, 'S922', '供应商丙', 0)");
            WithNewBill("CW_ChangeSupPaymentList", edit =>
            {
                // The in-bill picker's button sits on the grid's new row, so the grid must allow
                // new rows or the picker can't be reached.
                Assert.True(Field<DataGridView>(edit, "xfdgCW_ChangeSupPaymentDtl").AllowUserToAddRows); // the in-bill picker's button is on the new row
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(edit, "xfTxtBtnFromInSupplierID").Key = 921;
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(edit, "xfTxtbtnToInSupplierID").Key = 922;
                DataTable bills = new DataTable();
                // Columns added by name alone are string columns, so the picked row holds "933",
                // "RK933", "0" and "400" as text, as the handler may receive them.
                foreach (string c in new[] { "InStorageInBillID", "StorageInBillID", "虚拟付款金额", "TotalMainMoney" }) bills.Columns.Add(c);
                Pick(edit, "_CK_StorageInBillNoPaymentCopyDialog_SelectedDataComplete", bills.Rows.Add(933, "RK933", 0, 400));

                Assert.True(edit.Save());
                // Picking one line of bill 933 with 400 in TotalMainMoney makes the saved head
                // ChangeMoney 400.
                Assert.Equal(400m, Convert.ToDecimal(db.Scalar("select ChangeMoney from CW_ChangeSupPayment where InNeedPaymentID=" + edit.CurrInObjectIDValue)));
            });
        }

        [Fact]
        public void PayableIncreaseSavesTheSuppliersOfThePickedReduction()
        {
            db.Run("insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Dr) values (923, 'S923', '供应商丁', 0)");
            // An unapproved change of 100 from supplier 921 to 923; picking it on the increase
            // screen must carry both suppliers into the saved bill.
            db.Run("insert into CW_ChangeSupPayment (InNeedPaymentID, NeedPaymentID, FromInSupplierID, ToInSupplierID, ChangeMoney, RatifyState, Dr) values (962, 'YFJS962', 921, 923, 100, 1, 0)");
            WithNewBill("CW_ChangeSupAddPaymentList", edit =>
            {
                DataTable reductions = new DataTable();
                foreach (string c in new[] { "InNeedPaymentID", "NeedPaymentID", "FromInSupplierID", "ToInSupplierID", "ChangeMoney" }) reductions.Columns.Add(c);
                Pick(edit, "_CW_ChangeSupPaymentCopyDialog_SelectedDataComplete", reductions.Rows.Add(962, "YFJS962", 921, 923, 100));

                Assert.True(edit.Save());
                DataTable saved = DALFactory.GetDataAccess().GetDataTableBySQL("select FromInSupplierID, ToInSupplierID from CW_ChangeSupAddPayment where InNeedPaymentID=" + edit.CurrInObjectIDValue);
                Assert.Equal(921, Convert.ToInt32(saved.Rows[0][0]));
                Assert.Equal(923, Convert.ToInt32(saved.Rows[0][1]));
            });
        }

        [Fact]
        public void OpeningBalanceUnitPickerFollowsTheUnitTypeShown()
        {
            WithNewBill("CW_InitialNOPayMoneyList", edit =>
            {
                ComboBox type = Field<ComboBox>(edit, "xfComBoxCompType");
                var unit = Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(edit, "xfTxtBtnInCompanyID");

                // The new opening balance starts on the type "客户" with a picker over Base_Client;
                // switching to index 1 moves the picker to Base_Supplier and writes 2 into the
                // head's InRelTypeID.
                Assert.Equal("客户", type.Text);
                Assert.Equal("Base_Client", unit.TableNameOrViewName);
                type.SelectedIndex = 1;
                Assert.Equal("Base_Supplier", unit.TableNameOrViewName);
                Assert.Equal(2, Convert.ToInt32(edit.MainRow["InRelTypeID"]));
            });
        }

        [Fact]
        public void ClientWriteOffWithNoSalesBillLinkedIsSaved()
        {
            WithNewBill("CW_ChargeOffClientList", edit =>
            {
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(edit, "xfTxtBtnInClientID").Key = 941;
                Field<Control>(edit, "xfChargeOffMoney").Text = "40";
                // Every 100 ms the timer closes the first open form that has a private msgbox_text
                // field; a Windows Forms timer ticks on the UI thread, so it runs while a modal
                // box waits.
                var timer = new Timer { Interval = 100 }; // closes a refusal's message box
                timer.Tick += delegate { foreach (Form box in Application.OpenForms) if (box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null) { box.Close(); break; } };
                timer.Start();
                // The finally block disposes the timer even when Save throws or the assertion
                // fails, so it can't close boxes in later tests.
                try { Assert.True(edit.Save()); }
                finally { timer.Dispose(); }
                // The bill is saved with client 941 and no sales bill linked.
                Assert.Equal(941, Convert.ToInt32(db.Scalar("select InClientID from CW_ChargeOffClient where InChargeOffClientID=" + edit.CurrInObjectIDValue)));
            });
        }
    }
}
