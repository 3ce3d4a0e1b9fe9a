/*
 * Sets up a second fixture for transfers and packaging. It attaches the template from beside the
 * test binaries and seeds a goods with its unit, two warehouses, one code in the first warehouse,
 * four product codes and a box code. It starts the service on port 18096 and builds the handheld's
 * local database with the same warehouses. Unlike the production fixture, it saves the handheld's
 * AppPath, CommunicationWay and _Service, and puts them back in Dispose. It also renews every
 * static DB field of the handheld assembly so they open the new local file. The tests find
 * controls by name, drive the screens the way their openers do, and then check server and local
 * rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Pda = global::PDA;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007, its start.sh on port 18096) over a fresh account database made from the account template
    /// (bin/XBDB3000Z.mdf), holding a goods, two warehouses, a code in stock in the first, two product codes and a box
    /// code; the handheld (006) wireless, its local database a fresh one made from PDA/DB.sql in a folder of its own.
    /// Stopped with stop.sh, the database and the folder dropped afterwards.
    /// </summary>
    public class PdaTransferPackagingSite : IDisposable
    {
        /// <summary>
        /// The database name is passed to the service's scripts and used by every fixture query.
        /// Any leftover database under this name is dropped before the attach.
        /// </summary>
        public const string Database = "PdaTransferPackaging27b";
        /// <summary>
        /// Keys read back after seeding. Tests select warehouses by these values and check the
        /// goods by key.
        /// </summary>
        public readonly int Goods, WareHouse1, WareHouse2;
        /// <summary>
        /// _appPath and _way hold the handheld settings found at construction, so Dispose can put
        /// them back.
        /// </summary>
        readonly string _server, _root, _site, _local, _appPath, _way;
        /// <summary>
        /// The service object in place before the fixture replaced it, restored in Dispose.
        /// </summary>
        readonly Pda.Service _service;

        public PdaTransferPackagingSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            _server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            _root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            // This fixture takes the template from the test binaries' own folder, not from
            // root/bin.
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf") + "'");
            Execute("insert into Base_Unit (UnitID, UnitName, Dr) values ('U27B', N'箱', 0)");
            // The goods takes the newest unit key, which is the unit just inserted.
            Execute("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G27B', N'洗衣粉', (select max(InUnitID) from Base_Unit), 0)");
            Execute("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W27B1', N'成品仓', 1, 0)");
            Execute("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W27B2', N'门店仓', 1, 0)");
            Goods = Convert.ToInt32(Scalar("select max(InGoodsID) from Base_Goods"));
            // WareHouse2 is the newest warehouse, so max() finds it. WareHouse1 is not the newest,
            // so it is looked up by its code.
            WareHouse2 = Convert.ToInt32(Scalar("select max(InWareHouseID) from Base_WareHouse"));
            WareHouse1 = Convert.ToInt32(Scalar("select InWareHouseID from Base_WareHouse where WareHouseID = 'W27B1'"));
            // The only code in a warehouse, WareHouse1, with StoreState 1. The transfer-out test
            // scans it, and the packaging query reports it with no packaging relation.
            Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, InWareHouseID, StoreState) values ('T27B-0001', 1, 1, " + Goods + ", " + WareHouse1 + ", 1)");
            foreach (string code in new[] { "P27B-0001", "P27B-0002", "P27B-0003", "P27B-0004" })
                Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('" + code + "', 1, 1, " + Goods + ", 0)");
            // B27B-0001 is inserted with Layer 2 and Quantity 2. It is the box code the packaging
            // tests scan after the product codes.
            Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('B27B-0001', 2, 2, " + Goods + ", 0)");

            // The process id in the site folder name keeps runs in separate processes apart.
            _site = Path.Combine(Path.GetTempPath(), "pdaws-test27b-" + Process.GetCurrentProcess().Id);
            Script("start.sh");

            // the handheld: its local database (an empty file the stand-in opens, then DB.sql), the server's warehouses
            _local = Path.Combine(Path.GetTempPath(), "pda-local-27b-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(_local);
            File.WriteAllBytes(Path.Combine(_local, "DB.sdf"), new byte[0]);
            // The whole DB.sql is sent to SqlCe as a single command, then the two warehouses are
            // added.
            using (var c = new SqlCeConnection("data source=" + Path.Combine(_local, "DB.sdf")))
            {
                c.Open();
                new SqlCeCommand(File.ReadAllText(Path.Combine(_root, "PDA", "DB.sql")), c).ExecuteNonQuery();
                // Local warehouses carry the server keys, so the transfer screen's combos can be
                // selected by those keys.
                new SqlCeCommand("insert into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName) values (" + WareHouse1 + ", 'W27B1', '成品仓')", c).ExecuteNonQuery();
                new SqlCeCommand("insert into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName) values (" + WareHouse2 + ", 'W27B2', '门店仓')", c).ExecuteNonQuery();
            }
            _appPath = Pda.SysParameter.AppPath;
            _way = Pda.SysParameter.CommunicationWay;
            _service = Pda.WebService._Service;
            Pda.SysParameter.AppPath = _local;
            // the handheld's data classes hold a DB made when first used (the folder of that moment): made again here
            foreach (Type t in typeof(Pda.DB).Assembly.GetTypes())
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                    if (f.FieldType == typeof(Pda.DB) && !t.ContainsGenericParameters)
                        f.SetValue(null, new Pda.DB());
            Pda.SysParameter.CommunicationWay = "无线";
            Pda.SysParameter.IsEncrypt = "False";
            // A fresh service object aimed at port 18096 on the local host, with a 180000 ms
            // timeout, replaces the shared one until Dispose.
            Pda.WebService._Service = new Pda.Service { Url = "http://127.0.0.1:18096/Service.asmx", Timeout = 180000 };
        }

        public void Dispose()
        {
            // The static settings are restored before the service is stopped, so the rest of the
            // collection sees the earlier values.
            Pda.SysParameter.AppPath = _appPath;
            Pda.SysParameter.CommunicationWay = _way;
            Pda.WebService._Service = _service;
            Script("stop.sh");
            Directory.Delete(_site, true);
            Directory.Delete(_local, true);
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        /// <summary>
        /// Same script runner as the production fixture, but on port 18096 and with this fixture's
        /// site folder.
        /// </summary>
        void Script(string name)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(_root, "PdaWebService", name)) { UseShellExecute = false };
            psi.EnvironmentVariables["PDAWS_PORT"] = "18096";
            psi.EnvironmentVariables["PDAWS_SITE"] = _site;
            psi.EnvironmentVariables["PDAWS_DATABASE"] = Database;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(name + " exited with " + p.ExitCode);
            }
        }

        void Run(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Execute(string sql)
        {
            Run(Database, sql);
        }

        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, Database)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>A control of a screen by name.</summary>
        public static T Find<T>(Control screen, string name) where T : Control
        {
            // Controls.Find with true searches nested controls as well. The first match is taken;
            // an absent name makes the array empty, and indexing it throws
            // IndexOutOfRangeException.
            return (T)screen.Controls.Find(name, true)[0];
        }
    }

    /// <summary>
    /// The handheld's transfer header and its barcode step, its in-bill packaging screen and its packaging query, driven
    /// as their openers drive them, against the running service.
    /// </summary>
    [Collection("SysParameter")]
    public class PdaTransferPackagingTests : IClassFixture<PdaTransferPackagingSite>
    {
        readonly PdaTransferPackagingSite _site;

        public PdaTransferPackagingTests(PdaTransferPackagingSite site)
        {
            _site = site;
        }

        [Fact]
        public void TransferOutMadeOnTheHandheldIsScannedIntoItsOutBill()
        {
            // Bill type 51 makes the transfer view create an out-bill. The scan screen below then
            // works on that out-bill.
            using (var view = new Pda.frmCK_TransferView { InBillTypeID = 51 })
            {
                view.Init();
                // SelectedValue must match a local warehouse key for the combo to take it. The
                // from-warehouse is WareHouse1, where T27B-0001 is stored.
                PdaTransferPackagingSite.Find<ComboBox>(view, "comboBoxWareHouse").SelectedValue = _site.WareHouse1;
                PdaTransferPackagingSite.Find<ComboBox>(view, "comboBoxWareHouse_1").SelectedValue = _site.WareHouse2;
                view.OK();
                Assert.Equal(DialogResult.OK, view.DialogResult);

                // The scan screen gets the view's bill key, number, PKID and type, as the view's
                // caller would pass them.
                using (var scan = new Pda.frmCK_StorageOutBillBarCode { InStorageOutBillID = view.InBillID, StorageOutBillID = view.BillID,
                    PKID = view.PKID, InBillTypeID = view.InBillTypeID, RatifyInfo = "未申请审核" })
                {
                    scan.Init();
                    scan.Scan("T27B-0001");
                    Assert.Equal("采集成功", PdaTransferPackagingSite.Find<Label>(scan, "lblMessage").Text);
                }

                Assert.Equal(51, Convert.ToInt32(_site.Scalar("select InBillTypeID from CK_StorageOutBill where InStorageOutBillID = " + view.InBillID)));
                // The code scanned on the handheld is now under a detail line of this out-bill on
                // the server.
                Assert.Equal("T27B-0001", _site.Scalar("select bc.BarCodeValue from CK_StorageOutBillBarCode bc join CK_StorageOutBillDtl d on d.SysNo = bc.ParentSysNo where d.InStorageOutBillID = " + view.InBillID));
                // The handheld's transfer list shows the warehouse names for the transfer made
                // here.
                DataRow transfer = Pda.CK_Transfer.GetCK_Transfer().Select("StorageOutBillID = '" + view.BillID + "'")[0];
                Assert.Equal("成品仓", transfer["WareHouseName"]);
                Assert.Equal("门店仓", transfer["WareHouseName_1"]);
            }
        }

        [Fact]
        public void TransferInMakesAnInBillAndKeepsItsNumberOnTheTransfer()
        {
            // Bill type 50 with the warehouses reversed makes the view create an in-bill. The
            // transfer keeps that in-bill's number.
            using (var view = new Pda.frmCK_TransferView { InBillTypeID = 50 })
            {
                view.Init();
                PdaTransferPackagingSite.Find<ComboBox>(view, "comboBoxWareHouse").SelectedValue = _site.WareHouse2;
                PdaTransferPackagingSite.Find<ComboBox>(view, "comboBoxWareHouse_1").SelectedValue = _site.WareHouse1;
                view.OK();

                Assert.Equal(DialogResult.OK, view.DialogResult);
                Assert.Equal(50, Convert.ToInt32(_site.Scalar("select InBillTypeID from CK_StorageInBill where InStorageInBillID = " + view.InBillID)));
                // Exactly one local in-bill of type 50 carries the view's PKID.
                Assert.Single(Pda.CK_StorageInBill.GetCK_StorageInBillbyWhere(" where CK_StorageInBill.InBillTypeID in(50) ").Select("PKID = '" + view.PKID + "'"));
                DataRow transfer = Pda.CK_Transfer.GetCK_Transfer().Select("StorageInBillID = '" + view.BillID + "'")[0];
                Assert.Equal("门店仓", transfer["WareHouseName"]);
                Assert.Equal("", transfer["StorageOutBillID"]);
            }
        }

        [Fact]
        public void WaitingProductCodeIsTakenBackAndAnEmptyBoxIsRefused()
        {
            // Key 0 and a random PKID give a packaging scan with no bill behind it. Waiting codes
            // are only collected on the screen.
            using (var scan = new Pda.frmCK_StorageInBillPackagingBarCode { InStorageInBillID = 0, StorageInBillID = "", PKID = Guid.NewGuid().ToString() })
            {
                scan.Init();
                Label message = PdaTransferPackagingSite.Find<Label>(scan, "lblMessage");
                scan.Scan("P27B-0003");
                scan.Scan("P27B-0003");
                Assert.Equal("条码P27B-0003已采集!", message.Text);
                // The "-" mode takes the already waiting code back. The message then shows 0 codes
                // waiting.
                PdaTransferPackagingSite.Find<ComboBox>(scan, "comboBoxAR").Text = "-";
                scan.Scan("P27B-0003");
                Assert.Equal("取消成功，待装箱0个条码", message.Text);

                PdaTransferPackagingSite.Find<ComboBox>(scan, "comboBoxAR").Text = "+";
                // Switching to box mode and scanning a box with no waiting codes is refused.
                PdaTransferPackagingSite.Find<ComboBox>(scan, "comboBoxCodeType").Text = "装箱";
                scan.Scan("B27B-0001");
                Assert.Equal("没有待装箱的条码!", message.Text);
            }
        }

        [Fact]
        public void ProductCodesBoxedOnAnInBillJoinTheirBox()
        {
            // The service hands out a new in-bill key and number, and the bill is created on the
            // server with type 23 before any scan.
            DataTable id = Pda.WebService._Service.GetNewBillIDValue("CK_StorageInBill", 1);
            int inBill = Convert.ToInt32(id.Rows[0]["InBillID"]);
            Pda.WebService._Service.Create_CK_StorageInBill(inBill, id.Rows[0]["BillID"].ToString(), 23, "", "", "", 0, 0, 0, "", 1, "");
            // a production in-bill has the line of its goods (the box goes into it: no new lines from a box)
            _site.Execute("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, Quantity, BaseQuantity, BarCodeCount, Dr) values (" + inBill + ", " + _site.Goods + ", 0, 0, 0, 0)");
            using (var scan = new Pda.frmCK_StorageInBillPackagingBarCode { InStorageInBillID = inBill, StorageInBillID = id.Rows[0]["BillID"].ToString(),
                PKID = Guid.NewGuid().ToString(), RatifyInfo = "未申请审核" })
            {
                scan.Init();
                Label message = PdaTransferPackagingSite.Find<Label>(scan, "lblMessage");
                scan.Scan("P27B-0001");
                scan.Scan("P27B-0002");
                // Two product codes are waiting. The box scan that follows ties both to B27B-0001
                // and updates the bill.
                Assert.Equal("待装箱2个条码", message.Text);
                PdaTransferPackagingSite.Find<ComboBox>(scan, "comboBoxCodeType").Text = "装箱";
                scan.Scan("B27B-0001");

                // Both product codes now name B27B-0001 as their related box code.
                Assert.Equal(2, Convert.ToInt32(_site.Scalar("select count(*) from Code_OperationInStorage where RelBarCodeValue = 'B27B-0001'")));
                Assert.Equal("采集成功", message.Text);
                // The bill's total becomes 2, which equals the two boxed codes.
                Assert.Equal(2m, Convert.ToDecimal(_site.Scalar("select TotalQuantity from CK_StorageInBill where InStorageInBillID = " + inBill)));
            }
        }

        [Fact]
        public void PackagingQueryShowsTheBoxOfACodeOrNone()
        {
            // A second box, B27B-0002, is given P27B-0003 and P27B-0004 directly on the server.
            // These rows stay for the rest of the class.
            _site.Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('B27B-0002', 2, 2, " + _site.Goods + ", 1)");
            _site.Execute("update Code_OperationInStorage set RelBarCodeValue = 'B27B-0002' where BarCodeValue in ('P27B-0003', 'P27B-0004')");
            using (var query = new Pda.FrmQueryPackaging())
            {
                Label info = PdaTransferPackagingSite.Find<Label>(query, "lblInfo");
                DataGrid grid = PdaTransferPackagingSite.Find<DataGrid>(query, "dataGrid1");

                // Querying a boxed product code lists 3 codes: the box and its two members. The
                // first row is the box itself.
                query.Query("P27B-0004");
                Assert.Equal("共3个条码", info.Text);
                Assert.Equal("B27B-0002", ((DataTable)grid.DataSource).Rows[0]["BarCodeValue"]);

                // T27B-0001 is in no box, so the query reports no packaging relation.
                query.Query("T27B-0001");
                Assert.Equal("条码T27B-0001没有包装关联", info.Text);

                // With cbxIsOut checked, the same boxed code also reports no packaging relation.
                PdaTransferPackagingSite.Find<CheckBox>(query, "cbxIsOut").Checked = true;
                query.Query("P27B-0004");
                Assert.Equal("条码P27B-0004没有包装关联", info.Text);
            }
        }
    }
}
