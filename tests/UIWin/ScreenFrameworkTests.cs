/*
 * ScreenAccount builds a scratch account: it attaches a copy of the account template under a fixed
 * name, seeds it with base rows, and points the static business database and SID at it before
 * logging in as admin. Its Dispose puts the two static settings back. ScreenFrameworkTests opens
 * screens through Function.GetInstance.GetBaseForm by library and class name, drives them as a
 * user would, and checks both the screen state and the rows in the database. Modal UI is kept from
 * blocking the run by two timer-based helpers: WithMessageBoxes answers message boxes and collects
 * their texts, and WhenModalShown waits for a modal dialog of a given type and acts on it. Because
 * the fixture swaps static settings, the class is in the "SysParameter" collection, so xUnit runs
 * it one test at a time with the other classes of that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A scratch account on the SQL Server stand-in made from the account template bin/XBDB3000Z.mdf (the db/ schema), logged
    /// in as admin as the client does, with a few Base rows: unit 901 箱, goods type 801 五金 with goods 701 螺丝 and 702 螺母,
    /// and BOM 501 of goods 701, saved but not approved (RatifyState 1); approved code rule 601 箱码规则 with one element.
    /// </summary>
    public class ScreenAccount : IDisposable
    {
        /// <summary>
        /// The name is fixed, and the constructor drops any database already under it, so a
        /// leftover from an earlier run is replaced rather than reused.
        /// </summary>
        public const string Name = "StandInTest047";
        /// <summary>
        /// before and sidBefore hold the static settings this fixture overwrites, so Dispose can
        /// restore them.
        /// </summary>
        readonly string server, before, sidBefore;

        public ScreenAccount()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // Uses the port from SQLSERVER_STANDIN_PORT when it is set; otherwise it uses 14330.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // Clears this process's pooled connections so that none still holds a session in the
            // database that is dropped next.
            SqlConnection.ClearAllPools();
            // Name is a constant, so concatenating it into the SQL is the only way the drop
            // statement gets the database name.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            // Attaches the template file copied next to the test assembly; the file path and
            // database name are passed as parameters rather than concatenated.
            Run("master", "EXEC sp_attach_db @dbname=@dbname,@filename1=@filename1", "@dbname", Name,
                "@filename1", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf"));
            // Unit 901 and goods type 801 go in first because goods 701 and 702 refer to them.
            Run(Name, "insert into Base_Unit (InUnitID, UnitID, UnitName, Dr) values (901, 'U901', N'箱', 0)");
            Run(Name, "insert into Base_GoodsType (InGoodsTypeID, GoodsTypeID, GoodsTypeName, ParentGoodsTypeID, Dr) values (801, 'T801', N'五金', 0, 0)");
            Run(Name, "insert into Base_Goods (InGoodsID, GoodsID, GoodsName, InGoodsTypeID, InUnitID, IsOpen, Dr) values " +
                "(701, 'G701', N'螺丝', 801, 901, 1, 0), (702, 'G702', N'螺母', 801, 901, 1, 0)");
            // BOM 501 is saved but not approved (RatifyState 1), which is the state the approval
            // test starts from.
            Run(Name, "insert into Base_BOM (InBOMID, BOMID, Versions, InGoodsID, Quantity, RatifyState, Dr) values (501, 'B501', 'V1', 701, 1, 1, 0)");
            // Rule 601 is stored already approved (RatifyState 3) with one detail element, which
            // the rule picker test looks up by its key.
            Run(Name, "insert into Code_DefRule (InDefRuleID, DefRuleID, DefRuleName, RatifyState, Dr) values (601, 'R601', N'箱码规则', 3, 0)");
            Run(Name, "insert into Code_DefRuleDtl (InDefRuleID, InItemID, Sequences, ItemPara, ItemLenght, Dr) values (601, 1, 1, '1', 8, 0)");
            // The old values are read before they are replaced; otherwise Dispose would restore
            // this account's settings.
            before = DALFactory.BusinessDatabase;
            sidBefore = SysParameter.SID;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            SysParameter.SID = "3000Z";
            // Logs in as admin the way the client does; every screen test relies on this user, so
            // the fixture fails at once if the login does not succeed.
            Assert.True(new Sys_UserRightManager().SysUserInfo("admin"));
        }

        /// <summary>
        /// Opens a new connection to the given database for every call and runs one statement with
        /// no transaction. Extra arguments are read as name/value pairs; an odd count makes
        /// parameters[i + 1] throw.
        /// </summary>
        public void Run(string db, string sql, params string[] parameters)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                // For example, ("@dbname", Name, "@filename1", path) becomes two parameters,
                // @dbname and @filename1.
                for (int i = 0; i < parameters.Length; i += 2) cmd.Parameters.AddWithValue(parameters[i], parameters[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Only restores the static settings and leaves the database attached; the next fixture
        /// constructor drops it.
        /// </summary>
        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SysParameter.SID = sidBefore;
        }
    }

    /// <summary>
    /// The framework's rules as the Base information screens (015) use them: a list opened by its menu names loads its
    /// manager's rows, opens its edit screen for a new row, and reloads after the save; an edit screen's own check stops
    /// the save; a bill form's approval writes RatifyState and locks it; copy dialogs fill their tree and grid and hand the
    /// chosen rows over, and a bill grid turns the chosen goods into lines of the bill.
    /// </summary>
    [Collection("SysParameter")]
    public class ScreenFrameworkTests : IClassFixture<ScreenAccount>
    {
        /// <summary>
        /// Library name that GetBaseForm needs, together with a class name, for the base
        /// information screens.
        /// </summary>
        const string Lib = "MELVIMEX.BaseInfo.View";
        readonly ScreenAccount db;

        public ScreenFrameworkTests(ScreenAccount db)
        {
            this.db = db;
        }

        /// <summary>
        /// Goes through DALFactory, so the query runs against whatever business database the
        /// fixture has set.
        /// </summary>
        static object Scalar(string sql)
        {
            return DALFactory.GetDataAccess().GetObject(sql);
        }

        /// <summary>
        /// Skips deleted rows, because reading a field of a Deleted DataRow throws, and a deleted
        /// row no longer counts as shown.
        /// </summary>
        static IEnumerable<DataRow> Rows(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        /// <summary>Runs action while a timer answers each message box it shows (Yes, else OK); gives the boxes' texts.</summary>
        static List<string> WithMessageBoxes(Action action)
        {
            // Texts are added in the order the boxes are seen, and tests compare them to the exact
            // messages expected.
            var messages = new List<string>();
            // A WinForms timer ticks on the UI thread, so it only fires while a message loop runs,
            // such as the loop of a modal box that the action opened.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot because clicking or closing a box changes OpenForms
                // while the loop runs.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(open));
                    // Mono's box: a "Yes" button that sets the result when clicked
                    Button yes = open.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                    // Yes is preferred so confirmations such as the cancel-approval question go
                    // ahead; a box without Yes is closed instead.
                    if (yes != null) yes.PerformClick(); else open.Close();
                }
            };
            timer.Start();
            // The finally stops and disposes the timer even when action throws, so no timer is
            // left answering boxes raised by later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>Shows dialog modally (or waits for the modal one action opens) and runs act on it once it is up.</summary>
        static void WhenModalShown<T>(Action show, Action<T> act) where T : Form
        {
            // An exception thrown inside the tick handler would not come out of show, so it is
            // kept here and rethrown after show returns, with the original as inner exception.
            Exception failed = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Only a form that is already modal counts, so a dialog that has been created but
                // not yet shown is left until a later tick.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopping first makes act run once even if it pumps messages itself.
                timer.Stop();
                try { act(dialog); }
                catch (Exception e) { failed = e; }
                // Closing a dialog that act left open lets ShowDialog return, so show can finish.
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
            try { show(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null) throw new Exception("in the dialog: " + failed.Message, failed);
        }

        /// <summary>
        /// Sets a private control's text and then calls WriteValue on each of its bindings, which
        /// pushes the value into the bound row at once instead of waiting for validation or a focus
        /// change.
        /// </summary>
        static void Type(Form form, string field, string text)
        {
            Control c = (Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        [Fact]
        public void ListOpenedByItsMenuNamesLoadsRowsAndSavesANewRowFromItsEditScreen()
        {
            // as the client's menu opens a screen: made by library and class name, shown without an Init call of its own
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_UnitList");
            EditBaseForm edit = null;
            try
            {
                // Showing the list is what initialises it, as the menu does, so IsInit is checked
                // after Show and DoEvents.
                list.Show();
                Application.DoEvents();
                Assert.True(list.IsInit);
                Assert.Contains(Rows(list.ListDataSource), r => "箱".Equals(r["UnitName"]));
                Assert.Equal(Rows(list.ListDataSource).Count(), list.xfDataGridView.Rows.Count);

                // New(0) opens the list's edit screen in NEW mode for a new row.
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                Assert.Equal("NEW", edit.OperationType);
                Assert.True(edit.Visible);
                Type(edit, "xfTxtBoxUnitID", "U902");
                Type(edit, "xfTxtBoxUnitName", "托盘");
                // The save must succeed without raising any box; a validation message would show
                // up in boxes.
                List<string> boxes = WithMessageBoxes(delegate { Assert.True(edit.Save()); });

                Assert.Empty(boxes);
                Assert.Equal("OPEN", edit.OperationType);
                // The key is assigned by the save and is used to find the stored row and the
                // reloaded list row.
                int id = edit.CurrInObjectIDValue;
                Assert.NotEqual(0, id);
                Assert.Equal("托盘", Scalar("select UnitName from Base_Unit where InUnitID=" + id));
                Assert.Contains(Rows(list.ListDataSource), r => Convert.ToInt32(r["InUnitID"]) == id && "U902".Equals(r["UnitID"]));
                // After a save the screen is in OPEN mode: Save is disabled until Modify is
                // clicked.
                Assert.False(edit.tsBtn_Save.Enabled);
                Assert.True(edit.tsBtn_Modify.Enabled);
            }
            finally
            {
                if (edit != null) edit.Dispose();
                list.Dispose();
            }
        }

        [Fact]
        public void EditScreensOwnCheckStopsTheSave()
        {
            // The edit screen is made directly, and NewOpenBill starts a new bill without going
            // through a list.
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_UnitView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                // Only the code is typed and the name is left empty, so the screen's own check
                // must refuse the save.
                Type(edit, "xfTxtBoxUnitID", "U903");
                bool saved = true;
                List<string> boxes = WithMessageBoxes(delegate { saved = edit.Save(); });

                Assert.False(saved);
                Assert.Equal(new[] { "【单位名称】不能为空！" }, boxes);
                Assert.Equal("NEW", edit.OperationType);
                // No row with code U903 may reach the database when the check fails.
                Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from Base_Unit where UnitID='U903'")));
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void CarrierWhoseContactsWereAllDeletedIsNotSaved()
        {
            // Carrier 911 starts with exactly one contact.
            db.Run(ScreenAccount.Name, "insert into Base_Freight (InFreightID, FreightID, FreightName, Dr) values (911, 'F911', N'快运', 0)");
            db.Run(ScreenAccount.Name, "insert into Base_FreightDtl (InFreightID, Contacter, Dr) values (911, N'李四', 0)");
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_FreightView");
            try
            {
                edit.Show();
                edit.OpenCurrentBill(911);
                edit.ModifyBill();
                DataTable contacts = (DataTable)edit.GetType().GetField("dtBase_FreightDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                // Delete marks the only contact row Deleted, so the contact table holds no live
                // rows when Save is called.
                contacts.Rows[0].Delete();
                bool saved = true;
                List<string> boxes = WithMessageBoxes(delegate { saved = edit.Save(); });

                Assert.False(saved);
                Assert.Equal(new[] { "【物流公司联系人】不能为空！" }, boxes);
                // A count of 1 shows the stored contact was neither removed nor changed by the
                // refused save.
                Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from Base_FreightDtl where InFreightID=911")));
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void CollectorModelScreenSavesTheOEMModelTheSettingsOffer()
        {
            // 采集器型号: its OEM型号 box is the model 参数设置 offers and the collector imports look up (bsc-118 is shipped)
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_ScannerView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Type(edit, "xfTxtBoxScannerID", "X200");
                Type(edit, "xfTxtBoxScannerName", "bsc-200");
                // "Text" is the model value that the settings screen offers; it is typed into the
                // combo box and written through its binding.
                Type(edit, "comboBoxPackagingLayer", "Text");
                Assert.Empty(WithMessageBoxes(delegate { Assert.True(edit.Save()); }));

                var scanners = new MELVIMEX.BaseInfo.Logic.Base_ScannerManager();
                // The lookup by scanner name must give "Text" both for the new scanner and for the
                // shipped bsc-118.
                Assert.Equal("Text", scanners.GetBase_ScannerDBType("bsc-200"));
                Assert.Equal("Text", scanners.GetBase_ScannerDBType("bsc-118"));
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void TextStillBeingTypedWhenSaveIsClickedIsSaved()
        {
            // the remark box writes back on validation, and the toolbar button takes no focus from it
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_BOMGroupView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Type(edit, "xfTxtBoxBOMGroupName", "装配组");
                Control remark = (Control)edit.GetType().GetField("xfTxtBoxRemark", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                // Focus and DoEvents make the remark box active, so the text set next has not yet
                // been written back when Save starts.
                remark.Focus();
                Application.DoEvents();
                remark.Text = "只在总装线用";
                List<string> boxes = WithMessageBoxes(delegate { Assert.True(edit.Save()); });

                Assert.Empty(boxes);
                // The stored remark shows that Save itself made the box write its text back.
                Assert.Equal("只在总装线用", Scalar("select Remark from Base_BOMGroup where InBOMGroupID=" + edit.CurrInObjectIDValue));
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void GridCellStillBeingTypedWhenSaveIsClickedIsSaved()
        {
            // 供应商信息's contact grid: the name is typed into the cell and 保存 clicked without leaving it
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_SupplierView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Type(edit, "xfTxtBoxSupplierName", "五金厂");
                XFDataGridView contacts = (XFDataGridView)edit.GetType().GetField("xfdgBase_SupplierDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                contacts.Focus();
                // BeginEdit(true) on the new row's Contacter cell leaves the typed name
                // uncommitted in the editing control.
                contacts.CurrentCell = contacts.Rows[contacts.NewRowIndex].Cells["Contacter"];
                Assert.True(contacts.BeginEdit(true));
                contacts.EditingControl.Text = "王工";
                Application.DoEvents();
                List<string> boxes = WithMessageBoxes(delegate { Assert.True(edit.Save()); });

                Assert.Empty(boxes);
                // Save has to commit the open cell edit for this contact row to exist in the
                // database.
                Assert.Equal("王工", Scalar("select Contacter from Base_SupplierDtl where InSupplierID=" + edit.CurrInObjectIDValue));
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void ApprovalWritesRatifyStateLocksTheBillAndCancellingUnlocksIt()
        {
            EditStardardForm view = (EditStardardForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_BOMView");
            try
            {
                view.Show();
                // Bill 501 is seeded with RatifyState 1, so the approval menu item starts enabled.
                view.OpenCurrentBill(501);
                Assert.Equal(1, view.BillRatifyState);
                Assert.True(view.tsMenIte_Ratify.Enabled);

                // Approval asks nothing, so an empty box list is expected.
                List<string> boxes = WithMessageBoxes(delegate { view.RatifyBill(); });

                Assert.Empty(boxes);
                // The database row becomes 3, while the form reports RatifyedState and locks
                // Modify, Delete and approval.
                Assert.Equal(3, Convert.ToInt32(Scalar("select RatifyState from Base_BOM where InBOMID=501")));
                Assert.Equal(EditStardardForm.RatifyedState, view.BillRatifyState);
                Assert.True(view.xfPicBoxRatifState.Visible);
                Assert.False(view.tsBtn_Modify.Enabled);
                Assert.False(view.tsBtn_Delete.Enabled);
                Assert.False(view.tsMenIte_Ratify.Enabled);
                Assert.True(view.tsMenIte_CancelRatify.Enabled);

                // Cancelling approval asks for confirmation; WithMessageBoxes answers Yes, and the
                // row goes back to 1 with editing enabled again.
                boxes = WithMessageBoxes(delegate { view.RatifyCancelBill(); });

                Assert.Equal(new[] { "确定要撤销审核吗?" }, boxes);
                Assert.Equal(1, Convert.ToInt32(Scalar("select RatifyState from Base_BOM where InBOMID=501")));
                Assert.False(view.xfPicBoxRatifState.Visible);
                Assert.True(view.tsBtn_Modify.Enabled);
                Assert.True(view.tsMenIte_Ratify.Enabled);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void ApprovingABillNotYetSavedIsRefused()
        {
            EditStardardForm view = (EditStardardForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_BOMView");
            try
            {
                view.Show();
                view.NewOpenBill();
                // The count of approved BOMs is taken before and after, so the test holds whatever
                // state bill 501 is in from other tests.
                object approved = Scalar("select count(*) from Base_BOM where RatifyState=3");
                List<string> boxes = WithMessageBoxes(delegate { view.RatifyBill(); });

                // The refusal message is the only box, and neither the form nor the database is
                // changed.
                Assert.Equal(new[] { "请先保存单据，再审核！" }, boxes);
                Assert.NotEqual(EditStardardForm.RatifyedState, view.BillRatifyState);
                Assert.Equal(approved, Scalar("select count(*) from Base_BOM where RatifyState=3"));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void CopyDialogFillsItsTreeFiltersByNodeAndHandsTheChosenRowOver()
        {
            // Base_UnitCopyDialog names its tree's table after base.Init(), as most copy dialogs do
            CopyMulitDataBase dialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.CopyDialog.Base_UnitCopyDialog");
            DataRow[] picked = null;
            List<string> nodes = null;
            int listed = -1;
            try
            {
                // Init runs before the handler is attached and before the dialog is shown, since
                // it fills the tree and list that the dialog action reads.
                dialog.Init();
                dialog.SelectedDataComplete += delegate(DataRow[] rows) { picked = rows; };
                WhenModalShown<CopyMulitDataBase>(delegate { dialog.ShowDialog(); }, delegate(CopyMulitDataBase shown)
                {
                    TreeNode root = shown.xfTreeView.Nodes[0];
                    nodes = root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                    // Selecting the seeded unit's node filters the list to that one unit, so
                    // listed is 1.
                    shown.xfTreeView.SelectedNode = root.Nodes.Cast<TreeNode>().First(n => n.Text == "箱");
                    listed = shown.ListDataSource.Rows.Count;
                    // OK raises SelectedDataComplete with the chosen rows and closes the dialog
                    // with DialogResult.OK.
                    shown.xfBtnOK.PerformClick();
                });

                Assert.Contains("箱", nodes);
                // The tree panel must be shown, not collapsed, once the tree has been filled.
                Assert.False(dialog.xfSplitContainer1.Panel1Collapsed);
                Assert.Equal(1, listed);
                Assert.Equal("箱", picked.Single()["UnitName"]);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void MainOrLinesPickerHandsTheChosenMainRow()
        {
            // 生码单's 定义码规则 picker: its caller reads the rule's InDefRuleID and DefRuleName
            CopyMulitDataBase dialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View",
                "MELVIMEX.BarCodeManager.View.CopyDialog.Code_DefRuleCopyDialog");
            DataRow[] picked = null;
            try
            {
                dialog.Init();
                dialog.SelectedDataComplete += delegate(DataRow[] rows) { picked = rows; };
                WhenModalShown<CopyMulitDataBase>(delegate { dialog.ShowDialog(); }, delegate(CopyMulitDataBase shown)
                {
                    // Finds the seeded rule 601 in the grid; setting the current cell and marking
                    // the row selected is how a user's click picks it.
                    DataGridViewRow rule = shown.xfDataGridView.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["InDefRuleID"].Value == 601);
                    shown.xfDataGridView.CurrentCell = rule.Cells["DefRuleName"];
                    rule.Selected = true;
                    shown.xfBtnOK.PerformClick();
                });

                // Exactly one main row must be handed over, and it must carry the rule's name.
                Assert.Equal("箱码规则", picked.Single()["DefRuleName"]);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void CheckBoxBoundToAByteFlagShowsAndWritesIt()
        {
            // 组装单's 只扫组装码: CheckState bound to a byte column of the data set
            DataTable bill = new DataTable();
            // A byte column holding 1, bound to CheckState with formatting enabled and written
            // back on every property change.
            bill.Columns.Add("OnlyAssemblyBarCode", typeof(byte));
            bill.Rows.Add((byte)1);
            var box = new MELVIMEX.UI.Win.Controls.XFCheckBox();
            box.DataBindings.Add(new Binding("CheckState", bill, "OnlyAssemblyBarCode", true, DataSourceUpdateMode.OnPropertyChanged));
            var form = new Form();
            form.Controls.Add(box); // bound before it joins the form, as the designers do
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(CheckState.Checked, box.CheckState);

                // the user ticks it off
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                Assert.Equal(CheckState.Unchecked, box.CheckState);
                // The untick must be written back into the byte column as 0.
                Assert.Equal((byte)0, bill.Rows[0]["OnlyAssemblyBarCode"]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void GoodsCellButtonOpensTheGoodsPickerWhichFillsReadOnlyColumns()
        {
            // 采购收货通知单: no CellButtonClick of the screen's own, and the line data set's GoodsName column is read-only
            var bill = new DataSet();
            DataTable lines = bill.Tables.Add("CG_PurchaseBillDtl");
            lines.Columns.Add("SysNo", typeof(int));
            lines.Columns.Add("InGoodsID", typeof(int));
            // GoodsName is read-only in the data set, so the picker has to write it even though
            // the column refuses normal edits.
            lines.Columns.Add("GoodsName", typeof(string)).ReadOnly = true;
            lines.Rows.Add(5, DBNull.Value, DBNull.Value);
            // EditShowDropDownGoodsForm makes the goods picker open, and CellClickColumnName lists
            // the columns that get the cell button.
            var grid = new XFDataGridView
            {
                Dock = DockStyle.Fill, ObjectDataSet = bill, SubObjectName = "CG_PurchaseBillDtl", SubInIDName = "SysNo",
                EditShowDropDownGoodsForm = true, CellClickColumnName = "GoodsName,WareHouseName", AllowUserToAddRows = false, DataSource = lines
            };
            var form = new Form();
            form.Controls.Add(grid);
            try
            {
                form.Show();
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[0].Cells["GoodsName"];
                // btnSelect is the grid's private cell button; clicking it opens the goods picker
                // as a modal copy dialog.
                Button button = (Button)typeof(XFDataGridView).GetField("btnSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
                WhenModalShown<CopyMulitDataBase>(delegate { button.PerformClick(); }, delegate(CopyMulitDataBase dialog)
                {
                    foreach (DataGridViewRow row in dialog.xfDataGridView.Rows)
                        row.Selected = Convert.ToInt32(((DataRowView)row.DataBoundItem)["InGoodsID"]) == 701;
                    dialog.xfBtnOK.PerformClick();
                });

                Assert.Equal("螺丝", lines.Rows[0]["GoodsName"]);
                Assert.Equal(701, lines.Rows[0]["InGoodsID"]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void CellPickedByTheScreensCellButtonOutlivesTheEndOfTheEdit()
        {
            // 采购收货入库单's 仓库 cell: clicked into (edit mode), its button's picker writes the line's row, the save ends the edit
            DataTable lines = new DataTable("CK_StorageInBillDtl");
            lines.Columns.Add("SysNo", typeof(int));
            lines.Columns.Add("WareHouseName", typeof(string));
            lines.Rows.Add(5, DBNull.Value);
            var grid = new XFDataGridView { Dock = DockStyle.Fill, CellClickColumnName = "WareHouseName", AllowUserToAddRows = false, DataSource = lines };
            // The screen's own handler writes the line's row directly while the cell is still in
            // edit mode.
            grid.CellButtonClick += delegate { lines.Rows[0]["WareHouseName"] = "成品库"; };
            var form = new Form();
            form.Controls.Add(grid);
            try
            {
                form.Show();
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[0].Cells["WareHouseName"];
                Assert.True(grid.BeginEdit(true));
                ((Button)typeof(XFDataGridView).GetField("btnSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid)).PerformClick();
                // EndEdit comes after the picker has written the row and must not put the editing
                // control's old empty text back.
                grid.EndEdit();

                Assert.Equal("成品库", lines.Rows[0]["WareHouseName"]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void LabelColourBoundToAQuantityLeavesBothAlone()
        {
            // 仓库信息's designer binds xfLblMaxQuantity.BackColor to the Decimal MaxQuantity
            DataTable wareHouse = new DataTable();
            wareHouse.Columns.Add("MaxQuantity", typeof(decimal));
            wareHouse.Rows.Add(500m);
            var label = new MELVIMEX.UI.Win.Controls.XFLable();
            // BackColor is bound to a decimal column; formatting between the two types has to fail
            // quietly rather than throw or change the data.
            label.DataBindings.Add(new Binding("BackColor", wareHouse, "MaxQuantity", true, DataSourceUpdateMode.OnPropertyChanged));
            var form = new Form();
            form.Controls.Add(label);
            try
            {
                form.Show();
                Application.DoEvents();
                // Changing the colour must leave MaxQuantity at 500.
                label.BackColor = System.Drawing.Color.Red;

                Assert.Equal(500m, wareHouse.Rows[0]["MaxQuantity"]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void GoodsChosenInTheCopyDialogBecomeLinesOfTheBill()
        {
            // a bill's line grid as the bill screens' designers set it up: lines of CG_PurchaseOrderDtl under order 77, one
            // line (SysNo 5) still without goods
            var bill = new DataSet();
            DataTable main = bill.Tables.Add("CG_PurchaseOrder");
            main.Columns.Add("InPurchaseOrderID", typeof(int));
            // Order 77 is the main row whose key every line, old or new, must carry.
            main.Rows.Add(77);
            DataTable lines = bill.Tables.Add("CG_PurchaseOrderDtl");
            lines.Columns.Add("SysNo", typeof(int));
            lines.Columns.Add("InPurchaseOrderID", typeof(int));
            lines.Columns.Add("InGoodsID", typeof(int));
            lines.Columns.Add("GoodsID", typeof(string));
            lines.Columns.Add("GoodsName", typeof(string));
            lines.Columns.Add("Quantity", typeof(decimal));
            // Line SysNo 5 has no goods yet and has a quantity of 2.
            lines.Rows.Add(5, 77, DBNull.Value, DBNull.Value, DBNull.Value, 2m);
            var grid = new XFDataGridView
            {
                Dock = DockStyle.Fill, ObjectDataSet = bill, MainObjectName = "CG_PurchaseOrder", InObjectIDName = "InPurchaseOrderID",
                SubObjectName = "CG_PurchaseOrderDtl", SubInIDName = "SysNo", EditShowDropDownGoodsForm = true, AllowUserToAddRows = false,
                DataSource = lines
            };
            var form = new Form();
            form.Controls.Add(grid);
            List<int> reported = null;
            grid.SelectDataComplete += delegate(object sender, List<int> sysNos) { reported = sysNos; };
            try
            {
                form.Show();
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[0].Cells["GoodsName"];
                // typing into the goods cell opens the goods copy dialog instead
                WhenModalShown<CopyMulitDataBase>(delegate
                {
                    // BeginEdit(false) returns false because typing into the goods cell opens the
                    // copy dialog instead of an editor.
                    Assert.False(grid.BeginEdit(false));
                    // If the dialog opens after BeginEdit returns, this loop pumps messages so it
                    // can appear and be answered; it stops once SelectDataComplete has reported,
                    // or after 100 rounds of 20 ms.
                    for (int i = 0; i < 100 && reported == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                }, delegate(CopyMulitDataBase dialog)
                {
                    foreach (DataGridViewRow row in dialog.xfDataGridView.Rows)
                        row.Selected = Convert.ToInt32(((DataRowView)row.DataBoundItem)["InGoodsID"]) > 700;
                    dialog.xfBtnOK.PerformClick();
                });

                // Sorted by goods code, G701 comes before G702, so added[0] is the line holding
                // 701 and added[1] holds 702.
                DataRow[] added = Rows(lines).OrderBy(r => r["GoodsID"]).ToArray();
                Assert.Equal(new[] { "螺丝", "螺母" }, added.Select(r => r["GoodsName"]));
                Assert.Equal(5, added[0]["SysNo"]);
                Assert.Equal(2m, added[0]["Quantity"]);
                Assert.NotEqual(0, Convert.ToInt32(added[1]["SysNo"]));
                Assert.NotEqual(5, added[1]["SysNo"]);
                Assert.All(added, r => Assert.Equal(77, r["InPurchaseOrderID"]));
                // OrderBy(n => n != 5) puts 5 first (false sorts before true), so the reported
                // numbers must match the lines in the same order, 5 and then the new line.
                Assert.Equal(added.Select(r => (int)r["SysNo"]), reported.OrderBy(n => n != 5));
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Same reflection read of a private field as in the refund test; an unknown name ends in a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void GoodsScreenShowsAndEditsTheRowItHolds()
        {
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_GoodsView");
            try
            {
                edit.Show();
                // Opening 701 and then 702 checks that the bound boxes follow the row the screen
                // holds, through the name text and the code box's Tag.
                edit.OpenCurrentBill(701);
                Control name = Field<Control>(edit, "xfTxtBoxGoodsName"), id = Field<Control>(edit, "xfTxtBoxGoodsID");
                Assert.Equal("螺丝", name.Text);
                Assert.Equal(701, Convert.ToInt32(id.Tag));
                edit.OpenCurrentBill(702);
                Assert.Equal("螺母", name.Text);
                Assert.Equal(702, Convert.ToInt32(id.Tag));

                // A new bill shows an empty name, and the code box's Tag takes the new row's key.
                edit.NewOpenBill();
                Assert.Equal("", name.Text);
                Assert.Equal(edit.MainRow["InGoodsID"], id.Tag);
                // Typing into the name must reach MainRow through the binding.
                Type(edit, "xfTxtBoxGoodsName", "垫圈");
                Assert.Equal("垫圈", edit.MainRow["GoodsName"]);
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void AFailedSaveKeepsWhatWasEnteredSoTheNextSaveStoresIt()
        {
            // Group 9901 is inserted so that this key is already taken when the new bill tries to
            // use it.
            db.Run(ScreenAccount.Name, "insert into Base_BOMGroup (InBOMGroupID, BOMGroupID, BOMGroupName, Dr) values (9901, 'BG9901', N'占位', 0)");
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_BOMGroupView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                // The key NewOpenBill gave is kept so it can be put back for the second save.
                object fresh = edit.MainRow["InBOMGroupID"];
                edit.MainRow["InBOMGroupID"] = 9901; // a key already taken: the insert fails and SaveBill rejects the changes
                Type(edit, "xfTxtBoxBOMGroupName", "总装组");
                bool saved = true;
                // The failing save may return false or throw; the catch treats either as a failed
                // save.
                try { WithMessageBoxes(delegate { saved = edit.Save(); }); }
                catch (Exception) { saved = false; }

                Assert.False(saved);
                // After the failure, the typed name and the Added state must still be in MainRow,
                // so the second save with the key put back inserts it.
                Assert.Equal("总装组", edit.MainRow["BOMGroupName"]);
                Assert.Equal(DataRowState.Added, edit.MainRow.RowState);
                edit.MainRow["InBOMGroupID"] = fresh;
                Assert.Empty(WithMessageBoxes(delegate { Assert.True(edit.Save()); }));
                Assert.Equal("总装组", Scalar("select BOMGroupName from Base_BOMGroup where InBOMGroupID=" + fresh));
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void DatesShownOnANewBillAreSavedAsShown()
        {
            // Base_User.NewBill gives Birthday DateTime.MinValue, earlier than a picker or SQL Server holds, and OutDate DateTime.MaxValue
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_UserView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                // The date the Birthday picker shows on the new bill is what must be stored.
                DateTime shown = Field<DateTimePicker>(edit, "xfDatTimPicBirthday").Value.Date;
                Type(edit, "xfTxtBoxUserID", "u801");
                Type(edit, "xfTxtBoxUserName", "李四");
                // Both pickers get Key 1 through reflection and are written back, so the save's
                // required fields are filled.
                foreach (string picker in new[] { "xfComBoxTreInDeptID", "xfTxtBtnInCompanyID" })
                {
                    Control c = Field<Control>(edit, picker);
                    c.GetType().GetProperty("Key").SetValue(c, 1);
                    foreach (Binding b in c.DataBindings) b.WriteValue();
                }
                Field<ComboBox>(edit, "xfComBoxUserLevel").SelectedIndex = 0;
                bool saved = false;
                List<string> boxes = WithMessageBoxes(delegate { saved = edit.Save(); });

                Assert.Empty(boxes);
                Assert.True(saved);
                Assert.Equal(shown, Convert.ToDateTime(Scalar("select Birthday from Base_User where UserID='u801'")).Date);
                // OutDate must still be stored in year 9999, the last year both DateTime and SQL
                // Server's datetime hold.
                Assert.Equal(9999, Convert.ToDateTime(Scalar("select OutDate from Base_User where UserID='u801'")).Year);
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void AccountPickerListsTheSubjectsUnderItsCategory()
        {
            // the bank account picker of the finance bills (category 5) filters its list by the subject tree LoadData reads
            CopyMulitDataBase dialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog");
            try
            {
                // InSubjectID is set before Init, because Init loads the subject tree and builds
                // the filter from it.
                dialog.GetType().GetProperty("InSubjectID").SetValue(dialog, 5);
                dialog.Init();

                Assert.Contains(Rows(dialog.TreeDataSource), r => Convert.ToInt32(r["InSubjectID"]) == 5);
                // The filter lists subject keys starting with 0, followed by the keys found under
                // category 5.
                Assert.Contains(" CW_AccountantSubject.InSubjectID in (0,", dialog.FilterCondition);
                // The filtered list must include the subject named "现金".
                Assert.Contains("现金", Rows(dialog.ListDataSource).Select(r => (string)r["SubjectName"]));
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void AmountBoxesTheDesignerMarksIsInputFalseTakeTyping()
        {
            // 期初应收应付's amount: IsInput = false in its designer, and the amount the user must enter
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_InitialNOPayMoneyView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                XFDecimalTextBox money = Field<XFDecimalTextBox>(edit, "xfTxtBoxNoPayTotalMoney");
                // The designer's IsInput is false on this box, and typing must still work.
                Assert.False(money.IsInput);
                var keys = new[] { '1', '2', '.', '5', 'x' }.Select(k => new KeyPressEventArgs(k)).ToList();
                MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                // OnKeyPress is invoked through reflection for each key; Handled true means the
                // box refused that key.
                foreach (KeyPressEventArgs key in keys) press.Invoke(money, new object[] { key });
                // Digits and the decimal point are accepted and the letter x is refused.
                Assert.Equal(new[] { false, false, false, false, true }, keys.Select(k => k.Handled));

                money.Text = "";
                // An empty box must write DBNull into the amount column rather than 0 or an error.
                foreach (Binding b in money.DataBindings) b.WriteValue();
                Assert.Equal(DBNull.Value, edit.MainRow["NoPayTotalMoney"]);
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void BillsCodeStripOnATransparentScreenPaintsItsCheckBoxesOwnBackground()
        {
            // the bill screens make the strip Transparent; a transparent hosted check box gets the strip's items drawn over it under Mono
            UCBarCode strip = new UCBarCode { BackColor = System.Drawing.Color.Transparent, Width = 1000 };
            using (Form screen = new Form { Width = 1200 })
            {
                screen.Controls.Add(strip);
                screen.Show();
                Application.DoEvents();

                // An alpha of 255 means each hosted check box paints an opaque background of its
                // own.
                Assert.Equal(255, strip.checkBoxGift.BackColor.A);
                Assert.Equal(255, strip.checkBoxOldBarCode.BackColor.A);
            }
        }

        [Fact]
        public void GoodsScreenBeingModifiedCloses()
        {
            // its serial number box writes back on validation to an int column and is empty: closing validates it
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm(Lib, "MELVIMEX.BaseInfo.View.View.Base_GoodsView");
            try
            {
                edit.Show();
                edit.OpenCurrentBill(701);
                // Modify puts the screen in editing mode with the serial number box empty, which
                // is the case in which closing validates it.
                edit.ModifyBill();
                Application.DoEvents();
                // Any box raised on closing is answered; DoEvents lets the close finish.
                WithMessageBoxes(delegate { edit.Close(); Application.DoEvents(); });

                // The screen counts as closed when it is disposed or hidden; the finally's Dispose
                // also runs on an already disposed form.
                Assert.True(edit.IsDisposed || !edit.Visible);
            }
            finally
            {
                edit.Dispose();
            }
        }
    }
}
